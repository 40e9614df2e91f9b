/*
 * Replaces the time picker element with a horizontal row of three NumberPickers: hours (0–23),
 * minutes (0–59) and seconds (0–59), separated by ":" and "'" labels. The element's Time reaches
 * the pickers through UpdateTime. User changes come back through OnValueChange, which builds a new
 * TimeSpan and writes it to the element. The mTimeSetting flag is raised during either transfer,
 * so the property change caused by writing Time is not pushed back into the pickers. NumberColor
 * is applied to the labels and, through reflection on picker internals, to the picker numbers.
 */
using System;
using System.ComponentModel;
using Resource = BraroVex.Droid.Resource;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Specifics = Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using BraroVex;
using BraroVex.Droid;

[assembly: ExportRenderer(typeof(BraroVex.DordarioTimePickerView2), typeof(BraroVex.Droid.DordarioTimePickerView2Renderer))]
namespace BraroVex.Droid
{   
    public class DordarioTimePickerView2Renderer : ViewRenderer<DordarioTimePickerView2, Android.Views.View>, NumberPicker.IOnValueChangeListener, Android.Widget.NumberPicker.IFormatter
    { 
#region Private data
        /// <summary>
        /// The element currently bound; UpdateTime reads its Time and OnValueChange writes it.
        /// </summary>
        private DordarioTimePickerView2  mDordarioTimePickerView2;
        private NumberPicker  mHour;
        private TextView      mColon;
        private NumberPicker  mMinute;
        private TextView      mApostrophe;
        private NumberPicker  mSecond;
        /// <summary>
        /// True while a transfer between element and pickers is running; it keeps the opposite
        /// direction from starting inside it.
        /// </summary>
        private bool          mTimeSetting;
#endregion

#region Overridable methods
        protected override void OnElementChanged( ElementChangedEventArgs<DordarioTimePickerView2> e )
        {
            // If a native layout already exists and a new element arrives, the existing pickers
            // are kept and refreshed from that element.
            if ( Control != null && e.NewElement != null )
            {
                mDordarioTimePickerView2 = e.NewElement;
                UpdateTime();
                UpdateColor();
            }
            if ( Control == null )
            {
                mDordarioTimePickerView2 = e.NewElement;

                var layout = new LinearLayout( Context );
                layout.SetVerticalGravity( GravityFlags.Center );

                // Ids 0, 1 and 3 are what CreateChangedTimeSpan uses to tell the pickers apart.
                // Each picker is themed through a ContextThemeWrapper with the app's
                // TimePickerTheme style.
                mHour = new NumberPicker( new ContextThemeWrapper( Context, Resource.Style.TimePickerTheme ) ) { Id = 0 };
                mHour.MinValue = 0;
                mHour.MaxValue = 23;
                mHour.SetOnValueChangedListener( this );
                layout.AddView( mHour );

                mColon = new TextView( Context ) { Text = ":", TextSize = 22, Gravity = GravityFlags.Center, TextAlignment = Android.Views.TextAlignment.Center };
                layout.AddView( mColon );

                mMinute = new NumberPicker( new ContextThemeWrapper( Context, Resource.Style.TimePickerTheme ) ) { Id = 1 };
                // Minutes and seconds use this renderer's Format and show two digits; the hour
                // picker has no formatter.
                mMinute.SetFormatter( this );
                mMinute.MinValue = 0;
                mMinute.MaxValue = 59;
                mMinute.SetOnValueChangedListener( this );
                layout.AddView( mMinute );

                mApostrophe = new TextView( Context ) { Text = "'", TextSize = 22, Gravity = GravityFlags.Center, TextAlignment = Android.Views.TextAlignment.Center };
                layout.AddView( mApostrophe );

                mSecond = new NumberPicker( new ContextThemeWrapper( Context, Resource.Style.TimePickerTheme ) ) { Id = 3 };
                mSecond.SetFormatter( this );
                mSecond.MinValue = 0;
                mSecond.MaxValue = 59;
                mSecond.SetOnValueChangedListener( this );
                layout.AddView( mSecond );

                // SetNativeControl makes the layout the Control, so later OnElementChanged calls
                // skip this block.
                SetNativeControl( layout );

                UpdateTime();
                UpdateColor();
            }

            base.OnElementChanged( e );
        }

        protected override void OnElementPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            base.OnElementPropertyChanged( sender, e );

            if ( Element != null )
            {
                if ( string.Equals( e.PropertyName, DordarioTimePickerView2.TimeProperty.PropertyName ) )
                {
                    // The update is skipped while mTimeSetting is set, that is, when OnValueChange
                    // itself wrote Time.
                    if ( !mTimeSetting )
                    {
                        UpdateTime();
                    }
                }
                else if ( string.Equals( e.PropertyName, DordarioTimePickerView2.NumberColorProperty.PropertyName ) )
                {
                    UpdateColor();
                }
            }
        }
#endregion

#region Private methods
        private void UpdateTime()
        {
            // Runs only once all three pickers exist, and each picker is assigned only when its
            // value differs. TimeSpan.Hours is the hour part without days: 1 day 2 h 5 min 30 s
            // sets the pickers to 2, 5 and 30.
            if ( ( mHour != null )&&( mMinute != null )&&( mSecond != null )&&!mTimeSetting )
            {
                mTimeSetting = true;
                
                var time = mDordarioTimePickerView2.Time;
                
                if ( mHour.Value != time.Hours )
                {
                    mHour.Value = time.Hours;
                }

                if ( mMinute.Value != time.Minutes )
                {
                    mMinute.Value = time.Minutes;
                }
                
                if ( mSecond.Value != time.Seconds )
                {
                    mSecond.Value = time.Seconds;
                }

                mTimeSetting = false;
            }
        }

        /// <summary>
        /// Each part is null-checked, so this can run before the pickers are built; it does nothing
        /// when no element is bound.
        /// </summary>
        private void UpdateColor()
        {
            var uiControl = Element;

            if ( uiControl != null )
            {
                var numColor = uiControl.NumberColor;
                
                if ( mHour != null )
                {
                    SetNumberPickerTextColor( mHour, numColor );
                }

                if ( mColon != null )
                {
                    mColon.SetTextColor( numColor.ToAndroid() );
                }

                if ( mMinute != null )
                {
                    SetNumberPickerTextColor( mMinute, numColor );
                }

                if ( mApostrophe != null )
                {
                    mApostrophe.SetTextColor( numColor.ToAndroid() );
                }

                if ( mSecond != null )
                {
                    SetNumberPickerTextColor( mSecond, numColor );
                }
            }
        }

        private void SetNumberPickerTextColor( NumberPicker aNumberPicker, Color aColor )
        {
            // For each child, the picker's private field mSelectorWheelPaint, the paint of its
            // selector wheel, is recoloured through reflection. The child is cast to EditText to
            // colour the number shown in it.
            int count = aNumberPicker.ChildCount;

            for ( int x = 0; x < count; x ++ )
            {
                var child = aNumberPicker.GetChildAt( x );

                try
                {
                    // If the field is missing or cannot be read, the caught Java exceptions are
                    // raised before any colour is set, so that pass changes nothing.
                    var fSet = aNumberPicker.Class.GetDeclaredField( "mSelectorWheelPaint" );
                    fSet.Accessible = true;
                    ( (Android.Graphics.Paint)fSet.Get( aNumberPicker ) ).Color = aColor.ToAndroid();
                    ( (Android.Widget.EditText)child ).SetTextColor( aColor.ToAndroid() );
                    aNumberPicker.Invalidate();
                }
                catch ( Java.Lang.NoSuchFieldException )
                {
                }
                catch ( Java.Lang.IllegalAccessException )
                {
                }
                catch ( Java.Lang.IllegalArgumentException )
                {
                }
            }
        }
#endregion

#region NumberPicker.IOnValueChangeListener methods
        public void OnValueChange( NumberPicker picker, int oldVal, int newVal )
        {
            if ( ( mHour != null )&&( mMinute != null )&&( mSecond != null )&&!mTimeSetting )
            {
                mTimeSetting = true;

                // The new TimeSpan changes only the part belonging to the moved picker and is
                // written only if it differs. That write raises the Time property change, which
                // the flag stops from reaching UpdateTime.
                var nTimeSpan = CreateChangedTimeSpan( picker, newVal );

                if ( mDordarioTimePickerView2.Time != nTimeSpan )
                {
                    mDordarioTimePickerView2.Time = nTimeSpan;
                }

                mTimeSetting = false;
            }
        }

        /// <summary>
        /// Chooses the changed part by picker Id. For example, the hour picker moving to 14 with
        /// minute 5 and second 30 gives 14:05:30.
        /// </summary>
        private TimeSpan CreateChangedTimeSpan( NumberPicker picker, int newVal )
        {
            switch ( picker.Id )
            {
                case 0:
                    return ( new TimeSpan( newVal, mMinute.Value, mSecond.Value ) );

                case 1:
                    return ( new TimeSpan( mHour.Value, newVal, mSecond.Value ) );

                case 2:
                    return ( new TimeSpan( mHour.Value, mMinute.Value, newVal ) );

                // Any other Id, including the seconds picker's 3, rebuilds the span from the
                // current Value of all three pickers.
                default:
                    return ( new TimeSpan( mHour.Value, mMinute.Value, mSecond.Value ) );
            }
        }
#endregion
     
#region Interface IFormatter
        public string Format( int value )
        {
            // D2 pads to at least two digits: 7 becomes "07" and 42 stays "42".
            return string.Format( "{0:D2}", value );
        }
#endregion
    }
}
