// Stand-in for Java.Text (Mono.Android).
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Text
{
  /// <summary>Formats and parses dates with a Java pattern (y, M, d, H, m, s and S letters) in its time zone.</summary>
  public partial class SimpleDateFormat : Java.Lang.Object
  {
    private readonly string mPattern;
    private readonly CultureInfo mCulture;

    public SimpleDateFormat(string pattern, Java.Util.Locale locale)
    {
      mPattern = pattern.Replace('S', 'f');
      mCulture = CultureInfo.GetCultureInfo(locale.Tag);
    }

    protected SimpleDateFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;

    public string Format(Java.Util.Date date) =>
      TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(date.Time), TimeZone.Info).DateTime.ToString(mPattern, mCulture);

    public Java.Util.Date Parse(string source)
    {
      var local = DateTime.ParseExact(source, mPattern, mCulture);
      return new Java.Util.Date(new DateTimeOffset(local, TimeZone.Info.GetUtcOffset(local)).ToUnixTimeMilliseconds());
    }
  }
}
