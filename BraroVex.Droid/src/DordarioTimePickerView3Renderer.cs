/*
 * Builds an Android date-and-time wheel control for DordarioTimePickerView3 from five
 * NumberPickers (month, day, year, hour and minute) in one LinearLayout. It keeps them in two-way
 * sync with the element's Start* values. Element-to-view updates go through UpdateDateTime,
 * EnableDateTime and UpdateColor, which run when an element is attached and when properties
 * change. View-to-element updates go through OnValueChange, which applies the moved wheel through
 * OnChangeValuePicker and then calls the element's UpdateTime. The mDateTimeSetting flag is shared
 * by both directions so that one side's writes are not echoed back by the other while it runs. A
 * disabled year, month or day wheel is collapsed to a single position and labeled with dashes.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Util;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using BraroVex;
using BraroVex.Droid;

using AView = Android.Views.View;
using Android.Widget;

[assembly: ExportRenderer(typeof(DordarioTimePickerView3), typeof(DordarioTimePickerView3Renderer))]
namespace BraroVex.Droid
{
    public class DordarioTimePickerView3Renderer : ViewRenderer<DordarioTimePickerView3, AView>,
        NumberPicker.IOnValueChangeListener, Android.Widget.NumberPicker.IFormatter
    {
        /// <summary>
        /// Twelve labels for month values 1..12. Android draws a displayed value by indexing this
        /// array with value minus MinValue, so it must cover MaxValue - MinValue + 1 entries.
        /// </summary>
        private readonly string[] MONTH_STRING = new string[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        /// <summary>
        /// One-entry labels, used only when a wheel is disabled and its range is collapsed to 1..1.
        /// </summary>
        private readonly string[] DISABLE_MONTH_STRING = new string[] { "---" };
        private readonly string[] DISABLE_YEAR_STRING = new string[] { "----" };
        private readonly string[] DISABLE_DAY_STRING = new string[] { "--" };

        /// <summary>
        /// The element this renderer drives. OnElementChanged sets it to the same object as
        /// Element. OnValueChange writes the new Start* values through this field, while it reads
        /// the current ones through Element.
        /// </summary>
        private DordarioTimePickerView3 mDordarioTimePickerView3;

        private Android.Widget.NumberPicker mMonth;
        private Android.Widget.NumberPicker mDay;
        private Android.Widget.NumberPicker mYear;

        private Android.Widget.NumberPicker mHour;
        private Android.Widget.NumberPicker mMinute;

        /// <summary>
        /// Re-entrancy guard. It is true while UpdateDateTime or OnValueChange is copying values
        /// between the wheels and the element. Both methods skip their work while it is set, and so
        /// do Time property changes.
        /// </summary>
        private bool mDateTimeSetting;

        protected override void OnElementChanged(ElementChangedEventArgs<DordarioTimePickerView3> e)
        {
            // Reuse case: the native layout already exists, so only the element reference, the
            // values, the enable states and the colors are refreshed.
            if (Control != null && e.NewElement != null)
            {
                this.mDordarioTimePickerView3 = e.NewElement;
                UpdateDateTime();
                EnableDateTime();
                UpdateColor();
            }
            // First attach: builds the wheels. The AddView order sets the on-screen order: month,
            // day, year, hour, minute.
            if (Control == null)
            {
                // 自要素取得
                this.mDordarioTimePickerView3 = e.NewElement;

                // LinearLayoutを作成する
                var linearLayout = new LinearLayout(Context);
                linearLayout.SetVerticalGravity(GravityFlags.Center);

                // 月表示部設定
                mMonth = new Android.Widget.NumberPicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                // The Id is the key that OnChangeValuePicker switches on (0 month, 1 day, 2 year,
                // 3 hour, 4 minute). It must stay unique and match those cases.
                mMonth.Id = 0;
                // Format pads each value to two digits. The month wheel shows its displayed labels
                // instead, because Android prefers displayed values over the formatter.
                mMonth.SetFormatter(this);
                mMonth.MinValue = 1;
                mMonth.MaxValue = 12;
                mMonth.SetDisplayedValues(MONTH_STRING);
                mMonth.SetOnValueChangedListener(this);
                // Stops the picker's inner text field from taking focus, so a value is picked by
                // scrolling the wheel and not by typing.
                mMonth.DescendantFocusability = Android.Views.DescendantFocusability.BlockDescendants;
                linearLayout.AddView(mMonth);

                // 日表示部設定
                mDay = new Android.Widget.NumberPicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                mDay.Id = 1;
                mDay.SetFormatter(this);
                mDay.MinValue = 1;
                // The day range starts at whatever MaxDay returns for the start year, start month
                // and their enable flags. UpdateDateTime and EnableDateTime recompute it later.
                mDay.MaxValue = DordarioTimePickerView3.MaxDay
                    (mDordarioTimePickerView3.StartYear, mDordarioTimePickerView3.StartMonth, mDordarioTimePickerView3.IsEnableYear, mDordarioTimePickerView3.IsEnableMonth);
                mDay.SetOnValueChangedListener(this);
                mDay.DescendantFocusability = Android.Views.DescendantFocusability.BlockDescendants;
                linearLayout.AddView(mDay);

                // 年表示部設定
                mYear = new Android.Widget.NumberPicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                mYear.Id = 2;
                mYear.SetFormatter(this);
                // The year range is 1900..2099. EnableDateTime restores this same range when the
                // year wheel is re-enabled.
                mYear.MinValue = 1900;
                mYear.MaxValue = 2099;
                mYear.SetOnValueChangedListener(this);
                mYear.DescendantFocusability = Android.Views.DescendantFocusability.BlockDescendants;
                linearLayout.AddView(mYear);

                // 時表示部設定
                mHour = new Android.Widget.NumberPicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                mHour.Id = 3;
                mHour.SetFormatter(this);
                mHour.MinValue = 0;
                mHour.MaxValue = 23;
                mHour.SetOnValueChangedListener(this);
                mHour.DescendantFocusability = Android.Views.DescendantFocusability.BlockDescendants;
                linearLayout.AddView(mHour);

                // 分表示部設定
                mMinute = new Android.Widget.NumberPicker(new ContextThemeWrapper(Context, Resource.Style.TimePickerTheme));
                mMinute.Id = 4;
                mMinute.SetFormatter(this);
                mMinute.MinValue = 0;
                mMinute.MaxValue = 59;
                mMinute.SetOnValueChangedListener(this);
                mMinute.DescendantFocusability = Android.Views.DescendantFocusability.BlockDescendants;
                linearLayout.AddView(mMinute);

                // linearLayoutを親に設定する
                SetNativeControl(linearLayout);

                // 表示を更新する
                UpdateDateTime();
                // EnableDateTime runs after UpdateDateTime. It re-applies the ranges, and the
                // dashes on disabled wheels, over the values that UpdateDateTime just wrote.
                EnableDateTime();
                UpdateColor();
            }

            // The base handler runs last, after the native layout is in place.
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Element == null)
            {
                return;
            }
            // A Time change is ignored while mDateTimeSetting is set, which is the case when the
            // change comes from the wheels through OnValueChange.
            if (string.Equals(e.PropertyName, DordarioTimePickerView3.TimeProperty.PropertyName))
            {
                if (!this.mDateTimeSetting)
                {
                    UpdateDateTime();
                }
            }
            else if (string.Equals(e.PropertyName, DordarioTimePickerView3.NumberColorProperty.PropertyName))
            {
                UpdateColor();
            }
            else if (string.Equals(e.PropertyName, DordarioTimePickerView3.EnableYearProperty.PropertyName))
            {
                // Each of the three enable flags triggers a full EnableDateTime pass, which resets
                // all three date wheels and not only the one whose flag changed.
                EnableDateTime();
            }
            else if (string.Equals(e.PropertyName, DordarioTimePickerView3.EnableMonthProperty.PropertyName))
            {
                EnableDateTime();
            }
            else if (string.Equals(e.PropertyName, DordarioTimePickerView3.EnableDayProperty.PropertyName))
            {
                EnableDateTime();
            }
        }

        // Update Date Time(y/m/d/h/m)
        private void UpdateDateTime()
        {
            // Does nothing until all five wheels exist.
            if (mYear != null && mMonth != null && mDay != null && mHour != null && mMinute != null)
            {
                if (!this.mDateTimeSetting)
                {
                    // The flag stays set while the element's StartDay may be written below. The
                    // Time handler and OnValueChange therefore skip their work until the flag is
                    // cleared at the end.
                    this.mDateTimeSetting = true;

                    // update year
                    if (mYear.Value != this.mDordarioTimePickerView3.StartYear)
                    {
                        mYear.Value = this.mDordarioTimePickerView3.StartYear;
                    }

                    // update month
                    if (mMonth.Value != this.mDordarioTimePickerView3.StartMonth)
                    {
                        mMonth.Value = this.mDordarioTimePickerView3.StartMonth;
                    }

                    // update day
                    int mostDay = DordarioTimePickerView3.MaxDay
                        (this.mDordarioTimePickerView3.StartYear, mDordarioTimePickerView3.StartMonth,
                                    this.mDordarioTimePickerView3.IsEnableYear, this.mDordarioTimePickerView3.IsEnableMonth);
                    // When the day wheel is enabled, StartDay is clamped to the month's last day
                    // and written back to the element. For example, if MaxDay returns 30, a
                    // StartDay of 31 becomes 30. When the day wheel is disabled, its 1..1 range
                    // from EnableDateTime is left alone.
                    if (this.mDordarioTimePickerView3.IsEnableDay)
                    {
                        this.mDordarioTimePickerView3.StartDay = Math.Min(this.mDordarioTimePickerView3.StartDay, mostDay);
                        mDay.MaxValue = mostDay;
                    }
                    // Each wheel is assigned only when its value differs from the element's, so
                    // unchanged wheels are not touched.
                    if (mDay.Value != this.mDordarioTimePickerView3.StartDay)
                    {
                        mDay.Value = this.mDordarioTimePickerView3.StartDay;
                    }

                    // update hour
                    if (mHour.Value != this.mDordarioTimePickerView3.StartHour)
                    {
                        mHour.Value = this.mDordarioTimePickerView3.StartHour;
                    }
                    // update minute
                    if (mMinute.Value != this.mDordarioTimePickerView3.StartMinute)
                    {
                        mMinute.Value = this.mDordarioTimePickerView3.StartMinute;
                    }
                    this.mDateTimeSetting = false;
                }
            }
        }

        // update color
        private void UpdateColor()
        {
            DordarioTimePickerView3 targetView = Element;

            if (targetView != null)
            {
                // Each wheel is null-checked separately, so this method is harmless before the
                // wheels are built.
                if (mYear != null)
                {
                    SetNumberPickerTextColor(mYear, targetView.NumberColor);
                }
                if (mMonth != null)
                {
                    SetNumberPickerTextColor(mMonth, targetView.NumberColor);
                }
                if (mDay != null)
                {
                    SetNumberPickerTextColor(mDay, targetView.NumberColor);
                }
                if (mHour != null)
                {
                    SetNumberPickerTextColor(mHour, targetView.NumberColor);
                }
                if (mMinute != null)
                {
                    SetNumberPickerTextColor(mMinute, targetView.NumberColor);
                }
            }
        }

        // Update Enable Date Time(y/m/d)
        private void EnableDateTime()
        {
            // For each date wheel, the displayed labels are cleared first, then the range and
            // value are set, then labels are applied again where needed. This keeps the label
            // array from disagreeing with the range while it changes size, for example when the
            // month wheel shrinks from 1..12 with twelve names to 1..1.
            DordarioTimePickerView3 targetView = Element;

            if (targetView != null)
            {
                // Enable Year
                if (mYear != null)
                {
                    if (targetView.IsEnableYear)
                    {
                        // An enabled year shows plain digits through Format. D2 does not change a
                        // four-digit year.
                        mYear.SetDisplayedValues((string[])null);
                        mYear.MinValue = 1900;
                        mYear.MaxValue = 2099;
                        mYear.Value = targetView.StartYear;
                    }
                    else
                    {
                        // A disabled year has exactly one position, 1, labeled "----", so
                        // scrolling it produces no year change.
                        mYear.SetDisplayedValues((string[])null);
                        mYear.MinValue = 1;
                        mYear.MaxValue = 1;
                        mYear.Value = 1;
                        mYear.SetDisplayedValues(DISABLE_YEAR_STRING);
                    }
                }

                // Enable Month
                if (mMonth != null)
                {
                    if (targetView.IsEnableMonth)
                    {
                        mMonth.SetDisplayedValues((string[])null);
                        mMonth.MinValue = 1;
                        mMonth.MaxValue = 12;
                        mMonth.Value = targetView.StartMonth;
                        // The twelve month names are applied only after the range is back to
                        // 1..12, so the array length matches.
                        mMonth.SetDisplayedValues(MONTH_STRING);
                    }
                    else
                    {
                        mMonth.SetDisplayedValues((string[])null);
                        mMonth.MinValue = 1;
                        mMonth.MaxValue = 1;
                        mMonth.Value = 1;
                        mMonth.SetDisplayedValues(DISABLE_MONTH_STRING);
                    }
                }

                // Enable Day
                if (mDay != null)
                {
                    if (targetView.IsEnableDay)
                    {
                        mDay.SetDisplayedValues((string[])null);
                        mDay.MinValue = 1;
                        // StartDay is assigned here without clamping. UpdateDateTime is where
                        // StartDay is clamped to the month's last day.
                        mDay.MaxValue = DordarioTimePickerView3.MaxDay
                       (targetView.StartYear, targetView.StartMonth, targetView.IsEnableYear, targetView.IsEnableMonth);
                        mDay.Value = targetView.StartDay;
                    }
                    else
                    {
                        mDay.SetDisplayedValues((string[])null);
                        mDay.MinValue = 1;
                        mDay.MaxValue = 1;
                        mDay.Value = 1;
                        mDay.SetDisplayedValues(DISABLE_DAY_STRING);
                    }
                }
            }
        }

        /*
        Hidden API
        */
        void SetNumberPickerTextColor(Android.Widget.NumberPicker aNumberPicker, Xamarin.Forms.Color aColor)
        {
            // Colors each child of the picker in two ways. Through reflection it colors the
            // private wheel Paint used to draw the neighboring numbers, and it casts the child to
            // EditText to color the selected number. Each child is expected to be an EditText.
            int count = aNumberPicker.ChildCount;
            for (int k = 0; k < count; k++)
            {
                global::Android.Views.View selectorWheelItemView = (global::Android.Views.View)aNumberPicker.GetChildAt(k);
                try
                {
                    // The field is looked up by name on the picker's class. If it is missing or
                    // not accessible, the matching Java exception is caught and ignored, so that
                    // child is left uncolored and the loop moves on.
                    Java.Lang.Reflect.Field mSelectorWheelPaint =
                                                aNumberPicker.Class.GetDeclaredField("mSelectorWheelPaint");
                    mSelectorWheelPaint.Accessible = true;
                    ((global::Android.Graphics.Paint)mSelectorWheelPaint.Get(aNumberPicker)).Color =
                                                aColor.ToAndroid();
                    ((EditText)selectorWheelItemView).SetTextColor(aColor.ToAndroid());
                    aNumberPicker.Invalidate();
                }
                catch (Java.Lang.NoSuchFieldException)
                { }
                catch (Java.Lang.IllegalAccessException)
                { }
                catch (Java.Lang.IllegalArgumentException)
                { }
            }
        }

        /// <summary>
        /// Android callback for any of the five wheels. It copies the element's Start* values into
        /// locals and lets OnChangeValuePicker change the value for the moved wheel (and clamp the
        /// day). It then writes back only the fields that differ.
        /// </summary>
        public void OnValueChange(Android.Widget.NumberPicker picker, int oldVal, int newVal)
        {
            if (mYear != null && mMonth != null && mDay != null && mHour != null && mMinute != null)
            {
                if (!mDateTimeSetting)
                {
                    mDateTimeSetting = true;

                    // If Element is null, nothing is written, but the flag is still cleared below.
                    DordarioTimePickerView3 targetView = Element;
                    if (targetView != null)
                    {
                        int startYear = targetView.StartYear;
                        int startMonth = targetView.StartMonth;
                        int startDay = targetView.StartDay;
                        int startHour = targetView.StartHour;
                        int startMinute = targetView.StartMinute;
                        bool valueChange = false;
                        OnChangeValuePicker(picker, newVal, ref startYear, ref startMonth, ref startDay, ref startHour, ref startMinute);
                        if (mDordarioTimePickerView3.StartYear != startYear)
                        {
                            mDordarioTimePickerView3.StartYear = startYear;
                            valueChange = true;
                        }
                        if (mDordarioTimePickerView3.StartMonth != startMonth)
                        {
                            mDordarioTimePickerView3.StartMonth = startMonth;
                            valueChange = true;
                        }
                        if (mDordarioTimePickerView3.StartDay != startDay)
                        {
                            mDordarioTimePickerView3.StartDay = startDay;
                            valueChange = true;
                        }
                        if (mDordarioTimePickerView3.StartHour != startHour)
                        {
                            mDordarioTimePickerView3.StartHour = startHour;
                            valueChange = true;
                        }
                        if (mDordarioTimePickerView3.StartMinute != startMinute)
                        {
                            mDordarioTimePickerView3.StartMinute = startMinute;
                            valueChange = true;
                        }
                        if (valueChange)
                        {
                            // UpdateTime is called once after all fields are written, and only if
                            // at least one changed.
                            mDordarioTimePickerView3.UpdateTime();
                        }
                    }
                    this.mDateTimeSetting = false;
                }
            }
        }

        /// <summary>
        /// Applies one wheel's new value to the ref locals, chosen by picker.Id. Month and year
        /// changes also re-clamp the day and resize the day wheel.
        /// </summary>
        private void OnChangeValuePicker(Android.Widget.NumberPicker picker, int newVal,
                                                                ref int aStartYear, ref int aStartMonth, ref int aStartDay, ref int aStartHour, ref int aStartMinute)
        {
            DordarioTimePickerView3 targetView = Element;

            if (targetView != null)
            {
                try
                {
                    // The day is captured before the switch, so month and year changes clamp from
                    // the day as it was before this move.
                    int oldStartDay = aStartDay;
                    switch (picker.Id)
                    {
                        // Example: StartDay is 31 and the month moves to one where MaxDay returns
                        // 30. Then aStartDay becomes 30, mDay shows 30, and the day wheel's
                        // maximum drops to 30. The wheel is only updated when the day is enabled.
                        case 0:
                            aStartMonth = newVal;

                            int currentMaxDayInMonth = DordarioTimePickerView3.MaxDay
                                (aStartYear, newVal, targetView.IsEnableYear, targetView.IsEnableMonth);
                            int proper = Math.Min(oldStartDay, currentMaxDayInMonth);
                            aStartDay = proper;
                            if (targetView.IsEnableDay)
                            {
                                mDay.Value = aStartDay;
                                mDay.MaxValue = DordarioTimePickerView3.MaxDay
                                    (aStartYear, aStartMonth, targetView.IsEnableYear, targetView.IsEnableMonth);
                            }
                            break;

                        // The day wheel's own range already bounds newVal, so it is taken as is.
                        case 1:
                            aStartDay = newVal;
                            break;

                        // Same clamp as the month case, but it uses the new year with the current
                        // month. The computed maximum is reused for the day wheel.
                        case 2:
                            aStartYear = newVal;

                            // adjust day
                            int currentMaxDayInYear = DordarioTimePickerView3.MaxDay
                                (aStartYear, aStartMonth, targetView.IsEnableYear, targetView.IsEnableMonth);
                            aStartDay = Math.Min(oldStartDay, currentMaxDayInYear);
                            if (targetView.IsEnableDay)
                            {
                                mDay.Value = aStartDay;
                                mDay.MaxValue = currentMaxDayInYear;
                            }
                            break;

                        // Hours and minutes do not affect any other field.
                        case 3:
                            aStartHour = newVal;
                            break;

                        case 4:
                            aStartMinute = newVal;
                            break;
                    }
                }
                catch (ArgumentOutOfRangeException)
                { }
            }
        }

        #region IFortmatter
        // For picker two digit display formatter
        public string Format(int value)
        {
            // "{0:D2}" pads to two digits, so 5 becomes "05" and 23 stays "23".
            return String.Format("{0:D2}", value);
        }
        #endregion
    }
}
