/*
 * Gates app startup on the APK expansion files. On each resume the downloader library is asked
 * whether a download is needed. If not, MainActivity opens after a short delay. Otherwise a client
 * connection is bound, a looping 40-bar loading sweep runs, and download progress lights a
 * 24-segment indicator. On completion, a chain of animation listeners ends by starting
 * MainActivity. A terminal failure instead shows a dialog that closes the activity. OnResume must
 * run PrepareDownloader before connecting, and OnPause undoes the connection and the sweep.
 */
using System.Linq;
using System;
using Java.IO;
using Java.Interop;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MELBEVAN.Droid;
using BraroVex.Droid;
using Java.Lang;
using Google.Android.Vending.Expansion.Downloader;
using Exception = System.Exception;

namespace MELBEVAN.Droid
{
	/// <summary>
	/// The launcher (the splash screen). Blocks startup until the expansion files are present. It then opens MainActivity, and
	/// NoHistory keeps this screen out of the back stack.
	/// </summary>
	[Activity(Label = "ObbDownloadActivity", Theme = "@style/SplashTheme", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true, MainLauncher = true)]
    public class ObbDownloadActivity : 
        Activity,
        IDownloaderClient,
        ValueAnimator.IAnimatorUpdateListener
	{
        /// <summary>
        /// Set only by a matching deep link in OnCreate. Its Data is passed on to MainActivity.
        /// </summary>
        private Intent mUrlActivatedIntent;
        private BraroVex.Droid.ResourceUtils mResUtils;
        /// <summary>
        /// Proxy to the download service, built once the connection reports it is bound.
        /// </summary>
        private IDownloaderService mDownloaderService;
        /// <summary>
        /// Null until PrepareDownloader finds a download is needed. Connect, Disconnect and the
        /// loading sweep all depend on it being set.
        /// </summary>
        private IDownloaderServiceConnection mDownloaderServiceConnection;
        /// <summary>
        /// Created in OnCreate, so posted work runs on the thread that owns the views.
        /// </summary>
        private Handler mHandler;
        /// <summary>
        /// Pixels per dp. It sizes the layout and the slide offset of the "done" message.
        /// </summary>
        private float mDensity;
        private TextView mDownloadingMessageView;
        private TextView mCompleteMessageView;
        private View mIndicatorFixView;
        private Dialog mDialog;
        private ValueAnimator mLoadingAnimator;
        /// <summary>
        /// Animated value from the previous frame, used to measure how far the sweep moved since
        /// then.
        /// </summary>
        private float mLastValueAnimPos;
        private DownloaderClientState mDownloaderState = DownloaderClientState.StateIdle;
        /// <summary>
        /// -1 means no sweep frame has run yet.
        /// </summary>
        private int mHighlightLoadingIndex = -1;

        /// <summary>
        /// Sized for the 40 bars in LoadingImages. The highlight index is capped at 39 to stay
        /// within this array.
        /// </summary>
        private float[] mLoadingAlpha = new float[40];
        /// <summary>
        /// Fraction of the total bytes downloaded, from 0 to 1. UpdateProgressView reads it.
        /// </summary>
        private double DownloadProgress { get; set; }

        /// <summary>
        /// Wires up the views and hides the completion visuals. Downloader work waits for OnResume.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AbsoluteLayout);

            var data = Intent.Data;
            // Holds on to a deep-link intent that arrives at this screen.
            if(data != null && data.Scheme == "gshockconnected" && data.Host == "gshockconnected-intent")
            {
                mUrlActivatedIntent = Intent;
            }

            mHandler = new Handler();
            mIndicatorFixView = FindViewById(Resource.Id.indicatorFix);
            mDownloadingMessageView = FindViewById(Resource.Id.downloadingMessage) as TextView;
            mCompleteMessageView = FindViewById(Resource.Id.completeMessage) as TextView;
            mDownloadingMessageView.Text = MELBEVAN.Resx.AppResources.please_wait;
            mCompleteMessageView.Text = MELBEVAN.Resx.AppResources.done;
            // Both stay hidden until the completion animations fade them in.
            mIndicatorFixView.Alpha = 0;
            mCompleteMessageView.Alpha = 0;

            mDensity = Resources.DisplayMetrics.Density;

            // Views are placed by absolute coordinates, so this runs before anything is shown.
            LayoutViews();
            // Progress starts at 0, so every segment is drawn dim at 0.2.
            UpdateProgressView();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Dismisses any failure dialog so its window does not outlive the activity.
            CloseDialog();
        }

		protected override void OnResume()
		{
			base.OnResume();

			// Runs again on every resume. If no download is needed, it starts MainActivity and
			// leaves the connection null, so the animation is not started.
			PrepareDownloader();

            if (mDownloaderServiceConnection != null)
            {
                // Binding leads to OnServiceConnected, which registers this client for updates.
                mDownloaderServiceConnection.Connect(this);
                StartBaseAnimation();
            }
		}

        protected override void OnPause()
        {
            base.OnPause();

            if (mDownloaderServiceConnection != null)
            {
                // Pairs with the Connect in OnResume, so the client is not updated while paused.
                mDownloaderServiceConnection.Disconnect(this);
            }

            // The animator is cancelled here, and OnResume starts a fresh one.
            StopAnimations();
        }

        /// <summary>
        /// base is not called, so the back button does nothing on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            // Disable back button since we're downloading.
        }

        private void CloseDialog()
        {
            if (mDialog != null)
            {
                mDialog.Dismiss();
                mDialog = null;
            }
        }
            
        /// <summary>
        /// Centres the base image on the screen in pixels and puts both messages just below it. For
        /// example, with a 1080 px wide screen at density 3, the base is 384 px wide with X at 348,
        /// and the 204 px indicator sits 90 px inside it.
        /// </summary>
        private void LayoutViews()
        {
            Display display = WindowManager.DefaultDisplay;
            Android.Graphics.Point size = new Android.Graphics.Point();
            // Fills size with the display size in pixels.
            display.GetSize(size);          
            mDensity = Resources.DisplayMetrics.Density;

            var baseView = FindViewById(Resource.Id.baseImage);
            // The base image is 128 dp, centred on the screen. The 68 dp indicator is centred
            // inside it, in the base's own coordinates.
            float base_size = 128 * mDensity;
            baseView.SetX((size.X - base_size) / 2f);
            baseView.SetY((size.Y - base_size) / 2f);

            var indicatorView = FindViewById(Resource.Id.indicatorView);
            float ind_size = 68 * mDensity;
            indicatorView.SetX((base_size - ind_size) / 2f);
            indicatorView.SetY((base_size - ind_size) / 2f);

            mDownloadingMessageView.SetY(baseView.GetY() + base_size);
            mCompleteMessageView.SetY(baseView.GetY() + base_size);
        }

        /// <summary>
        /// Posted through mHandler so it can be called from download callbacks. At progress 1 all
        /// 24 segments are lit, and at 0 none are.
        /// </summary>
        private void UpdateProgressView()
        {
            mHandler.Post(new System.Action(() =>
                {
                    // Scales progress in the range 0..1 onto the 24 segments. For example, 0.5
                    // lights 12 segments and leaves the rest at 0.2 alpha.
                    int progressIndex = (int)(DownloadProgress * ProgressImages.Count());

                    for (int i = 0; i < progressIndex; i++)
                    {
                        FindViewById(ProgressImages[i]).Alpha = 1.0f;
                    }

                    for (int i = progressIndex; i < ProgressImages.Count(); i++)
                    {
                        FindViewById(ProgressImages[i]).Alpha = 0.2f;
                    }
                }));
        }

        /// <summary>
        /// Forwards any deep-link data to MainActivity and opens it 900 ms later.
        /// </summary>
        private void StartMainActivity()
        {
            var intent = new Intent(Application.Context, typeof(MainActivity));
            // Keeps the switch to MainActivity free of a transition animation.
            intent.AddFlags(ActivityFlags.NoAnimation);
            if (mUrlActivatedIntent != null)
            {
                intent.SetData(mUrlActivatedIntent.Data);
            }

            // The 900 ms delay lets the completion animations finish showing before the next
            // screen opens.
            mHandler.PostDelayed(new System.Action(() =>
            {
                StartActivity(intent);
            }), 900);
        }
            
        /// <summary>
        /// Runs on every resume. It either starts MainActivity or builds the connection that
        /// OnResume then connects.
        /// </summary>
        private void PrepareDownloader()
        {
            mResUtils = new ResourceUtils(ApplicationContext);
           
            // Targets this activity's own runtime type.
            var notifyIntent = new Intent(this, GetType());
            notifyIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            // Tapping the download notification reopens this activity. ClearTop stops a second
            // copy from being stacked.
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, notifyIntent, PendingIntentFlags.UpdateCurrent);

            // Any result other than NoDownloadRequired means a download is in progress or was
            // started, so a client connection is needed.
            if (DownloaderClientMarshaller.StartDownloadServiceIfRequired(this, pendingIntent, typeof(ApkExpansionFileDownloaderService)) ==
                DownloaderServiceRequirement.NoDownloadRequired)
            {
                StartMainActivity();
                return;
            }

            // OnResume connects this connection and OnPause disconnects it.
            mDownloaderServiceConnection = mResUtils.DownloadExpansionFiles(this);
        }

		/// <summary>
		/// For example, 30 of 120 bytes gives 0.25, which lights 6 of the 24 segments.
		/// </summary>
		public void OnDownloadProgress(DownloadProgressInfo progress)
		{
			// Stays at 0 while OverallTotal is still 0.
			this.DownloadProgress = progress.OverallTotal > 0 ? (double)progress.OverallProgress / progress.OverallTotal : 0;

			UpdateProgressView();
		}

		/// <summary>
		/// Only the completed state and the five failure states act. Every other state is recorded
		/// and then ignored.
		/// </summary>
		public void OnDownloadStateChanged([GeneratedEnum] DownloaderClientState newState)
		{
            mDownloaderState = newState;

            // Any of these terminal failure states shows a dialog that cannot be cancelled. Its OK
            // button closes the activity, and the main app does not start.
            DownloaderClientState[] Errors = new[] {
                                        DownloaderClientState.StateFailedCanceled,
                                        DownloaderClientState.StateFailedFetchingUrl,
                                        DownloaderClientState.StateFailedSdcardFull,
                                        DownloaderClientState.StateFailedUnlicensed,
                                        DownloaderClientState.StateFailed
                                    };

			switch (mDownloaderState)
			{
				// The completion sequence is: the "please wait" message fades, then the "done"
				// message and the indicator animation run. BaseFixAnimListener starts MainActivity
				// once that chain ends.
				case DownloaderClientState.StateCompleted:
                    {
                        // Forces the indicator to full even if the last progress report was below
                        // the total.
                        DownloadProgress = 1;
                        UpdateProgressView();
                        StartMessageFixAnimation();

                        // This one fade is shared by both views below. FillAfter keeps them hidden
                        // once it ends.
                        var animation = new AlphaAnimation(1.0f, 0.0f)
                        {
                            Duration = 400,
                            FillAfter = true
                        };

                        FindViewById(Resource.Id.indicatorBase).StartAnimation(animation);
                        FindViewById(Resource.Id.leftLoadingGroup).StartAnimation(animation);
                        
                        break;
                    }
				// Non-terminal states, such as downloading or paused, fall through without any
				// change.
				default:
					if (Errors.Contains(mDownloaderState))
					{
						// Freezes the loading sweep before the error dialog appears.
						StopAnimations();

						// Dismisses any earlier dialog so only one failure dialog is ever shown.
						CloseDialog();

						mDialog = new AlertDialog.Builder(this)
							.SetMessage(MELBEVAN.Resx.AppResources.please_try_again)
							.SetCancelable(false)
							.SetPositiveButton(MELBEVAN.Resx.AppResources.ok,
												(sender, e) =>
												{
													Finish();
												})
												.Show();
					}
					break;
			}
		}

		/// <summary>
		/// Builds the service proxy from the messenger, then hands the service this client's
		/// messenger so that progress and state callbacks arrive here.
		/// </summary>
		public void OnServiceConnected(Messenger m)
		{
			mDownloaderService = DownloaderServiceMarshaller.CreateProxy(m);
			mDownloaderService.OnClientUpdated(mDownloaderServiceConnection.GetMessenger());
		}
       

        /// <summary>
        /// Clears the view animations and cancels the looping sweep. It is safe to call before the
        /// sweep has started.
        /// </summary>
        private void StopAnimations()
        {
            mDownloadingMessageView.ClearAnimation();
            mCompleteMessageView.ClearAnimation();
            mIndicatorFixView.ClearAnimation();

            if (mLoadingAnimator != null)
                mLoadingAnimator.Cancel();
        }

        /// <summary>
        /// One sweep goes from 0 to 1 linearly in 1200 ms and repeats forever, driving
        /// OnAnimationUpdate on every frame.
        /// </summary>
        private void StartBaseAnimation()
        {
            mLoadingAnimator = ValueAnimator.OfFloat(0.0f, 1.0f);
            mLoadingAnimator.SetInterpolator(new Android.Views.Animations.LinearInterpolator());
            mLoadingAnimator.SetDuration(1200);
            mLoadingAnimator.AddUpdateListener(this);
            mLoadingAnimator.RepeatCount = ValueAnimator.Infinite;
            mLoadingAnimator.Start();
        }

        /// <summary>
        /// On each frame every bar is dimmed in proportion to the elapsed part of the cycle, and
        /// the bar under the current position is lit. For example, a value of 0.5 lights bar 20,
        /// and a delta of 0.05 lowers every other bar by 0.08.
        /// </summary>
        public void OnAnimationUpdate(ValueAnimator animation)
        {
            // Before the first frame, every bar is reset to the dim alpha of 0.2.
            if (mHighlightLoadingIndex == -1)
            {
                for (int i = 0; i < LoadingImages.Length; i++)
                {
                    mLoadingAlpha[i] = 0.2f;
                }
            }

            float value = (float)animation.AnimatedValue;
            // The animator repeats from 1 back to 0, so a negative delta is wrapped around. For
            // example, going from 0.95 to 0.05 gives a delta of 0.1.
            float delta = (value - mLastValueAnimPos);
            if (delta < 0)
                delta = 1.0f + delta;

            // A bar fades from 1.0 to 0.2 over half of a cycle, which is 600 ms out of 1200. This
            // gives the highlight a trailing tail.
            float remove = 0.8f * (delta / 0.5f);

            for (int i = 0; i < LoadingImages.Length; i++)
            {
                // Bars never drop below the resting alpha of 0.2.
                mLoadingAlpha[i] = System.Math.Max(0.2f, mLoadingAlpha[i] - remove);
            }

            mLastValueAnimPos = value;

            // AnimatedValue can reach 1.0, which would give index 40. The cap keeps the value
            // within 0..39.
            int highlightIndex = System.Math.Min(39, (int)(value * 40f));

            // A bar is set to full only when the highlight first reaches it. It then decays on
            // later frames, which forms the tail.
            if (mHighlightLoadingIndex != highlightIndex)
            {
                mLoadingAlpha[highlightIndex] = 1.0f;
                mHighlightLoadingIndex = highlightIndex;
            }

            // Applies the computed alphas. mLoadingAlpha is indexed in the same order as
            // LoadingImages.
            for (int i = 0; i < LoadingImages.Length; i++)
            {
                FindViewById(LoadingImages[i]).Alpha = mLoadingAlpha[i];
            }
        }

        /// <summary>
        /// Final step of the completion chain. The fixed indicator shrinks from 113% to 100% about
        /// its centre while fading in over 500 ms, and BaseFixAnimListener fires when the set ends.
        /// </summary>
        private void StartIndicatorBaseFixAnimation()
        {
            // false lets each child animation keep its own interpolator, so the scale decelerates
            // while the fade stays linear.
            var animSet = new AnimationSet(false);
            animSet.FillAfter = true;
            animSet.SetAnimationListener(new BaseFixAnimListener(this));

            // indicator scale animtaion
            Animation scale = new ScaleAnimation(1.13f, 1f, 1.13f, 1f,
                                                  Dimension.RelativeToSelf, 0.5f,
                                                  Dimension.RelativeToSelf, 0.5f)
            {
                Duration = 500,
                FillAfter = true,
                Interpolator = new DecelerateInterpolator()
            };

            animSet.AddAnimation(scale);

            Animation fadeIn = new AlphaAnimation(0f, 1f)
            {
                Duration = 500,
                FillAfter = true
            };

            animSet.AddAnimation(fadeIn);

            mIndicatorFixView.StartAnimation(animSet);
            // Alpha is set to 1 so the view stays visible after the fade-in. The alpha of the view
            // and of the animation multiply during the fade.
            mIndicatorFixView.Alpha = 1;
        }

        private void StartMessageFixAnimation()
        {
            // First step of the completion chain. It fades out "please wait" over 400 ms, and its
            // listener starts the next two animations.
            Animation animation = new AlphaAnimation(1f, 0f)
            {
                Duration = 400,
                FillAfter = true
            };

            animation.SetAnimationListener(new DownloadingMessageAnimListener(this));
            mDownloadingMessageView.StartAnimation(animation);
        }

        /// <summary>
        /// Slides the "done" message up by 10 dp into place while it fades in, over 500 ms.
        /// </summary>
        private void OnMessageFixAnimationEnd()
        {
            var animSet = new AnimationSet(false);
            animSet.FillAfter = true;

            Animation translate = new TranslateAnimation(0, 0, 10 * mDensity, 0)
            {
                Duration = 500,
                FillAfter = true,
                Interpolator = new DecelerateInterpolator()
            };

            animSet.AddAnimation(translate);

            Animation fadeIn = new AlphaAnimation(0f, 1f)
            {
                Duration = 500,
                FillAfter = true
            };

            animSet.AddAnimation(fadeIn);


            // The view's alpha is raised to 1 here so that the fade-in controls the visible
            // opacity.
            mCompleteMessageView.Alpha = 1;
            mCompleteMessageView.StartAnimation(animSet);
        }


		/// <summary>
		/// The 24 progress segment ids in fill order. Segment i is lit once progress covers it.
		/// </summary>
		static int[] ProgressImages = new int[]{
			Resource.Id.background2_con_indicator01, Resource.Id.background2_con_indicator02, Resource.Id.background2_con_indicator03, Resource.Id.background2_con_indicator04,
            Resource.Id.background2_con_indicator05, Resource.Id.background2_con_indicator06, Resource.Id.background2_con_indicator07, Resource.Id.background2_con_indicator08,
            Resource.Id.background2_con_indicator09, Resource.Id.background2_con_indicator10, Resource.Id.background2_con_indicator11, Resource.Id.background2_con_indicator12,
            Resource.Id.background2_con_indicator13, Resource.Id.background2_con_indicator14, Resource.Id.background2_con_indicator15, Resource.Id.background2_con_indicator16,
            Resource.Id.background2_con_indicator17, Resource.Id.background2_con_indicator18, Resource.Id.background2_con_indicator19, Resource.Id.background2_con_indicator20,
            Resource.Id.background2_con_indicator21, Resource.Id.background2_con_indicator22, Resource.Id.background2_con_indicator23, Resource.Id.background2_con_indicator24
		};

        /// <summary>
        /// The 40 loading bar ids in sweep order. The sweep position maps linearly onto this index.
        /// </summary>
        static int[] LoadingImages = new int[]{
            Resource.Id.loading_bar01, Resource.Id.loading_bar02, Resource.Id.loading_bar03, Resource.Id.loading_bar04, Resource.Id.loading_bar05,
            Resource.Id.loading_bar06, Resource.Id.loading_bar07, Resource.Id.loading_bar08, Resource.Id.loading_bar09, Resource.Id.loading_bar10,
            Resource.Id.loading_bar011, Resource.Id.loading_bar12, Resource.Id.loading_bar13, Resource.Id.loading_bar14, Resource.Id.loading_bar15,
            Resource.Id.loading_bar16, Resource.Id.loading_bar17, Resource.Id.loading_bar18, Resource.Id.loading_bar19, Resource.Id.loading_bar20,
            Resource.Id.loading_bar21, Resource.Id.loading_bar22, Resource.Id.loading_bar23, Resource.Id.loading_bar24, Resource.Id.loading_bar25,
            Resource.Id.loading_bar26, Resource.Id.loading_bar27, Resource.Id.loading_bar28, Resource.Id.loading_bar29, Resource.Id.loading_bar30,
            Resource.Id.loading_bar31, Resource.Id.loading_bar32, Resource.Id.loading_bar33, Resource.Id.loading_bar34, Resource.Id.loading_bar35,
            Resource.Id.loading_bar36, Resource.Id.loading_bar37, Resource.Id.loading_bar38, Resource.Id.loading_bar39, Resource.Id.loading_bar040
        };

        /// <summary>
        /// Starts the "done" message and the indicator animations together when the "please wait"
        /// fade ends.
        /// </summary>
        private class DownloadingMessageAnimListener : Java.Lang.Object, Animation.IAnimationListener
        {
            private readonly ObbDownloadActivity mOwner;
            public DownloadingMessageAnimListener(ObbDownloadActivity owner)
            {
                mOwner = owner;
            }

            public void OnAnimationEnd(Animation animation)
            {
                mOwner.OnMessageFixAnimationEnd();
                mOwner.StartIndicatorBaseFixAnimation();
            }

            public void OnAnimationRepeat(Animation animation)
            {
            }

            public void OnAnimationStart(Animation animation)
            {
            }
        }

        /// <summary>
        /// Ends the completion chain by opening MainActivity.
        /// </summary>
        private class BaseFixAnimListener : Java.Lang.Object, Animation.IAnimationListener
        {
            private readonly ObbDownloadActivity mOwner;

            public BaseFixAnimListener(ObbDownloadActivity owner)
            {
                mOwner = owner;
            }

            public void OnAnimationEnd(Animation animation)
            {
                // Sets the view's own alpha to 0 so the message stays hidden even if its animation
                // is cleared.
                mOwner.mDownloadingMessageView.Alpha = 0;
                // MainActivity opens after the 900 ms delay inside StartMainActivity.
                mOwner.StartMainActivity();
            }

            public void OnAnimationRepeat(Animation animation)
            {
            }

            public void OnAnimationStart(Animation animation)
            {
            }
        }
	}
}
