/*
 * Android renderer for DordarioEntry that adjusts the native EditText after the base Entry
 * renderer has set it up. It applies a hardware layer, no font padding, one of three padding
 * modes, a font size in dp, one text color for every state, and an optional signed-number
 * keyboard. OnElementChanged applies all of these once. OnElementPropertyChanged reapplies font
 * size and color on every property change, and padding or input type only when the matching
 * property changes. mOriginalInputType holds the input type the base renderer chose, so it can be
 * restored when signed-number mode is off.
 */
using System.ComponentModel;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Widget;
using Android.Views;
using Android.Content.Res;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(BraroVex.DordarioEntry), typeof(BraroVex.Droid.DordarioEntryRenderer))]
namespace BraroVex.Droid
{
    public class DordarioEntryRenderer : EntryRenderer
    {
        InputTypes mOriginalInputType;

        public DordarioEntryRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            var nativeControl = Control;
            var control = Element as DordarioEntry;

            if (nativeControl is not null)
            {
                nativeControl.SetLayerType(Android.Views.LayerType.Hardware, null);
                nativeControl.SetIncludeFontPadding(false);
                mOriginalInputType = nativeControl.InputType;

                // With NeedInnerPadding false, the padding is a fixed 10 px on the left and bottom
                // and 0 elsewhere, in raw pixels.
                if (!control.NeedInnerPadding)
                {
                    nativeControl.SetPadding(10, 0, 0, 10);
                }
                else if (control.VerticalTextAlignment == DordarioEntry.Alignment.Center)
                {
                    var top = nativeControl.PaddingTop;
                    // HeightRequest -1 means no height was set, so the current top padding is
                    // kept; otherwise the top and bottom padding leave one line of text in the
                    // middle of the requested height.
                    if (control.HeightRequest != -1)
                    {
                        // Example: HeightRequest 40 on a density-2 screen is 80 px, and with a
                        // LineHeight of 30 px the top padding is (80 - 30) / 2 = 25, the same as
                        // the bottom. A line taller than the height gives a negative value, which
                        // Max turns into 0.
                        top = System.Math.Max(0, ((int)Context.ToPixels(control.HeightRequest) - nativeControl.LineHeight) / 2);
                    }
                    var left = nativeControl.PaddingLeft;
                    var bottom = control.HeightRequest != -1 ? top : nativeControl.PaddingBottom;
                    var right = nativeControl.PaddingRight;
                    nativeControl.SetPadding(left, top, right, bottom);
                }
                else if (control.InnerPadding.HasValue == true)
                {
                    // InnerPadding values are cast to int and used as pixels with no density
                    // conversion, so 8 on a density-2 screen is 8 px, not 16.
                    var innerpadding = control.InnerPadding.Value;
                    var top = (int)innerpadding.Top;
                    var left = (int)innerpadding.Left;
                    var bottom = (int)innerpadding.Bottom;
                    var right = (int)innerpadding.Right;
                    nativeControl.SetPadding(left, top, right, bottom);
                }
            }

            UpdateFontSize();
            UpdateTextColor();
            // This assumes Element is a DordarioEntry; any other Entry would throw here.
            EnableSymbolKeytypeForNumeric(control.IsSymbolsEnabledInNumericKeyboard);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            var control = (DordarioEntry)Element;
            var nativeControl = Control;

            // Font size and color are reapplied on every property change, not only on FontSize or
            // TextColor changes.
            UpdateFontSize();
            UpdateTextColor();

            // Padding is recomputed only when one of these two properties changes. A later
            // HeightRequest or InnerPadding change keeps the current padding, and the InnerPadding
            // mode is not applied in this handler.
            if (e.PropertyName == DordarioEntry.NeedInnerPaddingProperty.PropertyName
                || e.PropertyName == DordarioEntry.VerticalTextAlignmentProperty.PropertyName)
            {
                if (!control.NeedInnerPadding)
                {
                    nativeControl.SetPadding(10, 0, 0, 10);
                }
                else if (control.VerticalTextAlignment == DordarioEntry.Alignment.Center)
                {
                    // As in OnElementChanged, the top and bottom padding leave one line of text in
                    // the middle of the requested height; an unset height (-1) gives a top padding of 0.
                    var top = System.Math.Max(0, ((int)Context.ToPixels(control.HeightRequest) - nativeControl.LineHeight) / 2);
                    var left = nativeControl.PaddingLeft;
                    var bottom = control.HeightRequest != -1 ? top : nativeControl.PaddingBottom;
                    var right = nativeControl.PaddingRight;
                    nativeControl.SetPadding(left, top, right, bottom);
                }
            }
            else if (e.PropertyName == DordarioEntry.KeyboardProperty.PropertyName)
            {
                // base.OnElementPropertyChanged has already run, so InputType now matches the new
                // keyboard and is saved as the value to restore.
                mOriginalInputType = nativeControl.InputType;
                EnableSymbolKeytypeForNumeric(control.IsSymbolsEnabledInNumericKeyboard);
            }
            else if (e.PropertyName == DordarioEntry.IsSymbolsEnabledInNumericKeyboardProperty.PropertyName)
            {
                EnableSymbolKeytypeForNumeric(control.IsSymbolsEnabledInNumericKeyboard);
            }
        }

        private void UpdateFontSize()
        {
            var control = Element as DordarioEntry;
            if (control != null)
            {
                var nativeControl = Control;
                if (nativeControl != null)
                {
                    // The cast truncates, so a FontSize of 14.7 becomes 14 dp.
                    var fontSize = (int)control.FontSize;
                    nativeControl.SetTextSize(ComplexUnitType.Dip, fontSize);
                }
            }
        }

        private void UpdateTextColor()
        {
            var control = Element as DordarioEntry;
            if (control != null)
            {
                var nativeControl = Control;
                if (nativeControl != null)
                {
                    // A single empty state set matches every view state, so focused, pressed and
                    // disabled text all use TextColor.
                    var states = new[] { new int[] { } };
                    var colorList = new ColorStateList(states, new int[] { control.TextColor.ToAndroid() });
                    nativeControl.SetTextColor(colorList);
                }
            }
        }

        private void EnableSymbolKeytypeForNumeric(bool enabled)
        {
            var control = Element as DordarioEntry;
            var nativeControl = Control;
            if (enabled == true)
            {
                // Only Keyboard.Numeric switches the input type; any other keyboard keeps the
                // original input type even when symbols are enabled.
                if (control.Keyboard == Keyboard.Numeric)
                {
                    // Replaces the whole input type with a number class plus the signed flag,
                    // which allows a leading minus sign but sets no decimal flag.
                    nativeControl.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagSigned;
                }
                else
                {
                    nativeControl.InputType = mOriginalInputType;
                }
            }
            else
            {
                nativeControl.InputType = mOriginalInputType;
            }
        }
    }
}
