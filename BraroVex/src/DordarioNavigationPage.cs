/*
 * Runs a custom navigation stack on a ContentPage: it keeps its own list of DordarioContentPage
 * objects and a parallel list of background views, each shared by a run of consecutive pages and
 * counted by RefCount. Push, Pop, PopTo and RemoveAllBackgroundPages post work to a serial
 * transition queue. A push or pop task adds or removes views in an AbsoluteLayout, polls on a
 * worker thread until the incoming page reports its layout is complete, then animates on the main
 * thread, and ends with TaskFinished so that the next queued task can start. A transparent guard
 * view blocks touches during transitions, and the interaction state requested meanwhile is applied
 * once the queue is empty. InsertPage and RemovePage change the stack directly, outside the queue,
 * and FindBackgroundForPage maps a page to its background by summing RefCounts in order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Both constructors build the view tree through InitRootPage. The other members use
	/// mRootLayout, mAppPageLayout and mUIGuardView as InitRootPage created them.
	/// </summary>
	public class DordarioNavigationPage : ContentPage
	{
		public delegate void OnBackgroundChangedHandler(View background);
		public delegate void OnStatusBarBackgroundChangedHandler(bool statusBarBgVisible);

		/// <summary>
		/// One background view shared by RefCount consecutive pages of the stack. Page is the
		/// lowest page of that run, and InsertPage and RemovePage hand it on when that page
		/// changes. Entries are ordered bottom to top like mPageStack. Their RefCounts are expected
		/// to add up to CountPages, because FindBackgroundForPage and PopToPostProcess both depend
		/// on that sum.
		/// </summary>
		class BackgroundEntry
		{
			public int RefCount { get; set; }
			public View View { get; private set; }
			public DordarioContentPage Page { get; set; }

			public BackgroundEntry(View view, DordarioContentPage page)
			{
				View = view;
				Page = page;
			}
		}

		/// <summary>
		/// One queued unit of work. TransitionTask starts it, and Finished runs on the main thread
		/// after TaskFinished. IsForcePostTask marks an entry that makes later posts be ignored
		/// while it is still queued.
		/// </summary>
		class TransitionTaskEntry
		{
			public string Name = "";
			public bool IsForcePostTask;
			public Action TransitionTask { get; set; }
			public Action Finished { get; set; }
		}

		/// <summary>
		/// Lets only one transition run at a time. The head entry becomes CurrentTask and stays in
		/// mTasks until some code path calls TaskFinished, which removes it and starts the next
		/// entry. Each task must therefore call TaskFinished exactly once on every path, or every
		/// later task waits forever.
		/// </summary>
		class TransitionTaskQueue 
		{
			public delegate void AllTaskFinishedHandler();

			public bool IsTransitionRunning { get; private set; }
			public TransitionTaskEntry CurrentTask { get; private set; }

			/// <summary>
			/// The empty default handler lets the event be raised without a null check.
			/// </summary>
			public event AllTaskFinishedHandler AllTaskFinished = () => { };

			List<TransitionTaskEntry> mTasks = new List<TransitionTaskEntry>();
			/// <summary>
			/// Holds the last ten names recorded by Post, InsertPage and RemovePage, ignored posts
			/// included; the oldest is dropped first.
			/// </summary>
			List<string> mTaskHistory = new List<string>();
			/// <summary>
			/// When false, only forced posts are accepted. OnBackButtonPressed clears it for the
			/// length of a back-button pop.
			/// </summary>
			internal bool IsAcceptable { get; set; } = true;

			/// <summary>
			/// Rejects the task, recording it as "[IGNORED]", unless the queue accepts posts or
			/// forcePost is set. Even an accepted post is ignored while any forced entry is still
			/// in mTasks. Otherwise the task is appended and ExecuteNext starts it at once if
			/// nothing is running. Its action then runs synchronously on the caller's thread,
			/// inside this lock.
			/// </summary>
			public void Post(string name, Action task, Action finished = null, bool forcePost = false)
			{
				if (IsAcceptable || forcePost)
				{
					lock (this)
					{
						// The running task is still in mTasks, so a forced task that is in
						// progress also blocks new posts.
						foreach (var entry in mTasks)
						{
							if (entry.IsForcePostTask)
							{
								AddTransitionHistory("[IGNORED]" + name);
								return;
							}
						}

						var addEntry = new TransitionTaskEntry()
						{
							Name = name,
							IsForcePostTask = forcePost,
							TransitionTask = task,
							Finished = finished,
						};
						mTasks.Add(addEntry);

						AddTransitionHistory(name);
						ExecuteNext();
					}
				}
				else
				{
					AddTransitionHistory("[IGNORED]" + name);
				}
			}

			/// <summary>
			/// Clears CurrentTask under the lock, then defers the rest to the main thread. There it
			/// runs the finished callback, then starts the next entry or, if none is left, clears
			/// IsTransitionRunning and raises AllTaskFinished. Because of that hop, the next task
			/// never starts inside the stack of the code that called TaskFinished.
			/// </summary>
			public void TaskFinished()
			{
				lock (this)
				{
					// The entry is captured before CurrentTask is cleared so that its Finished
					// callback can still run in the deferred block.
					var entry = CurrentTask;
					mTasks.Remove(CurrentTask);
					CurrentTask = null;

					Device.BeginInvokeOnMainThread(() => {
						if (entry.Finished != null)
						{
							entry.Finished();
						}

						// A Post that arrives after CurrentTask was cleared has already started
						// its own task, so ExecuteNext here does nothing in that case.
						if (mTasks.Count > 0)
						{
							ExecuteNext();
						}
						else
						{
							IsTransitionRunning = false;
							AllTaskFinished();
						}
					});
				}
			}

			/// <summary>
			/// Used by Dispose. It drops every queued entry and, if a transition was marked
			/// running, raises AllTaskFinished once so that listeners restore their state.
			/// </summary>
			public void CancelAll()
			{
				lock (this)
				{
					mTasks.Clear();
					if (IsTransitionRunning)
					{
						IsTransitionRunning = false;
						AllTaskFinished();
					}
				}
			}

			public void AddTransitionHistory(string name)
			{
				// Caps the history at ten names: adding an eleventh removes the entry at index 0.
				if (mTaskHistory.Count >= 10)
				{
					mTaskHistory.RemoveAt(0);
				}
				mTaskHistory.Add(name);
			}

			/// <summary>
			/// Starts the head entry only when no task is current. The lock is reentrant, so a task
			/// that posts again on the same thread does not deadlock.
			/// </summary>
			void ExecuteNext()
			{
				lock (this)
				{
					if (CurrentTask == null && mTasks.Count > 0)
					{
						IsTransitionRunning = true;
						CurrentTask = mTasks[0];
						CurrentTask.TransitionTask();
					}
				}
			}
		}

		/// <summary>
		/// The same handle is used to commit transition animations and to abort them in Dispose,
		/// InsertPage and RemovePage.
		/// </summary>
		static readonly string TRANSITION_ANIM_NAME = "DordarioNavigationPage_TransitionAnimation";

		/// <summary>
		/// Nothing in this class assigns it, so as shown ContentsArea covers the whole page.
		/// </summary>
		static Thickness contentsAreaMargin = new Thickness(0, 0, 0, 0);
		public static Thickness ContentsAreaMargin { get { return contentsAreaMargin; } }

		AbsoluteLayout mRootLayout;
		AbsoluteLayout mAppPageLayout;
		/// <summary>
		/// A transparent box over the page layer that is not input-transparent. While it is visible
		/// it takes every touch, and IsUserInteractionEnable reads and writes it.
		/// </summary>
		BoxView mUIGuardView;
		/// <summary>
		/// mPushAnimCreator and mIsPushAnimate carry the push settings from ExecutePush across its
		/// asynchronous layout wait to PushImpl. PushImpl resets them after each push, and the
		/// queue runs one push at a time.
		/// </summary>
		PageTransitionAnimationCreator mPushAnimCreator = null;
		bool mIsPushAnimate = false;
		public readonly bool IsContentsAreaMarginEnabled;
		IDordarioShadowableView mWatchView;
		Image mWatchShadowView;

		List<BackgroundEntry> mBackgrounds = new List<BackgroundEntry>();
		/// <summary>
		/// Index 0 is the root page and the last element is the visible top page.
		/// </summary>
		List<DordarioContentPage> mPageStack = new List<DordarioContentPage>();
		/// <summary>
		/// Pages that a queued Pop or PopTo will remove. They are recorded when the call is made,
		/// so OnAppearing can skip them before the pop runs. The list is cleared when the queue
		/// drains.
		/// </summary>
		List<DordarioContentPage> mDisposingPages = new List<DordarioContentPage>();
		public Rectangle ContentsArea { get; private set; } = Rectangle.Zero;
		/// <summary>
		/// Extra milliseconds to wait after the target page's layout is ready, before the pop
		/// animation starts.
		/// </summary>
		public int PopDelay { get; set; } = 0;
		public event OnBackgroundChangedHandler OnBackgroundChanged = (View a) => { };
		/// <summary>
		/// -1 keeps the stored size from matching any real size; together with IsLayoutDone it
		/// forces the first layout pass.
		/// </summary>
		double OldWidth { get; set; } = -1;
		double OldHeight{ get; set; } = -1;
		public bool IsForeground { get; private set; }
		bool IsDisposed { get; set; } = false;
		bool IsLayoutDone { get; set; }
		View mStatusBarBgForIOS;
		public View StatusBarBackground { get { return mStatusBarBgForIOS; } }
		public event OnStatusBarBackgroundChangedHandler OnStatusBarBackgroundChanged;

		Xamarin.Forms.Color mStatusBarBgColor = Xamarin.Forms.Color.Transparent;
		public Xamarin.Forms.Color StatusBarBackgroundColor
		{
			get { return mStatusBarBgColor; }
			// Updates the iOS status bar view and then notifies listeners again, using the top
			// page's visibility setting.
			set
			{
				mStatusBarBgColor = value;
				if (mStatusBarBgForIOS != null)
				{
					mStatusBarBgForIOS.BackgroundColor = StatusBarBackgroundColor;
				}

				if (CountPages > 0)
				{
					var page = PageAt(CountPages - 1);
					if (OnStatusBarBackgroundChanged != null)
					{
						OnStatusBarBackgroundChanged(page.StatusBarBackgroundVisible);
					}
				}
			}
		}

		/// <summary>
		/// The interaction state to apply to the guard when the queue reports that all tasks are
		/// finished.
		/// </summary>
		bool IsUserInteractionEnableAfterTransition;

		TransitionTaskQueue mTransitionTaskQueue = new TransitionTaskQueue();

		public DordarioNavigationPage(DordarioContentPage root, View backgroundView, bool isContentsAreaMarginEnabled = false)
		{
			IsContentsAreaMarginEnabled = isContentsAreaMarginEnabled;

			mTransitionTaskQueue.AllTaskFinished += MTransitionTaskQueue_AllTaskFinished;

			InitRootPage(root, backgroundView);
		}

		/// <summary>
		/// Default push animation. The outgoing page moves through AnimationPosition 0→1, while the
		/// incoming content and navigation bar slide from x = Width to 0. With Width 400, bgFrom
		/// moves 0→-120 (30%) and bgTo moves 400→0. Start offsets are set before the views are made
		/// visible so that they do not appear at x = 0 first.
		/// </summary>
		PageTransitionAnimationCreator mDefaultPushAnimCreator = (DordarioContentPage pageFrom, DordarioContentPage pageTo, View bgFrom, View bgTo, DordarioNavigationPage navigation, bool fixImmediately) =>
		{
			Animation anim = new Animation();
			double swapPos = navigation.Width * 0.3;

			if (bgFrom != null && bgTo != null)
			{
				anim.Add(0, 1, new Animation((double v) => { bgFrom.TranslationX = v; }, 0, -swapPos));
				bgTo.IsVisible = true;
				anim.Add(0, 1, new Animation((double v) => { bgTo.TranslationX = v; }, navigation.Width, 0));
			}

			// Page
			anim.Add(0, 1, new Animation((double v) => { pageFrom.PageContent.AnimationPosition = v; }, 0, 1));
			anim.Add(0, 1, new Animation((double v) => { pageFrom.NavigationBar.AnimationPosition = v; }, 0, 1));
			pageTo.PageContent.TranslationX = navigation.Width;
			anim.Add(0, 1, new Animation((double v) => { pageTo.PageContent.TranslationX = v; }, navigation.Width, 0));

			// NavigationBar
			pageTo.NavigationBar.Content.TranslationX = navigation.Width;
			anim.Add(0, 1, new Animation((double v) => { pageTo.NavigationBar.Content.TranslationX = v; }, navigation.Width, 0));

			pageTo.PageContent.IsVisible = true;
			pageTo.NavigationBar.Content.IsVisible = true;

			// StatusBar
			var statusBg = navigation.StatusBarBackground;
			// The status bar view moves only when its visibility differs between the two pages.
			// The push completion then sets its final state.
			if (statusBg != null && pageFrom.StatusBarBackgroundVisible != pageTo.StatusBarBackgroundVisible)
			{
				if (pageTo.StatusBarBackgroundVisible)
				{
					statusBg.TranslationX = navigation.Width;
					statusBg.IsVisible = true;
					anim.Add(0, 1, new Animation((double v) => { statusBg.TranslationX = v; }, navigation.Width, 0));
				}
				else
				{
					anim.Add(0, 1, new Animation((double v) => { statusBg.TranslationX = v; }, 0, -navigation.Width));
				}
			}

			return anim;
		};

		/// <summary>
		/// Default pop animation, the reverse of a push. The outgoing content and navigation bar
		/// slide 0→Width, and the incoming page moves through AnimationPosition 1→0. bgTo is shown
		/// at x = 0 straight away, behind bgFrom as bgFrom slides out to the right.
		/// </summary>
		PageTransitionAnimationCreator mDefaultPopAnimCreator = (DordarioContentPage pageFrom, DordarioContentPage pageTo, View bgFrom, View bgTo, DordarioNavigationPage navigation, bool fixImmediately) =>
		{
			Animation anim = new Animation();

			if (bgFrom != null && bgTo != null)
			{
				anim.Add(0, 1, new Animation((double v) => { bgFrom.TranslationX = v; }, 0, navigation.Width));
				bgTo.TranslationX = 0;
				bgTo.IsVisible = true;
			}

			pageTo.IsVisible = true;
			pageTo.PageContent.IsVisible = true;
			pageTo.NavigationBar.Content.IsVisible = true;

			anim.Add(0, 1, new Animation((double v) => { pageFrom.PageContent.TranslationX = v; }, 0, navigation.Width));
			anim.Add(0, 1, new Animation((double v) => { pageFrom.NavigationBar.Content.TranslationX = v; }, 0, navigation.Width));
			anim.Add(0, 1, new Animation((double v) => { pageTo.PageContent.AnimationPosition = v; }, 1, 0));
			anim.Add(0, 1, new Animation((double v) => { pageTo.NavigationBar.AnimationPosition = v; }, 1, 0));

			// StatusBar
			var statusBg = navigation.StatusBarBackground;
			if (statusBg != null && pageFrom.StatusBarBackgroundVisible != pageTo.StatusBarBackgroundVisible)
			{
				if (pageTo.StatusBarBackgroundVisible)
				{
					// An entering status bar comes in from the left, from -Width to 0, to match
					// the pop direction.
					statusBg.TranslationX = -navigation.Width;
					statusBg.IsVisible = true;
					anim.Add(0, 1, new Animation((double v) => { statusBg.TranslationX = v; }, -navigation.Width, 0));
				}
				else
				{
					anim.Add(0, 1, new Animation((double v) => { statusBg.TranslationX = v; }, 0, navigation.Width));
				}
			}

			return anim;
		};

		/// <summary>
		/// Rebuilds a saved stack: each page is created from its type name through the IBraroVex
		/// application. The first page becomes the root with backgroundView, and every later page
		/// joins the root's background by raising its RefCount, which keeps the sum equal to the
		/// page count. If the current application is not an IBraroVex, nothing is built.
		/// </summary>
		public DordarioNavigationPage(List<DordarioContentPageSaveData> saveData, View backgroundView)
		{
			mTransitionTaskQueue.AllTaskFinished += MTransitionTaskQueue_AllTaskFinished;

			var iKit = Xamarin.Forms.Application.Current as IBraroVex;
			if (iKit != null)
			{
				for(int i = 0; i < saveData.Count; ++i)
				{
					var entry = saveData[i];
					var page = iKit.CreateInstance(entry.PageTypeName) as DordarioContentPage;
					if (i == 0)
					{
						InitRootPage(page, backgroundView);
					}
					else
					{
						page.Navigation = this;
						mPageStack.Add(page);
						// Restored pages are added visible and without RequestSetSize;
						// OnSizeAllocated sizes them on the first layout pass.
						mBackgrounds.Last().RefCount += 1;
						mAppPageLayout.Children.Add(page.PageContent);
						mAppPageLayout.Children.Add(page.NavigationBar.Content);
					}
				}
			}
		}

		~DordarioNavigationPage()
		{
			Dispose();
		}

		/// <summary>
		/// Sets IsDisposed first, so main-thread callbacks and animation completions that are
		/// already pending return early. It then stops the running animation and empties the queue.
		/// Pages are disposed only while Content is still set, and Content is cleared afterwards,
		/// so a second call from the finalizer skips them.
		/// </summary>
		public void Dispose()
		{
			IsDisposed = true;
			this.AbortAnimation(TRANSITION_ANIM_NAME);
			mTransitionTaskQueue.CancelAll();
			mTransitionTaskQueue.AllTaskFinished -= MTransitionTaskQueue_AllTaskFinished;

			if (Content != null)
			{
				foreach (var page in mPageStack)
				{
					page.Dispose();
				}
				mPageStack.Clear();

				Content = null;
			}

			mBackgrounds.Clear();
			mDisposingPages.Clear();
		}

		/// <summary>
		/// Runs after the queue has cleared IsTransitionRunning, so the setter here writes the
		/// deferred value to the guard instead of storing it again.
		/// </summary>
		void MTransitionTaskQueue_AllTaskFinished()
		{
			mDisposingPages.Clear();
			Device.BeginInvokeOnMainThread(() => {
				IsUserInteractionEnable = IsUserInteractionEnableAfterTransition;
			});
		}

		/// <summary>
		/// Sets up the layering: mRootLayout holds the full-size mAppPageLayout, then the guard
		/// above it, then on iOS the status bar view on top. Inside mAppPageLayout the order is
		/// background, page content, navigation bar. Later pushes append above these, so the newest
		/// page is drawn last.
		/// </summary>
		void InitRootPage(DordarioContentPage root, View backgroundView)
		{
			IsLayoutDone = false;

			mRootLayout = new AbsoluteLayout();
			Content = mRootLayout;

			mAppPageLayout = new AbsoluteLayout();

			mRootLayout.Children.Add(mAppPageLayout, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);

			mUIGuardView = new BoxView()
			{
				BackgroundColor = Color.Transparent,
				InputTransparent = false // block user interaction
			};

			// Size-proportional bounds of (0,0,1,1) make the guard cover the whole root layout
			// from its origin.
			AbsoluteLayout.SetLayoutFlags(mUIGuardView, AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds(mUIGuardView, new Rectangle(0, 0, 1, 1));

			mRootLayout.Children.Add(mUIGuardView);
			mUIGuardView.IsVisible = false;

			var bg = new BackgroundEntry(backgroundView, root) { RefCount = 1 };
			mBackgrounds.Add(bg);
			mAppPageLayout.Children.Add(backgroundView);

			root.Navigation = this;
			mPageStack.Add(root);
			mAppPageLayout.Children.Add(root.PageContent);
			mAppPageLayout.Children.Add(root.NavigationBar.Content);

			if (Device.OS == TargetPlatform.iOS)
			{
				mStatusBarBgForIOS = new Image()
				{
					InputTransparent = true,
					BackgroundColor = StatusBarBackgroundColor,
					IsVisible = false,
				};

				// The status bar view has zero bounds until OnSizeAllocated gives it the content
				// width and STATUS_BAR_HEIGHT.
				AbsoluteLayout.SetLayoutBounds(mStatusBarBgForIOS, Rectangle.Zero);
				mRootLayout.Children.Add(mStatusBarBgForIOS);
			}

			// The root page has nothing to go back to, so its left navigation button is hidden.
			root.NavigationBar.LeftButton.IsVisible = false;

			NotifyBackgroundViewChanged(backgroundView);
		}

		public bool IsUserInteractionEnable
		{
			get
			{
				return !mUIGuardView.IsVisible;
			}
			// While a transition runs, the value is only saved for later and the guard keeps its
			// current state. So reading the property during a transition still reports the guard,
			// not the requested value.
			set
			{
				if (mTransitionTaskQueue.IsTransitionRunning)
				{
					IsUserInteractionEnableAfterTransition = value;
					return;
				}
				mUIGuardView.IsVisible = !value;
			}
		}

		public int CountPages { get { return mPageStack.Count; } }

		public DordarioContentPage PageAt(int index)
		{
			return mPageStack[index];
		}

		public int PageIndex(DordarioContentPage page)
		{
			return mPageStack.IndexOf(page);
		}

		internal void ShowStatusBarBackground(DordarioContentPage page)
		{
			// Only the top page may change the shared status bar; calls from pages lower in the
			// stack are ignored.
			if (PageIndex(page) == CountPages - 1)
			{
				if (mStatusBarBgForIOS != null)
				{
					mStatusBarBgForIOS.IsVisible = true;
					mStatusBarBgForIOS.TranslationX = 0.0;
				}
				if (OnStatusBarBackgroundChanged != null)
				{
					OnStatusBarBackgroundChanged(true);
				}
			}
		}

		internal void HideStatusBarBackground(DordarioContentPage page)
		{
			if (PageIndex(page) == CountPages - 1)
			{
				if (mStatusBarBgForIOS != null)
				{
					mStatusBarBgForIOS.IsVisible = false;
					mStatusBarBgForIOS.TranslationX = 0.0;
				}
				if (OnStatusBarBackgroundChanged != null)
				{
					OnStatusBarBackgroundChanged(false);
				}
			}
		}

		public void Push(DordarioContentPage page, bool animated = true, PageTransitionAnimationCreator animCreator = null, Action finished = null, bool forcePush = false)
		{
			// Pushing without a background view makes the new page share the current top
			// background.
			Push(page, null, animated, animCreator, finished, forcePush);
		}

		/// <summary>
		/// Blocks touches at once and asks for them to be enabled again when the queue drains. If
		/// the page has already been disposed by the time the task runs, the task only finishes
		/// itself on the main thread.
		/// </summary>
		public void Push(DordarioContentPage page, View backgroundView, bool animated = true, PageTransitionAnimationCreator animCreator = null, Action finished = null, bool forcePush = false)
		{
			if (IsDisposed) {
				return;
			}

			IsUserInteractionEnable = false;
			IsUserInteractionEnableAfterTransition = true;
			mTransitionTaskQueue.Post("[Push]" + page.GetType().Name, () =>
			{
				if (page != null && page.State != DordarioContentPage.PageState.Disposed)
				{
					ExecutePush(page, backgroundView, animated, animCreator);
				}
				else
				{
					Device.BeginInvokeOnMainThread(() => {
						mTransitionTaskQueue.TaskFinished();
					});
				}
			}, finished, forcePush);
		}

		/// <summary>
		/// Runs inside the queue task on the caller's thread. It updates the stack and the
		/// backgrounds right away and adds the new views hidden, then polls VerifyLayoutCompletion
		/// every 50 ms on the thread pool for up to 10 s (about 200 polls) before it hands over to
		/// PushImpl on the main thread. On a timeout it only finishes the task.
		/// </summary>
		void ExecutePush(DordarioContentPage page, View backgroundView, bool animated, PageTransitionAnimationCreator animCreator = null, Action finished = null)
		{
			if (IsDisposed) {
				return;
			}

			var prevPage = mPageStack.Last();
			var prevBg = mBackgrounds.Last();
			BackgroundEntry newBg = null;
			if (backgroundView != null)
			{
				// Intentionally, do not dispose background pages in the stack.
				// They will be resumed when the stack would be empty.
				newBg = new BackgroundEntry(backgroundView, page) { RefCount = 1 };
				mBackgrounds.Add(newBg);
			}
			else
			{
				// Use same background view as a previous page
				newBg = prevBg;
				prevBg.RefCount += 1;
			}

			prevPage.StartDisappearing();
			page.Navigation = this;
			mPageStack.Add(page);

			page.StartAppearing();

			// True exactly when a new entry was created here, because a shared entry already has a
			// RefCount of at least 2 after the increment. A new background is placed one width
			// off-screen to the right, ready to slide in.
			var bgViewAdded = newBg.RefCount == 1;
			if (bgViewAdded)
			{
				newBg.View.TranslationX = Width;
				mAppPageLayout.Children.Add(newBg.View, new Rectangle(0, 0, 1, 1), AbsoluteLayoutFlags.All);
			}
			mAppPageLayout.Children.Add(page.PageContent);
			mAppPageLayout.Children.Add(page.NavigationBar.Content);
			page.PageContent.IsVisible = false;
			page.NavigationBar.Content.IsVisible = false;
			page.RequestSetSize(ContentsArea.Width, ContentsArea.Height);

			// Saved in fields because PushImpl is reached only after the asynchronous wait.
			mIsPushAnimate = animated;
			mPushAnimCreator = animCreator;

			// Force wait for the layout event for iOS11
			Task.Run(async () =>
			{
				var sw = Stopwatch.StartNew();
				bool isSuccess = true;
				while (!page.VerifyLayoutCompletion())
				{
					if (sw.ElapsedMilliseconds > 10000)
					{
						isSuccess = false;
						break;
					}
					await Task.Delay(50);
				}

				if (isSuccess)
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						PushImpl(prevPage, page, bgViewAdded);
					});
				}
				else
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						if (IsDisposed) {
							return;
						}
						mTransitionTaskQueue.TaskFinished();
					});
				}
			});
		}

		/// <summary>
		/// Chooses the caller's animation creator or the default one. prevBg and newBg are set only
		/// when a new background was added, and prevBg is the entry just below it. Otherwise both
		/// stay null, and the creators skip background movement. Both paths end with
		/// FinishAppearing and TaskFinished.
		/// </summary>
		void PushImpl(DordarioContentPage prevPage, DordarioContentPage nextPage, bool bgAdded)
		{
			if (IsDisposed) {
				return;
			}
			if (prevPage.State == DordarioContentPage.PageState.Disposed || nextPage.State == DordarioContentPage.PageState.Disposed)
			{
				mTransitionTaskQueue.TaskFinished();
				return;
			}

			PageTransitionAnimationCreator animCreator;
			if (mPushAnimCreator != null)
			{
				animCreator = mPushAnimCreator;
			}
			else
			{
				animCreator = mDefaultPushAnimCreator;
			}

			// With fewer than two pages there is no outgoing page to animate, so the new page just
			// finishes appearing on a later main-thread turn.
			if (mPageStack.Count < 2)
			{
				Device.BeginInvokeOnMainThread(() => {
					if (IsDisposed) {
						return;
					}
					nextPage.FinishAppearing();
					mTransitionTaskQueue.TaskFinished();
				});
				return;
			}

			BackgroundEntry prevBg = null;
			BackgroundEntry newBg = null;

			if (bgAdded)
			{
				newBg = mBackgrounds.Last();
				int prevBgIndex = mBackgrounds.Count - 2;
				if (prevBgIndex >= 0)
				{
					prevBg = mBackgrounds[prevBgIndex];
				}
			}

			if (mIsPushAnimate)
			{
				// use animation
				double swapPos = Device.OnPlatform<float>(0.0f, 0.1f, 0.0f);
				// Device.OnPlatform takes values in iOS, Android, Windows Phone order, so only
				// Android gets a 0.2 start delay for the page movement and a 0.1 window for
				// swapping the watch view.
				double animDelay = Device.OnPlatform<float>(0.0f, 0.2f, 0.0f);

				var anim = new Animation();

				// page transition
				anim.Add(animDelay, 1, animCreator(prevPage, nextPage, prevBg?.View, newBg?.View, this, false));

				// view transition
				if (Device.OS == TargetPlatform.Android)
				{
					var watchView = WatchView as View;
					if (watchView != null)
					{
						if (prevPage.UseSharedWatchView)
						{
							// On Android the shared watch view moves from the old page to the new
							// one early in the animation. The callback fires on every frame, so
							// the SharedWatchView null checks make each step happen only once.
							anim.Add(0, swapPos, new Animation((double v) => {
								if (v >= swapPos && prevPage.SharedWatchView != null)
								{
									prevPage.UnregisterSharedWatchView();
								}
							}, 0, 1));
						}
						if (nextPage.UseSharedWatchView)
						{
							anim.Add(0, swapPos, new Animation((double v) => {
								if (v >= swapPos && nextPage.SharedWatchView == null)
								{
									nextPage.RegisterSharedWatchView(watchView);
								}
							}, 0, 1));
						}
					}
				}
				// Runs at a 30 ms frame rate for 350 ms with cubic ease-out. With the Android
				// delay of 0.2, page movement starts about 70 ms in.
				anim.Commit(this, TRANSITION_ANIM_NAME, 30, 350, Easing.CubicOut, (arg1, arg2) =>
				{
					if (this.IsDisposed) {
						return;
					}
					mIsPushAnimate = false;
					mPushAnimCreator = null;
					prevPage.PageContent.IsVisible = false;
					prevPage.NavigationBar.Content.IsVisible = false;

					prevPage.FinishDisappearing();
					if (prevBg != null)
					{
						prevBg.View.IsVisible = false;
					}

					if (mStatusBarBgForIOS != null)
					{
						mStatusBarBgForIOS.IsVisible = nextPage.StatusBarBackgroundVisible;
						mStatusBarBgForIOS.TranslationX = 0.0;
					}
					if (OnStatusBarBackgroundChanged != null)
					{
						OnStatusBarBackgroundChanged(nextPage.StatusBarBackgroundVisible);
					}
					// Deferred to a later main-thread turn so that background listeners and
					// FinishAppearing run after the animation's completion has returned.
					Device.BeginInvokeOnMainThread(() => {
						if (this.IsDisposed) {
							return;
						}
						if (bgAdded)
						{
							NotifyBackgroundViewChanged(newBg.View);
						}
						nextPage.FinishAppearing();
						mTransitionTaskQueue.TaskFinished();
					});
				});
			}
			else
			{
				// no use animation
				mIsPushAnimate = false;
				mPushAnimCreator = null;
				if (newBg != null)
				{
					newBg.View.IsVisible = true;
					newBg.View.TranslationX = 0;
				}
				nextPage.PageContent.IsVisible = true;
				nextPage.NavigationBar.Content.IsVisible = true;

				if (mStatusBarBgForIOS != null)
				{
					mStatusBarBgForIOS.IsVisible = nextPage.StatusBarBackgroundVisible;
					mStatusBarBgForIOS.TranslationX = 0.0;
				}
				if (OnStatusBarBackgroundChanged != null)
				{
					OnStatusBarBackgroundChanged(nextPage.StatusBarBackgroundVisible);
				}

				if (Device.OS == TargetPlatform.Android)
				{
					var bg = WatchView as View;
					if (bg != null)
					{
						if (prevPage.UseSharedWatchView)
						{
							prevPage.UnregisterSharedWatchView();
						}
						if (nextPage.UseSharedWatchView)
						{
							nextPage.RegisterSharedWatchView(bg);
						}
					}
				}

				if (bgAdded)
				{
					NotifyBackgroundViewChanged(newBg.View);
				}
				prevPage.PageContent.IsVisible = false;
				prevPage.NavigationBar.Content.IsVisible = false;
				prevPage.FinishDisappearing();
				nextPage.FinishAppearing();
				mTransitionTaskQueue.TaskFinished();
			}
		}

		/// <summary>
		/// Saves the current interaction state only when no transition is running, so a state
		/// already deferred by an earlier call is kept. The queued task reads the stack again when
		/// it runs, so each queued Pop removes whatever page is on top at that moment. With a
		/// single page, the task only finishes itself.
		/// </summary>
		public void Pop(bool animated = true, PageTransitionAnimationCreator animCreator = null, Action finished = null)
		{
			if (IsDisposed) {
				return;
			}

			if (!mTransitionTaskQueue.IsTransitionRunning)
			{
				IsUserInteractionEnableAfterTransition = IsUserInteractionEnable;
				IsUserInteractionEnable = false;
			}

			if (mPageStack.Count > 1)
			{
				// Recorded now so that OnAppearing, if it runs before this pop, treats the page
				// below as the front page.
				mDisposingPages.Add(mPageStack[mPageStack.Count - 1]);
			}

			mTransitionTaskQueue.Post("[Pop]", () =>
			{
				if (IsDisposed) {
					return;
				}

				if (mPageStack.Count > 1)
				{
					PopToImpl(mPageStack[mPageStack.Count - 2], animated, animCreator);
				}
				else
				{
					Device.BeginInvokeOnMainThread(() => {
						if (IsDisposed) {
							return;
						}
						mTransitionTaskQueue.TaskFinished();
					});
				}
			}, finished);
		}

		/// <summary>
		/// Marks every page above toPage as being removed. If toPage is not in the stack, that loop
		/// marks every page except the root. Before calling PopToImpl, the task checks that toPage
		/// has not been disposed.
		/// </summary>
		public void PopTo(DordarioContentPage toPage, bool animated = true, PageTransitionAnimationCreator animCreator = null, Action finished = null, bool forcePop = false)
		{
			if (IsDisposed) {
				return;
			}

			if (!mTransitionTaskQueue.IsTransitionRunning)
			{
				IsUserInteractionEnableAfterTransition = IsUserInteractionEnable;
				IsUserInteractionEnable = false;
			}

			for (int i = mPageStack.Count - 1; i > 0; --i)
			{
				var page = mPageStack[i];
				if (page == toPage)
				{
					break;
				}
				mDisposingPages.Add(page);
			}

			mTransitionTaskQueue.Post("[PopTo]" + toPage.GetType().Name, () =>
			{
				if (IsDisposed) {
					return;
				}

				if (toPage != null && toPage.State != DordarioContentPage.PageState.Disposed)
				{
					PopToImpl(toPage, animated, animCreator);
				}
				else
				{
					Device.BeginInvokeOnMainThread(() => {
						if (IsDisposed) {
							return;
						}
						mTransitionTaskQueue.TaskFinished();
					});
				}
			}, finished, forcePop);
		}

		/// <summary>
		/// Accepts only a target that lies below the top page; otherwise it just finishes the task.
		/// Pages between the target and the top are removed and disposed at once, and the top page
		/// stays until the animation ends. Then the target's layout is polled, as in a push, and
		/// PopDelay is waited before the second overload runs on the main thread.
		/// </summary>
		void PopToImpl(DordarioContentPage toPage, bool animated, PageTransitionAnimationCreator animCreator = null)
		{
			if (IsDisposed) {
				return;
			}

			var prevPage = mPageStack.Last();
			if(prevPage.State == DordarioContentPage.PageState.Disposed || toPage.State == DordarioContentPage.PageState.Disposed)
			{
				mTransitionTaskQueue.TaskFinished();
				return;
			}
			
			int newPageIndex = mPageStack.IndexOf(toPage);
			if (mPageStack.Count > 1 && 0 <= newPageIndex && newPageIndex < mPageStack.Count - 1)
			{
				if (animCreator == null)
				{
					animCreator = mDefaultPopAnimCreator;
				}
				var newPage = mPageStack[newPageIndex];
				var prevBg = mBackgrounds.Last();
				var newBg = FindBackgroundForPage(newPage);
				// When the top page and the target share one background entry, both are set to
				// null so that no background animation or background removal happens.
				if (prevBg == newBg)
				{
					prevBg = null;
					newBg = null;
				}

				// remove all overlays above the top page
				for(int i = mAppPageLayout.Children.Count - 1; i >= 0; --i)
				{
					var view = mAppPageLayout.Children[i];
					if (view is IDordarioOverlay)
					{
						var overlay = view as IDordarioOverlay;
						if (overlay.IsCancelAtPop())
						{
							overlay.OnCancel();
							mAppPageLayout.Children.Remove(view);
						}
					}
				}

				// For the stack [A,B,C,D] with target B (index 1), the loop removes only C at i =
				// 2, and D is left for the pop animation.
				for (int i = mPageStack.Count - 2; i > newPageIndex; --i)
				{
					var page = mPageStack[i];
					mAppPageLayout.Children.Remove(page.PageContent);
					mAppPageLayout.Children.Remove(page.NavigationBar.Content);
					mPageStack.Remove(page);
					page.Dispose();
				}

				prevPage.StartDisappearing();

				var watchView = WatchView as View;
				if (watchView != null)
				{
					if (newPage.UseSharedWatchView && Device.OS != TargetPlatform.Android)
					{
						newPage.RegisterSharedWatchView(watchView);
					}
					if (prevPage.UseSharedWatchView)
					{
						prevPage.RegisterSharedWatchShadow(mWatchShadowView);
						if (Device.OS != TargetPlatform.Android)
						{
							prevPage.UnregisterSharedWatchView();
						}
					}
				}
				newPage.StartAppearing();

				// Force wait for the layout event for iOS11
				Task.Run(async () =>
				{
					var sw = Stopwatch.StartNew();
					var isSuccess = true;
					while (!newPage.VerifyLayoutCompletion())
					{
						if (sw.ElapsedMilliseconds > 10000)
						{
							isSuccess = false;
							break;
						}
						await Task.Delay(50);
					}
					// The delay is added even after a layout timeout, before the task is finished.
					if (PopDelay > 0)
					{
						await Task.Delay(PopDelay);
					}

					if (isSuccess)
					{
						Device.BeginInvokeOnMainThread(() => {
							PopToImpl(prevPage, newPage, animated, animCreator, prevBg, newBg);
						});
					}
					else
					{
						Device.BeginInvokeOnMainThread(() => {
							if (IsDisposed) {
								return;
							}
							mTransitionTaskQueue.TaskFinished();
						});
					}
				});
			}
			else
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					if (IsDisposed) {
						return;
					}
					mTransitionTaskQueue.TaskFinished();
				});
			}
		}

		/// <summary>
		/// The overlay adds itself to the page layer. Since it goes above the pages, FindOverlay
		/// and the pop code can find it.
		/// </summary>
		public void ShowOverlay(IDordarioOverlay aOverlay)
		{
			if (IsDisposed) {
				return;
			}
			aOverlay.Show(this, mAppPageLayout);
		}

		public void HideOverlay(View aOverlay)
		{
			if (IsDisposed) {
				return;
			}

			var overlay = aOverlay as IDordarioOverlay;
			if (overlay != null)
			{
				overlay.OnCancel();
			}

			if (mAppPageLayout != null)
			{
				mAppPageLayout.Children.Remove(aOverlay);
			}
		}

		/// <summary>
		/// Changes the stack at once instead of queuing, and does nothing while the queue refuses
		/// posts. It aborts any running transition animation, and inserts only at an index below
		/// CountPages, directly beneath the page at that index.
		/// </summary>
		public void InsertPage(DordarioContentPage page, uint index, View backgroundView = null)
		{
			if (IsDisposed) {
				return;
			}

			if (!mTransitionTaskQueue.IsAcceptable)
			{
				return;
			}

			this.AbortAnimation(TRANSITION_ANIM_NAME);

			if (index < CountPages)
			{
				page.Navigation = this;

				var dstPage = mPageStack[(int)index];
				var dstBg = FindBackgroundForPage(dstPage);

				// Insert add into the page index specified
				mPageStack.Insert((int)index, page);
				int appPageIndex = mAppPageLayout.Children.IndexOf(dstPage.PageContent);
				// Inserting the navigation bar and then the content at the same index leaves the
				// content first, the same order a push uses.
				mAppPageLayout.Children.Insert(appPageIndex, page.NavigationBar.Content);
				mAppPageLayout.Children.Insert(appPageIndex, page.PageContent);
				page.PageContent.IsVisible = false;
				page.NavigationBar.Content.IsVisible = false;
				page.RequestSetSize(ContentsArea.Width, ContentsArea.Height);

				// Use RefCount to decide whether add a background view
				if (backgroundView != null)
				{
					// A new background may only be inserted where the page at that index is the
					// lowest page of its background run. For backgrounds X (pages 0,1) and Y
					// (pages 2,3), index 2 is allowed and index 1 throws.
					if (dstBg.Page != dstPage)
					{
						throw new Exception("page insertion point must have background view");
					}
					// New background view displayed in the page
					var bg = new BackgroundEntry(backgroundView, page) { RefCount = 1 };
					int bgIndex = mBackgrounds.IndexOf(dstBg);
					mBackgrounds.Insert(bgIndex, bg);
					AbsoluteLayout.SetLayoutBounds(backgroundView, new Rectangle(0, 0, Width, Height));
					mAppPageLayout.Children.Insert(bgIndex, backgroundView);
				}
				else
				{
					// The inserted page joins the background of the page above it, and it takes
					// over ownership if that page was the lowest one of the run. For X with a
					// RefCount of 2 and an insert at index 0, X goes to 3 and is owned by the new
					// page.
					if (dstBg.Page == dstPage)
					{
						dstBg.Page = page; 
					}
					dstBg.RefCount += 1;
				}

				mTransitionTaskQueue.AddTransitionHistory("[Insert]" + string.Format("{0}({1})", page.GetType().Name, index));
			}
		}

		/// <summary>
		/// Removes and disposes a page below the top at once, and cannot remove the top page. The
		/// page's background loses one reference and is removed from the layout when no page uses
		/// it any more.
		/// </summary>
		public void RemovePage(uint index)
		{
			if (IsDisposed) {
				return;
			}

			if (!mTransitionTaskQueue.IsAcceptable)
			{
				return;
			}

			this.AbortAnimation(TRANSITION_ANIM_NAME);

			if (index < CountPages - 1)
			{
				var page = mPageStack[(int)index];
				var bg = FindBackgroundForPage(page);

				mPageStack.RemoveAt((int)index);
				mAppPageLayout.Children.Remove(page.PageContent);
				mAppPageLayout.Children.Remove(page.NavigationBar.Content);
				page.FinishDisappearing();
				page.Dispose();

				if (bg != null)
				{
					// When the removed page owned a background it shared, the page now at that
					// index is the next page of the same run and becomes the owner.
					if (bg.RefCount > 1 && bg.Page == page)
					{
						// Assign new page to the which must be alive at least one life cycle after the background view is attached.
						bg.Page = mPageStack[(int)index];
					}
					bg.RefCount -= 1;
					if (bg.RefCount <= 0)
					{
						// dispose background page as well
						mAppPageLayout.Children.Remove(bg.View);
						mBackgrounds.Remove(bg);
					}
				}
				mTransitionTaskQueue.AddTransitionHistory("[Remove](" + index + ")");
			}
		}

		public void RemoveAllBackgroundPages()
		{
			RemoveAllBackgroundPages(null);
		}

		/// <summary>
		/// Queued like a push. It disposes every page except the top one, removes every background
		/// view except the topmost entry, and makes that entry belong to the top page alone. The
		/// task calls TaskFinished itself, and the caller's callback is dispatched one more
		/// main-thread turn later.
		/// </summary>
		public void RemoveAllBackgroundPages(Action finished)
		{
			if (IsDisposed) {
				return;
			}

			mTransitionTaskQueue.Post("RemoveAllBackgroundPages", () =>
			{
				// remove background pages
				while(CountPages > 1)
				{
					var page = mPageStack[0];
					mPageStack.RemoveAt(0);
					mAppPageLayout.Children.Remove(page.PageContent);
					mAppPageLayout.Children.Remove(page.NavigationBar.Content);
					page.FinishDisappearing();
					page.Dispose();
				}

				// remove background views
				for (int i = mBackgrounds.Count - 2; i >=0; --i)
				{
					var bg = mBackgrounds[i];
					mAppPageLayout.Children.Remove(bg.View);
				}
				// For entries [X,Y,Z], this removes X and Y and keeps Z, the entry whose view is
				// still shown.
				mBackgrounds.RemoveRange(0, mBackgrounds.Count - 1);

				var topBg = mBackgrounds.Last();
				topBg.RefCount = 1;
				topBg.Page = mPageStack.Last();

				mTransitionTaskQueue.TaskFinished();
			}, () =>
			{
				if (finished != null)
				{
					Device.BeginInvokeOnMainThread(() => { finished(); });
				}
			});
		}

		/// <summary>
		/// Runs on the main thread after the layout wait. The creator always gets fixImmediately as
		/// false here, because this branch runs only when animated is true.
		/// </summary>
		void PopToImpl(DordarioContentPage prevPage, DordarioContentPage newPage, bool animated, PageTransitionAnimationCreator animCreator = null, BackgroundEntry prevBg = null, BackgroundEntry newBg = null)
		{
			if (IsDisposed) {
				return;
			}

			if (animated)
			{
				// remove all overlays above the top page
				for (int i = mAppPageLayout.Children.Count - 1; i >= 0; --i)
				{
					var view = mAppPageLayout.Children[i];
					if (view is IDordarioOverlay)
					{
						var overlay = view as IDordarioOverlay;
						if (overlay.IsCancelAtPop())
						{
							overlay.OnCancel();
							mAppPageLayout.Children.Remove(view);
						}
					}
				}

				// use animation
				PageTransitionAnimationCreator createAnim;
				if (animCreator != null)
				{
					createAnim = animCreator;
				}
				else
				{
					createAnim = mDefaultPopAnimCreator;
				}

				var swapPos = Device.OnPlatform<float>(0.0f, 0.1f, 0.0f);
				var animDelay = Device.OnPlatform<float>(0.0f, 0.2f, 0.0f);

                // page transition
                var anim = new Animation();
				anim.Add(animDelay, 1, createAnim(prevPage, newPage, prevBg?.View, newBg?.View, this, !animated));

				if (Device.OS == TargetPlatform.Android)
				{
					var watchView = WatchView as View;

					if (watchView != null)
					{
						if (prevPage.UseSharedWatchView)
						{
							anim.Add(0, swapPos, new Animation((double v) => {
								if (v >= swapPos && prevPage.SharedWatchView != null)
								{
									prevPage.UnregisterSharedWatchView();
								}
							}, 0, 1));
						}
						if (newPage.UseSharedWatchView)
						{
							anim.Add(0, swapPos, new Animation((double v) => {
								if (v >= swapPos && newPage.SharedWatchView == null)
								{
									newPage.RegisterSharedWatchView(watchView);
								}
							}, 0, 1));
						}
					}
				}

				// cancel previous animation
				anim.Commit(this, TRANSITION_ANIM_NAME, 30, 400, Easing.CubicOut, (arg1, arg2) =>
				{
					PopToPostProcess(prevPage, newPage, prevBg, newBg);
				});
			}
			else
			{
				// no animation
				newPage.PageContent.AnimationPosition = 0.0;
				newPage.NavigationBar.Content.TranslationX = 0.0;
				newPage.NavigationBar.AnimationPosition = 0.0;
				newPage.PageContent.IsVisible = true;
				newPage.NavigationBar.Content.IsVisible = true;

				if (Device.OS == TargetPlatform.Android)
				{
					var bg = WatchView as View;
					if (bg != null)
					{
						if (prevPage.UseSharedWatchView)
						{
							prevPage.UnregisterSharedWatchView();
						}
						if (newPage.UseSharedWatchView)
						{
							newPage.RegisterSharedWatchView(bg);
						}
					}
				}

				prevPage.PageContent.IsVisible = false;
				prevPage.NavigationBar.Content.IsVisible = false;

				if (newBg != null)
				{
					newBg.View.IsVisible = true;
					newBg.View.TranslationX = 0;
				}

				PopToPostProcess(prevPage, newPage, prevBg, newBg);
			}
		}

		/// <summary>
		/// Shared end of every pop. It removes the background entries above the target's entry,
		/// updates the status bar, then takes the old top page out of the layout and the stack.
		/// Finally it recomputes the top background's RefCount so that the sum again equals
		/// CountPages.
		/// </summary>
		void PopToPostProcess(DordarioContentPage prevPage, DordarioContentPage newPage, BackgroundEntry prevBg, BackgroundEntry newBg)
		{
			if (IsDisposed) {
				return;
			}

			// The non-animated path has already hidden these; the repeat covers the end of the
			// animated path.
			prevPage.PageContent.IsVisible = false;
			prevPage.NavigationBar.Content.IsVisible = false;

			// dispose background page as well
			if (newBg != null)
			{
				int endBackgroundIndex = mBackgrounds.IndexOf(newBg);
				for (int i = mBackgrounds.Count - 1; i > endBackgroundIndex; --i)
				{
					var bg = mBackgrounds[i];
					mAppPageLayout.Children.Remove(bg.View);
					mBackgrounds.Remove(bg);
					// Intentionally, do not dispose background's page.
				}
				NotifyBackgroundViewChanged(newBg.View);
			}

			if (mStatusBarBgForIOS != null)
			{
				mStatusBarBgForIOS.IsVisible = newPage.StatusBarBackgroundVisible;
				mStatusBarBgForIOS.TranslationX = 0.0;
			}
			if (OnStatusBarBackgroundChanged != null)
			{
				OnStatusBarBackgroundChanged(newPage.StatusBarBackgroundVisible);
			}

			mAppPageLayout.Children.Remove(prevPage.PageContent);
			mAppPageLayout.Children.Remove(prevPage.NavigationBar.Content);
			mPageStack.Remove(prevPage);

			// Do before prevPage's dispose() method call,
			// or, watch view will be disposed unexpectedly. 
			newPage.FinishAppearing();

			prevPage.FinishDisappearing();
			prevPage.Dispose();

			// calc background view reference count
			int totalRefCount = 0;
			for (int i = 0; i < mBackgrounds.Count - 1; ++i)
			{
				totalRefCount += mBackgrounds[i].RefCount;
			}

			var topBg = mBackgrounds.Last();
			// For the stack [A,B,C,D] with X owning A,B and Y owning C,D, PopTo(B) drops Y and
			// leaves [A,B]. The sum of the lower entries is 0, so X becomes 2 - 0 = 2.
			topBg.RefCount = CountPages - totalRefCount;

			mTransitionTaskQueue.TaskFinished();
		}

		void NotifyBackgroundViewChanged(View bg)
		{
			OnBackgroundChanged(bg);
		}

		public IDordarioShadowableView WatchView { get { return mWatchView; } }

		/// <summary>
		/// OnBackground and OnForeground call the page's own lifecycle overrides. The IsForeground
		/// check makes repeated calls do nothing.
		/// </summary>
		internal void OnBackground()
		{
			if (IsDisposed) {
				return;
			}

			if (IsForeground)
			{
				OnDisappearing();
			}
		}

		internal void OnForeground()
		{
			if (IsDisposed) {
				return;
			}

			if (!IsForeground)
			{
				OnAppearing();
			}
		}

		/// <summary>
		/// The front page is the highest page that no queued pop is about to remove. The shared
		/// watch view goes in at child index 0, behind the page's other children.
		/// </summary>
		protected override void OnAppearing()
		{
			if (IsDisposed) {
				return;
			}

			base.OnAppearing();
			IsForeground = true;
			DordarioContentPage frontPage = null;
			for (int i = mPageStack.Count - 1; i >= 0; --i)
			{
				var page = mPageStack[i];
				if (!mDisposingPages.Contains(page))
				{
					frontPage = page;
					break;
				}
			}

			if (frontPage == null)
			{
				return;
			}

			if (frontPage.UseSharedWatchView)
			{
				var sharedWatchView = WatchView as View;
				if (sharedWatchView != null)
				{
					var bgView = frontPage.PageContent.Content as IViewContainer<View>;
					if (bgView != null)
					{
						bgView.Children.Insert(0, sharedWatchView);
					}
				}
			}
                        
			// ページのアクティブ状態を変更
			frontPage.StartAppearing();
			
			if (frontPage.StatusBarBackgroundVisible)
			{
				if (mStatusBarBgForIOS != null)
				{
					mStatusBarBgForIOS.IsVisible = true;
					mStatusBarBgForIOS.TranslationX = 0.0;
				}
				if (OnStatusBarBackgroundChanged != null)
				{
					OnStatusBarBackgroundChanged(true);
				}
			}
            
            if (frontPage.UseSharedWatchView)
			{
				var watchView = WatchView as View;
				if (watchView != null)
				{
                    frontPage.SharedWatchBounds = watchView.Bounds;
				}
			}
            frontPage.FinishAppearing();
		}

		/// <summary>
		/// Uses the real top of the stack, even when a pop is queued, and runs both disappearing
		/// stages back to back.
		/// </summary>
		protected override void OnDisappearing()
		{
			if (IsDisposed) {
				return;
			}

			base.OnDisappearing();

			var frontPage = mPageStack.Last();
			frontPage.StartDisappearing();
			frontPage.FinishDisappearing();
			IsForeground = false;
		}

		/// <summary>
		/// ContentsArea is updated on every call, but backgrounds and pages are laid out again only
		/// on the first pass or when IsSameSize reports a new size.
		/// </summary>
		protected override void OnSizeAllocated(double width, double height)
		{
			if (IsDisposed) {
				return;
			}

			base.OnSizeAllocated(width, height);

			ContentsArea = new Rectangle(ContentsAreaMargin.Left, ContentsAreaMargin.Top,
										 Width - ContentsAreaMargin.HorizontalThickness, Height - ContentsAreaMargin.VerticalThickness);
			
			if (!IsLayoutDone || !DordarioViewUtils.IsSameSize(OldWidth, OldHeight, Width, Height))
			{
				IsLayoutDone = true;
				OldWidth = Width;
				OldHeight = Height;

				if (mStatusBarBgForIOS != null)
				{
					AbsoluteLayout.SetLayoutBounds(mStatusBarBgForIOS, new Rectangle(ContentsArea.Left, ContentsArea.Top, ContentsArea.Width, DordarioViewConstants.STATUS_BAR_HEIGHT)); 
				}

                // 背景
                foreach (var bg in mBackgrounds)
                {
                    AbsoluteLayout.SetLayoutFlags(bg.View, AbsoluteLayoutFlags.All);
                    AbsoluteLayout.SetLayoutBounds(bg.View, new Rectangle(0, 0, 1, 1));
                }

                // ページ
                foreach (var page in mPageStack)
				{
					page.RequestSetSize(ContentsArea.Width, ContentsArea.Height);
				}
			}
		}

		/// <summary>
		/// Returning true consumes the key. An overlay above the top page gets the key first; if it
		/// does not handle it, a cancelable overlay is closed, and the key is consumed either way.
		/// With touches enabled, the top page gets it next, and if it is unhandled with more than
		/// one page, an animated Pop runs. With touches blocked, the key is swallowed.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			if (IsDisposed) {
				return false;
			}

			bool isHandled = false;

			var overlay = FindOverlay();
			if (overlay != null)
			{
				var iOverlay = overlay as IDordarioOverlay;
				isHandled = iOverlay.SendBackButtonPressed();

				if (!isHandled)
				{
					if (iOverlay.IsCancelAtPop())
					{
						iOverlay.OnCancel();
						mAppPageLayout.Children.Remove(overlay);
					}
					isHandled = true;
				}

			}
			else if (IsUserInteractionEnable)
			{
				if (CountPages > 0)
				{
					isHandled = mPageStack.Last().SendBackButtonPressed();
				}

				if (!isHandled && CountPages > 1)
				{
					Pop(true, null, () => {
						mTransitionTaskQueue.IsAcceptable = true;
					});

					// ガード期間
					mTransitionTaskQueue.IsAcceptable = false;
					isHandled = true;
				}
			}
			else
			{
				isHandled = true;	// Backボタンを無効にします。
			}

			return isHandled;
		}

		/// <summary>
		/// Scans the layer from the top down and stops at the first DordarioPageContentView, so
		/// only an overlay above that view is returned.
		/// </summary>
		View FindOverlay()
		{
			View overlay = null;
			if (IsDisposed) {
				return overlay;
			}
			for (int i = mAppPageLayout.Children.Count - 1; i >= 0; --i)
			{
				var currentView = mAppPageLayout.Children[i];
				if (currentView is DordarioPageContentView)
				{
					break;
				}
				else if (currentView is IDordarioOverlay)
				{
					overlay = currentView;
					break;
				}
			}

			return overlay;
		}

		/// <summary>
		/// Walks the entries and adds up their RefCounts; a page at index i belongs to the first
		/// entry where i is less than the running sum. With RefCounts [2,3], index 3 fails 3&lt;2,
		/// then passes 3&lt;5, so it belongs to the second entry. A null page, or an index beyond
		/// the sum, returns null.
		/// </summary>
		BackgroundEntry FindBackgroundForPage(DordarioContentPage page)
		{
			if (page != null)
			{
				int index = PageIndex(page);
				int refCount = 0;
				foreach(var entry in mBackgrounds)
				{
					if (index < (refCount + entry.RefCount))
					{
						return entry;
					}
					refCount += entry.RefCount;
				}
			}

			return null;
		}
	}
}
