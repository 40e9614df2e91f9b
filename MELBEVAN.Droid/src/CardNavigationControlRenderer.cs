/*
 * Sizes a card navigation control to the full screen width and to the screen height minus the
 * status bar, in density-independent units, and turns raw Android touches into calls on that
 * control. OnTouchEvent first passes every event to a GestureDetector, whose GestureListener
 * reports flings and single taps. Down events always reach the control directly, and Up and Move
 * events reach it only when the detector did not claim them, with all coordinates divided by
 * density. The listener's DownPoint is the state both classes share, so each Up, Move or click is
 * reported against the most recent Down. The control also receives a text-measuring callback
 * backed by an Android Paint.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using BraroVex;
using MELBEVAN;
using MELBEVAN.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CardNavigationControl), typeof(CardNavigationControlRenderer))]

namespace MELBEVAN.Droid
{
	class CardNavigationControlRenderer : ViewRenderer
	{
		private float mDensity = 1f;
		private GestureDetector mGestureDetector = null;
		private GestureListener mGestureListener = null;

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged(e);

			CardNavigationControl control = Element as CardNavigationControl;
			if (control != null)
			{
// Custom Control の Width / Height の指定
// https://forums.xamarin.com/discussion/85588/custom-control-width-height-changed-to-whole-page
				DisplayMetrics displayMetrics = Resources.DisplayMetrics;
				// Density converts pixels to units. For example, a 1080x1920 pixel screen at
				// density 3 with a 72 pixel status bar gives a width of 360 and a height of (1920
				// - 72) / 3 = 616.
				mDensity = displayMetrics.Density;
				control.WidthRequest = displayMetrics.WidthPixels  / mDensity;
				float statusBarHeightPixel = GetStatusBarHeight();
				float controlHeight = (displayMetrics.HeightPixels - statusBarHeightPixel) / mDensity;
				control.HeightRequest = controlHeight;

				// The listener and detector are built only once per renderer, so a later call here
				// keeps the density captured the first time.
				if (mGestureListener == null)
				{
					mGestureListener = new GestureListener(this, mDensity);
					// The first threshold is copied without scaling by density, as are property
					// changes. OnFling compares it against velocity
					// already divided by density.
					mGestureListener.FlickThreshold = control.FlickThreshold;
					mGestureDetector = new GestureDetector (Context, mGestureListener);
				}

				control.OnMeasureTextWidth += Element_OnMeasureTextWidth;
				control.InitializeLayout(control.WidthRequest, control.HeightRequest, true);
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// A threshold change is consumed here and never reaches the base class. Every other
			// property goes to the base handler.
			if(e.PropertyName == CardNavigationControl.FlickThresholdProperty.PropertyName)
			{
				var view = Element as CardNavigationControl;

				if (view != null)
				{
					mGestureListener.FlickThreshold = view.FlickThreshold;
				}
			}
			else
			{
				base.OnElementPropertyChanged (sender, e);
			}
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			bool handled = false;

			if (Element != null)
			{
				// The detector sees each event first. On Up it can return true for a fling or a
				// single tap, which makes the Up branch below skip OnUp.
				handled = mGestureDetector.OnTouchEvent(e);

				var view = Element as CardNavigationControl;

				// Down is always marked handled, because an Android view that returns false on
				// Down receives no further events of that gesture.
				if(e.Action == MotionEventActions.Down)
				{
					// This repeats the listener's own OnDown calculation so that DownPoint is set
					// before the control is told about the press.
					mGestureListener.DownPoint = new Xamarin.Forms.Point (e.GetX (0) / mDensity, e.GetY (0) / mDensity);
					view.OnDown (mGestureListener.DownPoint);

					handled = true;
				}
				else if (e.Action == MotionEventActions.Up)
				{
					if (!handled) 
					{
						view.OnUp (mGestureListener.DownPoint, new Xamarin.Forms.Point (e.GetX (0) / mDensity, e.GetY (0) / mDensity));
						handled = true;
					}
				}
				else if (e.Action == MotionEventActions.Move)
				{
					if(!handled)
					{
						view.OnMove (mGestureListener.DownPoint, new Xamarin.Forms.Point (e.GetX (0) / mDensity, e.GetY (0) / mDensity));
						handled = true;
					}
				}
			}

			if (!handled) 
			{
				handled = base.OnTouchEvent (e);
			}
			return handled;
		}

		/// <summary>
		/// Returns the width in pixels as measured by Paint at the given textSize. Only
		/// ROBOTO_MEDIUM is mapped to a bold style; every other font name is measured as Normal.
		/// </summary>
		private float Element_OnMeasureTextWidth(string str, string fontName, float textSize)
		{
			float result = 0;
			var style = TypefaceStyle.Normal;

			if (fontName == DordarioLabel.ROBOTO_MEDIUM)
				style = TypefaceStyle.Bold;

			using (var typeface = Typeface.Create(fontName, style)) 
			using (var paint = new Paint())
			{
				paint.SetTypeface (typeface);
				paint.TextSize = textSize;
				result = paint.MeasureText (str);
			}
			return result;
		}

		private int GetStatusBarHeight()
		{
			int height = 0;
			// When the system dimension is not found, the height stays 0, and the control then
			// gets the full screen height.
			int resId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
			if (resId > 0)
			{
				height = Resources.GetDimensionPixelSize(resId);
			}
			return height;
		}
	}

	class GestureListener : GestureDetector.SimpleOnGestureListener
	{
		public readonly CardNavigationControlRenderer Owner;
		public Xamarin.Forms.Point DownPoint { set; get; }
		/// <summary>
		/// The MaxValue default means no fling passes OnFling until a threshold has been assigned.
		/// </summary>
		public float FlickThreshold { set; get; } = Single.MaxValue;
		readonly float mDensity;

		public GestureListener(CardNavigationControlRenderer owner, float density)
		{
			Owner = owner;
			mDensity = density;
		}

		/// <summary>
		/// Only horizontal flings count. For example, velocityX of -1500, velocityY of 300 and
		/// density 3 give absX 500 and absY 100; with a threshold of 400 this reports Left.
		/// </summary>
		public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			float absX = Math.Abs(velocityX)/mDensity;
			float absY = Math.Abs(velocityY)/mDensity;

			if ((absX > absY) && (absX > FlickThreshold)) 
			{
				var owner = Owner.Element as CardNavigationControl;
				owner.OnFlick (velocityX > 0 ? CardNavigationControl.FlickDirection.Right : CardNavigationControl.FlickDirection.Left);
				return true;
			}
			return false;
		}

		public override bool OnDown(MotionEvent e)
		{
			DownPoint = new Xamarin.Forms.Point (e.GetX (0) / mDensity, e.GetY (0) / mDensity);
			return true;
		}

		/// <summary>
		/// A tap reports both the down point and the up point, and returning true also stops
		/// OnTouchEvent from sending OnUp for the same release.
		/// </summary>
		public override bool OnSingleTapUp(MotionEvent e)
		{
			var owner = Owner.Element as CardNavigationControl;
			owner.OnClick (DownPoint, new Xamarin.Forms.Point(e.GetX(0)/mDensity, e.GetY(0)/mDensity));
			return true;
		}
	}
}
