using System;

using Xamarin.Forms;

namespace BraroVex
{
    /// <summary>
    /// A switch whose track colours come from the theme and whose Toggled event is raised only by
    /// InvokeToggleEvent.
    /// </summary>
    public class DordarioSwitch : Switch, IControlProperty
    {
        /// <summary>
        /// トラックオンキー
        /// </summary>
        public static readonly string ThemeKeyTrackOnKey = "DordarioSwitchTrackOnKey";

        /// <summary>
        /// トラックオフキー
        /// </summary>
        public static readonly string ThemeKeyTrackOffKey = "DordarioSwitchTrackOffKey";

        /// <summary>
        /// Hides Switch.Toggled. Subscribers through DordarioSwitch get only InvokeToggleEvent
        /// calls, while subscribers through the base Switch type get the base event.
        /// </summary>
        public new event EventHandler<ToggledEventArgs> Toggled;

        public Color TrackOnColor
        {
            get { return (Color)GetValue(TrackOnColorProperty); }
            set { SetValue(TrackOnColorProperty, value); }
        }

        public Color TrackOffColor
        {
            get { return (Color)GetValue(TrackOffColorProperty); }
            set { SetValue(TrackOffColorProperty, value); }
        }

        /// <summary>
        /// 色変換用フィルター設定
        /// </summary>
        public static readonly BindableProperty ColorFilterProperty = BindableProperty.Create(
            propertyName: "ColorFilter",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        public Color ColorFilter
        {
            set
            {
                SetValue(ColorFilterProperty, value);
            }
        }
        #region オーバーライド
        /// <summary>
        /// The red and black defaults remain when the app does not implement IBraroVex.
        /// </summary>
        public static readonly BindableProperty TrackOnColorProperty = BindableProperty.Create(
            propertyName: "TrackOnColor",
            returnType: typeof(Color),
            declaringType: typeof(DordarioSwitch),
            defaultValue: Color.Red,
            defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty TrackOffColorProperty = BindableProperty.Create(
            propertyName: "TrackOffColor",
            returnType: typeof(Color),
            declaringType: typeof(DordarioSwitch),
            defaultValue: Color.Black,
            defaultBindingMode: BindingMode.TwoWay);
        #endregion

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public DordarioSwitch()
            : base()
        {
            IBraroVex instance;
            instance = Application.Current as IBraroVex;
            // Theme colours set here replace the bindable defaults.
            if (instance != null) SetTheme(instance.GetTheme());
        }

        /// <summary>
        /// スキンを設定する
        /// </summary>
        /// <param name="aTheme"></param>
        public void SetTheme(IDordarioTheme aTheme)
        {
            // No fallback for missing keys, unlike DordarioSearchBar. Errors from the theme
            // propagate out of the constructor.
            TrackOnColor = aTheme.GetBackgroundColor(ThemeKeyTrackOnKey);
            TrackOffColor = aTheme.GetBackgroundColor(ThemeKeyTrackOffKey);
        }

        /// <summary>
        /// Command処理を実行
        /// </summary>
        /// <param name="toggle"></param>
        internal void InvokeToggleEvent(bool toggle)
        {
            // The argument is passed through as the new state; it is not checked against
            // IsToggled. Internal, so only this assembly can raise Toggled.
            var eventArg = new ToggledEventArgs(toggle);
            if (Toggled != null)
            {
                Toggled(this, eventArg);
            }
        }
    }
}
