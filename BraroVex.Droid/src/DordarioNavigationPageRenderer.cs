/*
 * The renderer binds to the first DordarioNavigationPage it receives. On that page's first
 * Appearing, it registers an application-wide lifecycle callback tied to the current activity. The
 * callback posts a delayed background notification when an activity pauses. A resume runs any
 * queued notification at once and then reports foreground for the owning activity. Dispose
 * unregisters the callback and drops the page subscription.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System;
using Android.App;
using Android.OS;
using Android.Content.PM;

[assembly: ExportRenderer(typeof(BraroVex.DordarioNavigationPage), typeof(BraroVex.Droid.DordarioNavigationPageRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// Reports background and foreground changes to a DordarioNavigationPage by watching activity
    /// lifecycle callbacks at the Application level.
    /// </summary>
    public class DordarioNavigationPageRenderer : PageRenderer
    {
        DordarioNavigationPage mNavigation;
        ActivityLifecycleCb mActivityLifecycleCb;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Unregistering requires Context to still be an Activity.
            if (mActivityLifecycleCb != null)
            {
                (Context as Activity).Application.UnregisterActivityLifecycleCallbacks(mActivityLifecycleCb);
                mActivityLifecycleCb.Dispose();
                mActivityLifecycleCb = null;
            }
            if (mNavigation != null)
            {
                mNavigation.Appearing -= Navigation_Appearing;
                mNavigation = null;
            }
        }

        protected override void OnElementChanged (ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged (e);

            var nav = Element as DordarioNavigationPage;
            // Only the first page is bound; later element changes do not rebind.
            if (nav != null && mNavigation == null)
            {
                mNavigation = nav;
                nav.Appearing += Navigation_Appearing;
            }
		}

        private void Navigation_Appearing(object sender, EventArgs e)
        {
            // The handler detaches itself, so the callback is registered at most once per
            // renderer.
            mNavigation.Appearing -= Navigation_Appearing;
            var activity = Context as Activity;
            if (activity != null && mActivityLifecycleCb == null)
            {
                mActivityLifecycleCb = new ActivityLifecycleCb(mNavigation, activity);
                activity.Application.RegisterActivityLifecycleCallbacks(mActivityLifecycleCb);
            }
        }



        class ActivityLifecycleCb : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
        {
            /// <summary>
            /// The handler posts to the Looper of the thread that constructs it.
            /// </summary>
            readonly Android.OS.Handler mHandler;
            DordarioNavigationPage mNavigation;
            Activity mOwner;
            Action mDisappearingNotificationTask;

            public ActivityLifecycleCb(DordarioNavigationPage navigation, Activity owner)
            {
                mHandler = new Android.OS.Handler();
                mNavigation = navigation;
                mOwner = owner;
            }

            /// <summary>
            /// Besides cancelling the pending task, this also calls Dispose on the navigation page
            /// it was given.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                CancelTask();

                if (mNavigation != null)
                {
                    mNavigation.Dispose();
                }
                mNavigation = null;
                mOwner = null;
            }

            void CancelTask(bool invokeIfQueued = false)
            {
                if (mDisappearingNotificationTask != null)
                {
                    var action = mDisappearingNotificationTask;
                    mHandler.RemoveCallbacks(mDisappearingNotificationTask);
                    mDisappearingNotificationTask = null;
                    // A queued notification can be flushed instead of dropped.
                    if (invokeIfQueued)
                        action();
                }
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
            {
            }

            public void OnActivityDestroyed(Activity activity)
            {
                // Destruction drops the pending notification without running it.
                CancelTask();
            }

            public void OnActivityPaused(Activity activity)
            {
                CancelTask();
                // Any earlier pending task is dropped. The new one captures the paused activity
                // and reports background only when that activity is the owner.
                mDisappearingNotificationTask = () =>
                {
                    mDisappearingNotificationTask = null;
                    if (activity == mOwner)
                    {
                        mNavigation.OnBackground();
                    }
                };
                mHandler.PostDelayed(mDisappearingNotificationTask, 500);
            }

            public void OnActivityResumed(Activity activity)
            {
                // A pending pause task runs now. For example, if the owner pauses and resumes
                // within 500 ms, the page receives OnBackground and then OnForeground immediately;
                // with no pending task, it receives only OnForeground.
                CancelTask(true);
                if (activity == mOwner)
                {
                    mNavigation.OnForeground();
                }
            }

            public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
            {
            }

            public void OnActivityStarted(Activity activity)
            {
            }

            public void OnActivityStopped(Activity activity)
            {
            }
        }
    }


}
