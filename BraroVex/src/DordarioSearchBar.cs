/*
 * Extends the platform search bar with bindable settings for background colour, cancel-button
 * image, editability and a colour filter, plus a touch event. The constructor applies the app
 * theme first and then sets the font size. SetTheme reads each theme entry in its own try block,
 * so one missing key does not stop the others from being applied.
 */
using System;

using Xamarin.Forms;
using System.Collections.Generic;

namespace BraroVex
{
    /// <summary>
    /// A search bar whose colours and cancel image come from the app theme when Application.Current
    /// implements IBraroVex. Otherwise the bindable defaults stay.
    /// </summary>
    public class DordarioSearchBar : SearchBar, IControlProperty
    {
        #region プロパティ
        /// <summary>
        /// スキンのKEY
        /// </summary>
		public static readonly string ThemeKey = "DordarioSearchBar";
        /// <summary>
        /// キャンセルボタン画像のスキンキー
        /// </summary>
		public static readonly string ThemeCancelButtonImageKey = "DordarioCancelButtonImage";
        /// <summary>
        /// 検索アイコンのスキンキー
        /// </summary>
		public static readonly string ThemeIconSearchColorKey = "DordarioIconSearchColor";
        /// <summary>
        /// プレースホルダの色 
        /// </summary>
		public static readonly string ThemePlaceholderColorKey = "DordarioPlaceholderColorKey";


        /// <summary>
        /// 色変換用フィルター設定
        /// </summary>
        public static readonly BindableProperty ColorFilterProperty = BindableProperty.Create(
            propertyName: "ColorFilter",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// 中身編集プロパティ設定
        /// </summary>
		public static readonly BindableProperty EditableProperty = BindableProperty.Create(
				propertyName: "Editable",
				returnType: typeof(bool),
				declaringType: typeof(DordarioSearchBar),
				defaultValue: true,
				defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// 背景色プロパティ設定
        /// </summary>
        public static readonly BindableProperty SearchBackgroundColorProperty = BindableProperty.Create(
                propertyName: "SearchBackgroundColor",
                returnType: typeof(Color),
                declaringType: typeof(DordarioSearchBar),
                defaultValue: Color.White,
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// キャンセルボタンのファイル名プロパティ設定
        /// </summary>
        public static readonly BindableProperty CancelButtonImageProperty = BindableProperty.Create(
                    propertyName: "CancelButtonImage",
                    returnType: typeof(string),
                    declaringType: typeof(DordarioSearchBar),
            defaultValue: "cmn_icon_close_search",
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// 編集できるかどうかのプロパティ
        /// </summary>
        public bool Editable
        {
            get
            {
                return (bool)GetValue(EditableProperty);
            }
            set
            {
                SetValue(EditableProperty, value);
            }
        }
        /// <summary>
        /// Write-only; the value goes into ColorFilterProperty, which is registered with
        /// IControlProperty as its declaring type rather than this class.
        /// </summary>
        public Color ColorFilter
        {
            set
            {
                SetValue(ColorFilterProperty, value);
            }
        }

        /// <summary>
        /// ベースカラー 
        /// （フレーム・キャンパス部分）
        /// </summary>
		public Color SearchBackgroundColor
		{
			get
			{
				return (Color)GetValue(SearchBackgroundColorProperty);
			}
			set
			{
				SetValue(SearchBackgroundColorProperty, value);
			}
		}

        /// <summary>
        /// キャンセルボタンのファイル名設定
        /// </summary>
        public string CancelButtonImage
        {
            get
            {
                return (string)GetValue(CancelButtonImageProperty);
            }
            set
            {
                SetValue(CancelButtonImageProperty, value);
            }
        }

        #endregion
        #region イベント
        public event EventHandler OnTouched;
        #endregion

        #region コンストラクタ
        public DordarioSearchBar()
            : base()
        {
            IBraroVex instance;
            instance = Application.Current as IBraroVex;
            // Without an IBraroVex app, the bindable defaults stay in place: a white background
            // and the default cancel image name.
            if (instance != null) SetTheme(instance.GetTheme());
            // Set after theming, so a theme cannot change the 12-point size.
            FontSize = 12;
        }
        #endregion
        /// <summary>
        /// テキストボックス押下時のイベント
        /// （移動前にテキストボックスをアクティブとして表示するためのイベント）
        /// </summary>
        public void OnQueryTextTouched()
        {
            // Raised only when something calls this method; the class itself does not hook it to
            // any touch.
            if (OnTouched != null) OnTouched(this, new EventArgs());
        }


        public void SetTheme(IDordarioTheme aTheme)
        {
            // Each block catches only KeyNotFoundException, so any other exception from the theme
            // propagates out of the constructor.
            try
            {
                // The cancel button takes the search-icon colour entry; if that key is missing, it
                // falls back to white.
                CancelButtonColor = aTheme.GetTextColor(ThemeIconSearchColorKey);
            }
            catch (KeyNotFoundException) { CancelButtonColor = Color.White; }

            try
            {
                // No fallback here: a missing key leaves CancelButtonImage at its current value.
                var filename = aTheme.GetImageString(ThemeCancelButtonImageKey);
                // Writing through the bindable property notifies bindings, and with the TwoWay
                // default mode a bound source also receives the theme's file name.
                CancelButtonImage = filename;
            }
            catch (KeyNotFoundException) { }
            try { TextColor = aTheme.GetTextColor(ThemeKey); } catch (KeyNotFoundException) { TextColor = Color.White; }
            // The fallback is white at 30% alpha.
            try { PlaceholderColor = aTheme.GetTextColor(ThemePlaceholderColorKey); } catch (KeyNotFoundException) { PlaceholderColor = Color.FromRgba(255, 255, 255, 0.3); }
            try
            {
                SearchBackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
            }
            catch (KeyNotFoundException)
            {
                // The fallback is built from RGB 6, 30, 61, a dark blue that differs from the
                // bindable default of white.
                SearchBackgroundColor = Color.FromRgb(6, 30, 61);
            }
        }

    }
}
