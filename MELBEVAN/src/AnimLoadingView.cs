/*
 * Builds a loading spinner from 40 copies of one image, each rotated 9 degrees further (-9 * i
 * covers 360). Each copy's opacity cycles with a phase offset, so a bright spot travels around the
 * ring. Initialize must run before StartAnimation, and AbortAnimation stops the animation and
 * disposes all images once.
 */
using System;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	class AnimLoadingView : AbsoluteLayout
	{
		const double DURATION = 600;
		const int OBJECT_NUM = 40;

		double mImageWidth = 128;
		double mImageHeight = 128;
		bool mAbort;

		DordarioImage[] mImage = new DordarioImage[OBJECT_NUM];

		public AnimLoadingView()
		{
		}

		public void Initialize(string aImageName, double aImageWidth, double aImageHeight)
		{
			WidthRequest = aImageWidth;
			HeightRequest = aImageHeight;

			mImageWidth = aImageWidth;
			mImageHeight = aImageHeight;

			for (int i = 0; i < OBJECT_NUM; i++)
			{
				mImage[i] = new DordarioImage() {Source = aImageName, Rotation = -9 * i};
                AbsoluteLayout.SetLayoutFlags(mImage[i], AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(mImage[i], new Rectangle(0.5, 0.5, mImageWidth, mImageHeight));
				Children.Add(mImage[i]);
			}
		}

		public void StartAnimation()
		{
			var animation = new Animation();

			for (int i = 0; i < OBJECT_NUM; i++)
			{
				// Phase offsets step by -2: copy 10 gets -20, copy 39 gets -78.
				double _offsetVal = -80d * i / OBJECT_NUM;

				AddAlphaAnimation(animation, i, _offsetVal);
			}

			// Commit length is DURATION * 1000 = 600000 ms, so the spin runs for ten minutes
			// unless aborted.
			animation.Commit(this, "ANIMATION_LOADING_VIEW", 20, (uint)(DURATION * 1000));
		}

		void AddAlphaAnimation(Animation aAnimation, int aParts, double aOffsetVal)
		{
			double range = 80.0;

			var animCallback = new Action<double>((v) =>
			{
				// Maps v into [0.2, 1.0); e.g. v=100 with offset -20 gives (160 % 80 + 20) / 100 =
				// 0.2.
				double alpha = ((((v + (range)+ (aOffsetVal))) % (range))+ 20) / 100d;

				mImage[aParts].Opacity = alpha;
			});

			// Repeats a 1000 ms run of v from 100 down to 20, once every 1000 ms across the 600000
			// ms total.
			AnimUtils.AddLoopAnimation(aAnimation, animCallback, DURATION * 1000, 0, 1000, 1000, 100, 20, Easing.Linear);
		}


		public void AbortAnimation()
		{
			// The flag makes repeated calls do nothing, so disposed images are not touched again.
			if(!mAbort)
			{
				mAbort = true;
				this.AbortAnimation("ANIMATION_LOADING_VIEW");

				for (int i = 0; i < OBJECT_NUM; i++)
				{
					mImage[i]?.Dispose();
					mImage[i] = null;
				}
			}
		}

	}
}
