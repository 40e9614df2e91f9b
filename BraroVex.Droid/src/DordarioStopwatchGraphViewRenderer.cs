/*
 * Renders the cross-platform stopwatch graph view on Android by wrapping one of two native graph
 * layouts. On the first element change it builds either a scrollable list layout or a plain
 * layout, depending on the element's HasList. It then pushes the data, graph display type, time
 * display type and long-digits flag in that order, and only then installs the view as the native
 * control. Later bindable-property changes re-run just the matching setter. The element's
 * start-animation event goes to the native view, and list scrolls are passed back to the element
 * through a Java listener wrapper.
 */
using System;
using System.ComponentModel;

using Android.Content;
using Com.Dordario.Casiostopwatchgraph;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioStopwatchGraphView), typeof(BraroVex.Droid.DordarioStopwatchGraphViewRenderer))]
namespace BraroVex.Droid
{
    public class DordarioStopwatchGraphViewRenderer : ViewRenderer<DordarioStopwatchGraphView, Android.Views.View>
    {
        /// <summary>
        /// Element whose scroll callback is read at the moment a scroll happens, not when the
        /// listener is built.
        /// </summary>
        private DordarioStopwatchGraphView mStopwatchGraphView;
        /// <summary>
        /// Held as the shared base type so that every setter works on either layout; code that
        /// needs one specific subclass type-tests it.
        /// </summary>
        private DordarioStopwatchGraphLayoutBase mNativeStopwatchGraphView;

        protected override void OnElementChanged(ElementChangedEventArgs<DordarioStopwatchGraphView> e)
        {
            // The native view is built only once. On later element changes only the animation
            // event is rewired, and the existing native view is kept.
            if (Control == null)
            {
                mStopwatchGraphView = e.NewElement;

                // Only the list layout reports scrolls. The plain layout gets
                // FixScrollForShowFastestLap instead.
                if (mStopwatchGraphView.HasList)
                {
                    var listView = new DordarioStopwatchGraphListLayout(Context);
                    mNativeStopwatchGraphView = listView;
                    listView.SetOnStopwatchListScrolledListener(new OnStopwatchScrolledListener((scrollToUp) =>
                    {
                        mStopwatchGraphView.InvokeOnStopwatchListScrolledEvent(scrollToUp);
                    }));
                }
                else
                {
                    mNativeStopwatchGraphView = new DordarioStopwatchGraphLayout(Context);
                    mNativeStopwatchGraphView.StopwatchGraphView.FixScrollForShowFastestLap();
                }

                // All state is applied before SetNativeControl, so the view already holds the
                // element's values when it becomes the control.
                SetStopwatchGraphData(mStopwatchGraphView.Data);
                SetStopwatchGraphDisplayType(mStopwatchGraphView.DisplayType);
                SetStopwatchTimeDisplayType(mStopwatchGraphView.TimeDisplayType);
                SetStopwatchIsLongDigitsEnabled(mStopwatchGraphView.IsLongDigitsEnabled);

                SetNativeControl(mNativeStopwatchGraphView);
            }

            // Detaching from the old element keeps a replaced element from still starting
            // animations on this view.
            if (e.OldElement != null)
            {
                e.OldElement.OnStartAnimation -= OnStartAnimation;
            }
            if (e.NewElement != null)
            {
                e.NewElement.OnStartAnimation += OnStartAnimation;
            }

            base.OnElementChanged(e);
        }

        private void OnStartAnimation(object sender, EventArgs e)
        {
            // Only the plain layout has StartAnimation, so with the list layout the request is
            // ignored.
            if (mNativeStopwatchGraphView is DordarioStopwatchGraphLayout)
            {
                ((DordarioStopwatchGraphLayout)mNativeStopwatchGraphView).StartAnimation();
            }
        }

        /// <summary>
        /// Each recognised property name re-applies only its own setting. Any other property change
        /// is left to the base renderer.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            var element = Element;
            if (element != null)
            {
                if (e.PropertyName == DordarioStopwatchGraphView.StopwatchGraphDataProperty.PropertyName)
                {
                    SetStopwatchGraphData(element.Data);
                }
                else if (e.PropertyName == DordarioStopwatchGraphView.StopwatchGraphDisplayTypeProperty.PropertyName)
                {
                    SetStopwatchGraphDisplayType(element.DisplayType);
                }
                else if (e.PropertyName == DordarioStopwatchGraphView.StopwatchTimeDisplayTypeProperty.PropertyName)
                {
                    SetStopwatchTimeDisplayType(element.TimeDisplayType);
                }
                else if (e.PropertyName == DordarioStopwatchGraphView.IsLongDigitsEnabledProperty.PropertyName)
                {
                    SetStopwatchIsLongDigitsEnabled(element.IsLongDigitsEnabled);
                }
            }
        }

        /// <summary>
        /// A fresh native data object is built on every call and replaces the previous one. It is
        /// filled with the target time, the distance and the split times in list order.
        /// </summary>
        private void SetStopwatchGraphData(DordarioStopwatchGraphView.StopwatchGraphData data)
        {
            var stopwatchData = new DordarioStopwatchGraphData();

            stopwatchData.TargetTime = data.TargetTime;
            stopwatchData.SetDistance(data.Distance);

            foreach (var time in data.SplitTimeList)
            {
                stopwatchData.AddSplitTime(time);
            }

            mNativeStopwatchGraphView.StopwatchData = stopwatchData;

            // Only the TargetTime and Off modes are recalculated from the new data, so FastestLap
            // survives a data change. For example, a TargetTime of 0 gives Off, and 90000 gives
            // TargetTime.
            if (mNativeStopwatchGraphView.DisplayType == DordarioStopwatchGraphData.DisplayType.TargetTime ||
                mNativeStopwatchGraphView.DisplayType == DordarioStopwatchGraphData.DisplayType.Off)
            {
                mNativeStopwatchGraphView.DisplayType = (data.TargetTime <= 0L) ?
                    DordarioStopwatchGraphData.DisplayType.Off : DordarioStopwatchGraphData.DisplayType.TargetTime;
            }
        }

        /// <summary>
        /// Enum values not handled by the switch leave the native display type unchanged.
        /// </summary>
        private void SetStopwatchGraphDisplayType(DordarioStopwatchGraphView.StopwatchGraphDisplayType displayType)
        {
            switch (displayType)
            {
                case DordarioStopwatchGraphView.StopwatchGraphDisplayType.TargetTime:
                    // TargetTime shows the target time, or Off, as decided from the data already set, so data has to be applied
                    // before the display type, as creation does.
                    if (mNativeStopwatchGraphView.HasTargetTime)
                    {
                        mNativeStopwatchGraphView.DisplayType = DordarioStopwatchGraphData.DisplayType.TargetTime;
                    }
                    else
                    {
                        mNativeStopwatchGraphView.DisplayType = DordarioStopwatchGraphData.DisplayType.Off;
                    }
                    break;
                case DordarioStopwatchGraphView.StopwatchGraphDisplayType.FastestLap:
                    mNativeStopwatchGraphView.DisplayType = DordarioStopwatchGraphData.DisplayType.FastestLap;
                    break;
            }
        }

        /// <summary>
        /// Lap turns split display off and Split turns it on. Any other value leaves it as it was.
        /// </summary>
        private void SetStopwatchTimeDisplayType(DordarioStopwatchGraphView.StopwatchTimeDisplayType displayType)
        {
            switch (displayType)
            {
                case DordarioStopwatchGraphView.StopwatchTimeDisplayType.Lap:
                    mNativeStopwatchGraphView.SetShowSplit(false);
                    break;
                case DordarioStopwatchGraphView.StopwatchTimeDisplayType.Split:
                    mNativeStopwatchGraphView.SetShowSplit(true);
                    break;
            }
        }

        private void SetStopwatchIsLongDigitsEnabled(bool isLongDigitsEnabled)
        {
            mNativeStopwatchGraphView.IsLongDigitsEnabled = isLongDigitsEnabled;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so that it can be handed to the Java layout as its scroll
        /// listener. It forwards each scroll direction to the managed handler.
        /// </summary>
        private class OnStopwatchScrolledListener : Java.Lang.Object, DordarioStopwatchGraphListLayout.IOnStopwatchListScrolledListener
        {
            private OnStopwatchListScrolledHandler mCallback;

            public OnStopwatchScrolledListener(OnStopwatchListScrolledHandler callback)
            {
                mCallback = callback;
            }

            public void OnListScrolled(bool scrollToUp)
            {
                mCallback.Invoke(scrollToUp);
            }
        }
    }
}
