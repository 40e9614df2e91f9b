/*
 * Implements the shared IDependencyUtils service on Android, and the Xamarin.Forms Dependency
 * attribute registers it so shared code can resolve it. The text measurement methods turn a
 * design-font name into a Typeface. They size a Paint or an off-screen TextView in pixels from the
 * label's dp font size, then divide the results by display density so callers get dp. The asset
 * loaders read license, EULA, privacy and warranty text from the APK assets, choosing the file by
 * culture-name prefix and falling back to English. The image helpers compose or capture bitmaps
 * and write them as PNG into the app-private drawing_cache directory, returning the file path. The
 * rest forwards screen requests to the MelbeVan and Fish singletons, opens system settings, checks
 * permissions and shows native dialogs; several of these cast Forms.Context to the running
 * MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using SyraZo;
using static SyraZo.WatchConstants;
using BraroVex;
using MELBEVAN.Resx;
using static PT_EXTRA_Lib.CommonConstants;
using PT_EXTRA_Lib.Fish;
using PT_EXTRA_Lib.Fish.Native;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Activity = Android.App.Activity;
using AlertDialog = Android.App.AlertDialog;
using ActivityFlags = Android.Content.ActivityFlags;
using Color = Android.Graphics.Color;
using DialogInterface = Android.Content.IDialogInterface;
using LocationManager = Android.Locations.LocationManager;

using ImageSource = Xamarin.Forms.ImageSource;
using Layout = Android.Text.Layout;
using Point = Android.Graphics.Point;
using String = System.String;
using TextUtils = Android.Text.TextUtils;
using Uri = Android.Net.Uri;
using UriImageSource = Xamarin.Forms.UriImageSource;
using View = Android.Views.View;

[assembly: Xamarin.Forms.Dependency(typeof(MELBEVAN.Droid.DependencyUtilsImpl))]
namespace MELBEVAN.Droid
{
	/// <summary>
	/// Holds no state apart from mCallback, which keeps a pending music-picker callback between the
	/// launch and the result.
	/// </summary>
	class DependencyUtilsImpl : IDependencyUtils
	{
		const string SANS_SERIF_LIGHT = "sans-serif-light";
		const string SANS_SERIF_MEDIUM = "sans-serif-medium";
		const string SANS_SERIF = "sans-serif";

		/// <summary>
		/// LunchMusicPicker sets this and OnActivityResult clears it after reporting, so only one
		/// pick can be pending; a second launch before the result replaces the first callback.
		/// </summary>
		ICasioMusicPicker mCallback;

		/// <summary>
		/// DordarioLabelの幅を取得します
		/// </summary>
		/// <param name="aLabel">DordarioLabel</param>
		/// <returns>幅</returns>
		public double GetMeasureText(DordarioLabel aLabel)
		{
			// Measures the label's whole text as one unbroken line; wrapping, padding and MaxLines
			// play no part here.
			return this.GetMeasureTextImpl(aLabel.Text, aLabel.DesignFont, aLabel.FontSize);
		}

		/// <summary>
		/// DordarioLabelの幅を取得します
		/// </summary>
		/// <param name="aText">Text</param>
		/// <param name="aDesignFont">フォント種類</param>
		/// <param name="aFontSize">フォントサイズ</param>
		/// <returns>幅</returns>
		double IDependencyUtils.GetMeasureText(string aText, string aDesignFont, double aFontSize)
		{
			return this.GetMeasureTextImpl(aText, aDesignFont, aFontSize);
		}

		/// <summary>
		/// DordarioLabelの幅を取得します
		/// </summary>
		/// <param name="aText">Text</param>
		/// <param name="aDesignFont">フォント種類</param>
		/// <param name="aNonJapaneseFontFamily">ハライチ PRO N用に強制フォント</param>
		/// <param name="aFontSize">フォントサイズ</param>
		/// <returns>幅</returns>
		double IDependencyUtils.GetMeasureText(string aText, string aDesignFont, DordarioLabel.DordarioLabelFontFamily aNonJapaneseFontFamily, double aFontSize)
		{
			return this.GetMeasureTextImpl(aText, aDesignFont, aFontSize);
		}

		/// <summary>
		/// Sets the Paint's text size in pixels as dp times density, measures, then divides by
		/// density so the result is in dp. Example: 14 dp at density 3 gives a 42 px paint, and
		/// text measuring 210 px returns 70.
		/// </summary>
		private double GetMeasureTextImpl(string aText, string aDesignFont, double aFontSize)
		{
			double r = -1;

			using (var typeFace = CreateDesignFont(aDesignFont))
			using (var paint = new Paint())
			{
				double density = global::Android.App.Application.Context.Resources.DisplayMetrics.Density;
				paint.SetTypeface(typeFace);
				paint.TextSize = (float)(aFontSize * density);
				r = paint.MeasureText(aText);
				r = r / density;
			}

			return r;
		}
		/// <summary>
		/// Descentを取得します
		/// </summary>
		/// <param name="aDesignFont">フォント種類</param>
		/// <param name="aFontSize">フォントサイズ</param>
		/// <returns>Descent</returns>
		double IDependencyUtils.GetFontMetricsDescent(string aDesignFont, double aFontSize)
		{

			double r = -1;

			using (var typeFace = CreateDesignFont(aDesignFont))
			using (var paint = new Paint())
			{
				double density = global::Android.App.Application.Context.Resources.DisplayMetrics.Density;
				paint.SetTypeface(typeFace);
				paint.TextSize = (float)(aFontSize * density);
				// Descent is the distance from the baseline down to the lowest glyph extent at
				// this size, converted from pixels to dp by dividing by density.
				r = paint.GetFontMetrics().Descent / density;
			}
			return r;
		}
		/// <summary>
		/// Descentを取得します
		/// </summary>
		/// <param name="aDesignFont">フォント種類</param>
		/// <param name="aNonJapaneseFontFamily">ハライチ PRO N用に強制フォント</param>
		/// <param name="aFontSize">フォントサイズ</param>
		/// <returns>Descent</returns>
		double IDependencyUtils.GetFontMetricsDescent(string aDesignFont, DordarioLabel.DordarioLabelFontFamily aNonJapaneseFontFamily, double aFontSize)
		{

			double r = -1;

			using (var typeFace = CreateDesignFont(aDesignFont))
			using (var paint = new Paint())
			{
				double density = global::Android.App.Application.Context.Resources.DisplayMetrics.Density;
				paint.SetTypeface(typeFace);
				paint.TextSize = (float)(aFontSize * density);
				r = paint.GetFontMetrics().Descent / density;
			}
			return r;
		}

		/// <summary>
		/// ラベルの高さを取得します
		/// </summary>
		/// <param name="aLabel">DordarioLabel</param>
		/// <param name="aWidth">幅</param>
		/// <returns>高さ</returns>
		double IDependencyUtils.GetHeight(DordarioLabel aLabel, double aWidth)
		{
			// Estimates the wrapped height by breaking the text character by character, not at
			// word boundaries, and counting lines of ascent-to-descent height; padding, margins,
			// MaxLines and line spacing are not applied.
			double height = -1;

			using (var typeFace = CreateDesignFont(aLabel.DesignFont))
			using (var paint = new Paint())
			{
				var labelText = aLabel.Text;
				double density = Android.App.Application.Context.Resources.DisplayMetrics.Density;

				paint.SetTypeface(typeFace);
				paint.TextSize = (float)(aLabel.FontSize * density);

				var fontMetrics = paint.GetFontMetrics();
				var ascent = fontMetrics.Ascent;
				// Ascent is negative in Android font metrics, so Descent minus Ascent is the full
				// line height in pixels.
				var lineHeight = (fontMetrics.Descent - ascent);

				height = 0;
				// A negative width means no limit, so the text counts as a single line.
				if (aWidth < 0)
				{
					height += lineHeight;
				}
				else
				{
					double widthInPixel = (double)(aWidth * density);
					int index = 0;
					string text = "";

					// Grows a substring from the current line start; when it overflows, the
					// character that caused it starts the next line. Example: with 50 px per
					// character, a 120 px width and text abcdef, i=3 measures abc at 150 px, so
					// index becomes 2 and one line is counted. Then i=5 measures cde at 150 px,
					// index becomes 4 and a second line is counted, and ef fits; the final add
					// below makes three lines.
					for (int i = 1; i <= labelText.Length; i++)
					{
						text = labelText.Substring(index, (i - index));
						var measuredWidth = paint.MeasureText(text);
						if (measuredWidth > widthInPixel)
						{
							index = i - 1;
							height += lineHeight;

							text = labelText.Substring(index, 1);
						}
					}
					// Counts the last, partly filled line, so empty text still yields one line of
					// height.
					height += lineHeight;
				}

				height = height / density;
			}

			return height;
		}

		/// <summary>
		/// Measures height by setting up an off-screen TextView as the label is drawn and letting
		/// Android lay it out, so padding, line spacing, auto-shrink and ellipsizing all count.
		/// aWidth includes the label's margins, which are removed first; a negative aWidth measures
		/// without a width limit.
		/// </summary>
		double IDependencyUtils.GetHeight2(DordarioLabel aLabel, double aWidth)
		{
			double height = -1;
			double parentWidth = aWidth - aLabel.Margin.Left - aLabel.Margin.Right;

			using (var typeFace = CreateDesignFont(aLabel.DesignFont))
			{
				float density = global::Android.App.Application.Context.Resources.DisplayMetrics.Density;
				var target = new TextView(global::Android.App.Application.Context);

				target.Text = aLabel.Text;
				// The TextView takes the size in dip directly, while the helpers called below
				// receive widths already converted to pixels.
				target.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)(aLabel.FontSize));
				target.Typeface = typeFace;
				target.SetIncludeFontPadding(false);

				// Order matters: padding and line spacing must be in place before FitText builds
				// its trial layouts from them, and ellipsizing must see the final, possibly
				// shrunk, text size.
				this.UpdateProperty(aLabel, target);
				this.FitText(aLabel, target, parentWidth * density);
				this.UpdateMultilineEllipsize(aLabel, target, parentWidth * density);

				// Example: aWidth 320 with 10 dp margins on each side at density 2 gives an exact
				// 600 px width; the height is left unspecified so the view reports its natural
				// height.
				int widthSpec = aWidth < 0 ? View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified)
                                           : View.MeasureSpec.MakeMeasureSpec((int)(parentWidth * density), MeasureSpecMode.Exactly);
				int heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);

				target.Measure(widthSpec, heightSpec);
				// MeasuredHeight is in pixels; dividing by density returns dp to the caller.
				height = target.MeasuredHeight / density;
			}
			return height;
		}

        /// <summary>
        /// GetRealSize reports the full display in pixels, including system bars; the result is in
        /// dp, so 2400 px at density 3 gives 800.
        /// </summary>
        double IDependencyUtils.GetSplashScreenHeight()
        {
            Context context = Android.App.Application.Context;
            var density = context.Resources.DisplayMetrics.Density;
            Display display = (Display)context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>().DefaultDisplay;
            var size = new Point();
            display.GetRealSize(size);
            return size.Y / density;
        }

        /// <summary>
        /// Copies MaxLines, line spacing and padding from the label onto the TextView, converting
        /// dp values to pixels where they are scaled.
        /// </summary>
        private void UpdateProperty(DordarioLabel aLabel, TextView aTextView)
		{
			float density = Android.App.Application.Context.Resources.DisplayMetrics.Density;

			// A MaxLines of 0 or less leaves the TextView's own line limit unchanged.
			if (aLabel.MaxLines > 0)
			{
				aTextView.SetMaxLines(aLabel.MaxLines);
			}

			if (1 < aLabel.MaxLines)
			{
				//行数に指定がある場合は上書きする
				aTextView.SetSingleLine(false);
			}

			double fontMetricDescent = this.GetFontMetricDescent(aLabel, aTextView);
			// The descent is taken off LineSpacingExtra, and the remainder, never below zero, is
			// the gap added between lines. Example: LineSpacingExtra 6 with a 4 dp descent adds 2
			// dp, which is 4 px at density 2; the existing spacing multiplier is kept.
			float lineSpacing = (float)Math.Max(aLabel.LineSpacingExtra - fontMetricDescent, 0.0);
			aTextView.SetLineSpacing(lineSpacing * density, aTextView.LineSpacingMultiplier);

			Thickness labelPadding = aLabel.Padding;
			// Each padding side is scaled by density and rounded to whole pixels, so 1.3 dp at
			// density 3 becomes 4 px.
			int bottom = (int)Math.Round(labelPadding.Bottom * density);
			int top = (int)Math.Round(labelPadding.Top * density);
			int right = (int)Math.Round(labelPadding.Right * density);
			int left = (int)Math.Round(labelPadding.Left * density);

			double lineSpacingExtra = aLabel.LineSpacingExtra;
			if (0 < lineSpacingExtra)
			{
				// Half the extra spacing, truncated to an int, is added to both top and bottom
				// padding, so 5 gives 2 on each side and values below 2 add nothing.
				int offset = (int)(lineSpacingExtra / 2);
				top += offset;
				bottom += offset;
			}

			aTextView.SetPadding(left, top, right, bottom);
		}

		/// <summary>
		/// Shrinks the text size 1 dp at a time, from the label's FontSize down to MinimumFontSize,
		/// until the text wraps into at most MaxLines lines at aWidth pixels less the padding. A
		/// MaxLines of 0 or less counts as 1. If no size fits, the minimum size is kept.
		/// </summary>
		private void FitText(DordarioLabel aLabel, TextView aTextView, double aWidth)
		{
			// Skipped when no minimum font size is set or the width is not positive, which leaves
			// the size the caller already set.
			if (0 < aLabel.MinimumFontSize && 0 < aWidth)
			{
				int maxLines = aLabel.MaxLines > 0 ? aLabel.MaxLines : 1;
				var savedEllipsize = aTextView.Ellipsize;

				// Starts from FontSize truncated to an int, so 16.5 starts at 16. Each step
				// replaces the TextView's text size, so the size tried last is still set when the
				// loop ends.
				for (int fontSize = (int)aLabel.FontSize; aLabel.MinimumFontSize <= fontSize; fontSize--)
				{
					aTextView.SetTextSize(ComplexUnitType.Dip, fontSize);

					var paint = aTextView.Paint;
					float spacingMult = aTextView.LineSpacingMultiplier;
					float spacingAdd = aTextView.LineSpacingExtra;
					bool includePad = aTextView.IncludeFontPadding;

					var layout = aTextView.Layout;
					// Before the TextView has been laid out its Layout is null, so normal
					// alignment is used for the trial layout.
					Layout.Alignment align = layout != null ? layout.GetAlignment() : Layout.Alignment.AlignNormal;

					// A StaticLayout wraps the text as the TextView would at this paint size
					// without changing the view; the width is clamped at zero so large padding
					// cannot make it negative.
					var layoutFake = new StaticLayout(aLabel.Text, paint, Math.Max((int)aWidth - aTextView.PaddingLeft - aTextView.PaddingRight, 0), align, spacingMult, spacingAdd, includePad);
					if (layoutFake.LineCount <= maxLines)
					{
						break;
					}
				}
				aTextView.Ellipsize = savedEllipsize;
			}
		}

		/// <summary>
		/// Applies tail truncation only for labels whose Ellipsize is End; every other value leaves
		/// the TextView untouched.
		/// </summary>
		private void UpdateMultilineEllipsize(DordarioLabel aLabel, TextView aTextView, double aWidth)
		{
			if (DordarioLabel.DordarioLabelTruncate.End == aLabel.Ellipsize)
			{
				TextUtils.TruncateAt ellipsize = TextUtils.TruncateAt.End;
				// Without a positive width there is nothing to fit the text against, so the
				// TextView is left as it is.
				if (aWidth <= 0)
				{
					return;
				}
				int lines = (aLabel.MaxLines > 0) ? aLabel.MaxLines : 1;
				float lastLineWidth = 0.0f;

				// A single line uses the TextView's own end ellipsizing; horizontal scrolling
				// keeps the text on one line so the ellipsis appears at its end.
				if (1 == lines)
				{
					//space packed.
					aTextView.Ellipsize = ellipsize;
					aTextView.SetHorizontallyScrolling(true);
					return;
				}

				// For several lines the built-in ellipsizing is switched off and the text is
				// shortened by hand below.
				aTextView.Ellipsize = null;
				aTextView.SetHorizontallyScrolling(false);

				//compute the length of the last line.
				var paint = aTextView.Paint;
				float spacingMult = aTextView.LineSpacingMultiplier;
				float spacingAdd = aTextView.LineSpacingExtra;
				bool includePad = aTextView.IncludeFontPadding;
				var layout = aTextView.Layout;
				Layout.Alignment align = layout != null ? layout.GetAlignment() : Layout.Alignment.AlignNormal;
				var layoutFake = new StaticLayout(aLabel.Text, paint, Math.Max((int)aWidth - aTextView.PaddingLeft - aTextView.PaddingRight, 0), align, spacingMult, spacingAdd, includePad);

				// Text that already fits within the allowed lines is left unchanged.
				if (layoutFake.LineCount <= lines)
				{
					return;
				}

				// Adds the widths of the first lines into one budget. Example: with MaxLines 2 and
				// lines of 180 and 170 px, the text is cut to fit 350 px with an ellipsis at the
				// end, and the TextView then wraps that shorter string.
				for (int i = 0; i < lines; i++)
				{
					lastLineWidth += layoutFake.GetLineMax(i);
				}

				String des = TextUtils.Ellipsize(aLabel.Text, aTextView.Paint, lastLineWidth, ellipsize);
				aTextView.Text = des;
			}
		}

		/// <summary>
		/// Reads the descent from the TextView's current paint, so it reflects whatever text size
		/// was set before the call; the value is returned in dp.
		/// </summary>
		private double GetFontMetricDescent(DordarioLabel aLabel, TextView aTextView)
		{
			float density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
			var fontMetrics = aTextView.Paint.GetFontMetrics();
			double r = fontMetrics.Descent / density;

			return r;
		}

		/// <summary>
		/// Maps a DordarioLabel design-font name to a Typeface, mostly bundled asset fonts. The
		/// Helvetica Neue names are served by the matching Roboto weights. Any unrecognized name
		/// ends up as the system sans-serif. The TITLE font depends on whether the UI culture is
		/// Japanese.
		/// </summary>
		private Typeface CreateDesignFont(string designFont)
		{
			Typeface r = null;
			// Any UI culture whose name begins with ja, such as ja-JP, counts as Japanese for the
			// font choice.
			var isJapaneseLang = CultureInfo.CurrentUICulture.Name.StartsWith("ja");

			if (String.IsNullOrWhiteSpace(designFont))
			{
				if (isJapaneseLang)
				{
					r = Typeface.SansSerif;
				}
				else
				{
					r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
				}
			}
			// TITLE uses a bold system sans-serif under a Japanese UI and the bundled Roboto
			// medium face otherwise.
			if (DordarioLabel.TITLE.Equals(designFont))
			{
				if (isJapaneseLang)
				{
					r = Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
				}
				else
				{
					r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
				}
			}
			else if (DordarioLabel.HIRA_KAKU_PRO_N_W6.Equals(designFont))
			{
				r = Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
			}
			else if (DordarioLabel.ROBOTO_LIGHT.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Light.ttf");
			}
			else if (DordarioLabel.ROBOTO_MEDIUM.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
			}
			else if (DordarioLabel.ROBOTO_REGULAR.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
			}
			else if (DordarioLabel.ROBOTO_BOLD.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Bold.ttf");
			}
			else if (DordarioLabel.CO2_REGULAR.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "CO2-Regular.ttf");
			}
			else if (DordarioLabel.HELVETICA_NEUE_LIGHT.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Light.ttf");
			}
			else if (DordarioLabel.HELVETICA_NEUE_MEDIUM.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
			}
			else if (DordarioLabel.HELVETICA_NEUE_REGULAR.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
			}
			else if (DordarioLabel.HELVETICA_NEUE_BOLD.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Bold.ttf");
			}
			else if (DordarioLabel.CRIMSONTEXT_ROMAN.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "CrimsonText-Roman.ttf");
			}
			else if (DordarioLabel.OSWALD_DEMIBOLD.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-DemiBold.ttf");
			}
			else if (DordarioLabel.OSWALD_MEDIUM.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Medium.ttf");
			}
			else if (DordarioLabel.OSWALD_REGULAR.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Regular.ttf");
			}
			else if (DordarioLabel.BEBAS_NEUE_REGULAR.Equals(designFont))
			{
				r = Typeface.CreateFromAsset(Forms.Context.Assets, "BebasNeue-Regular.ttf");
			}
			else
			{
			    r = Typeface.SansSerif;
			}
			return r;
		}

		public string GetOSSLicenseSummary()
		{
			return LoadTextAsset("Licenses/summary.txt");
		}

		public int GetOSSLicenseCount()
		{
			return 32;
		}

		public string GetOSSLicenseTitle(int index) 
		{ 
			return LoadTextAsset(GetOSSLicenseTitleFileName(index));
		}

		private string GetOSSLicenseTitleFileName(int index)
		{
			// D2 pads the index to two digits, so index 5 reads Licenses/05/title.txt; indexes of
			// 100 or more give three digits.
			return System.String.Format("Licenses/{0:D2}/title.txt", index);
		}
		private string GetOSSLicenseNoticeFileName(int index)
		{
			return System.String.Format("Licenses/{0:D2}/notice.txt", index);
		}
		private string GetOSSLicenseCopyrightFileName(int index)
		{
			return System.String.Format("Licenses/{0:D2}/copyright.txt", index);
		}
		private string GetOSSLicenseLicenseFileName(int index)
		{
			return System.String.Format("Licenses/{0:D2}/license.txt", index);
		}

		public string GetOSSLicenseBody(int index)
		{
			var body = new System.Text.StringBuilder();
			string notice = LoadTextAsset(GetOSSLicenseNoticeFileName(index))?.TrimEnd();
			string copyright = LoadTextAsset(GetOSSLicenseCopyrightFileName(index))?.TrimEnd();
			string license = LoadTextAsset(GetOSSLicenseLicenseFileName(index))?.TrimEnd();

			if (!System.String.IsNullOrEmpty(notice))
			{
				body.AppendLine(notice);
				body.AppendLine();
			}
			if (!System.String.IsNullOrEmpty(copyright))
			{
				body.AppendLine(copyright);
				body.AppendLine();
			}
			if (!System.String.IsNullOrEmpty(license))
			{
				body.AppendLine(license);
				body.AppendLine();
			}
			return body.ToString();
		}

		public string GetEulaHtml(string cultureName)
		{
			// Matches the culture name by ordinal prefix, so ja-JP reads the Japanese file; null,
			// zh-Hant and any other culture get the English file.
			if (cultureName?.StartsWith("ja", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/eula_ja.html");
			}
			else if (cultureName?.StartsWith("en", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/eula_en.html");
			}
			else if (cultureName?.StartsWith("zh-Hans", StringComparison.Ordinal) == true
				|| cultureName?.StartsWith("zh-CN", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/eula_zh.html");
			}
			return LoadTextAsset("html/eula_en.html");
		}

		public string GetPrivacyNoticeHtml(string cultureName)
		{
			// Checks run in order and the first matching prefix wins; any pt culture, pt-PT
			// included, gets the pt-BR notice, and null or unmatched names fall back to English.
			if (cultureName?.StartsWith("de", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_de.html");
			}
			else if (cultureName?.StartsWith("es", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_es.html");
			}
			else if (cultureName?.StartsWith("fr", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_fr.html");
			}
			else if (cultureName?.StartsWith("it", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_it.html");
			}
			else if (cultureName?.StartsWith("ja", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_ja.html");
			}
			else if (cultureName?.StartsWith("pt", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_pt-BR.html");
			}
			else if (cultureName?.StartsWith("en", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_en.html");
			}
			else if (cultureName?.StartsWith("zh-Hans", StringComparison.Ordinal) == true
				|| cultureName?.StartsWith("zh-CN", StringComparison.Ordinal) == true)
			{
				return LoadTextAsset("html/privacy_notice_zh.html");
			}
			return LoadTextAsset("html/privacy_notice_en.html");
		}

		public String GetWarrantyText(string cn)
		{
			// Uses the same prefix rule as the privacy notice with more languages: zh-Hans maps to
			// the cn file and zh-Hant to the tw file, while zh-CN without a script tag matches
			// neither and gets English.
			if (cn.StartsWith("de")) {
				return LoadTextAsset("Warranty/warranty_de.txt");
			} else if (cn.StartsWith("es")) {
				return LoadTextAsset("Warranty/warranty_es.txt");
			} else if (cn.StartsWith("fr")) {
                return LoadTextAsset("Warranty/warranty_fr.txt");
            }else if (cn.StartsWith("it")) {
                return LoadTextAsset("Warranty/warranty_it.txt");
            } else if (cn.StartsWith("ja")) {
                return LoadTextAsset("Warranty/warranty_ja.txt");
            } else if (cn.StartsWith("pt")) {
                return LoadTextAsset("Warranty/warranty_pt.txt");
            } else if (cn.StartsWith("en")) {
                return LoadTextAsset("Warranty/warranty_en.txt");
            }else if (cn.StartsWith("ru")) {
                return LoadTextAsset("Warranty/warranty_ru.txt");
            } else if (cn.StartsWith("zh-Hans")) {
                return LoadTextAsset("Warranty/warranty_cn.txt");
            } else if (cn.StartsWith("zh-Hant")) {
                return LoadTextAsset("Warranty/warranty_tw.txt");
            }
            return LoadTextAsset("Warranty/warranty_en.txt");
        }
        
		/// <summary>
		/// Reads a whole asset as UTF-8 text. Failures are logged and the empty string is returned,
		/// so callers do not see an exception for a missing file; a missing file logs at debug
		/// level and any other error at error level.
		/// </summary>
		private string LoadTextAsset(string fileName)
		{
			string result = string.Empty;
			var resolver = Android.App.Application.Context.Assets;
			try
			{
				using (System.IO.StreamReader reader = new System.IO.StreamReader(resolver.Open(fileName), System.Text.Encoding.GetEncoding(System.Text.Encoding.UTF8.BodyName)))
				{
					result = reader.ReadToEnd();
				}
			}
			catch (Java.IO.FileNotFoundException e)
			{
				SyraZo.Log.Debug(String.Empty, "LoadTextAsset() FileNotFoundException. Message={0}", e.Message);
			}
			catch (System.Exception e)
			{
				SyraZo.Log.Error(String.Empty, "LoadTextAsset() Exception. Message={0}", e.Message);
			}

			return result;
		}

		/// <summary>
		/// Composes a marker image on a worker thread and writes it as PNG to the drawing_cache
		/// directory under filename, returning that path. The canvas size comes from the base
		/// image, and every layer is drawn at the origin.
		/// </summary>
		Task<string> IDependencyUtils.CreateWorldTimeMapSelectedMarker(string filename, string baseFilename, string centerFilename, string targetFilename)
		{
			return Task.Run(
			async () =>
			{
				Context context = Android.App.Application.Context;
				var outputDir = context.GetDir("drawing_cache", FileCreationMode.Private);
				var outputFile = new Java.IO.File(outputDir, filename);
				var absoluteFilepath = outputFile.AbsolutePath;

				var func = new FileImageSource() { File = baseFilename };
				var mapSelectBitmap = await CreateBitmap(context, func);
				var func2 = new FileImageSource() { File = targetFilename };
				var mapSelectTargetBitmap = await CreateBitmap(context, func2);
				var func3 = new FileImageSource() { File = centerFilename };
				var centerDotBitmap = await CreateBitmap(context, func3);

				var width = mapSelectBitmap.Width;
				var height = mapSelectBitmap.Height;
				var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);

				var canvas = new Canvas(bitmap);
				var paint = new Paint();
				canvas.DrawBitmap(mapSelectBitmap, 0, 0, paint);
				canvas.DrawBitmap(mapSelectTargetBitmap, 0, 0, paint);
				// Rotations accumulate on the canvas: 90, then 90+180=270, then 270+270=540, which
				// is 180. So the target layer appears at 0, 90, 270 and 180 degrees around the
				// centre, four copies in all.
				canvas.Rotate(90, width / 2, height / 2);
				canvas.DrawBitmap(mapSelectTargetBitmap, 0, 0, paint);
				canvas.Rotate(180, width / 2, height / 2);
				canvas.DrawBitmap(mapSelectTargetBitmap, 0, 0, paint);
				canvas.Rotate(270, width / 2, height / 2);
				canvas.DrawBitmap(mapSelectTargetBitmap, 0, 0, paint);
				// The centre dot is drawn under the accumulated 180 degree rotation about the
				// centre.
				canvas.DrawBitmap(centerDotBitmap, 0, 0, paint);

				using (var os = new System.IO.FileStream(absoluteFilepath, System.IO.FileMode.Create))
				{
					// The quality of 100 has no effect for PNG, which is lossless; FileMode.Create
					// overwrites an existing file with the same name.
					bitmap.Compress(Bitmap.CompressFormat.Png, 100, os);
				}

				// Native bitmap memory is released explicitly once the file has been written.
				mapSelectBitmap?.Recycle();
				mapSelectBitmap?.Dispose();
				mapSelectTargetBitmap?.Recycle();
				mapSelectTargetBitmap?.Dispose();
				centerDotBitmap?.Recycle();
				centerDotBitmap?.Dispose();
				centerDotBitmap = null;
				bitmap?.Recycle();
				bitmap?.Dispose();
				bitmap = null;

				return absoluteFilepath;
			});
		}
		/// <summary>
		/// Returns the output path after queueing the capture on the main thread; that queued work
		/// writes the file later, so it may not exist yet when the task completes.
		/// </summary>
		Task<string> IDependencyUtils.CaptureScreen(string filename)
		{
			return Task.Run(() =>
			{
				Context context = Android.App.Application.Context;
				var outputDir = context.GetDir("drawing_cache", FileCreationMode.Private);
				var outputFile = new Java.IO.File(outputDir, filename);
				var absoluteFilepath = outputFile.AbsolutePath;

				Xamarin.Forms.Device.BeginInvokeOnMainThread(
				   () =>
				   {
					   Activity activity = Xamarin.Forms.Forms.Context as Activity;
					   var density = context.Resources.DisplayMetrics.Density;
					   // Keeps only the bottom part of the window, as tall as the navigation
					   // contents area. Example: a 1920 px root with a 600 dp area at density 2
					   // keeps 1200 px starting at y = 720.
					   var heightPixel = (int)(App.Model.Navigation.ContentsArea.Height * density);
					   View view = activity.Window.DecorView.RootView;
					   // TextViews are switched to software layers while the drawing cache is
					   // built, and reset to none afterwards.
					   ChangeLayerType(view, LayerType.Software);
					   view.DrawingCacheEnabled = true;
					   view.BuildDrawingCache(true);

					   Bitmap bitmap0 = view.DrawingCache;

					   int width = bitmap0.Width;
					   int height = bitmap0.Height;

					   // The crop is a new bitmap, so the cache bitmap can be recycled right after
					   // it.
					   Bitmap bitmap = Bitmap.CreateBitmap(bitmap0, 0, height - heightPixel, width, heightPixel);
					   bitmap0?.Recycle();
					   bitmap0?.Dispose();
					   bitmap0 = null;

					   view.DrawingCacheEnabled = false;
					   view.DestroyDrawingCache();
					   ChangeLayerType(view, LayerType.None);

					   using (var os = new System.IO.FileStream(absoluteFilepath, System.IO.FileMode.Create))
					   {
						   bitmap.Compress(Bitmap.CompressFormat.Png, 100, os);
					   }

					   bitmap?.Recycle();
					   bitmap?.Dispose();
					   bitmap = null;
				   });
				return absoluteFilepath;
			});
		}

		/// <summary>
		/// Walks the view tree depth first. ViewGroups only pass the call on to their children,
		/// only TextView leaves change their layer type, and any exception from SetLayerType is
		/// ignored.
		/// </summary>
		void ChangeLayerType(View aRoot, LayerType aLayerType)
		{
		    View child;
		    if (aRoot is ViewGroup viewGroup)
                {
				for (int i = 0; i < viewGroup.ChildCount; i++) {
				   child = viewGroup.GetChildAt (i);
				   this.ChangeLayerType (child, aLayerType);
				}
				return;
			}

		    if (aRoot is TextView textView)
                {
				try {
				   textView.SetLayerType(aLayerType, null);
				}
				catch(System.Exception) {
				}
			}
		}

		/// <summary>
		/// Returns null when loading is cancelled or fails with a Java IO error; other exceptions
		/// propagate to the caller.
		/// </summary>
		private static async Task<Bitmap> CreateBitmap(Context aContext, ImageSource aSource)
		{
			Bitmap bitmap = null;
			try
			{
				var handler = CreateImageSourceHandler(aSource);
				bitmap = await handler.LoadImageAsync(aSource, aContext);
			}
			catch (TaskCanceledException)
			{ /*NOP*/
			}
			catch (Java.IO.IOException)
			{ /*NOP*/
			}

			return bitmap;
		}

		/// <summary>
		/// Picks the Xamarin.Forms handler for file, stream or URI sources; any other ImageSource
		/// type yields null.
		/// </summary>
		private static IImageSourceHandler CreateImageSourceHandler(ImageSource aSource)
		{
			IImageSourceHandler r = null;
			var fileImageSource = aSource as FileImageSource;
			var streamImageSource = aSource as StreamImageSource;
			var uriImageSource = aSource as UriImageSource;

			if (fileImageSource != null)
			{
				r = new FileImageSourceHandler();
			}
			else if (streamImageSource != null)
			{
				r = new StreamImagesourceHandler();
			}
			else if (uriImageSource != null)
			{
				r = new ImageLoaderSourceHandler();
			}

			return r;
		}

        /// <summary>
        /// Returns default(WatchModel) when no watch is selected.
        /// </summary>
        private WatchModel SelectedWatchModel
        {
            get
            {
                var selectedWatch = App.Model.SelectedWatch;
                return (selectedWatch == null ? default(WatchModel) : selectedWatch.WatchModel);
            }
        }
        
		public void ShowMissionAllData(string watchIdentifier)
		{
            GSExtraLibUtils.ConvertWatchName(this.SelectedWatchModel);
		}

		public void ShowMissionDetail(string watchIdentifier)
        {
		}

		public void ShowWalkThrough(bool showSlideUp)
        {
            GSExtraLibUtils.ConvertWatchName(this.SelectedWatchModel);
		}

		public void ShowUnitSetting()
		{
		}

		public void SendAppDate(CityTimeInfo htCityTimeInfo)
        {
            // Ignores a missing value or one still at DateTime.MinValue. TimeZone is subtracted as
            // minutes, so 10:00 with 540 becomes 01:00, and both the shifted time and the offset
            // are passed on.
            if ((htCityTimeInfo == null) || (htCityTimeInfo.DateTime == System.DateTime.MinValue))
            {
                return;
            }

            int timeZone = htCityTimeInfo.TimeZone;
            System.DateTime localDate = htCityTimeInfo.DateTime;
            localDate = localDate.AddMinutes(-1 * timeZone);

            #pragma warning disable CS0618
            MelbeVan.Instance.SendAppDate(localDate, timeZone);
            #pragma warning restore CS0618
        }

        public void ShowUnitSettingQXVN8(string watchIdentifier, bool callWalkThrough, bool canChangeSetting)
		{
			MelbeVan.Instance.ShowUnitSetting(watchIdentifier, callWalkThrough, canChangeSetting);
		}

		public void ShowProfileSettingQXVN8(string watchIdentifier)
		{
			MelbeVan.Instance.ShowProfileSetting(watchIdentifier);
		}

		public void ShowStepTrackerCalendarAtDateQXVN8(string watchIdentifier, System.DateTime date)
		{
			// The QXVN8 screens pass WatchName.PRT_B50 wherever the library call takes a watch
			// name, and the QXVN9 screens pass PRT_B70.
			MelbeVan.Instance.ShowStepTrackerCalendarAtDate(watchIdentifier, date, WatchName.PRT_B50);
		}
		public void ShowStepTrackerTodayDetailQXVN8(string watchIdentifier)
		{
			MelbeVan.Instance.ShowStepTrackerTodayDetail(watchIdentifier, WatchName.PRT_B50);
		}

		public void ShowActivityListQXVN8(string watchIdentifier)
		{
			MelbeVan.Instance.ShowActivityList(watchIdentifier);
		}

		public void ShowWalkThroughQXVN8(string watchIdentifier, bool callSetting, bool canChangeSetting)
		{
			MelbeVan.Instance.ShowWalkThrough(watchIdentifier, callSetting, canChangeSetting);
		}

		public void ShowLocationPointQXVN8(LocationPointData locationPoint, string watchIdentifier)
		{
			MelbeVan.Instance.ShowLocationPoint(locationPoint, watchIdentifier, WatchName.PRT_B50);
		}

		public void ShowLocationIndicatorDialogQXVN8(string watchIdentifier)
		{
			MelbeVan.Instance.ShowLocationIndicatorDialog(watchIdentifier);
		}

		public void ShowDisplayMapSettingQXVN8(string watchIdentifier)
		{
			MelbeVan.Instance.ShowDisplayMapSetting(watchIdentifier);
		}

		/// <summary>
		/// Show UnitSetting Screen in QXVN9 watch
		/// </summary>
		/// <param name="watchIdentifier"></param>
		/// <param name="callWalkThrough"></param>
		/// <param name="canChangeSetting"></param>
		public void ShowUnitSettingQXVN9(string watchIdentifier, bool callWalkThrough, bool canChangeSetting)
		{
			MelbeVan.Instance.ShowUnitSetting(watchIdentifier, callWalkThrough, canChangeSetting);
		}

		/// <summary>
		/// Show ProfileSetting Screen in QXVN9 watch
		/// </summary>
		/// <param name="watchIdentifier"></param>
		public void ShowProfileSettingQXVN9(string watchIdentifier)
		{
			MelbeVan.Instance.ShowProfileSetting(watchIdentifier);
		}

		/// <summary>
		/// Show StepTrackerCalendar Screen in QXVN9 watch
		/// </summary>
		/// <param name="watchIdentifier"></param>
		/// <param name="date"></param>
		public void ShowStepTrackerCalendarAtDateQXVN9(string watchIdentifier, System.DateTime date)
		{
			MelbeVan.Instance.ShowStepTrackerCalendarAtDate(watchIdentifier, date, WatchName.PRT_B70);
		}

		/// <summary>
		/// Show StepTrackerCalendarTodayDetail Screen in QXVN9 watch
		/// </summary>
		/// <param name="watchIdentifier"></param>
		public void ShowStepTrackerTodayDetailQXVN9(string watchIdentifier)
		{
			MelbeVan.Instance.ShowStepTrackerTodayDetail(watchIdentifier, WatchName.PRT_B70);
		}

		public void ShowActivityListQXVN9(string watchIdentifier)
		{
			// QXVN9 calls are split between the libraries: activity list, walk-through, location
			// indicator, fishing time, tide and home menu data go through Fish, and the rest go
			// through MelbeVan.
			Fish.Instance.ShowActivityList(watchIdentifier);
		}

		public void ShowWalkThroughQXVN9(string watchIdentifier, bool callSetting, bool canChangeSetting)
		{
			Fish.Instance.ShowWalkThrough(watchIdentifier, callSetting, canChangeSetting);
		}

		public void ShowLocationPointQXVN9(LocationPointData locationPoint, string watchIdentifier)
		{
			MelbeVan.Instance.ShowLocationPoint(locationPoint, watchIdentifier, WatchName.PRT_B70);
		}

		public void ShowLocationIndicatorDialogQXVN9(string watchIdentifier)
		{
			Fish.Instance.ShowLocationIndicatorDialog(watchIdentifier);
		}

		public void ShowFishingTimeDialogQXVN9(string watchIdentifier)
		{
			Fish.Instance.ShowFishingTimeDialog(watchIdentifier);
		}

		public void ShowDisplayMapSettingQXVN9(string watchIdentifier)
		{
			MelbeVan.Instance.ShowDisplayMapSetting(watchIdentifier);
		}

		public void ShowTideSettingQXVN9(string watchIdentifier)
		{
			Fish.Instance.ShowTideSetting(watchIdentifier);
		}

		public TopFishPoint SendHomeMenuDataQXVN9(string watchIdentifier)
		{
			return Fish.Instance.SendHomeMenuData(watchIdentifier);
		}

		/// <summary>
		/// Close PT-Extra EnsureUI screen.
		/// </summary>
		public void CloseExtraPage()
		{
			MyApplication.CloseExtraPageActivity();
		}
		/// <summary>
		/// Initializes library.
		/// </summary>
		public void InitLibrary()
		{
		}

		/// <summary>
		/// Returns whether application is in foreground or not.
		/// </summary>
		/// <returns>true if application is in foreground, otherwise false.</returns>
		public bool IsApplicationInForeground()
		{
			return MyApplication.IsApplicationInForeground();
		}

		/// <summary>
		///Returns whether Mainpage is in foreground or not.
		/// </summary>
		/// <returns>true if Mainpage is in foreground, otherwise false.</returns>
		public bool IsMainPageInForeground()
		{
			// The main page counts as being in front whenever no extra-page activities are open.
			return !MyApplication.HasExtraPageActivities;
		}


		public void LaunchLocationSourceSettings()
		{
			Intent intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
			// The new-task flag is needed because the activity is started from the application
			// context rather than from an activity.
			intent.AddFlags(ActivityFlags.NewTask); //FlagActivityNewTask
			global::Android.App.Application.Context.StartActivity(intent);
		}

		public void LaunchBluetoothSettings()
		{
			Intent intent = new Intent(global::Android.Provider.Settings.ActionBluetoothSettings);
			intent.AddFlags(ActivityFlags.NewTask);
			global::Android.App.Application.Context.StartActivity(intent);
		}

		public bool IsSetLocationInfo()
		{
			// Checks whether location services are switched on, not whether the app holds
			// permission; either the GPS or the network provider is enough.
			LocationManager manager = (LocationManager)global::Android.App.Application.Context.GetSystemService(Context.LocationService);
			bool isGPS = manager.IsProviderEnabled(LocationManager.GpsProvider);
			bool isNTW = manager.IsProviderEnabled(LocationManager.NetworkProvider);

			if (isGPS || isNTW)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// アプリケーション設定を開く
		/// </summary>
		public void LaunchApplicationDetailsSettings()
		{
			Intent intent = new Intent(global::Android.Provider.Settings.ActionApplicationDetailsSettings);
			intent.AddFlags(ActivityFlags.NewTask);
			// A package URI naming this app opens its own details page in system settings.
			var uri = global::Android.Net.Uri.FromParts("package", global::Android.App.Application.Context.PackageName, null);
			intent.SetData(uri);
			global::Android.App.Application.Context.StartActivity(intent);
		}

		/// <summary>
		/// 端末の位置情報が許可されているかどうか
		/// </summary>
		/// <returns></returns>
		public bool IsSetLocationPermission()
		{
			// On API 23 and above the answer is whether fine location is granted, on both
			// branches. Below 23 permissions are granted at install time, so true is returned.
			if (IsAccessBackgroundLocation())
			{
				LocationManager manager = (LocationManager)global::Android.App.Application.Context.GetSystemService(Context.LocationService);

				var checkFineLocation = ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, global::Android.Manifest.Permission.AccessFineLocation);

				if (checkFineLocation == Permission.Granted)
				{
					return true;
				}
				return false;


			}
			else
			{
				if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
				{
					LocationManager manager = (LocationManager)global::Android.App.Application.Context.GetSystemService(Context.LocationService);

					var checkFineLocation = ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, global::Android.Manifest.Permission.AccessFineLocation);
					if (checkFineLocation == Permission.Granted)
					{
						return true;
					}
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		public bool IsAccessBackgroundLocation()
		{
			// API 29 is the first level with a separate background location permission; this
			// checks only the OS level, not whether anything is granted.
			if ((int)Build.VERSION.SdkInt >= 29)
			{

				return true;
			}
			return false;
		} 


		public void LunchMusicPicker(ICasioMusicPicker aCallback)
		{
			// Forms.Context must be a MainActivity; its StartActivityForResult overload takes a
			// callback, which here routes the picker result to OnActivityResult.
			var activity = Xamarin.Forms.Forms.Context as MainActivity;

			// Request for Audio contents.
			var intent = new Intent(Intent.ActionPick);
			intent.SetType("audio/*");
			intent.SetData(MediaStore.Audio.Media.ExternalContentUri);
			this.mCallback = aCallback;

			activity.StartActivityForResult(intent, OnActivityResult);
		}
		/// <summary>
		/// A method for when the music picker returns a value.
		/// </summary>
		/// <param name="resultCode">Result code. If nothing was selected it is Cancel.</param>
		/// <param name="data">Data received from the Intent. NULL if nothing was selected.</param>
		void OnActivityResult(Result resultCode, Intent data)
		{
			// A result with no stored callback is dropped. The callback receives a list, empty on
			// cancel, and is cleared afterwards so it fires only once per launch.
			if (this.mCallback != null)
			{
				var resultList = new List<string>();
				if (resultCode == Result.Ok && data != null)
				{
					if (data.Data != null)
					{
						// Data returns from single selected content.
						var uri = data.Data;
						resultList.Add(uri.ToString());
					}
					else
					{
                // Data returns from multiple selected contents.
                var clipData = data.ClipData;
						// Multiple selection arrives as ClipData, and items without a URI are
						// skipped.
						for (int i = 0; i < clipData.ItemCount; i++)
						{
							var item = clipData.GetItemAt(i);
							var uri = item.Uri;
							if (uri != null)
							{
								resultList.Add(uri.ToString());
							}
						}
					}
				}

				this.mCallback.OnMusicPicked(resultList);
				this.mCallback = null;
			}
		}
		public void RequestAppPermissions()
		{
			// Below API 23 nothing is requested. Fine location is read before the request so
			// GTSManager updates start only when this request newly grants it, not when it was
			// already granted.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
			{
				var activity = Xamarin.Forms.Forms.Context as MainActivity;
				var beforeLocationGranted = activity.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted;
				activity.RequestPermissions(
					() =>
					{
						var afterLocationGranted = activity.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted;
						if (!beforeLocationGranted && afterLocationGranted)
						{
							GTSManager.Instance.StartUpdate();
						}
					});
			}
		}

		public bool IsEnableLunchDemoModePage()
		{
			// Below API 23 drawing over other apps needs no runtime grant, so the demo page is
			// always allowed.
			if ((int)Build.VERSION.SdkInt < 23)
			{
				return true;
			}
			else
			{
				return global::Android.Provider.Settings.CanDrawOverlays(Forms.Context);
			}
		}

		public void LunchPermissionPageForDemoMode(System.Action callback)
		{
			MainActivity activity = Xamarin.Forms.Forms.Context as MainActivity;

			Intent intent = new Intent(global::Android.Provider.Settings.ActionManageOverlayPermission, Uri.Parse("package:" + activity.PackageName));
			// The callback runs whatever the user chose in settings, so the outcome has to be read
			// again, for example through IsEnableLunchDemoModePage.
			activity.StartActivityForResult(intent, (result, resultIntent) =>
			{
				callback();
			});
		}

		public void ShowTimeAdjustmentCheckDialog(bool isTimeAdjustmentNormal)
		{
			var title = AppResources.an_operating_check_of_the_auto_time_adjustment_function_was_performed;
			var message = AppResources.the_auto_time_adjustment_function_is_working_normally_on_all_registered_watches;
			// The message changes when not all watches are adjusting normally; the dialog cannot
			// be cancelled, so the user must press one of its buttons.
			if (isTimeAdjustmentNormal == false)
			{
				message = AppResources.more_than_3_days_have_passed_on_some_of_the_watches_since_the_last_successful_auto_time_adjustment + AppResources.tap_to_confirm;
			}

            var dialog =
                new AlertDialog.Builder(Forms.Context)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetNegativeButton(
                AppResources.check,
                (sender, args) =>
                {
                    // The negative button opens the settings screen through the app model.
                    App.Model.GotoSettingByClick();
                })
                .SetPositiveButton(
                AppResources.ok,
                (sender, args) =>
                {
                    // 自動時刻合わせ成功の場合、ストア評価ダイアログ
                    if (isTimeAdjustmentNormal)
                    {
                        // The store comment prompt is considered only after a normal result, and
                        // only if the shared rule allows it.
                        if (StoreCommentDialog.IsShouldShowStoreCommentDiolagForAndroidByTimeAdjust(true /*設定画面アプリからの復帰*/))
                        {
                            new StoreCommentDialogRenderer.NativeStoreCommentDialog(Forms.Context).ShowAlterDialog();
                        }
                    }
                })
                .Create();

            // The listener's action is empty; it is attached only so the buttons are restyled once
            // the dialog is shown.
            dialog.SetOnShowListener(new OnShowListener(() =>
            {
            }));

			dialog.Show();
			// Show does not wait for a button press, so the flag is cleared as soon as the dialog
			// appears.
			App.Model.IsBackFromTimeAdjustment = false;
		}

		public void ShowTimeAdjustmentTimeResolveDialog()
		{
			var title = string.Empty;
			var message = AppResources.the_hand_position_may_be_misaligned_due_to_magnetism_connect_the_watch_and_check_by_adjusting_the_home_positions;

            var dialog =
                new AlertDialog.Builder(Forms.Context)
                .SetTitle(title)
                .SetMessage(message)
                .SetCancelable(false)
                .SetPositiveButton(
                AppResources.ok,
                (sender, args) =>
                {
                })
                .Create();

            dialog.SetOnShowListener(new OnShowListener(() =>
            {
            }));

            dialog.Show();
        }
		
		/// <summary>
		/// Runs the given action, then colours the dialog buttons green and turns off all-caps. The
		/// buttons exist only once the dialog is shown, so this cannot be done while the dialog is
		/// built.
		/// </summary>
		sealed class OnShowListener : Java.Lang.Object, IDialogInterfaceOnShowListener
		{
            readonly Action action;

            public OnShowListener(Action action)
			{
                this.action = action;
			}

            public void OnShow(DialogInterface dialog)
            {
                action.Invoke();
                ((TextView)(dialog as AlertDialog)?.GetButton((int)DialogButtonType.Positive))?.SetTextColor(Color.Rgb(0, 0xc9, 0x57));
                ((TextView)(dialog as AlertDialog)?.GetButton((int)DialogButtonType.Negative))?.SetTextColor(Color.Rgb(0, 0xc9, 0x57));
				((TextView)(dialog as AlertDialog)?.GetButton((int)DialogButtonType.Positive)).SetAllCaps(false);
				((TextView)(dialog as AlertDialog)?.GetButton((int)DialogButtonType.Negative)).SetAllCaps(false);
            }
		}

        public void ShowStoreCommentDialog()
        {
            // Works once per setting: the store comment dialog shows only while
            // TimeAdjustmentIsShow is set, and the flag is cleared right after showing.
            if (AppSettings.Instance.TimeAdjustmentIsShow)
            {
                new StoreCommentDialogRenderer.NativeStoreCommentDialog(Forms.Context).ShowAlterDialog();
                AppSettings.Instance.TimeAdjustmentIsShow = false;
            }
        }
    }
}
