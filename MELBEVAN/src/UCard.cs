/*
 * Provides support types for card pages. MovePointer smooths small X differences between
 * successive touch points. CardAnimation maps a time onto a value between a start and an end over
 * a begin–finish window. CardItem is an overridable base for a card that holds its views with
 * their bounds, toggles them together, and keeps page and swipe animation lists.
 * InitTransitionAnimations clears those lists, AddPageCardAnimation fills the page list, and
 * AnimatePageCard and AnimateSwipeCard step every entry with one shared time value.
 */
using System;
using System.Collections.Generic;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class MovePointer
	{
		Point mStartPoint;
		Point mBeforeMovePoint;
		public MovePointer(Point aStartPoint)
		{
			mStartPoint = aStartPoint;
			// (-1, -1) marks that no previous point has been recorded yet.
			mBeforeMovePoint = new Point(-1, -1);
		}

		public Point Move(Point aMovePoint)
		{
			//XがAndroidとiOSで
			//    2600.0216843
			//    2600.00018531963 みたいに差があるので補整する
			Point ret_val = aMovePoint;
			// The first move is returned unchanged and becomes the reference point.
			if(mBeforeMovePoint.X == -1) {
				mBeforeMovePoint = aMovePoint;
			} else if(Math.Abs(mBeforeMovePoint.X - aMovePoint.X) < 1) {
				// The stored point is not replaced here, so close moves keep averaging against the
				// same reference; 2600.02 and 2600.0002 give 2600.0101.
				ret_val.X = (mBeforeMovePoint.X + aMovePoint.X) / 2;
			} else {
				// A move of 1 or more becomes the new reference and is returned as is.
				mBeforeMovePoint = aMovePoint;
			}
			return ret_val;
		}
	}

	public class CardAnimation
	{
		private enum AnimationMode
		{
			None,
			Started,
			Animate,
			Finished
		}

		private Action<double> mCallback;
		private double mBeginAt;
		private double mFinishAt;
		private double mStart;
		private double mEnd;
		private Easing mEasing;
		private Action mStarted;
		private Action mFinished;

		private AnimationMode mMode;
		private bool mRepeat;

		public CardAnimation(double beginAt, double finishAt, Action<double> callback, double start = 0, double end = 1, Easing easing = null, Action started = null, Action finished = null, bool repeat = false)
		{
			mCallback = callback;
			mBeginAt = beginAt;
			mFinishAt = finishAt;
			mStart = start;
			mEnd = end;
			mEasing = easing;
			mStarted = started;
			mFinished = finished;

			mMode = AnimationMode.None;
			mRepeat = repeat;
		}

		public void Animate(double time)
		{
			if (time <= mBeginAt)
			{
				// The mode check fires the start action once per entry into this range; with
				// repeat it fires on every call.
				if (mMode != AnimationMode.Started || mRepeat)
				{
					// A started action replaces pushing the start value, so the callback does not
					// get mStart in that case.
					if (mStarted != null) mStarted();
					else if (mCallback != null) mCallback(mStart);
					mMode = AnimationMode.Started;
				}
			}
			else if (time >= mFinishAt)
			{
				if (mMode != AnimationMode.Finished || mRepeat)
				{
					// Likewise, a finished action replaces pushing mEnd to the callback.
					if (mFinished != null) mFinished();
					else if (mCallback != null) mCallback(mEnd);
					mMode = AnimationMode.Finished;
				}
			}
			else
			{
				// Passing through the middle resets the mode, so crossing back to either boundary
				// fires that boundary's action again.
				mMode = AnimationMode.Animate;

				var easing = mEasing != null ? mEasing : Easing.Linear;
				var duration = mFinishAt - mBeginAt;
				var progress = (time - mBeginAt) / duration;
				// For beginAt 100, finishAt 300 and time 150, progress is 0.25, so with linear
				// easing from 0 to 1 the value is 0.25.
				var value = easing.Ease(progress) * (mEnd - mStart) + mStart;
				if (mCallback != null) mCallback(value);
			}
		}
	}

	public class CardItemElement
	{
		public bool IsBehindWatch { get; set; }
		public View View { get; set; }
		public Rectangle Bounds { get; set; } = Rectangle.Zero;
	}

	public class CardItem : IDisposable
	{
		public virtual CardNavigationControl CardNavigation { get; set; }
		public string TabTitle { get; set; }
		public double TabTitleWidth { get; set; }
		public double TabTitleHeight { get; set; }
		public uint SwipeAnimDuration { get; set; }
		public uint PageShowAnimDuration { get; set; }
		public uint PageHideAnimDuration { get; set; }
		/// <summary>
		/// The list itself is fixed but its contents are filled and changed by the card.
		/// </summary>
		public readonly List<CardItemElement> Elements = new List<CardItemElement>();
		internal bool IsLayoutChanged { get; set; }

		private List<CardAnimation> mSwipeCardAnimation = new List<CardAnimation>();
		private List<CardAnimation> mPageCardAnimation = new List<CardAnimation>();


		/// <summary>
		/// Gets or sets the watch bounds.
		/// </summary>
		/// <value>The watch bounds.</value>
		public Rectangle WatchBounds { get; set; } = Rectangle.Zero;

		/// <summary>
		/// Finds the element.
		/// </summary>
		/// <returns>The element.</returns>
		/// <param name="view">View.</param>
		public CardItemElement FindElement(View view)
		{
			// Matches by view reference and returns null when no element holds that view.
			return Elements.Find(obj => obj.View == view);
		}

		public virtual void SetElementVisibilities(bool isVisible, bool isPageTransition = false)
		{
			foreach (var element in Elements)
			{
				if (element.View != null)
				{
					element.View.IsVisible = isVisible;
				}
			}
		}

		public virtual void SetElementEnabled(bool isEnabled)
		{
			foreach (var element in Elements)
			{
				if (element.View != null)
				{
					element.View.IsEnabled = isEnabled;
				}
			}
		}

		public virtual void LayoutContents(double parentWidth, double parentHeight)
		{
			// The base only flags a layout change; derived cards override this to place their
			// elements.
			IsLayoutChanged = true;
		}

		/// <summary>
		/// started appearing animation
		/// </summary>
		public virtual void OnAppearingStarted(bool isPageTransition = false) { }

		/// <summary>
		/// finished appearing animation
		/// </summary>
		public virtual void OnAppearingFinished()
		{
			// Keeps the currently connecting watch's connection alive when the card finishes
			// appearing; nothing happens if none is connecting.
			var watch = SyraZo.BLEManager.Instance.ConnectingWatch;
			if (watch != null)
			{
				watch.KeepConnection();
			}
		}

		/// <summary>
		/// started disappearing animation
		/// </summary>
		public virtual void OnDisappearingStarted(bool isPageTransition = false) { }

		/// <summary>
		/// finished disappearing animation
		/// </summary>
		public virtual void OnDisappearingFinished() { }

		public virtual bool OnBackButtonPressed()
		{
			return false;
		}

		/// <summary>
		/// called when the view removing
		/// </summary>
		public void Dispose()
		{
			// Dispose forwards to DisposeItem, which derived cards override to release their
			// resources.
			DisposeItem();
		}
		/// <summary>
		/// freeing resources when the view removing
		/// </summary>
		protected virtual void DisposeItem() { }


		protected void AddPageCardAnimation(CardAnimation aCardAnimation)
		{
			mPageCardAnimation.Add(aCardAnimation);
		}

		public virtual void InitTransitionAnimations(bool willAppear , bool aAnimate)
		{
			// Both lists are emptied so that overrides can rebuild them for the coming transition.
			mPageCardAnimation.Clear();
			mSwipeCardAnimation.Clear();
		}

		public void AnimateSwipeCard(double time)
		{
			// Every animation receives the same time, so each one's begin–finish window decides
			// its part of the timeline.
			foreach (var anim in mSwipeCardAnimation)
			{
				anim.Animate(time);
			}
		}

		public void AnimatePageCard(double time)
		{
			foreach (var anim in mPageCardAnimation)
			{
				anim.Animate(time);
			}
		}

		/// <summary>
		/// called when the Card finished in/out animation
		/// </summary>
		/// <param name="willAppear">'true' is in, 'false' is out</param>
		public virtual void OnTransitionAnimationFinished(bool willAppear)
		{
		}

		public virtual void OnAnimationAborted(string name)
		{
		}
	}
}
