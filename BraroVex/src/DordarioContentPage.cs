using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Base of every app page. A page is not pushed as a Forms page: DordarioNavigationPage hosts
	/// only its PageContent and NavigationBar.Content, and drives its state through
	/// Start/FinishAppearing and Start/FinishDisappearing.
	/// </summary>
	public class DordarioContentPage : ContentPage
	{
		/// <summary>
		/// None until first shown. Appearing from StartAppearing, Loaded once FinishAppearing has
		/// run, Disappearing and Disappeared likewise, and Disposed for good after Dispose.
		/// </summary>
		public enum PageState
		{
			None,
			Appearing,
			Loaded,
			Disappearing,
			Disappeared,
			Disposed,
		}

		static int sAnimationCount = 0;

		List<string> mAnimationNames = new List<string>();
		bool mStatusBarBackgroundVisible;
		View mSharedWatchShadow;

		public DordarioContentPage()
		{
			PageContent = new DordarioPageContentView();
			NavigationBar = new DordarioNavigationBar(this);
		}

		/// <summary>
		/// Set by DordarioNavigationPage when the page joins its stack. Null before that.
		/// </summary>
		public new DordarioNavigationPage Navigation { get; set; }

		public DordarioPageContentView PageContent { get; private set; }

		public DordarioNavigationBar NavigationBar { get; private set; }

		/// <summary>
		/// The page's view lives in PageContent, the view the navigation page shows.
		/// </summary>
		public new View Content
		{
			get { return PageContent.Content; }
			set { PageContent.Content = value; }
		}

		public PageState State { get; private set; } = PageState.None;

		public string AppCategory { get; set; }

		/// <summary>
		/// When true, the page content starts at the top of the screen, under the navigation bar.
		/// </summary>
		public bool ExpandContentToNavigationBar { get; set; }

		public bool StatusBarBackgroundVisible
		{
			get { return mStatusBarBackgroundVisible; }
			set
			{
				mStatusBarBackgroundVisible = value;
				if (Navigation != null)
				{
					if (value)
					{
						Navigation.ShowStatusBarBackground(this);
					}
					else
					{
						Navigation.HideStatusBarBackground(this);
					}
				}
			}
		}

		#region Shared watch view
		public bool UseSharedWatchView { get; set; }

		public View SharedWatchView { get; private set; }

		public Rectangle SharedWatchBounds { get; set; }

		/// <summary>
		/// Puts the navigation's watch view behind the page's other views.
		/// </summary>
		public void RegisterSharedWatchView(View aWatchView)
		{
			var container = Content as IViewContainer<View>;
			if (container != null && !container.Children.Contains(aWatchView))
			{
				container.Children.Insert(0, aWatchView);
			}
			SharedWatchView = aWatchView;
		}

		public void UnregisterSharedWatchView()
		{
			var container = Content as IViewContainer<View>;
			if (container != null && SharedWatchView != null)
			{
				container.Children.Remove(SharedWatchView);
			}
			SharedWatchView = null;
		}

		/// <summary>
		/// Leaves a still image of the watch where the shared watch view was while it moves away.
		/// </summary>
		public void RegisterSharedWatchShadow(View aShadow)
		{
			var container = Content as IViewContainer<View>;
			if (container == null)
			{
				return;
			}
			if (mSharedWatchShadow != null)
			{
				container.Children.Remove(mSharedWatchShadow);
			}
			mSharedWatchShadow = aShadow;
			if (aShadow != null)
			{
				AbsoluteLayout.SetLayoutBounds(aShadow, SharedWatchBounds);
				container.Children.Insert(0, aShadow);
			}
		}
		#endregion

		#region Page state
		public void StartAppearing()
		{
			State = PageState.Appearing;
			OnAppearingStarted();
		}

		public void FinishAppearing()
		{
			State = PageState.Loaded;
			OnAppearingFinished();
		}

		public void StartDisappearing()
		{
			State = PageState.Disappearing;
			OnDisappearingStarted();
		}

		public void FinishDisappearing()
		{
			State = PageState.Disappeared;
			OnDisappearingFinished();
		}

		protected virtual void OnAppearingStarted()
		{
		}

		protected virtual void OnAppearingFinished()
		{
		}

		protected virtual void OnDisappearingStarted()
		{
		}

		protected virtual void OnDisappearingFinished()
		{
		}

		public virtual void Dispose()
		{
			AbortAllAnimations();
			State = PageState.Disposed;
		}
		#endregion

		#region Layout
		/// <summary>
		/// Called by the navigation page with its contents area. The bar sits below the status
		/// bar, and the content below the bar unless ExpandContentToNavigationBar is set.
		/// </summary>
		public void RequestSetSize(double aWidth, double aHeight)
		{
			double barTop = DordarioViewConstants.STATUS_BAR_HEIGHT;
			var barRect = new Rectangle(0, barTop, aWidth, DordarioViewConstants.NAVIGATION_BAR_HEIGHT);
			double contentTop = ExpandContentToNavigationBar ? 0 : barRect.Bottom;
			var contentRect = new Rectangle(0, contentTop, aWidth, Math.Max(0, aHeight - contentTop));

			AbsoluteLayout.SetLayoutBounds(NavigationBar.Content, barRect);
			AbsoluteLayout.SetLayoutBounds(PageContent, contentRect);
			NavigationBar.Content.Layout(barRect);
			PageContent.Layout(contentRect);
			// The page itself gets the whole area too, so a page's OnSizeAllocated runs before the push.
			Layout(new Rectangle(0, 0, aWidth, aHeight));

			OnSizeChanged();
		}

		public virtual void OnSizeChanged()
		{
		}

		/// <summary>
		/// The navigation page waits for this before it shows a pushed page.
		/// </summary>
		public virtual bool VerifyLayoutCompletion()
		{
			return true;
		}

		/// <summary>
		/// For pages whose body is a stacking layout (StackLayout or the app's own), set as Content or
		/// held by a ScrollView: complete once that layout is built with its children.
		/// </summary>
		public bool VerifyStackLayoutCompletion()
		{
			var stack = Content as Layout<View> ?? (Content as ScrollView)?.Content as Layout<View>;
			return stack != null && stack.Children.Count > 0;
		}
		#endregion

		#region Animation
		/// <summary>
		/// Runs the animation for duration milliseconds, one frame every length milliseconds, under
		/// a new name and returns the name. finished runs only when the animation completes; an
		/// abort through this page calls OnAnimationAborted instead.
		/// </summary>
		public string StartAnimation(Animation animation, uint duration, Easing easing = null, Action finished = null, uint length = 16)
		{
			string name = string.Format("{0}_Animation{1}", GetType().Name, ++sAnimationCount);
			mAnimationNames.Add(name);
			animation.Commit(this, name, length, duration, easing, (v, aborted) =>
			{
				mAnimationNames.Remove(name);
				if (!aborted && finished != null)
				{
					finished();
				}
			});
			return name;
		}

		public bool AbortAnimation(string aName)
		{
			bool started = mAnimationNames.Remove(aName);
			bool result = AnimationExtensions.AbortAnimation(this, aName);
			if (started)
			{
				OnAnimationAborted(aName);
			}
			return result;
		}

		public void AbortAllAnimations()
		{
			foreach (var name in mAnimationNames.ToList())
			{
				AbortAnimation(name);
			}
		}

		protected virtual void OnAnimationAborted(string aName)
		{
		}

		/// <summary>
		/// The send-to-watch button rests below the bottom edge; these slide it up into view and
		/// back down.
		/// </summary>
		public void ShowSettingButtonAnimation(View aButton)
		{
			aButton.TranslateTo(0, 0, 250, Easing.CubicOut);
		}

		public void HideSettingButtonAnimation(View aButton)
		{
			aButton.TranslateTo(0, Math.Max(aButton.Height, aButton.HeightRequest) + 1, 250, Easing.CubicOut);
		}

		public void UnfocusControl(DordarioNavigationBar aNavigationBar)
		{
			aNavigationBar.SearchBarUnfocus();
		}
		#endregion

		#region Alerts
		/// <summary>
		/// The page is not part of the Forms page tree, so its alerts go to the activity through
		/// MessagingCenter ("Dordario.SendAlert", "Dordario.ShowActionSheet").
		/// </summary>
		public new Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
		{
			var args = new DordarioAlertArguments(title, message, accept, cancel);
			MessagingCenter.Send(this, "Dordario.SendAlert", args);
			return args.Result.Task;
		}

		public new Task DisplayAlert(string title, string message, string cancel)
		{
			return DisplayAlert(title, message, null, cancel);
		}

		public new Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
		{
			var args = new DordarioActionSheetArguments(title, cancel, destruction, buttons);
			MessagingCenter.Send(this, "Dordario.ShowActionSheet", args);
			return args.Result.Task;
		}

		/// <summary>
		/// The global alert has its own dialog, so DismissAlert leaves it open.
		/// </summary>
		public Task<bool> ShowAlert(string title, string message, string cancel)
		{
			var args = new DordarioShowAlertArguments(title, message, null, cancel);
			MessagingCenter.Send(this, "Dordario.ShowAlert", args);
			return args.Result.Task;
		}

		public void DismissAlert()
		{
			MessagingCenter.Send(this, "Dordario.SendAlert", new DordarioAlertArguments(null, null, null, null) { Dismiss = true });
		}

		public void DismissGlobalAlert()
		{
			MessagingCenter.Send(this, "Dordario.ShowAlert", new DordarioShowAlertArguments(null, null, null, null) { Dismiss = true });
		}

		public void DismissActionSheet()
		{
			MessagingCenter.Send(this, "Dordario.ShowActionSheet", new DordarioActionSheetArguments(null, null, null, new string[0]) { Dismiss = true });
		}
		#endregion
	}
}
