using System;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Plays the numbered images FlipAnimationSource_00000, _00001, ... as a flip animation. The
	/// platform renderer loads and starts it and reports each step through the Notify methods.
	/// </summary>
	public class DordarioFlipAnimationImage : Image
	{
		public event EventHandler FlipAnimationLoading;
		public event EventHandler FlipAnimationLoaded;
		public event EventHandler FlipAnimationStarted;

		public string FlipAnimationSource { get; set; }

		public int FlipAnimationImageCount { get; set; }

		/// <summary>
		/// Milliseconds for one run through all images.
		/// </summary>
		public int FlipAnimationDuration { get; set; }

		public int FlipAnimationRepeatCount { get; set; }

		public void NotifyFlipAnimationLoading()
		{
			FlipAnimationLoading?.Invoke(this, EventArgs.Empty);
		}

		public void NotifyFlipAnimationLoaded()
		{
			FlipAnimationLoaded?.Invoke(this, EventArgs.Empty);
		}

		public void NotifyFlipAnimationStarted()
		{
			FlipAnimationStarted?.Invoke(this, EventArgs.Empty);
		}
	}
}
