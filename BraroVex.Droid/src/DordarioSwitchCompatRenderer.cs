/*
 * Shows a Forms switch as an AppCompat SwitchCompat. The renderer creates the native switch once
 * and registers itself as its check listener, so native toggles reach the element through
 * InvokeToggleEvent. On every element change it copies the toggled, enabled and visible state. The
 * look comes from two named drawable images when both thumb and track images are set; otherwise it
 * comes from AppCompat drawables tinted with the element's track colors. Later property changes
 * reapply only the part that changed.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Content.Res;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.ComponentModel;
using BraroVex;
using System.Diagnostics;

[assembly: ExportRenderer(typeof(BraroVex.DordarioSwitchCompat), typeof(BraroVex.Droid.DordarioSwitchCompatRenderer))]
namespace BraroVex.Droid {

    /// <summary>
    /// SwitchCompatをネイティブ表示させる.
    /// </summary>
    public class DordarioSwitchCompatRenderer : ViewRenderer<DordarioSwitchCompat, SwitchCompat>, CompoundButton.IOnCheckedChangeListener {

        /// <summary>
        /// Constructor
        /// </summary>
        public DordarioSwitchCompatRenderer() { }

        /// <summary>
        /// 状態変化イベント
        /// </summary>
        /// <param name="buttonView"></param>
        /// <param name="isChecked"></param>
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked) {
            // Also runs when the renderer itself sets Checked to a different value, because
            // Android calls the listener on every actual state change.
            base.Element.InvokeToggleEvent(isChecked);
        }

        /// <summary>
        /// コントロールを生成する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<DordarioSwitchCompat> e) {
            // The control is created before base.OnElementChanged so that the base renderer sees
            // it.
            if(Control == null) {
                var control = new SwitchCompat(Context);
                control.SetOnCheckedChangeListener(this);
                SetNativeControl(control);
            }
            base.OnElementChanged(e);

            var nativeSwitchCompat = Control;
            if(nativeSwitchCompat != null) {
                // アニメーションを敷くために、ハードウェアレイヤーにする
                nativeSwitchCompat.SetLayerType(LayerType.Hardware, null);
                // フォントパディングを除外
                nativeSwitchCompat.SetIncludeFontPadding(false);
                // ON/OFF初期値の設定
                nativeSwitchCompat.Checked = Element.IsToggled;
                // 有効/無効説定値の設定
                nativeSwitchCompat.Enabled = Element.IsEnabled;
                // 表示状態の設定
                if(Element.IsVisible) {
                    nativeSwitchCompat.Visibility = ViewStates.Visible;
                }
                else {
                    // Invisible hides the switch but keeps its layout space.
                    nativeSwitchCompat.Visibility = ViewStates.Invisible;
                }

                // Images are used only when both sources are set. Otherwise colors are applied,
                // which replaces any earlier image drawables.
                if((Element.ThumbImageSource != null) && (Element.TrackImageSource != null)) {
                    this.setImage(Element, nativeSwitchCompat);
                }
                else {
                    ApplyColorSet();
                }
            }
        }

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            var element = this.Element;
            var nativeControl = this.Control;

            // ColorFilter changes are received but have no effect.
            if (e.PropertyName == DordarioSwitchCompat.ColorFilterProperty.PropertyName) {  /* スイッチの色を変更した時に発生 */ }
            else if (e.PropertyName == DordarioSwitchCompat.TrackOnColorProperty.PropertyName) {
                // A track color change rebuilds both the thumb and track drawables, replacing any
                // images set before.
                ApplyColorSet();
            }
            else if (e.PropertyName == DordarioSwitchCompat.TrackOffColorProperty.PropertyName) {
                ApplyColorSet();
            }
            else if (e.PropertyName == DordarioSwitchCompat.TrackImageSourceProperty.PropertyName) {
                // A change to either image reapplies every image that is set, not only the one
                // that changed.
                this.setImage(element, this.Control);
            }
            else if (e.PropertyName == DordarioSwitchCompat.ThumbImageSourceProperty.PropertyName) {
                this.setImage(element, this.Control);
            }
            else if (e.PropertyName == DordarioSwitchCompat.IsToggledProperty.PropertyName) {
                // Setting Checked fires OnCheckedChanged when the value differs, so the element
                // also receives its toggle event from here.
                nativeControl.Checked = element.IsToggled;
            }
            else if (e.PropertyName == DordarioSwitchCompat.IsEnabledProperty.PropertyName) {
                nativeControl.Enabled = element.IsEnabled;
            }
            else if (e.PropertyName == DordarioSwitchCompat.IsVisibleProperty.PropertyName) {
                if (element.IsVisible) {
                    nativeControl.Visibility = ViewStates.Visible;
                }
                else {
                    nativeControl.Visibility = ViewStates.Invisible;
                }
            }
        }


        /// <summary>
        /// 背景の色を設定
        /// </summary>
        private void ApplyColorSet() {
            var element = Element;
            var nativeControl = Control;

            if (element != null && nativeControl != null) {
                /* つまみのカラー設定 */
                var thumbColorOn = Android.Graphics.Color.White;
                var trackColorOn = element.TrackOnColor.ToAndroid();  /* SwitchCompat.TrackOnColorの値 */
                var trackColorOff = element.TrackOffColor.ToAndroid();  /* SwitchCompat.TrackOffColorの値 */
                // The state set { checked } is matched first, and the empty set matches every
                // other state. The thumb is white in both.
                var thumbStates = new ColorStateList(new[] { new[] { Android.Resource.Attribute.StateChecked }, new int[] { } }, new int[] { (int)thumbColorOn, (int)thumbColorOn });
                // Wrapping makes the fetched drawable tintable through DrawableCompat. A new
                // drawable is obtained on each call.
                var thumbDrawable = DrawableCompat.Wrap(ContextCompat.GetDrawable(Context, Resource.Drawable.abc_switch_thumb_material));
                DrawableCompat.SetTintList(thumbDrawable, thumbStates);
                nativeControl.ThumbDrawable = thumbDrawable;

                /* トラックのカラー設定 */
                var trackStates = new ColorStateList(new[] { new[] { Android.Resource.Attribute.StateChecked }, new int[] { } }, new int[] { (int)trackColorOn, (int)trackColorOff });
                var trackDrawable = DrawableCompat.Wrap(ContextCompat.GetDrawable(Context, Resource.Drawable.abc_switch_track_mtrl_alpha));
                DrawableCompat.SetTintList(trackDrawable, trackStates);
                nativeControl.TrackDrawable = trackDrawable;

                // Refreshes the drawable state so the tint for the current checked state shows at
                // once.
                nativeControl.RefreshDrawableState();
            }
        }

        /// <summary>
        /// 画像をセットする
        /// </summary>
        /// <param name="dordarioSwitch"></param>
        /// <param name="native"></param>
        private void setImage(DordarioSwitchCompat dordarioSwitch, SwitchCompat native) {
            if (dordarioSwitch.ThumbImageSource != null) {
                // Android resource names are lowercase, so the name is lowercased before lookup;
                // for example, "SwitchThumb" looks up switchthumb.
                string thumbImageSourceDrawableID = dordarioSwitch.ThumbImageSource.ToLower();
                var drawalbeResourceId = this.Resources.GetIdentifier(thumbImageSourceDrawableID, "drawable", Context.PackageName);

                // GetIdentifier returns 0 when no drawable has that name. The current thumb then
                // stays, and only a trace line is written.
                if (drawalbeResourceId > 0) {
                    native.SetThumbResource(drawalbeResourceId);
                }
                else {
                    Trace.WriteLine(string.Format("Error: can not find drawable. id={0}", thumbImageSourceDrawableID));
                }
            }

            if (dordarioSwitch.TrackImageSource != null) {
                string trackImageSourceDrawableID = dordarioSwitch.TrackImageSource.ToLower();
                var drawalbeResourceId = this.Resources.GetIdentifier(trackImageSourceDrawableID, "drawable", Context.PackageName);

                // As with the thumb, a missing drawable leaves the track as it was and is only
                // traced.
                if (drawalbeResourceId > 0) {
                    native.SetTrackResource(drawalbeResourceId);
                }
                else {
                    Trace.WriteLine(string.Format("Error: can not find drawable. id={0}", trackImageSourceDrawableID));
                }
            }
        }
    }
}
