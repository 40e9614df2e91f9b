/*
 * Label control that adds bindable typography and layout settings: minimum font size, truncation,
 * line spacing, padding, max lines, design font, non-Japanese font family, a background image and
 * a formatted text. It also lets code elsewhere in the assembly answer text measurement and font
 * descent queries. GetMesureText and GetFontMetricDescent raise internal events and then return
 * the internal fields mMesureText and mFontMetricDescent, which that code can write. The
 * constructor clears Text and, when Application.Current implements IBraroVex, applies the theme's
 * text and background colors.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// DORDARIOLabel class
	/// </summary>
	public class DordarioLabel : Label, IControlProperty
	{
		public static readonly string ThemeKey = "DordarioLabel";

		// FontFamily  
		public static readonly string CO2_REGULAR = "CO2-Regular";
		public static readonly string CRIMSONTEXT_ROMAN = "CrimsonText-Roman";
		public static readonly string HELVETICA_NEUE_BOLD = "HelveticaNeue-Bold";
		public static readonly string HELVETICA_NEUE_LIGHT = "HelveticaNeue-Light";
		public static readonly string HELVETICA_NEUE_MEDIUM = "HelveticaNeue-Medium";
		public static readonly string HELVETICA_NEUE_REGULAR = "HelveticaNeue";
		public static readonly string HIRA_KAKU_PRO_N_W6 = "HiraKakuProN-W6";
		public static readonly string OSWALD_BOLD = "Oswald-Bold";
		public static readonly string OSWALD_DEMIBOLD = "Oswald-DemiBold";
		public static readonly string OSWALD_LIGHT = "Oswald-Light";
		public static readonly string OSWALD_MEDIUM = "Oswald-Medium";
		public static readonly string OSWALD_REGULAR = "Oswald-Regular";
		public static readonly string ROBOTO_BOLD = "Roboto-Bold";
		public static readonly string ROBOTO_LIGHT = "Roboto-Light";
		public static readonly string ROBOTO_MEDIUM = "Roboto-Medium";
		public static readonly string ROBOTO_REGULAR = "Roboto-Regular";
		public static readonly string BEBAS_NEUE_REGULAR = "BebasNeue-Regular";

		public static readonly string TITLE = "_TITLE";

		/// <summary>
		/// Returned by GetMesureText; it starts at 0, so a query with no subscriber returns 0 or
		/// whatever value was last stored.
		/// </summary>
		internal double mMesureText;

		/// <summary>
		/// Returned by GetFontMetricDescent under the same rule: 0 until something in the assembly
		/// stores a value.
		/// </summary>
		internal double mFontMetricDescent;


		public enum DordarioLabelTruncate
		{
			None =0 ,
			End  =3,
		};

		public enum DordarioLabelFontFamily
		{
			Default = 0,
			HelveticaNeue,	
			Roboto,
			CO2,
			CrimsonText,
			Oswald,
		};

		public enum DordarioLabelBackgroundRepresent
		{
			JustIt = 0,
			Stretch,
		};

		public DordarioLabel()
		{
			Text = "";
			var app = Application.Current as IBraroVex;
			if (app != null) {
				SetTheme(app.GetTheme());
			}
		}

		public static readonly BindableProperty ColorFilterProperty = 
			BindableProperty.Create<DordarioLabel, Color>(p => p.ColorFilter, Color.Transparent);
		/// <summary>
		/// MinimumFontSize defaults to 0 and Ellipsize to None; note that the End member of the
		/// truncate enum has the value 3, not 1.
		/// </summary>
		public static readonly BindableProperty MinimumFontSizeProperty = 
			BindableProperty.Create<DordarioLabel, double>(
				p => p.MinimumFontSize, 0);
		public static readonly BindableProperty EllipsizeProperty = 
			BindableProperty.Create<DordarioLabel, DordarioLabelTruncate>(
				p => p.Ellipsize, DordarioLabelTruncate.None);
		public static readonly BindableProperty BackgroundSourceProperty = BindableProperty.Create<DordarioLabel, ImageSource>(
			p => p.BackgroundSource, null);
		/// <summary>
		/// Has no CLR wrapper, so it is read or set only through GetValue and SetValue; the default
		/// is Stretch.
		/// </summary>
		public static readonly BindableProperty BackgroundRepresentProperty = 
			BindableProperty.Create("BackgroundRepresent", typeof(DordarioLabelBackgroundRepresent), typeof(DordarioLabel), DordarioLabelBackgroundRepresent.Stretch);
		public static readonly BindableProperty LineSpacingExtraProperty = BindableProperty.Create<DordarioLabel, double>(
			p => p.LineSpacingExtra, 0.0f); 
		/// <summary>
		/// Backs FormattedText below; defaults to null.
		/// </summary>
		public static readonly BindableProperty DordarioFormattedTextProperty =
			BindableProperty.Create("DordarioFormattedText", typeof(DordarioFormattedString), typeof(DordarioLabel), null);

		/// <summary>
		/// Shares its name with Label.FormattedText, so through a DordarioLabel reference this
		/// returns the DordarioFormattedString value, while a Label reference still reaches the
		/// base property.
		/// </summary>
		public DordarioFormattedString FormattedText {
			get {
				return (DordarioFormattedString)GetValue (DordarioFormattedTextProperty);
			}
		}

		public double MinimumFontSize
		{
			get
			{
				return (double)GetValue(MinimumFontSizeProperty);
			}
			set
			{
				SetValue(MinimumFontSizeProperty, value);
			}
		}

		public DordarioLabelTruncate Ellipsize
		{
			get
			{
				return (DordarioLabelTruncate)GetValue(EllipsizeProperty);
			}
			set
			{
				SetValue(EllipsizeProperty, value);
			}
		}

		/// <summary>
		/// Read-only here; assign it through BackgroundSourceProperty. The default is null.
		/// </summary>
		public ImageSource BackgroundSource
		{
			get
			{
				return (ImageSource) GetValue(BackgroundSourceProperty);
			}
		}

		public double LineSpacingExtra
		{
			get
			{
				return (double) GetValue(LineSpacingExtraProperty);
			}
			set
			{
				SetValue(LineSpacingExtraProperty, value);
			}
		}

		/// <summary>
		/// Backed by PaddingProperty, declared further down, whose default is zero thickness on
		/// every side.
		/// </summary>
		public Thickness Padding
		{
			get
			{
				return (Thickness) GetValue(PaddingProperty);
			}
			set
			{
				SetValue(PaddingProperty, value);
			}
		}

		public static readonly BindableProperty DesignFontProperty = BindableProperty.Create<DordarioLabel, string>(
			p => p.DesignFont, string.Empty); 
		/// <summary>
		/// FontMetricDescentProperty and MesureTextParamProperty have no wrappers, and no code in
		/// this class links them to mFontMetricDescent or GetMesureText.
		/// </summary>
		public static readonly BindableProperty FontMetricDescentProperty = 
			BindableProperty.Create("FontMetricDescent", typeof(double), typeof(DordarioLabel), default(double));
		public static readonly BindableProperty MesureTextParamProperty = 
			BindableProperty.Create("MesureTextParam", typeof(string), typeof(DordarioLabel), string.Empty); 
		public static readonly BindableProperty PaddingProperty = BindableProperty.Create<DordarioLabel, Thickness>(
			p => p.Padding, new Thickness(0));
		public static readonly BindableProperty MaxLinesProperty = BindableProperty.Create<DordarioLabel, int>(
			p => p.MaxLines, -1);
		public static readonly BindableProperty NonJapaneseFontFamilyProperty = BindableProperty.Create<DordarioLabel, DordarioLabelFontFamily>(
			p => p.NonJapaneseFontFamily, DordarioLabelFontFamily.Default);

		internal delegate void OnMesureTextHandler(string aText);
		internal delegate void OnFontMetricDescentHandler();

		internal event OnMesureTextHandler mMesureTextHandler;

		internal event OnFontMetricDescentHandler mFontMetricDescentHandler;

		/// <summary>
		/// Runs every mMesureTextHandler subscriber synchronously with aString, then reads
		/// mMesureText. The result is only fresh if a subscriber stored it before returning; with
		/// no subscriber the previous value, initially 0, comes back.
		/// </summary>
		public double GetMesureText(string aString)
		{
			mMesureTextHandler?.Invoke(aString);
			return (mMesureText);
		}

		/// <summary>
		/// Same pattern as GetMesureText: subscribers run first, and mFontMetricDescent is returned
		/// unchanged if none of them wrote it.
		/// </summary>
		public double GetFontMetricDescent()
		{
			mFontMetricDescentHandler?.Invoke();
			return (mFontMetricDescent);
		}

	
		/// <summary>
		/// Defaults to -1 through MaxLinesProperty; NonJapaneseFontFamily defaults to Default.
		/// </summary>
		public int MaxLines 
		{
			get { return (int)GetValue(MaxLinesProperty); }
			set { SetValue(MaxLinesProperty, value); }
		}

		public DordarioLabelFontFamily NonJapaneseFontFamily
		{
			get { return (DordarioLabelFontFamily)GetValue(NonJapaneseFontFamilyProperty); }
			set { SetValue(NonJapaneseFontFamilyProperty, value); }
		}

		/// <summary>
		/// 乗算する色フィルター
		/// </summary>
		public Color ColorFilter
		{
			get
			{
				return (Color)GetValue(ColorFilterProperty);
			}
			set
			{
				SetValue(ColorFilterProperty, value);
			}
		}

		/// <summary>
		/// The constructor calls this only when Application.Current implements IBraroVex. Otherwise
		/// the Label defaults remain.
		/// </summary>
		public void SetTheme(IDordarioTheme aTheme)
		{
			// Both colors are looked up under ThemeKey and overwrite any text or background color
			// set earlier.
			TextColor = aTheme.GetTextColor(ThemeKey);
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}

		public string DesignFont
		{
			// The as cast yields null instead of throwing if a non-string value was stored; the
			// default is an empty string.
			get { return GetValue(DesignFontProperty) as string; }
			set { SetValue(DesignFontProperty, value); }
		}
	}
}
