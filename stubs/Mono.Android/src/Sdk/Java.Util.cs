// Stand-in for Java.Util (Mono.Android): Date, Calendar, TimeZone and Locale do the real date arithmetic (on
// .NET's TimeZoneInfo), with Java's lenient, lazily computed calendar fields and 0-based months.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
  public partial class Date : Java.Lang.Object
  {
    public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }
    public Date(long date) { Time = date; }
    protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    // Milliseconds since 1970-01-01 00:00 UTC.
    public long Time { get; set; }

    public override bool Equals(object obj) => obj is Date d && d.Time == Time;
    public override int GetHashCode() => Time.GetHashCode();
    /// <summary>
    /// Always prints UTC, unlike Java, which formats in the default time zone with that zone's
    /// name.
    /// </summary>
    public override string ToString() => DateTimeOffset.FromUnixTimeMilliseconds(Time).UtcDateTime.ToString("ddd MMM dd HH:mm:ss 'UTC' yyyy", CultureInfo.InvariantCulture);
  }

  public partial class Hashtable : Java.Lang.Object
  {
    public Hashtable() { }
    protected Hashtable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class Properties : Hashtable
  {
    readonly Dictionary<string, string> mValues = new Dictionary<string, string>();

    public Properties() { }

    /// <summary>
    /// Nothing here adds to mValues, so every key reads as absent. Java's Properties is filled by
    /// setProperty and load.
    /// </summary>
    public string GetProperty(string key) => mValues.TryGetValue(key, out var value) ? value : null;
    public string GetProperty(string key, string defaultValue) => GetProperty(key) ?? defaultValue;
  }

  public enum CalendarField
  {
    Era = 0, Year = 1, Month = 2, WeekOfYear = 3, WeekOfMonth = 4, Date = 5, DayOfMonth = 5, DayOfYear = 6, DayOfWeek = 7,
    DayOfWeekInMonth = 8, AmPm = 9, Hour = 10, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14, ZoneOffset = 15, DstOffset = 16,
  }

  public partial class Calendar : Java.Lang.Object
  {
    const int FieldCount = 17;
    readonly int[] mFields = new int[FieldCount];
    long mTime;
    bool mTimeValid;
    TimeZone mZone;

    protected Calendar() : this(TimeZone.Default, Locale.Default) { }
    /// <summary>
    /// The locale is ignored here. Java takes the first day of the week and the minimal days of the
    /// first week from it.
    /// </summary>
    protected Calendar(TimeZone zone, Locale locale) { mZone = zone; TimeInMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
    protected Calendar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { mZone = TimeZone.Default; }

    /// <summary>
    /// Returns a plain Calendar. Java returns a GregorianCalendar.
    /// </summary>
    public static Calendar GetInstance(TimeZone zone, Locale aLocale) => new Calendar(zone, aLocale);
    public static Calendar GetInstance(TimeZone zone) => GetInstance(zone, Locale.Default);
    public static Calendar GetInstance(Locale aLocale) => GetInstance(TimeZone.Default, aLocale);
    public static Calendar Instance => GetInstance(TimeZone.Default, Locale.Default);
    public static Calendar GetInstance() => Instance;

    public TimeZone TimeZone
    {
      get => mZone;
      set { long time = TimeInMillis; mZone = value; TimeInMillis = time; }
    }

    public long TimeInMillis
    {
      get { Complete(); return mTime; }
      set { mTime = value; mTimeValid = true; ComputeFields(); }
    }

    public Date Time
    {
      get => new Date(TimeInMillis);
      set => TimeInMillis = value.Time;
    }

    public int Get(CalendarField field)
    {
      Complete();
      return mFields[(int)field];
    }

    // Java calendars take field values as they come (a day of 31 in a 30-day month rolls over) and work the time
    // out only when it is next read, so that the order of Set calls does not matter.
    public void Set(CalendarField field, int value)
    {
      Complete();
      mFields[(int)field] = value;
      if (field == CalendarField.Hour)
        mFields[(int)CalendarField.HourOfDay] = mFields[(int)CalendarField.AmPm] * 12 + value;
      mTimeValid = false;
    }

    public void Set(int year, int month, int date) { Set(CalendarField.Year, year); Set(CalendarField.Month, month); Set(CalendarField.DayOfMonth, date); }

    public void Set(int year, int month, int date, int hourOfDay, int minute)
    {
      Set(year, month, date);
      Set(CalendarField.HourOfDay, hourOfDay);
      Set(CalendarField.Minute, minute);
    }

    public void Set(int year, int month, int date, int hourOfDay, int minute, int second)
    {
      Set(year, month, date, hourOfDay, minute);
      Set(CalendarField.Second, second);
    }

    public void Add(CalendarField field, int amount)
    {
      DateTime wall = Wall();
      switch (field)
      {
        case CalendarField.Year: wall = wall.AddYears(amount); break;
        case CalendarField.Month: wall = wall.AddMonths(amount); break;
        case CalendarField.WeekOfYear: case CalendarField.WeekOfMonth: wall = wall.AddDays(7 * amount); break;
        case CalendarField.DayOfMonth: case CalendarField.DayOfYear: case CalendarField.DayOfWeek: wall = wall.AddDays(amount); break;
        case CalendarField.Hour: case CalendarField.HourOfDay: TimeInMillis += amount * 3600000L; return;
        case CalendarField.Minute: TimeInMillis += amount * 60000L; return;
        case CalendarField.Second: TimeInMillis += amount * 1000L; return;
        case CalendarField.Millisecond: TimeInMillis += amount; return;
        default: throw new Java.Lang.IllegalArgumentException("add: unsupported field " + field);
      }
      TimeInMillis = mZone.ToUtcMillis(wall);
    }

    DateTime Wall()
    {
      Complete();
      return mZone.ToWall(mTime);
    }

    /// <summary>
    /// The time is rebuilt only from Year, Month, DayOfMonth, HourOfDay, Minute, Second and
    /// Millisecond. Setting DayOfWeek, DayOfYear, WeekOfYear or another field has no effect here,
    /// unlike Java, which resolves dates from those fields too.
    /// </summary>
    void Complete()
    {
      if (mTimeValid)
        return;
      DateTime wall = new DateTime(1, 1, 1)
        .AddYears(mFields[(int)CalendarField.Year] - 1)
        .AddMonths(mFields[(int)CalendarField.Month])
        .AddDays(mFields[(int)CalendarField.DayOfMonth] - 1)
        .AddHours(mFields[(int)CalendarField.HourOfDay])
        .AddMinutes(mFields[(int)CalendarField.Minute])
        .AddSeconds(mFields[(int)CalendarField.Second])
        .AddMilliseconds(mFields[(int)CalendarField.Millisecond]);
      mTime = mZone.ToUtcMillis(wall);
      mTimeValid = true;
      ComputeFields();
    }

    /// <summary>
    /// WeekOfMonth is never computed and keeps whatever was last set, 0 at first, unlike Java.
    /// </summary>
    void ComputeFields()
    {
      DateTime wall = mZone.ToWall(mTime);
      mFields[(int)CalendarField.Era] = 1;
      mFields[(int)CalendarField.Year] = wall.Year;
      mFields[(int)CalendarField.Month] = wall.Month - 1;
      mFields[(int)CalendarField.DayOfMonth] = wall.Day;
      mFields[(int)CalendarField.DayOfYear] = wall.DayOfYear;
      mFields[(int)CalendarField.DayOfWeek] = (int)wall.DayOfWeek + 1;
      mFields[(int)CalendarField.DayOfWeekInMonth] = (wall.Day - 1) / 7 + 1;
      // Uses .NET's FirstDay rule from Sunday for every locale. The last days of December can
      // therefore give a week above 52, where Java's US calendar gives week 1 of the next year.
      mFields[(int)CalendarField.WeekOfYear] = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(wall, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
      mFields[(int)CalendarField.AmPm] = wall.Hour / 12;
      mFields[(int)CalendarField.Hour] = wall.Hour % 12;
      mFields[(int)CalendarField.HourOfDay] = wall.Hour;
      mFields[(int)CalendarField.Minute] = wall.Minute;
      mFields[(int)CalendarField.Second] = wall.Second;
      mFields[(int)CalendarField.Millisecond] = wall.Millisecond;
      mFields[(int)CalendarField.ZoneOffset] = mZone.RawOffset;
      mFields[(int)CalendarField.DstOffset] = mZone.GetOffset(mTime) - mZone.RawOffset;
    }

    public override string ToString() => GetType().Name + "[time=" + TimeInMillis + ",zone=" + mZone.ID + "]";
  }

  public partial class TimeZone : Java.Lang.Object
  {
    TimeZone(string id, TimeZoneInfo info) { ID = id; Info = info; }
    protected TimeZone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string ID { get; }
    internal TimeZoneInfo Info { get; }
    public static TimeZone Default => new TimeZone(TimeZoneInfo.Local.Id, TimeZoneInfo.Local);

    // Offsets in milliseconds.
    public int RawOffset => (int)Info.BaseUtcOffset.TotalMilliseconds;
    public int GetOffset(long date) => (int)Info.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(date)).TotalMilliseconds;

    // "UTC", "GMT", "GMT+hh:mm" or a system zone; an ID that names no zone gives GMT, as in Java.
    public static TimeZone GetTimeZone(string id)
    {
      if (id == "UTC" || id == "GMT")
        return new TimeZone(id, TimeZoneInfo.Utc);
      var m = System.Text.RegularExpressions.Regex.Match(id ?? "", @"^GMT([+-])(\d{1,2}):?(\d{2})?$");
      if (m.Success)
      {
        var offset = new TimeSpan(int.Parse(m.Groups[2].Value), m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0, 0);
        return new TimeZone(id, TimeZoneInfo.CreateCustomTimeZone(id, m.Groups[1].Value == "-" ? -offset : offset, id, id));
      }
      try
      {
        return new TimeZone(id, TimeZoneInfo.FindSystemTimeZoneById(id));
      }
      catch (Exception e) when (e is TimeZoneNotFoundException || e is ArgumentException || e is InvalidTimeZoneException)
      {
        return new TimeZone("GMT", TimeZoneInfo.Utc);
      }
    }

    internal DateTime ToWall(long millis) => TimeZoneInfo.ConvertTimeFromUtc(DateTimeOffset.FromUnixTimeMilliseconds(millis).UtcDateTime, Info);

    internal long ToUtcMillis(DateTime wall)
    {
      wall = DateTime.SpecifyKind(wall, DateTimeKind.Unspecified);
      TimeSpan offset = Info.IsInvalidTime(wall) ? Info.BaseUtcOffset : Info.GetUtcOffset(wall);
      return new DateTimeOffset(wall, offset).ToUnixTimeMilliseconds();
    }
  }

  public sealed partial class Locale : Java.Lang.Object
  {
    public Locale(string language) : this(language, "") { }
    public Locale(string language, string country) { Language = language; Country = country; }
    Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    // The .NET culture name of the locale, e.g. "en-US".
    public string Script => "";
    internal string Tag => Country == "" ? Language : Language + "-" + Country;

    public string Language { get; }
    public string Country { get; }

    public static Locale Us { get; } = new Locale("en", "US");
    public static Locale Uk { get; } = new Locale("en", "GB");
    public static Locale English { get; } = new Locale("en");
    public static Locale Japan { get; } = new Locale("ja", "JP");

    public static Locale Default
    {
      get
      {
        // A device always has a language: the invariant culture of a bare process reads as en-US.
        string name = CultureInfo.CurrentCulture.Name;
        string[] parts = (name == "" ? "en-US" : name).Split('-');
        return new Locale(parts[0], parts.Length > 1 ? parts[parts.Length - 1] : "");
      }
    }

    public override string ToString() => Country == "" ? Language : Language + "_" + Country;
  }
}

namespace Java.Util.Concurrent
{
  public sealed partial class TimeUnit : Java.Lang.Enum
  {
    TimeUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
