/*
 * Declares bindable settings for a time picker view: number colour, the time value, a custom font
 * file name, font family and font size. The class holds values only and contains no drawing or
 * input handling. Time defaults to midnight, parsed once with a fixed US culture so the result
 * does not depend on the device locale.
 */
using System;

using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioTimePickerView : View
    {
        #region 定数

        // GlobalizationB周り 暗黙的指定だとenvのロケール情報が邪魔をして上手くパースできないのでUS固定になっている
        private static readonly System.Globalization.CultureInfo CULTUREINFO_US = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// "00:00:00" parses to a zero-length span, equal to TimeSpan.Zero.
        /// </summary>
        private static readonly TimeSpan DEF_TIMESPAN = TimeSpan.Parse("00:00:00", CULTUREINFO_US);
        #endregion

        #region プロパティ
        public static readonly BindableProperty NumberColorProperty = BindableProperty.Create(
            propertyName: "NumberColor",
            returnType: typeof(Color),
            declaringType: typeof(DordarioTimePickerView),
            defaultValue: Color.White,
            defaultBindingMode: BindingMode.TwoWay);

        public Color NumberColor
        {
            get { return (Color)GetValue(NumberColorProperty); }
            set { SetValue(NumberColorProperty, value); }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 時間データ
        /// </summary>
        public static readonly BindableProperty TimeProperty = BindableProperty.Create(
            propertyName: "Time",
            returnType: typeof(TimeSpan),
            declaringType: typeof(DordarioTimePickerView),
            defaultValue: DEF_TIMESPAN,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// 時間データ
        /// </summary>
        public TimeSpan Time
        {
            get { return (TimeSpan)GetValue(TimeProperty); }
            // Two-way by default, so a picker that writes Time back also updates a bound source
            // property.
            set { SetValue(TimeProperty, value); }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 独自フォントファイル名プロパティ
        /// </summary>
        public static readonly BindableProperty DesignFontProperty = BindableProperty.Create(
            propertyName: "DesignFont",
            returnType: typeof(string),
            declaringType: typeof(DordarioTimePickerView),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// ファミリ名プロパティ名プロパティ
        /// </summary>
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(
                    propertyName: "FontFamily",
                    returnType: typeof(string),
                    declaringType: typeof(DordarioTimePickerView),
                    defaultValue: string.Empty,
                    defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// フォントサイズプロパティ名
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
                    propertyName: "FontSize",
                    returnType: typeof(double),
                    declaringType: typeof(DordarioTimePickerView),
                    defaultValue: (double)22,
                    defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// 独自フォントファイル名プロパティ
        /// </summary>
        public string DesignFont
        {
            // Write-only, like FontSize; the values are read back through GetValue.
            // FontFamilyProperty has no wrapper in this class, so only SetValue or a binding can
            // change it.
            set
            {
                // base.SetValue is the same BindableObject.SetValue that the other setters call.
                base.SetValue(DesignFontProperty, value);
            }
        }
        /// <summary>
        /// フォントサイズ
        /// </summary>
        public double FontSize
        {
            // The default is written as (double)22 because the property's returnType is double,
            // and BindableProperty.Create rejects a default value whose type does not match.
            set
            {
                SetValue(FontSizeProperty, value);
            }
        }
        #endregion

    }
}
