/*
 * Converts times in milliseconds into the 0–1 start and end fractions that Animation.Add expects
 * for child animations on a shared timeline.
 */
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
	class AnimUtils
	{
		public static void AddAnimation(Animation aAnimation, Action<double> aAnimCallback, double aTotalTime, double aOffset, double aAnimTime, double aStartVal, double aEndVal, Easing aEasing)
		{
			double durationRatio = aAnimTime / aTotalTime;
			double offsetRatio = aOffset / aTotalTime;

			// Both fractions are clamped to 1; e.g. total 1500, offset 800 and duration 300 give
			// 0.533 to 0.733.
			double start = Math.Min(offsetRatio, 1);
			double end = Math.Min(start + durationRatio, 1);

			Animation animation = new Animation(aAnimCallback, aStartVal, aEndVal, aEasing);

			aAnimation.Add(start, end, animation);
		}

		public static void AddLoopAnimation(Animation aAnimation, Action<double> aAnimCallback, double aTotalTime, double aOffset, double aDuration, double aAnimTime, double aStartVal, double aEndVal, Easing aEasing)
		{
			double animRatio = aAnimTime / aTotalTime;
			double offsetRatio = aOffset / aTotalTime;
			double durationRatio = aDuration / aTotalTime;

			// The number of repeats covers the rest of the timeline, e.g. ceil(600000 / 1000) =
			// 600; a last run that would pass 1 is cut at 1.
			int num = (int)Math.Ceiling((aTotalTime - aOffset) / aDuration);
			for (int i = 0; i < num; i++)
			{ 
				double start = Math.Min(durationRatio * i + offsetRatio, 1);
				double end = Math.Min(start + animRatio, 1);

				Animation animation = new Animation(aAnimCallback, aStartVal, aEndVal, aEasing);

				aAnimation.Add(start, end, animation);
			}
		}



	}
}
