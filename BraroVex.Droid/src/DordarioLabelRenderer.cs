/*
 * Renders the shared label element as a native Android TextView. It maps the element's custom
 * bindable properties onto the view and shrinks or truncates text to fit the available width.
 * OnElementChanged applies every property once; after that, OnElementPropertyChanged reapplies
 * only the property that changed, and OnLayout refits whenever the layout changes. FitText lowers
 * the font size step by step until a StaticLayout of the text fits the line limit.
 * UpdateMultilineEllipsize then cuts any text that still overflows. Two handlers attached to the
 * element let shared code request a text width or a font descent, and each result is written back
 * to the element in dp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AText = Android.Widget.TextView;
using Color = Xamarin.Forms.Color;
using Paint = Android.Graphics.Paint;

[assembly: ExportRenderer (typeof (DordarioLabel), typeof (DordarioLabelRenderer))]

namespace BraroVex.Droid
{
	/// <summary>
	/// Renderer for DordarioLabel. Font size, line spacing, padding and ellipsis are all derived
	/// from the native TextView, so most property changes end by re-running FitText then
	/// UpdateMultilineEllipsize, in that order.
	/// </summary>
	public class DordarioLabelRenderer : LabelRenderer
	{
        /// <summary>
        /// Layer type the TextView had when the element was attached. UpdateMaxLines restores it
        /// when MaxLines is 10 or more, after a smaller value switched the view to a hardware
        /// layer.
        /// </summary>
        LayerType mDefLayerType;

        private static readonly string SANS_SERIF_LIGHT = "sans-serif-light";
        private static readonly string SANS_SERIF_MEDIUM = "sans-serif-medium";
        private static readonly string SANS_SERIF = "sans-serif";

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // Runs with width 0, so it never enters the shrink loop and only sets the text size
            // from FontSize. It still does nothing when the element is not a DordarioLabel or the
            // control is missing.
            this.FitText(0.0);

            DordarioLabel lDordarioLabel = this.Element as DordarioLabel;
            if (lDordarioLabel != null)
            {
                AText lTextView = this.Control;
                if (lTextView != null)
                {
                    // Captured before UpdateMaxLines, which may replace the layer type with
                    // Hardware.
                    mDefLayerType = lTextView.LayerType;
                    this.UpdateMaxLines();
                    // FitText and UpdateMultilineEllipsize pass IncludeFontPadding into their
                    // StaticLayout, so their measurements follow this setting.
                    lTextView.SetIncludeFontPadding(false);
                }

                // Only acts on a background that already exists. SetBackgroundSource is async and
                // calls SetColorFilter again once its drawable is set, so a loaded image is
                // filtered too.
                this.SetColorFilter(lDordarioLabel.ColorFilter);

                // The typeface and the text size (set by FitText above) are both in place before
                // UpdateProperty, because it derives line spacing from the paint's descent, which
                // depends on both.
                this.ApplyDesignFont(lDordarioLabel.DesignFont, lDordarioLabel.NonJapaneseFontFamily);

                this.SetBackgroundSource(lDordarioLabel.BackgroundSource);
                this.SetTextAttributes(lDordarioLabel.FormattedText);
                this.UpdateProperty();
                // UpdatePadding comes after UpdateProperty because it tests the native
                // LineSpacingExtra that UpdateProperty has just set.
                this.UpdatePadding();

                // These handlers let the element ask for a measurement on demand; each handler
                // writes its result into a field on the element instead of returning it.
                lDordarioLabel.mMesureTextHandler += new DordarioLabel.OnMesureTextHandler(OnMesureText);
                lDordarioLabel.mFontMetricDescentHandler += new DordarioLabel.OnFontMetricDescentHandler(OnFontMetricDescent);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // The width stays 0 until a native view exists. With width 0, FitText only resets the
            // font size and UpdateMultilineEllipsize returns early.
            double lWidth = 0.0;
            AText lTextView = this.Control;
            if (lTextView != null)
            {
                lWidth = lTextView.Width;
            }
            DordarioLabel lDordarioLabel = this.Element as DordarioLabel;
            if (lDordarioLabel != null)
            {
                // Each branch reapplies one property. The final else covers every other property,
                // including Text and FontSize, by refitting and re-ellipsizing only.
                if (string.Equals(e.PropertyName, DordarioLabel.ColorFilterProperty.PropertyName))
                {
                    this.SetColorFilter(lDordarioLabel.ColorFilter);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.EllipsizeProperty.PropertyName))
                {
                    //MaxLines呼び出し順が、OnLayout→UpdateMaxLinesになっている。MaxLinesの設定を先にしなくては、
                    //Fittext、UpdateMultilineEllipsizeで正しくサイズ合わせできない
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                    // Comes after FitText because a new text size changes the descent that the
                    // line spacing is derived from.
                    this.UpdateProperty();
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.BackgroundSourceProperty.PropertyName))
                {
                    ImageSource lImageSource = lDordarioLabel.BackgroundSource;
                    this.SetBackgroundSource(lImageSource);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.DordarioFormattedTextProperty.PropertyName))
                {
                    // Replaces the native text with the span text before it is refitted and
                    // truncated.
                    this.SetTextAttributes(lDordarioLabel.FormattedText);
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.DesignFontProperty.PropertyName))
                {
                    // The typeface changes the descent, so line spacing is recomputed before the
                    // text is fitted. The NonJapaneseFontFamily branch below does the same.
                    this.ApplyDesignFont(lDordarioLabel.DesignFont, lDordarioLabel.NonJapaneseFontFamily);
                    this.UpdateProperty();
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.FontMetricDescentProperty.PropertyName))
                {
                    // Setting this property triggers a new descent measurement, which is stored in
                    // the element's field.
                    lDordarioLabel.mFontMetricDescent = this.GetFontMetricDescent();
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.MesureTextParamProperty.PropertyName))
                {
                    // The property's value is the string to measure. The stored result is its
                    // width in dp, or -1 when there is no native view.
                    string lMesureParam = (string)lDordarioLabel.GetValue(DordarioLabel.MesureTextParamProperty);
                    double lRet = GetMeasureText(lMesureParam);
                    lDordarioLabel.mMesureText = lRet;
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.LineSpacingExtraProperty.PropertyName))
                {
                    // UpdateProperty must come before UpdatePadding, which reads the native extra
                    // spacing that UpdateProperty sets.
                    this.UpdateProperty();
                    this.UpdatePadding();
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.PaddingProperty.PropertyName))
                {
                    this.UpdatePadding();
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.MaxLinesProperty.PropertyName))
                {
                    this.UpdateMaxLines();
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else if (string.Equals(e.PropertyName, DordarioLabel.NonJapaneseFontFamilyProperty.PropertyName))
                {
                    this.ApplyDesignFont(lDordarioLabel.DesignFont, lDordarioLabel.NonJapaneseFontFamily);
                    this.UpdateProperty();
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
                else
                {
                    //サイズ合わせ、エリプシスを再計算
                    this.FitText(lWidth);
                    this.UpdateMultilineEllipsize(lWidth);
                }
            }
        }

        //サイズ変更時処理
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            //サイズ処理は、layoutが変更されたときのみ処理する
            if (changed)
            {
                //サイズ合わせ、エリプシスを再計算
                this.FitText(this.Width);
                this.UpdateMultilineEllipsize(this.Width);
            }
            base.OnLayout(changed, l, t, r, b);
        }

        //[Label.DesignFont]プロパティ反映
        private void ApplyDesignFont(string designFont, DordarioLabel.DordarioLabelFontFamily nonJapaneseFontFamily)
        {
            // Assumes the native control already exists.
            AText lTextView = this.Control;
            Typeface lTypeface = ResolveTypeface(designFont, nonJapaneseFontFamily);
            if (lTypeface != null)
            {
                lTextView.Typeface = lTypeface;
                // Without attributes the typeface is used as resolved. Otherwise a style is
                // derived from the flags; for example, Bold plus Italic gives BoldItalic.
                if (this.Element.FontAttributes != FontAttributes.None)
                {
                    bool lBold = (this.Element.FontAttributes & FontAttributes.Bold) != 0;
                    bool lItalic = (this.Element.FontAttributes & FontAttributes.Italic) != 0;
                    TypefaceStyle lTypefaceStyle;
                    if (lBold)
                    {
                        lTypefaceStyle = lItalic ? TypefaceStyle.BoldItalic : TypefaceStyle.Bold;
                    }
                    else
                    {
                        lTypefaceStyle = lItalic ? TypefaceStyle.Italic : TypefaceStyle.Normal;
                    }
                    lTextView.SetTypeface(lTypeface, lTypefaceStyle);
                }
            }
        }

        /// <summary>
        /// Overload for callers that don't pick a family. It passes Default, which the resolver
        /// below never reads.
        /// </summary>
        internal static Typeface ResolveTypeface(string designFont)
        {
            return ResolveTypeface(designFont, DordarioLabel.DordarioLabelFontFamily.Default);
        }

        /// <summary>
        /// Maps a DesignFont name to a typeface. Most names load a bundled asset file with
        /// CreateFromAsset, which creates a new Typeface on every call. A few names use the bold
        /// system sans-serif, and a name that matches no constant falls back to the system
        /// sans-serif.
        /// </summary>
        internal static Typeface ResolveTypeface(string designFont, DordarioLabel.DordarioLabelFontFamily nonJapaneseFontFamily)
        {
            //日本語ロケールならTrue
            bool lIsJapaneseLoc = CultureInfo.CurrentUICulture.Name.StartsWith("ja");
            //フォント指定がなけらばデフォルトフォントを返す
            if (string.IsNullOrWhiteSpace(designFont))
            {
                // A null, empty or whitespace name gives Roboto Regular outside Japanese locales
                // and the system sans-serif inside them.
                if (!lIsJapaneseLoc)
                {
                    return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
                }
                else
                {
                    return Typeface.SansSerif;
                }
            }

            // The checks run in order with ordinal, case-sensitive string.Equals on each constant,
            // and the first match returns.
            if (DordarioLabel.CO2_REGULAR.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "CO2-Regular.ttf");
            }

            if (DordarioLabel.CRIMSONTEXT_ROMAN.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "CrimsonText-Roman.ttf");
            }

            // The HELVETICA_NEUE names load the Roboto file of the same weight.
            if (DordarioLabel.HELVETICA_NEUE_BOLD.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Bold.ttf");
            }

            if (DordarioLabel.HELVETICA_NEUE_LIGHT.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Light.ttf");
            }

            if (DordarioLabel.HELVETICA_NEUE_MEDIUM.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
            }

            if (DordarioLabel.HELVETICA_NEUE_REGULAR.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
            }

            if (DordarioLabel.HIRA_KAKU_PRO_N_W6.Equals(designFont))
            {
                return Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
            }

            if (DordarioLabel.OSWALD_BOLD.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Bold.ttf");
            }

            if (DordarioLabel.OSWALD_DEMIBOLD.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-DemiBold.ttf");
            }

            if (DordarioLabel.OSWALD_LIGHT.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Light.ttf");
            }

            if (DordarioLabel.OSWALD_MEDIUM.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Medium.ttf");
            }

            if (DordarioLabel.OSWALD_REGULAR.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Oswald-Regular.ttf");
            }

            if (DordarioLabel.ROBOTO_BOLD.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Bold.ttf");
            }

            if (DordarioLabel.ROBOTO_LIGHT.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Light.ttf");
            }

            if (DordarioLabel.ROBOTO_MEDIUM.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
            }

            if (DordarioLabel.ROBOTO_REGULAR.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Regular.ttf");
            }

            if (DordarioLabel.BEBAS_NEUE_REGULAR.Equals(designFont))
            {
                return Typeface.CreateFromAsset(Forms.Context.Assets, "BebasNeue-Regular.ttf");
            }
            
            if (DordarioLabel.TITLE.Equals(designFont))
            {
                // if the locale is not Japanese, return the medium font.
                if (!lIsJapaneseLoc)
                {
                    return Typeface.CreateFromAsset(Forms.Context.Assets, "Roboto-Medium.ttf");
                }
                else
                {
                    return Typeface.Create(Typeface.SansSerif, TypefaceStyle.Bold);
                }
            }
            // An unmatched name gets the system sans-serif regardless of locale.
            return Android.Graphics.Typeface.SansSerif;
        }

        //[Label.ColorFilter]プロパティ反映
        private void SetColorFilter(Color aColor)
        {
            AText lTextView = this.Control;
            if ((lTextView != null) && (lTextView.Background != null))
            {
                // Transparent means remove the filter. SrcIn keeps the drawable's alpha but
                // replaces its color, so the background becomes a solid shape in the given color.
                if (aColor == Color.Transparent)
                {
                    lTextView.Background.ClearColorFilter();
                }
                else
                {
                    Android.Graphics.Color lAndroidColor = aColor.ToAndroid();

                    lTextView.Background.SetColorFilter(lAndroidColor, PorterDuff.Mode.SrcIn);
                }
            }
        }

        //[Label.Padding][Label.LineSpacingEctra]プロパティ反映
        private void UpdatePadding()
        {
            DordarioLabel lFormsTextView = this.Element as DordarioLabel;
            AText lNativeTextView = this.Control;
            if ((lNativeTextView != null) && (lFormsTextView != null))
            {
                // Padding is given in dp and converted to pixels with rounding. For example, 5 dp
                // at density 2.0 gives 10 px, and 1.25 dp at density 3.0 gives 3.75, which rounds
                // to 4 px.
                float lDensity = this.Resources.DisplayMetrics.Density;
                Thickness lThickness = lFormsTextView.Padding;
                int lPaddingBottom = (int)Math.Round(lThickness.Bottom * lDensity);
                int lPaddingTop = (int)Math.Round(lThickness.Top * lDensity);
                int lPaddingRight = (int)Math.Round(lThickness.Right * lDensity);
                int lPaddingLeft = (int)Math.Round(lThickness.Left * lDensity);

                // Tests the native spacing set by UpdateProperty. It is 0 when the element's extra
                // does not exceed the descent, and then no padding is added.
                if (lNativeTextView.LineSpacingExtra > 0.0)
                {
                    //上下に半分ずつ追加する
                    int lAppendExtra = (int)(lFormsTextView.LineSpacingExtra / 2);
                    lPaddingTop += lAppendExtra;
                    lPaddingBottom += lAppendExtra;
                }
                lNativeTextView.SetPadding(lPaddingLeft, lPaddingTop, lPaddingRight, lPaddingBottom);
            }
        }

        //[Label._LineSpacingEctra][FontMetricDescent]プロパティ反映反映
        private void UpdateProperty()
        {
            DordarioLabel lFormsTextView = this.Element as DordarioLabel;
            AText lNativeTextView = this.Control;
            if ((lNativeTextView != null) && (lFormsTextView != null))
            {
                // The element's LineSpacingExtra is treated as total extra dp. The font descent in
                // dp is subtracted, the rest is floored at 0 and converted to pixels. For example,
                // extra 10 dp and descent 4 dp at density 2.0 gives 12 px. The existing multiplier
                // is kept.
                double lFontMetricDescent = GetFontMetricDescent();
                float lSpacingAdd = (float)Math.Max(lFormsTextView.LineSpacingExtra - lFontMetricDescent, 0.0);
                float lDensity = this.Resources.DisplayMetrics.Density;
                lNativeTextView.SetLineSpacing(lSpacingAdd * lDensity, lNativeTextView.LineSpacingMultiplier);
            }
        }

        //[Label.BackgroundSource]プロパティ反映
        private async void SetBackgroundSource(ImageSource aSource)
        {
            // Because the method is async void, callers continue before the drawable loads. A null
            // source, or a null drawable, leaves the current background in place.
            if (aSource != null)
            {
                Drawable lCreateDrawable = null;
                lCreateDrawable = await BitmapUtils.CreateDrawable(this.Context, this.Resources, aSource);
                if (lCreateDrawable != null)
                {
                    // Control and Element are read again after the await, because the renderer's
                    // state may have changed while the image loaded.
                    AText lNativeTextView = this.Control;
                    if (lNativeTextView != null)
                    {
                        lNativeTextView.SetBackground(lCreateDrawable);
                        DordarioLabel lDordarioLabel = this.Element as DordarioLabel;
                        if (lDordarioLabel != null)
                        {
                            this.SetColorFilter(lDordarioLabel.ColorFilter);
                        }
                    }
                }
            }
        }

        //[Label.FormattedText]プロパティ反映
        private void SetTextAttributes(DordarioFormattedString aFormattedString)
        {
            // Span texts are appended in order. Each one gets foreground and background color
            // spans over exactly its own range, plus an underline when set; for example, spans
            // "ab" then "cde" cover 0–2 and 2–5. ExclusiveExclusive keeps a style from spreading
            // onto text inserted at its edges.
            SpannableStringBuilder lSpannableBuilder = new SpannableStringBuilder();
            // A null string or a null span list leaves the native text unchanged.
            if (aFormattedString != null)
            {
                IList<DordarioSpan> lDordarioSpanList = aFormattedString.CustomSpans;
                if (lDordarioSpanList != null)
                {
                    foreach (DordarioSpan lDordarioSpan in lDordarioSpanList)
                    {
                        int lSpanStart = lSpannableBuilder.Length();
                        lSpannableBuilder.Append(lDordarioSpan.Text);
                        int lSpanEnd = lSpannableBuilder.Length();
                        lSpannableBuilder.SetSpan(new ForegroundColorSpan(lDordarioSpan.ForegroundColor.ToAndroid()),
                                                    lSpanStart, lSpanEnd, SpanTypes.ExclusiveExclusive);
                        lSpannableBuilder.SetSpan(new BackgroundColorSpan(lDordarioSpan.BackgroundColor.ToAndroid()),
                                                    lSpanStart, lSpanEnd, SpanTypes.ExclusiveExclusive);
                        if (lDordarioSpan.Underline == true)
                        {
                            lSpannableBuilder.SetSpan(new UnderlineSpan(), lSpanStart,
                                                        lSpannableBuilder.Length(), SpanTypes.ExclusiveExclusive);
                        }
                    }
                    AText lNativeTextView = this.Control;
                    if (lNativeTextView != null)
                    {
                        // The Spannable buffer type keeps the spans on the view, so TextFormatted
                        // later returns the styled text.
                        lNativeTextView.SetText(lSpannableBuilder, AText.BufferType.Spannable);
                    }
                }
            }
        }

        //[Label.MaxLines]プロパティ反映
        private void UpdateMaxLines()
        {
            DordarioLabel lFormsTextView = this.Element as DordarioLabel;
            AText lNativeTextView = this.Control;
            if ((lFormsTextView != null) && (lNativeTextView != null))
            {
                // Fewer than 10 lines, including the initial 0, moves the view to a hardware
                // layer. 10 or more restores the layer type captured in OnElementChanged.
                if (lFormsTextView.MaxLines < 10)
                {
                    lNativeTextView.SetLayerType(LayerType.Hardware, null);
                }
                else
                {
                    lNativeTextView.SetLayerType(mDefLayerType, null);
                }

                //MaxLinesを0指定はサポートしない
                //上位からMaxLineにセットするされる初期値は0なので無視する
                if (lFormsTextView.MaxLines > 0)
                {
                    lNativeTextView.SetMaxLines(lFormsTextView.MaxLines);
                }

                //1行の場合はEllipsize正常表示のためTextView.SingleLineをFalseにしてはいけない
                if (lFormsTextView.MaxLines > 1)
                {
                    lNativeTextView.SetSingleLine(false);
                }
            }
        }

        //表示文字列描画幅取得
        private void OnMesureText(string aText)
        {
            DordarioLabel lFormsTextView = this.Element as DordarioLabel;
            if (lFormsTextView != null)
            {
                lFormsTextView.mMesureText = GetMeasureText(aText);
            }
        }

        //TextView.Paintのフォントサイズ基準で算出
        private double GetMeasureText(string aText)
        {
            float lRet = -1;
            AText lNativeTextView = this.Control;
            if (lNativeTextView != null)
            {
                // Measured with the current paint, so the result reflects the size set by FitText
                // and the current typeface. Pixels are converted to dp; for example, 200 px at
                // density 2.0 returns 100.
                lRet = lNativeTextView.Paint.MeasureText(aText);
                //DP単位に変換
                lRet /= this.Resources.DisplayMetrics.Density;
            }
            return lRet;
        }

        //descentの取得
        private void OnFontMetricDescent()
        {
            DordarioLabel lFormsTextView = this.Element as DordarioLabel;
            if (lFormsTextView != null)
            {
                lFormsTextView.mFontMetricDescent = GetFontMetricDescent();
            }
        }

        //TextView.Paintのフォントサイズ基準で算出
        private double GetFontMetricDescent()
        {
            float lRet = -1;
            AText lNativeTextView = this.Control;
            if (lNativeTextView != null)
            {
                // The descent is the positive distance below the baseline in pixels; for example,
                // 8 px at density 2.0 returns 4. Without a native view the result is -1.
                lRet = lNativeTextView.Paint.GetFontMetrics().Descent;
                //DP単位に変換
                lRet /= this.Resources.DisplayMetrics.Density;
            }
            return lRet;
        }

        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);
        }

        //コントロールの幅にフィットするようにフォントサイズを調整する
        private void FitText(double aWidth)
        {
            DordarioLabel lDordarioLabel = this.Element as DordarioLabel;
            if (lDordarioLabel != null)
            {
                AText lTextView = this.Control;
                if (lTextView != null)
                {
                    //最小フォントサイズが設定され、コントロールさイズ能動的に変更されていたら、自動調整する
                    if ((lDordarioLabel.MinimumFontSize > 0.0) && (0.0 < aWidth))
                    {
                        // A MaxLines of 0 or less is treated as one line.
                        int lMaxLines = 1;
                        if (lDordarioLabel.MaxLines > 0)
                        {
                            //1以上が設定されていたら更新する。
                            lMaxLines = lDordarioLabel.MaxLines;
                        }
                        //ellipsizeは保持しておく
                        TextUtils.TruncateAt lTruncateAt = lTextView.Ellipsize;
                        //Android.Text.StaticLayoutを利用して、折り返し結果を測定する
                        for (int size = (int)lDordarioLabel.FontSize; size >= lDordarioLabel.MinimumFontSize; size--)
                        {
                            // The loop tries whole sizes from the truncated FontSize down to
                            // MinimumFontSize and stops at the first that fits. If none fits, the
                            // last size tried stays set. For example, FontSize 18, minimum 12 and
                            // MaxLines 2, with the text needing 3 lines at 15 and 2 at 14, ends at
                            // 14. A minimum of 12.5 stops at 13. If FontSize is below the minimum,
                            // the loop never runs and the size is left unchanged.
                            lTextView.SetTextSize(ComplexUnitType.Dip, size);
                            TextPaint lTextPaint = lTextView.Paint;
                            float lSpacingMult = lTextView.LineSpacingMultiplier;
                            float lSpacingAdd = lTextView.LineSpacingExtra;
                            bool lIncludePad = lTextView.IncludeFontPadding;

                            //現在のアライメントを維持しないと、描画領域が異なってしまいエリプシスが正常に動作しない
                            Android.Text.Layout.Alignment lAlignment = (lTextView.Layout != null ?
                                lTextView.Layout.GetAlignment() : Android.Text.Layout.Alignment.AlignNormal);
                            // The width excludes the TextView's padding. A null Text is not
                            // guarded here.
                            StaticLayout lStaticLayout = new StaticLayout(lDordarioLabel.Text, lTextPaint, Math.Max((int)aWidth - lTextView.PaddingLeft - lTextView.PaddingRight, 0),
                                                                            lAlignment, lSpacingMult, lSpacingAdd, lIncludePad);
                            // LineCount counts the wrapped lines of the plain Text at this size.
                            // Breaking here leaves the view at this size.
                            if (lStaticLayout.LineCount <= lMaxLines)
                            {
                                //折り返し文字列が、MaxLines以下ならループを抜ける
                                break;
                            }
                        }

                        //エリプシスは再指定する
                        lTextView.Ellipsize = lTruncateAt;
                    }
                    else
                    {
                        //最小文字が指定されていない場合は、フォントサイズだけ調整する
                        int lNewSize = (int)lDordarioLabel.FontSize;
                        // Truncated to whole dp, so 14.7 becomes 14.
                        lTextView.SetTextSize(ComplexUnitType.Dip, lNewSize);
                    }
                }
            }
        }

        //省略前の全文を表示し直す
        private void RestoreFullText(DordarioLabel aDordarioLabel, AText aTextView)
        {
            // Undoes an earlier truncation once the text fits. The span text is rebuilt when it is
            // available; otherwise the plain Text is set.
            DordarioFormattedString lFormattedString = aDordarioLabel.FormattedText;
            if ((lFormattedString != null) && (lFormattedString.CustomSpans != null))
            {
                this.SetTextAttributes(lFormattedString);
            }
            else
            {
                aTextView.Text = aDordarioLabel.Text;
            }
        }

        /// <summary>
        /// TextViewのEllipsize調整メソッド
        /// AndroidのTextViewは幅に1行分満たない状態でEllipsizeEnd指定すると
        /// ...表示にならない。よって、独自処理で省略を入れるように調整する
        /// </summary>
        /// <param name="aWidth">TextView内部の描画可能幅</param>
        private void UpdateMultilineEllipsize(double aWidth)
        {
            DordarioLabel lDordarioLabel = this.Element as DordarioLabel;
            if (lDordarioLabel != null)
            {
                //エリプシスがEnd指定中のみ処理を実施する
                if (lDordarioLabel.Ellipsize == DordarioLabel.DordarioLabelTruncate.End)
                {
                    TextUtils.TruncateAt ellipsize = TextUtils.TruncateAt.End;
                    //描画幅が0なら処理しない
                    if (aWidth <= 0.0)
                    {
                        return;
                    }

                    AText lTextView = this.Control;
                    if (lTextView != null)
                    {
                        // A MaxLines of 0 or less is treated as one line, as in FitText.
                        int lMaxLines = 1;
                        if (lDordarioLabel.MaxLines > 0)
                        {
                            //1以上が設定されていたら更新する。
                            lMaxLines = lDordarioLabel.MaxLines;
                        }
                        float lTextWidth = 0;

                        if (lMaxLines == 1)
                        {
                            //1行の場合は、指定したエリプシスを設定し、横スクロールフラグをオンにする
                            lTextView.Ellipsize = ellipsize;
                            // For one line the platform ellipsizes by itself. Horizontal scrolling
                            // keeps the text on a single unwrapped line so the platform can cut
                            // it.
                            lTextView.SetHorizontallyScrolling(true);
                            return;
                        }

                        //エリプシスフラグをいったん除去し、最大行数で展開したコントロールを走査するきる行数を取得
                        lTextView.Ellipsize = null;
                        // Turned off so the view wraps normally for the manually truncated text
                        // set below.
                        lTextView.SetHorizontallyScrolling(false);

                        TextPaint lTextPaint = lTextView.Paint;
                        float lSpacingMult = lTextView.LineSpacingMultiplier;
                        float lSpacingAdd = lTextView.LineSpacingExtra;
                        bool lIncludePad = lTextView.IncludeFontPadding;

                        //現在のアライメントを維持しないと、描画領域が異なってしまいエリプシスが正常に動作しない
                        Android.Text.Layout.Alignment lAlignment = (lTextView.Layout != null ?
                            lTextView.Layout.GetAlignment() : Android.Text.Layout.Alignment.AlignNormal);
                        // Measures the plain Text, not the span text, using the same width rule as
                        // FitText.
                        StaticLayout lStaticLayout = new StaticLayout(lDordarioLabel.Text, lTextPaint, Math.Max((int)aWidth - lTextView.PaddingLeft - lTextView.PaddingRight, 0),
                                                                        lAlignment, lSpacingMult, lSpacingAdd, lIncludePad);

                        if (lStaticLayout.LineCount <= lMaxLines)
                        {
                            //文字幅が、最大行数より小さければ、処理しない
                            this.RestoreFullText(lDordarioLabel, lTextView);
                            return;
                        }

                        //最大行数分の各行の幅を合計したものを、省略後の文字列幅とする
                        for (int i = 0; i < lMaxLines; i++)
                        {
                            // The truncation budget is the sum of the widths of the first MaxLines
                            // lines. For example, lines of 180, 175 and 120 px with MaxLines 2
                            // give 355 px. The text is cut to that total as one run, and the view
                            // then wraps it again.
                            lTextWidth += lStaticLayout.GetLineMax(i);
                        }

                        DordarioFormattedString lFormattedString = lDordarioLabel.FormattedText;
                        if ((lFormattedString != null) && (lFormattedString.CustomSpans != null))
                        {
                            // The spans from FormattedText are rebuilt and kept in the ellipsized text.
                            this.SetTextAttributes(lFormattedString);
                            // SetTextAttributes first restores the full span text, so
                            // EllipsizeFormatted cuts the original and not a string that was
                            // already truncated.
                            lTextView.TextFormatted = TextUtils.EllipsizeFormatted(lTextView.TextFormatted, lTextView.Paint, lTextWidth, ellipsize);
                        }
                        else
                        {
                            string lEllipsizedText = TextUtils.Ellipsize(lDordarioLabel.Text, lTextView.Paint, lTextWidth, ellipsize);
                            // This overwrites the displayed text with a plain ellipsized string.
                            lTextView.Text = lEllipsizedText;
                        }
                        // Calls the base layout directly with the TextView's current bounds. This
                        // lays out the new text at once without going through this class's
                        // OnLayout override and its refit.
                        base.OnLayout(true, lTextView.Left, lTextView.Top, lTextView.Right, lTextView.Bottom);
                    }
                }
            }
        }
    }
}
