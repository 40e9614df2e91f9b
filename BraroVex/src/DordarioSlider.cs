/*
 * Adds bindable tint colours for the thumb and both track segments, plus a write-only colour
 * filter, to the platform slider. All four bindable properties register IControlProperty as their
 * declaring type and default to new Color(), the default Color value.
 */
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioSlider : Slider, IControlProperty
    {
        /// <summary>
        /// The declaring type is the interface rather than DordarioSlider, the same pattern used in
        /// DordarioSearchBar and DordarioSeparator.
        /// </summary>
        public static readonly BindableProperty ColorFilterProperty = BindableProperty.Create(
            propertyName: "ColorFilter",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        // ボタンの色
        public static readonly BindableProperty ThumbTintColorProperty = BindableProperty.Create(
            propertyName: "ThumbTintColor",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        // 前半部分の線の色
        public static readonly BindableProperty MinimumTrackTintColorProperty = BindableProperty.Create(
            propertyName: "MinimumTrackTintColor",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);
        // 後半部分の線の色
        public static readonly BindableProperty MaximumTrackTintColorProperty = BindableProperty.Create(
            propertyName: "MaximumTrackTintColor",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Write-only; the value goes into ColorFilterProperty and can be read back only through
        /// GetValue.
        /// </summary>
        public Color ColorFilter
        {
            set
            {
                SetValue(ColorFilterProperty, value);
            }
        }

        #region コンストラクタ
        /// <summary>
        /// Calls SetTheme when the app implements IBraroVex, but SetTheme sets nothing, so the tint
        /// colours keep their defaults.
        /// </summary>
        public DordarioSlider()
            : base()
        {
            // Application.Current is cast with as, so a null or non-IBraroVex app simply skips
            // theming.
            IBraroVex instance;
            instance = Application.Current as IBraroVex;
            if (instance != null) SetTheme(instance.GetTheme());
        }
        #endregion
        #region IDordarioControl 実装
        public void SetTheme(IDordarioTheme aTheme)
        {
        }
        #endregion

        /// <summary>
        /// Each tint property is a thin wrapper over its BindableProperty, so bindings, styles and
        /// direct sets all go through GetValue and SetValue and raise change notifications.
        /// </summary>
        public Color ThumbTintColor
        {
            get
            {
                return (Color)GetValue(ThumbTintColorProperty);
            }
            set
            {
                SetValue(ThumbTintColorProperty, value);
            }
        }

        /// <summary>
        /// With the TwoWay default mode, a binding on any tint colour also writes changes back to
        /// its source.
        /// </summary>
        public Color MinimumTrackTintColor
        {
            get
            {
                return (Color)GetValue(MinimumTrackTintColorProperty);
            }
            set
            {
                SetValue(MinimumTrackTintColorProperty, value);
            }
        }
        public Color MaximumTrackTintColor
        {
            get
            {
                return (Color)GetValue(MaximumTrackTintColorProperty);
            }
            set
            {
                SetValue(MaximumTrackTintColorProperty, value);
            }
        }
    }
}
