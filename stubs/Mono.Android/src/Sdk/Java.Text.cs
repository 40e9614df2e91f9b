// Stand-in for Java.Text (Mono.Android): SimpleDateFormat formats and parses with .NET, for the Java patterns used.
using System;
using System.Globalization;

namespace Java.Text
{
  public abstract partial class DateFormat : Java.Lang.Object
  {
    protected DateFormat() { }
    protected DateFormat(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;
  }

  public partial class SimpleDateFormat : DateFormat
  {
    readonly string mPattern;
    readonly CultureInfo mCulture;

    public SimpleDateFormat(string pattern) : this(pattern, Java.Util.Locale.Default) { }
    public SimpleDateFormat(string pattern, Java.Util.Locale locale)
    {
      // Only S, a and EEE are translated, even inside quoted text. Other Java pattern letters
      // reach .NET's format unchanged.
      mPattern = pattern.Replace('S', 'f').Replace("a", "tt").Replace("EEE", "ddd");
      mCulture = CultureInfo.GetCultureInfo(locale.Tag);
    }
    protected SimpleDateFormat(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string Format(Java.Util.Date date) => TimeZone.ToWall(date.Time).ToString(mPattern, mCulture);

    // A text that does not fit the pattern throws ParseException, as in Java.
    public Java.Util.Date Parse(string source)
    {
      if (!DateTime.TryParseExact(source, mPattern, mCulture, DateTimeStyles.None, out DateTime wall))
        throw new ParseException("Unparseable date: \"" + source + "\"", 0);
      return new Java.Util.Date(TimeZone.ToUtcMillis(wall));
    }
  }

  public partial class ParseException : Java.Lang.Exception
  {
    public ParseException(string detailMessage, int location) : base(detailMessage) { ErrorOffset = location; }
    public int ErrorOffset { get; }
  }
}
