// Stand-in for Android.Text and Android.Text.Style (Mono.Android): StaticLayout breaks text into lines by the
// paint's measure (see Paint.MeasureText), and TextUtils.Ellipsize cuts text to a width; spans are kept.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Runtime;

namespace Android.Text
{
  [Flags]
  public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4, NumberFlagSigned = 4096, NumberFlagDecimal = 8192, TextVariationEmailAddress = 32, TextVariationPassword = 128 }

  [Flags]
  public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

  public partial class TextPaint : Paint
  {
    public TextPaint() { }
    public TextPaint(Paint p) : base(p) { }
  }

  public abstract partial class Layout : Java.Lang.Object
  {
    readonly List<string> mLines = new List<string>();
    readonly TextPaint mPaint;
    readonly Alignment mAlignment;

    // Greedy line breaking: a line ends at a newline or where the next character would pass the width.
    protected Layout(string text, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd)
    {
      mPaint = paint;
      mAlignment = align;
      Width = width;
      foreach (string paragraph in (text ?? "").Split('\n'))
      {
        var line = new StringBuilder();
        foreach (char c in paragraph)
        {
          // Breaks fall mid-word here; StaticLayout prefers to break between words.
          if (width > 0 && line.Length > 0 && paint.MeasureText(line.ToString() + c) > width)
          {
            mLines.Add(line.ToString());
            line.Clear();
          }
          line.Append(c);
        }
        mLines.Add(line.ToString());
      }
    }

    public int Width { get; }
    public int LineCount => mLines.Count;
    public float GetLineMax(int line) => mPaint.MeasureText(mLines[line]);
    public float GetLineWidth(int line) => GetLineMax(line);
    /// <summary>
    /// Offsets here leave out each '\n' that split paragraphs, so past a newline they run one short
    /// of Android's, whose lines include it.
    /// </summary>
    public int GetLineStart(int line) { int start = 0; for (int i = 0; i < line; i++) start += mLines[i].Length; return start; }
    public int GetLineEnd(int line) => GetLineStart(line) + mLines[line].Length;
    public Alignment GetAlignment() => mAlignment;
    /// <summary>
    /// Counts only font height per line; spacingmult, spacingadd and includepad, which StaticLayout
    /// applies, are dropped.
    /// </summary>
    public int Height => (int)Math.Ceiling(LineCount * (mPaint.Descent() - mPaint.Ascent()));

    public sealed partial class Alignment : Java.Lang.Object
    {
      Alignment() { }
      public static Alignment AlignNormal { get; } = new Alignment();
      public static Alignment AlignOpposite { get; } = new Alignment();
      public static Alignment AlignCenter { get; } = new Alignment();
    }
  }

  public partial class StaticLayout : Layout
  {
    public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
      : base(source, paint, width, align, spacingmult, spacingadd) { }
    public StaticLayout(Java.Lang.ICharSequence source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
      : base(source?.ToString(), paint, width, align, spacingmult, spacingadd) { }
  }

  public partial class TextUtils : Java.Lang.Object
  {
    public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);

    // Cuts the text so that it and the ellipsis fit the width; a text that fits is given back as it is.
    public static string Ellipsize(string text, TextPaint p, float avail, TruncateAt where)
    {
      if (text == null || p.MeasureText(text) <= avail)
        return text;
      const string ellipsis = "\u2026";
      for (int keep = text.Length - 1; keep > 0; keep--)
      {
        string candidate = where == TruncateAt.Start ? ellipsis + text.Substring(text.Length - keep)
          : where == TruncateAt.Middle ? text.Substring(0, (keep + 1) / 2) + ellipsis + text.Substring(text.Length - keep / 2)
          : text.Substring(0, keep) + ellipsis;
        if (p.MeasureText(candidate) <= avail)
          return candidate;
      }
      return "";
    }

    public static Java.Lang.ICharSequence EllipsizeFormatted(Java.Lang.ICharSequence text, TextPaint p, float avail, TruncateAt where)
      => text == null ? null : new SpannableStringBuilder(Ellipsize(text.ToString(), p, avail, where));

    public sealed partial class TruncateAt : Java.Lang.Object
    {
      TruncateAt() { }
      public static TruncateAt Start { get; } = new TruncateAt();
      public static TruncateAt Middle { get; } = new TruncateAt();
      public static TruncateAt End { get; } = new TruncateAt();
      public static TruncateAt Marquee { get; } = new TruncateAt();
    }
  }

  // A text with spans; its text is what ToString gives.
  public partial class SpannableStringBuilder : Java.Lang.Object, Java.Lang.ICharSequence
  {
    readonly StringBuilder mText = new StringBuilder();

    public SpannableStringBuilder() { }
    public SpannableStringBuilder(string text) { mText.Append(text); }

    public List<(Java.Lang.Object What, int Start, int End)> Spans { get; } = new List<(Java.Lang.Object, int, int)>();

    public SpannableStringBuilder Append(string text) { mText.Append(text); return this; }
    public int Length() => mText.Length;
    public char CharAt(int index) => mText[index];
    public Java.Lang.ICharSequence SubSequenceFormatted(int start, int end) => new SpannableStringBuilder(mText.ToString(start, end - start));
    /// <summary>
    /// The flags are dropped here; Android keeps them with the span to decide how it grows when
    /// text is inserted at its edges.
    /// </summary>
    public void SetSpan(Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags) => Spans.Add((what, start, end));
    public override string ToString() => mText.ToString();
  }
}

namespace Android.Text.Style
{
  public abstract partial class CharacterStyle : Java.Lang.Object { }

  public partial class ForegroundColorSpan : CharacterStyle
  {
    public ForegroundColorSpan(Color color) { ForegroundColor = color; }
    public Color ForegroundColor { get; }
  }

  public partial class BackgroundColorSpan : CharacterStyle
  {
    public BackgroundColorSpan(Color color) { BackgroundColor = color; }
    public Color BackgroundColor { get; }
  }

  public partial class UnderlineSpan : CharacterStyle
  {
    public UnderlineSpan() { }
  }
}
