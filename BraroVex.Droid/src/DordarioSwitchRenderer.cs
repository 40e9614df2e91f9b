/*
 * Renders a DordarioSwitch on Android as a native Switch whose thumb and track are recolored by
 * tinting AppCompat drawables. Once the native control exists, OnElementChanged enables hardware
 * layering, turns off font padding and calls the instance ApplyColorSet. That method reads both
 * track colors from the element, fixes the thumb to white and passes everything to the static
 * ApplyColorSet. Later changes to either track color repeat this path, and a change to IsToggled
 * is forwarded to the element's InvokeToggleEvent.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using BraroVex;
using BraroVex.Droid;

using IOException = System.IO.IOException;

using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(DordarioSwitch), typeof(DordarioSwitchRenderer))]
namespace BraroVex.Droid
{
    public class DordarioSwitchRenderer : SwitchRenderer
    {
        public DordarioSwitchRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            // Runs first so that Control is available to the code below; without a native switch,
            // nothing else here runs.
            base.OnElementChanged(e);

            var nativeSwitch = this.Control;
            if (nativeSwitch != null)
            {
                nativeSwitch.SetLayerType(LayerType.Hardware, null);
                nativeSwitch.SetIncludeFontPadding(false);

                this.ApplyColorSet();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // The cast relies on the ExportRenderer attribute pairing this renderer with
            // DordarioSwitch, so Element is expected to be that type.
            DordarioSwitch targetView = (DordarioSwitch)this.Element;

            // ColorFilter changes are ignored here.
            if (e.PropertyName == DordarioSwitch.ColorFilterProperty.PropertyName)
            {
            }
            else if (e.PropertyName == DordarioSwitch.TrackOnColorProperty.PropertyName)
            {
                // Each track color change rebuilds both tint lists and both drawables, not just
                // the one that changed.
                ApplyColorSet();
            }
            else if (e.PropertyName == DordarioSwitch.TrackOffColorProperty.PropertyName)
            {
                ApplyColorSet();
            }
            // DordarioSwitch's own Toggled is raised only from here.
            else if (e.PropertyName == Xamarin.Forms.Switch.IsToggledProperty.PropertyName)
            {
                targetView.InvokeToggleEvent(targetView.IsToggled);
            }
        }

        private void ApplyColorSet()
        {
            DordarioSwitch targetView = (DordarioSwitch)this.Element;
            Android.Widget.Switch nativeSwitch = this.Control;

            // When the element or the native switch is missing, the call does nothing.
            if(targetView != null && nativeSwitch != null)
            {
                // The thumb is always white; only the track colors come from the element.
                Android.Graphics.Color thumbColor = Xamarin.Forms.Color.White.ToAndroid();
                Android.Graphics.Color trackONColor = targetView.TrackOnColor.ToAndroid();
                Android.Graphics.Color trackOFFColor = targetView.TrackOffColor.ToAndroid();
                ApplyColorSet(this.Context, nativeSwitch, thumbColor, trackONColor, trackOFFColor);
            }
        }

        /// <summary>
        /// Builds fresh tinted AppCompat thumb and track drawables. The thumb has the same color in
        /// both states, while the track uses the checked (ON) color or the default (OFF) color.
        /// </summary>
        public static void ApplyColorSet(Context context, Android.Widget.Switch switchView, Android.Graphics.Color thumbColor, Android.Graphics.Color trackONColor, Android.Graphics.Color trackOFFColor)
        {
            // A null switch makes this a no-op.
            if (switchView != null)
            {
                // ON/OFF Change on the color of the native drawable
                ColorStateList thumb = new ColorStateList(new[]
                {
                            new[] { global::Android.Resource.Attribute.StateChecked },
                            new int[0],
                             }, new[]
                {
                             (int)thumbColor,
                             (int)thumbColor,
                });
                // Wrap produces a tintable copy so the tint list applies on all API levels.
                Drawable thumbDrawable = DrawableCompat.Wrap(ContextCompat.GetDrawable(context, Resource.Drawable.abc_switch_thumb_material));
                DrawableCompat.SetTintList(thumbDrawable, thumb);
                switchView.ThumbDrawable = thumbDrawable;

                // A ColorStateList takes the first entry whose states match. A checked switch
                // matches the StateChecked entry, while the empty set matches any state, so it
                // must stay last. Swapped, the ON color would never show.
                ColorStateList track = new ColorStateList(new[]
                {
                            new[] { global::Android.Resource.Attribute.StateChecked }, // ON
                            new int[0], // OFF
                             }, new[]
                {
                             ((int)trackONColor),
                             ((int)trackOFFColor),
                });
                Drawable trackDrawable = DrawableCompat.Wrap(ContextCompat.GetDrawable(context, Resource.Drawable.abc_switch_track_mtrl_alpha));
                DrawableCompat.SetTintList(trackDrawable, track);
                // Assigning new drawables replaces any earlier ones, so repeated calls do not
                // stack tints.
                switchView.TrackDrawable = trackDrawable;

                // Applies the current checked state to the newly set drawables.
                switchView.RefreshDrawableState();
            }
        }
    }
}
