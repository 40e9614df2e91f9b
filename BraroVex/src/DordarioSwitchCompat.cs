/*
 * Extends the platform switch with track colours, thumb and track image names, and a write-only
 * colour filter. Its own Toggled event is raised only through InvokeToggleEvent. When the app
 * implements IBraroVex, the constructor pulls the track colours from the app theme through
 * SetTheme, using the two theme keys declared here.
 */
using System;
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioSwitchCompat : Switch, IControlProperty
    {
        /// <summary>
        /// Hides the base Switch.Toggled. Handlers attached through this type receive only what
        /// InvokeToggleEvent raises, not the base switch's own toggles.
        /// </summary>
        public new event EventHandler<ToggledEventArgs> Toggled;

        /// <summary>
        /// Keys passed to the theme's GetBackgroundColor to fetch the on and off track colours.
        /// </summary>
        public static readonly string ThemeKeyTrackOnKey = "DordarioSwitchTrackOnKey";
        public static readonly string ThemeKeyTrackOffKey = "DordarioSwitchTrackOffKey";

        public string ThumbImageSource
        {
            get { return (string)GetValue(ThumbImageSourceProperty); }
            set { SetValue(ThumbImageSourceProperty, value); }
        }

        public string TrackImageSource
        {
            get { return (string)GetValue(TrackImageSourceProperty); }
            set { SetValue(TrackImageSourceProperty, value); }
        }

        /// <summary>
        /// Theme colours are applied here only when the running Application implements IBraroVex.
        /// Otherwise the Red and Black defaults stay.
        /// </summary>
        public DordarioSwitchCompat()
        {
            var dordarioApp = Application.Current as IBraroVex;
            if (null != dordarioApp)
            {
                SetTheme(dordarioApp.GetTheme());
            }
        }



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
        /// Write-only. The value is stored in the bindable property and read back only through
        /// GetValue.
        /// </summary>
        public Color ColorFilter
        {
            set { SetValue(ColorFilterProperty, value); }
        }
        /// <summary>
        /// Registered with IControlProperty as its declaring type, and its default is a newly
        /// constructed Color.
        /// </summary>
        public static readonly BindableProperty ColorFilterProperty =
            BindableProperty.Create(nameof(ColorFilter), typeof(Color), typeof(IControlProperty), new Color());

        /// <summary>
        /// Registered against DordarioSwitch rather than this class. Defaults are Red for on and
        /// Black for off until a theme sets them.
        /// </summary>
        public static readonly BindableProperty TrackOnColorProperty = BindableProperty.Create(
            nameof(TrackOnColor), typeof(Color), typeof(DordarioSwitch), Color.Red);
        public static readonly BindableProperty TrackOffColorProperty = BindableProperty.Create(
            nameof(TrackOffColor), typeof(Color), typeof(DordarioSwitch), Color.Black);
        public static readonly BindableProperty ThumbImageSourceProperty = BindableProperty.Create(
            nameof(ThumbImageSource), typeof(string), typeof(DordarioSwitchCompat), null);
        public static readonly BindableProperty TrackImageSourceProperty = BindableProperty.Create(
            nameof(TrackImageSource), typeof(string), typeof(DordarioSwitchCompat), null);

        /// <summary>
        /// Needs a non-null theme, because both calls dereference it. It overwrites any track
        /// colours set before the call.
        /// </summary>
        public void SetTheme(IDordarioTheme aTheme)
        {
            TrackOnColor = aTheme.GetBackgroundColor(ThemeKeyTrackOnKey);
            TrackOffColor = aTheme.GetBackgroundColor(ThemeKeyTrackOffKey);
        }

        /// <summary>
        /// Raises this class's Toggled with the given value without changing IsToggled. It does
        /// nothing when no handler is attached.
        /// </summary>
        internal void InvokeToggleEvent(bool toggle)
        {
            var args = new ToggledEventArgs(toggle);
            if (null != Toggled)
            {
                Toggled(this, args);
            }
        }
    }
}
