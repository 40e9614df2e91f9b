/*
 * Renders the cross-platform time picker on Android with a native TimePicker that is themed and
 * always in 24-hour mode. The element's time and the picker's time are kept in step in both
 * directions. The mTimeSetting flag stops a write in one direction from echoing back in the other.
 * The number colour is applied to the picker's internal hour, minute and am/pm NumberPickers,
 * which are found by their platform id names. The colour is set through reflection on a private
 * paint field.
 */
using System.ComponentModel;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioTimePickerView), typeof(BraroVex.Droid.DordarioTimePickerViewRenderer))]
namespace BraroVex.Droid
{
    public class DordarioTimePickerViewRenderer : ViewRenderer<DordarioTimePickerView, Android.Views.View>, Android.Widget.TimePicker.IOnTimeChangedListener
    {
        private DordarioTimePickerView mDordarioTimePickerView;
        private Android.Widget.TimePicker mNativeTimePicker;
        private NumberPicker mHour;
        private NumberPicker mMinute;
        private NumberPicker mAmPm;
        /// <summary>
        /// True while one side is writing to the other. UpdateTime and OnTimeChanged both check it,
        /// so a change does not bounce back.
        /// </summary>
        private bool mTimeSetting;

        protected override void OnElementChanged(ElementChangedEventArgs<DordarioTimePickerView> e)
        {
            // An existing control that is given a new element re-reads its time and colour instead
            // of being rebuilt.
            if (Control != null && e.NewElement != null)
            {
                mDordarioTimePickerView = e.NewElement;
                UpdateTime();
                UpdateColor();
            }
            if (Control == null)
            {
                mDordarioTimePickerView = e.NewElement;
                // ContextThemeWrapper applies TimePickerTheme to the picker.
                mNativeTimePicker = new Android.Widget.TimePicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                mNativeTimePicker.SetIs24HourView(Boolean.True);
                SetNativeControl(mNativeTimePicker);
                mNativeTimePicker.SetOnTimeChangedListener(this);

                // These lookups have to come after SetNativeControl, because FindViewById searches
                // the renderer's children. Any picker that is not found stays null, and
                // UpdateColor skips it.
                int id = Resources.GetIdentifier("hour", "id", "android");
                mHour = (NumberPicker)FindViewById(id);
                id = Resources.GetIdentifier("minute", "id", "android");
                mMinute = (NumberPicker)FindViewById(id);
                id = Resources.GetIdentifier("amPm", "id", "android");
                mAmPm = (NumberPicker)FindViewById(id);

                // Time and colour are applied when the native control is created or given a new
                // element; later changes arrive through OnElementPropertyChanged.
                UpdateTime();
                UpdateColor();
            }
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Element != null)
            {
                // A Time change made by OnTimeChanged arrives here while mTimeSetting is set, so
                // it is not written back to the picker.
                if (e.PropertyName == DordarioTimePickerView.TimeProperty.PropertyName)
                {
                    if (!mTimeSetting)
                    {
                        UpdateTime();
                    }
                }
                else if (e.PropertyName == DordarioTimePickerView.NumberColorProperty.PropertyName)
                {
                    UpdateColor();
                }
            }
        }

        /// <summary>
        /// Setting the flag makes the OnTimeChanged callbacks fired by setting CurrentHour and
        /// CurrentMinute skip writing back to the element. Only the Hours and Minutes components
        /// are used: a TimeSpan of 1 day 02:30 shows as hour 2, minute 30.
        /// </summary>
        private void UpdateTime()
        {
            if ((mNativeTimePicker != null) && !mTimeSetting)
            {
                mTimeSetting = true;

                var time = mDordarioTimePickerView.Time;
                // Wrapped in a Java Integer because CurrentHour and CurrentMinute are Java Integer
                // properties.
                var hour = new Integer(time.Hours);
                if (mNativeTimePicker.CurrentHour != hour)
                {
                    mNativeTimePicker.CurrentHour = hour;
                }
                var minute = new Integer(time.Minutes);
                if (mNativeTimePicker.CurrentMinute != minute)
                {
                    mNativeTimePicker.CurrentMinute = minute;
                }

                mTimeSetting = false;
            }
        }

        private void UpdateColor()
        {
            var element = Element;
            if (element != null)
            {
                var color = element.NumberColor;
                if (mHour != null)
                {
                    SetNumberPickerTextColor(mHour, color);
                }
                if (mMinute != null)
                {
                    SetNumberPickerTextColor(mMinute, color);
                }
                if (mAmPm != null)
                {
                    SetNumberPickerTextColor(mAmPm, color);
                }
            }
        }

        /// <summary>
        /// Called by the native picker on each change. It builds a TimeSpan with zero seconds:
        /// picking 14:05 gives 14:05:00, so an element time of 14:05:30 would be replaced. The
        /// element is assigned only when the value differs.
        /// </summary>
        public void OnTimeChanged(Android.Widget.TimePicker view, int hourOfDay, int minute)
        {
            if ((mNativeTimePicker != null) && !mTimeSetting)
            {
                mTimeSetting = true;

                var time = new System.TimeSpan(hourOfDay, minute, 0);
                if (mDordarioTimePickerView.Time != time)
                {
                    mDordarioTimePickerView.Time = time;
                }

                mTimeSetting = false;
            }
        }

        /// <summary>
        /// Colours one NumberPicker. For each child it sets the private selector-wheel paint that
        /// draws the scrolling values, recolours the child as an EditText and redraws. If the
        /// picker has no children, nothing is changed. Reflection failures are swallowed, so the
        /// colour is simply not applied.
        /// </summary>
        private void SetNumberPickerTextColor(NumberPicker aNumberPicker, Xamarin.Forms.Color aColor)
        {
            int count = aNumberPicker.ChildCount;

            for (int i = 0; i < count; i++)
            {
                var child = aNumberPicker.GetChildAt(i);

                try
                {
                    // Class gives the picker's runtime class. GetDeclaredField only finds fields
                    // declared on that exact class, otherwise it raises NoSuchFieldException,
                    // which is caught below.
                    var wheelPaintField = aNumberPicker.Class.GetDeclaredField("mSelectorWheelPaint");
                    // Required because the field is private.
                    wheelPaintField.Accessible = true;
                    ((Paint)wheelPaintField.Get(aNumberPicker)).Color = aColor.ToAndroid();
                    ((EditText)child).SetTextColor(aColor.ToAndroid());
                    // Needed because changing the paint alone does not redraw the wheel.
                    aNumberPicker.Invalidate();
                }
                catch (NoSuchFieldException)
                {
                }
                catch (IllegalAccessException)
                {
                }
                catch (IllegalArgumentException)
                {
                }
            }
        }
    }
}
