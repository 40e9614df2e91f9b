/*
 * Text entry that applies the application's theme colours and screens each edit in LimitText. When
 * the new text is too long or fails a regular expression, LimitText puts back the previous text.
 * Other settings are kept as bindable properties with read-only wrappers: inner padding, a top or
 * centre text alignment, and symbols on the numeric keyboard.
 */
using Xamarin.Forms;
using System.Text.RegularExpressions;
using BraroVex;

namespace BraroVex
{
	public class DordarioEntry : Entry, IControlProperty
	{
		public static readonly string ThemeKey = "DordarioEntry";
		public static readonly BindableProperty ColorFilterProperty = 
			BindableProperty.Create("ColorFilter", typeof(Color), typeof(IControlProperty), default(Color));

		public static readonly BindableProperty NeedInnerPaddingProperty =
			BindableProperty.Create("NeedInnerPadding", typeof(bool), typeof(DordarioEntry), true);

		/// <summary>
		/// The default is null. The nullable type lets "no padding given" be told apart from a zero
		/// Thickness.
		/// </summary>
		public static readonly BindableProperty InnerPaddingProperty =
			BindableProperty.Create("InnerPadding", typeof(Thickness?), typeof(DordarioEntry), null);

        public bool NeedInnerPadding
        {
            get { return (bool)GetValue(NeedInnerPaddingProperty); }
        }

        public Thickness? InnerPadding
        {
            get { return (Thickness?)GetValue(InnerPaddingProperty); }
        }

        public enum Alignment
        {
            Top,
            Center,
        }

        public static readonly BindableProperty VerticalTextAlignmentProperty =
            BindableProperty.Create("VerticalTextAlignment", typeof(Alignment), typeof(DordarioEntry), Alignment.Top);

		public Alignment VerticalTextAlignment
		{
			get { return (Alignment)GetValue(VerticalTextAlignmentProperty); }
		}

        private int mMaxLength;

        public int MaxLength
        {
            get { return mMaxLength; }
        }

        private string mRegexPattern;
        
        public string RegexPattern
		{
			get { return mRegexPattern; }
		}

        public static readonly BindableProperty IsSymbolsEnabledInNumericKeyboardProperty = BindableProperty.Create("IsSymbolsEnabledInNumericKeyboard", typeof(bool), typeof(DordarioEntry), false);

        public bool IsSymbolsEnabledInNumericKeyboard
        {
            get { return (bool)GetValue(IsSymbolsEnabledInNumericKeyboardProperty); }
            set { SetValue(IsSymbolsEnabledInNumericKeyboardProperty, value); }
        }

		public DordarioEntry()
		{
			// Because the handler is attached in the constructor, every text change goes through
			// LimitText, including changes made by code.
			TextChanged += LimitText;
			Keyboard = Keyboard.Text;

			var uiKit = Xamarin.Forms.Application.Current as IBraroVex;
			if (uiKit != null) {
				SetTheme(uiKit.GetTheme());
			}
		}

		public Xamarin.Forms.Color ColorFilter
		{
            set { SetValue(ColorFilterProperty, value); }
		}

		public void SetTheme(IDordarioTheme aTheme)
		{
			TextColor = aTheme.GetTextColor(ThemeKey);
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}

        internal void LimitText(object sender, TextChangedEventArgs e)
        {
            // Empty or null text is always accepted, so the field can be cleared even when the
            // pattern would reject an empty string.
            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                return;
            }

            // A MaxLength of zero or less means no limit. With MaxLength 4, an edit from "abcd" to
            // "abcde" puts "abcd" back.
            if (MaxLength > 0 && e.NewTextValue.Length > MaxLength)
            {
                // Setting Text raises TextChanged again with the old text as the new value, so
                // this handler runs again on it. A null old value becomes empty, which the first
                // check lets through.
                var text = e.OldTextValue != null ? e.OldTextValue : string.Empty;
                ((Entry)sender).Text = text;
                return;
            }

            // Regex.IsMatch succeeds if the pattern matches anywhere in the text, so a pattern
            // needs ^ and $ anchors to check the whole entry.
            if (RegexPattern != null && !Regex.IsMatch(e.NewTextValue, RegexPattern))
            {
                var text = e.OldTextValue != null ? e.OldTextValue : string.Empty;
                ((Entry)sender).Text = text;
                return;
            }
        }
	}
}
