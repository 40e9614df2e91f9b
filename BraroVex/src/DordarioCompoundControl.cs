using System;
using System.Diagnostics;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// A button built from child views. The platform renderer reports the touch: OnDown on press,
	/// OnClicked on release and OnCancel when the touch is taken away. After a Clicked, further
	/// clicks are ignored for ButtonClickDisablePeriod milliseconds.
	/// </summary>
	public class DordarioCompoundControl : AbsoluteLayout
	{
		public event EventHandler Clicked;
		public event EventHandler Down;

		/// <summary>
		/// Milliseconds. 0 lets every click through.
		/// </summary>
		public int ButtonClickDisablePeriod { get; set; } = 500;

		Stopwatch mSinceLastClick;

		public virtual void OnDown()
		{
			Down?.Invoke(this, EventArgs.Empty);
		}

		public virtual void OnClicked()
		{
			if (mSinceLastClick != null && mSinceLastClick.ElapsedMilliseconds < ButtonClickDisablePeriod)
			{
				return;
			}
			mSinceLastClick = Stopwatch.StartNew();
			Clicked?.Invoke(this, EventArgs.Empty);
		}

		public virtual void OnCancel()
		{
		}

		/// <summary>
		/// Sets the opacity of every view under aView, at every depth; aView itself keeps its own.
		/// </summary>
		public static void SetOpacityChildren(View aView, float aOpacity)
		{
			var container = aView as Layout;
			if (container == null)
			{
				return;
			}
			foreach (var child in container.Children)
			{
				var view = child as View;
				if (view != null)
				{
					view.Opacity = aOpacity;
					SetOpacityChildren(view, aOpacity);
				}
			}
		}

		/// <summary>
		/// Gives the colour filter to every IControlProperty view under aView, at every depth.
		/// </summary>
		public static void SetColorFilterChildren(View aView, Color aColor)
		{
			var container = aView as Layout;
			if (container == null)
			{
				return;
			}
			foreach (var child in container.Children)
			{
				var control = child as IControlProperty;
				if (control != null)
				{
					control.ColorFilter = aColor;
				}
				var view = child as View;
				if (view != null)
				{
					SetColorFilterChildren(view, aColor);
				}
			}
		}
	}
}
