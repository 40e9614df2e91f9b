/*
 * Customizes the Android SearchView behind a DordarioSearchBar. After the base renderer creates
 * the control, the renderer finds the platform's inner views (magnifier icon, query text, close
 * button, edit frame, plate) by resource name and keeps them in fields. Layout, text size, input
 * type and the click listener are set once in OnElementChanged. UpdateColor and UpdateEditableMode
 * apply colours and editability, and OnElementPropertyChanged calls them again when the matching
 * bindable property changes. The fields must be filled before those update methods run, since the
 * methods use them directly. Taps on the query text are forwarded to the element.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SearchBar = Xamarin.Forms.SearchBar;
using BraroVex.Droid;
using BraroVex;
using Android.Support.V4.Content.Res;

[assembly: ExportRenderer(typeof(BraroVex.DordarioSearchBar), typeof(BraroVex.Droid.DordarioSearchBarRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// Implements View.IOnClickListener so the renderer itself can be registered as the query
    /// text's click listener.
    /// </summary>
    public class DordarioSearchBarRenderer : SearchBarRenderer, Android.Views.View.IOnClickListener
    {
#region Private data
        private ImageView           mSearchMagIcon;
        private AutoCompleteTextView mQueryText;
        private ImageView           mCloseButton;
        private LinearLayout        mSearchEditFrame;
        private LinearLayout        mSearchPlate;
#endregion

#region Constructor
        public DordarioSearchBarRenderer()
        {
        }
#endregion

#region SearchBarRenderer overridable methods
        protected override void OnElementChanged( ElementChangedEventArgs<SearchBar> e )
        {
            base.OnElementChanged( e );

            // Control is the native SearchView that base.OnElementChanged creates, so the base
            // call has to come first.
            var searchView = Control;

            if ( searchView != null )
            {
                searchView.SetLayerType( LayerType.Hardware, null );

                // The inner views are looked up by name in the platform ("android") package;
                // GetIdentifier returns 0 when a name is not found.
                int id = Resources.GetIdentifier( "search_mag_icon", "id", "android" );
                mSearchMagIcon    = (ImageView)FindViewById( id );

                id               = Resources.GetIdentifier( "search_src_text", "id", "android" );
                mQueryText        = (AutoCompleteTextView)FindViewById( id );

                id               = Resources.GetIdentifier( "search_close_btn", "id", "android" );
                mCloseButton      = (ImageView)FindViewById( id );

                id               = Resources.GetIdentifier( "search_edit_frame", "id", "android" );
                mSearchEditFrame  = (LinearLayout)FindViewById( id );

                id               = Resources.GetIdentifier( "search_plate", "id", "android" );
                mSearchPlate      = (LinearLayout)FindViewById( id );
                 
                // Removes the start margin in front of the magnifier icon and the edit frame. The
                // edit frame is also moved down by 2, in pixels, because layout margins are pixel
                // values.
                var layoutParams  = (ViewGroup.MarginLayoutParams)mSearchMagIcon.LayoutParameters;
                layoutParams.MarginStart = 0;

                layoutParams = (ViewGroup.MarginLayoutParams)mSearchEditFrame.LayoutParameters;
                layoutParams.MarginStart = 0;
                layoutParams.TopMargin   += 2;

                // The size is in density-independent pixels. Registering this renderer as the
                // listener makes taps on the text field reach OnClick.
                mQueryText.SetTextSize( ComplexUnitType.Dip, 12 );
                mQueryText.SetOnClickListener( this );
            }

            // These run whether or not a control was found, so the element's current Editable and
            // colour values are applied right after creation.
            UpdateEditableMode();
            UpdateColor();

            // Text class with the e-mail address variation, which asks for a keyboard suited to
            // e-mail addresses.
            mQueryText.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationEmailAddress;
        }

        protected override void OnElementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
             base.OnElementPropertyChanged( sender, e );

            // CancelButtonColor and SearchBackgroundColor changes both re-run the whole
            // UpdateColor.
            if ( Element is DordarioSearchBar )
            {
                if ( e.PropertyName == DordarioSearchBar.CancelButtonColorProperty.PropertyName )
                {
                    UpdateColor();
                }
                else if ( e.PropertyName == DordarioSearchBar.EditableProperty.PropertyName )
                {
                    UpdateEditableMode();
                }
                else if ( e.PropertyName == DordarioSearchBar.SearchBackgroundColorProperty.PropertyName )
                {
                    UpdateColor();
                }
            }
        }
#endregion

#region Private methods
        /// <summary>
        /// SrcIn tints the opaque pixels of the image with aColor while keeping the image's own
        /// alpha. Transparent is treated as no tint and removes any existing filter. A null image
        /// is skipped.
        /// </summary>
        private void SetColorFilter( ImageView aImage, Xamarin.Forms.Color aColor )
        {
            if ( aImage != null )
            {
                if ( aColor == Xamarin.Forms.Color.Transparent )
                {
                    aImage.ClearColorFilter();
                }
                else
                {
                    var nativeColor = aColor.ToAndroid();
                    aImage.SetColorFilter( nativeColor, PorterDuff.Mode.SrcIn );
                }
            }
        }

        private void UpdateEditableMode()
        {
            var uiSearchBar = (DordarioSearchBar)Element;
            var searchView  = Control;

            if ( ( uiSearchBar != null )&&( searchView != null ) )
            {
                // A non-focusable query text cannot take keyboard input, but it has a click
                // listener, so taps still reach OnClick.
                mQueryText.Focusable = uiSearchBar.Editable;
            }
        }

        private void UpdateColor()
        {
            var uiSearchBar = (DordarioSearchBar)Element;

            if ( uiSearchBar != null )
            {
                mQueryText.SetBackgroundColor( uiSearchBar.SearchBackgroundColor.ToAndroid() );
                mSearchPlate.SetBackgroundColor( uiSearchBar.SearchBackgroundColor.ToAndroid() );
                mQueryText.SetTextColor( uiSearchBar.TextColor.ToAndroid() );
                mQueryText.SetHintTextColor( uiSearchBar.PlaceholderColor.ToAndroid() );
                // The magnifier icon is tinted with CancelButtonColor, the same colour used for
                // the close button below.
                SetColorFilter( mSearchMagIcon, uiSearchBar.CancelButtonColor );

                // If CancelButtonImage names an app drawable, it replaces the close icon;
                // otherwise the existing icon is tinted.
                int resourceId = GetDrawableResourceId( uiSearchBar.CancelButtonImage );

                if ( resourceId > 0 )
                {
                    mCloseButton.SetImageDrawable( ResourcesCompat.GetDrawable( Resources, resourceId, null ) );
                }
                else
                {
                    SetColorFilter( mCloseButton, uiSearchBar.CancelButtonColor );
                }
            }
        }
#endregion

#region IOnClick methods
        public void OnClick( Android.Views.View v )
        {
            var uiSearchBar = (DordarioSearchBar)Element;

            if ( uiSearchBar != null )
            {
                // Lets the shared element react to a tap on the text field.
                uiSearchBar.OnQueryTextTouched();
            }
        }
#endregion

#region Helper methods
        /// <summary>
        /// Looks up a drawable in the app package, first by the exact name and then with ".png"
        /// removed. For example, "clear.png" fails the first lookup (0) and matches "clear" on the
        /// second. Returns 0 when neither name matches.
        /// </summary>
        private int GetDrawableResourceId( string name )
        {
            int resourceId = Resources.GetIdentifier( name, "drawable", Context.PackageName );

            if ( resourceId <= 0 )
            {
                resourceId = Resources.GetIdentifier( name.Replace( ".png", string.Empty ), "drawable", Context.PackageName );
            }

            return ( resourceId );
        }
#endregion
    }
}
