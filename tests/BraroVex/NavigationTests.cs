/*
 * Tests for DordarioNavigationPage and DordarioContentPage: the order of page hooks on push and
 * pop, a stuck page that does not block later pushes, aborted page animations, and alerts answered
 * through MessagingCenter. Each test builds its pages on the main thread. The navigation page is
 * laid out at 360 by 640 and sent appearing before anything is pushed. Transitions end after Push
 * or Pop returns, so the tests poll page State with MainThread.WaitFor. LoggingPage writes every
 * hook call into one shared list, so the order across two pages can be compared.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BraroVex;
using Xamarin.Forms;
using Xunit;

namespace MELBEVAN.Tests.BraroVex
{
	public class NavigationTests
	{
		class LoggingPage : DordarioContentPage
		{
			readonly string mName;
			/// <summary>
			/// This list is shared by every page in a test, so it holds one combined timeline.
			/// </summary>
			readonly List<string> mLog;

			public LoggingPage(string name, List<string> log)
			{
				mName = name;
				mLog = log;
			}

			protected override void OnAppearingStarted() => mLog.Add(mName + " AppearingStarted");
			protected override void OnAppearingFinished() => mLog.Add(mName + " AppearingFinished");
			protected override void OnDisappearingStarted() => mLog.Add(mName + " DisappearingStarted");
			protected override void OnDisappearingFinished() => mLog.Add(mName + " DisappearingFinished");
		}

		[Fact]
		public async Task PushAndPopShowThePagesWithTheirHooksInOrder()
		{
			var log = new List<string>();
			DordarioNavigationPage nav = null;
			LoggingPage root = null, next = null;
			await MainThread.Run(() =>
			{
				root = new LoggingPage("root", log);
				nav = new DordarioNavigationPage(root, new BoxView());
				// Layout and SendAppearing come before any Push; they give the root its first two
				// log entries.
				nav.Layout(new Rectangle(0, 0, 360, 640));
				((IPageController)nav).SendAppearing();
				next = new LoggingPage("next", log);
				nav.Push(next);
			});
			// Push returns before the transition ends, so the test polls until the new page
			// reports Loaded.
			await MainThread.WaitFor(() => next.State == DordarioContentPage.PageState.Loaded);
			Assert.Equal(2, nav.CountPages);
			// The covered root stays on the stack (two pages) but is marked Disappeared and its
			// content hidden.
			Assert.Equal(DordarioContentPage.PageState.Disappeared, root.State);
			Assert.False(root.PageContent.IsVisible);

			await MainThread.Run(() => nav.Pop());
			await MainThread.WaitFor(() => next.State == DordarioContentPage.PageState.Disposed);
			Assert.Equal(1, nav.CountPages);
			Assert.Equal(DordarioContentPage.PageState.Loaded, root.State);
			Assert.True(root.PageContent.IsVisible);
			// next AppearingStarted falls between the root's DisappearingStarted and
			// DisappearingFinished, so the two transitions overlap. The pop repeats the pattern
			// with the roles swapped.
			Assert.Equal(new[]
			{
				"root AppearingStarted", "root AppearingFinished",
				"root DisappearingStarted", "next AppearingStarted", "root DisappearingFinished", "next AppearingFinished",
				"next DisappearingStarted", "root AppearingStarted", "root AppearingFinished", "next DisappearingFinished",
			}, log);
		}

		class UnfinishedPage : DordarioContentPage
		{
			/// <summary>
			/// Always false, so this page's layout never counts as complete.
			/// </summary>
			public override bool VerifyLayoutCompletion() => false;
		}

		// The navigation gives up on a page whose layout never completes after 10 s; the pushes behind it still run.
		[Fact]
		public async Task PushAfterAPageWhoseLayoutNeverCompletesStillShowsItsPage()
		{
			DordarioNavigationPage nav = null;
			DordarioContentPage next = null;
			await MainThread.Run(() =>
			{
				nav = new DordarioNavigationPage(new DordarioContentPage(), new BoxView());
				nav.Layout(new Rectangle(0, 0, 360, 640));
				((IPageController)nav).SendAppearing();
				nav.Push(new UnfinishedPage());
				next = new DordarioContentPage();
				// This push queues behind the stuck page and must still run.
				nav.Push(next);
			});
			// This waits out the 10 s the navigation allows the stuck page. WaitFor's own 10 s
			// limit starts only afterwards.
			await Task.Delay(10000);
			await MainThread.WaitFor(() => next.State == DordarioContentPage.PageState.Loaded);
			Assert.True(next.PageContent.IsVisible);
		}

		class AnimatedPage : DordarioContentPage
		{
			public string Aborted;
			protected override void OnAnimationAborted(string name) => Aborted = name;
		}

		[Fact]
		public async Task AbortedPageAnimationReachesTheHookInsteadOfFinished()
		{
			AnimatedPage page = null;
			string name = null;
			bool finished = false;
			await MainThread.Run(() =>
			{
				page = new AnimatedPage();
				// StartAnimation returns the animation's name. The 2000 ms length leaves time to
				// abort it before the finished callback could run.
				name = page.StartAnimation(new Animation(v => { }, 0, 1), 2000, null, () => finished = true);
			});
			// The abort runs in a separate main-thread call, after the animation has been started.
			await MainThread.Run(page.AbortAllAnimations);

			// The hook gets the same name that StartAnimation returned, and the finished callback
			// never runs.
			Assert.Equal(name, page.Aborted);
			Assert.False(finished);
		}

		[Fact]
		public async Task AlertAnswerComesBackFromTheActivity()
		{
			DordarioContentPage page = null;
			await MainThread.Run(() => page = new DordarioContentPage());
			var subscriber = new object();
			// The subscriber answers in the activity's place: every alert that is not a dismissal
			// gets whether its accept text is "OK".
			MessagingCenter.Subscribe<DordarioContentPage, DordarioAlertArguments>(subscriber, "Dordario.SendAlert",
				(sender, args) => { if (!args.Dismiss) args.SetResult(args.Accept == "OK"); });
			try
			{
				// DisplayAlert completes with the value passed to SetResult; "OK" is the accept
				// text here, so it yields true.
				Assert.True(await page.DisplayAlert("Title", "Delete?", "OK", "Cancel"));
			}
			finally
			{
				// MessagingCenter is process-wide, so the subscription is removed even if the
				// assert fails, or it would answer later tests' alerts.
				MessagingCenter.Unsubscribe<DordarioContentPage, DordarioAlertArguments>(subscriber, "Dordario.SendAlert");
			}
		}
	}
}
