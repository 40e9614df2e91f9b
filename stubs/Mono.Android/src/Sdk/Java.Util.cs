// Stand-in for Java.Util (Mono.Android).
using System;
using Android.Runtime;

namespace Java.Util
{
  public partial class Date : Java.Lang.Object
  {
    public Date() { }
    protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class Hashtable : Java.Lang.Object
  {
    public Hashtable() { }
    protected Hashtable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Java.Util
{
  public partial class Date
  {
    public Date(long milliseconds) { Time = milliseconds; }
    /// <summary>Milliseconds since 1970-01-01 UTC; a new Date holds the current time.</summary>
    public long Time { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
  }

  public enum CalendarField
  {
    Year = 1, Month = 2, Date = 5, DayOfMonth = 5, HourOfDay = 11, Minute = 12, Second = 13, Millisecond = 14,
  }

  /// <summary>A Gregorian calendar (Java's GregorianCalendar): a UTC time in milliseconds seen in a time zone.
  /// Fields set out of range roll over, as Java's lenient calendar does.</summary>
  public partial class Calendar : Java.Lang.Object
  {
    protected Calendar() { }
    protected Calendar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public static Calendar GetInstance(TimeZone zone) => new Calendar { TimeZone = zone };

    public virtual TimeZone TimeZone { get; set; } = TimeZone.Default;
    public virtual long TimeInMillis { get; set; } = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    public Date Time { get => new Date(TimeInMillis); set => TimeInMillis = value.Time; }

    private DateTime Local => TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(TimeInMillis), TimeZone.Info).DateTime;

    private void SetLocal(DateTime local) =>
      TimeInMillis = new DateTimeOffset(local, TimeZone.Info.GetUtcOffset(local)).ToUnixTimeMilliseconds();

    public int Get(CalendarField field)
    {
      var local = Local;
      switch (field)
      {
        case CalendarField.Year: return local.Year;
        case CalendarField.Month: return local.Month - 1;
        case CalendarField.Date: return local.Day;
        case CalendarField.HourOfDay: return local.Hour;
        case CalendarField.Minute: return local.Minute;
        case CalendarField.Second: return local.Second;
        case CalendarField.Millisecond: return local.Millisecond;
        default: throw new ArgumentException("field " + field);
      }
    }

    public void Set(CalendarField field, int value)
    {
      var l = Local;
      int[] f = { l.Year, l.Month - 1, l.Day, l.Hour, l.Minute, l.Second, l.Millisecond };
      f[Array.IndexOf(new[] { CalendarField.Year, CalendarField.Month, CalendarField.Date, CalendarField.HourOfDay,
        CalendarField.Minute, CalendarField.Second, CalendarField.Millisecond }, field)] = value;
      SetLocal(f[0], f[1], f[2], f[3], f[4], f[5], f[6]);
    }

    public void Set(int year, int month, int date, int hourOfDay, int minute, int second) =>
      SetLocal(year, month, date, hourOfDay, minute, second, Local.Millisecond);

    private void SetLocal(int year, int month, int date, int hour, int minute, int second, int millisecond) =>
      SetLocal(new DateTime(year, 1, 1).AddMonths(month).AddDays(date - 1).AddHours(hour).AddMinutes(minute)
        .AddSeconds(second).AddMilliseconds(millisecond));

    public virtual void Add(CalendarField field, int amount)
    {
      switch (field)
      {
        case CalendarField.Year: SetLocal(Local.AddYears(amount)); break;
        case CalendarField.Month: SetLocal(Local.AddMonths(amount)); break;
        case CalendarField.Date: SetLocal(Local.AddDays(amount)); break;
        case CalendarField.HourOfDay: TimeInMillis += amount * 3600000L; break;
        case CalendarField.Minute: TimeInMillis += amount * 60000L; break;
        case CalendarField.Second: TimeInMillis += amount * 1000L; break;
        case CalendarField.Millisecond: TimeInMillis += amount; break;
        default: throw new ArgumentException("field " + field);
      }
    }
  }

  /// <summary>A time zone by ID: "UTC", "GMT", "GMT+hh:mm" or a system zone; an unknown ID gives GMT, as in Java.</summary>
  public partial class TimeZone : Java.Lang.Object
  {
    private TimeZone(string id, TimeZoneInfo info) { ID = id; Info = info; }
    protected TimeZone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public string ID { get; }
    internal TimeZoneInfo Info { get; }

    public static TimeZone Default => new TimeZone(TimeZoneInfo.Local.Id, TimeZoneInfo.Local);

    public static TimeZone GetTimeZone(string id)
    {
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
  }

  public partial class Locale : Java.Lang.Object
  {
    private Locale(string tag) { Tag = tag; }
    protected Locale(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    internal string Tag { get; }
    public static Locale Us { get; } = new Locale("en-US");
  }
}
