/*
 * Shared helpers: UTC time read from the city data, a same-day check, hex formatting for logs, BCD
 * conversions, and message display through the platform ILibraryUtils resolved via
 * DependencyService.
 */
using System;
using System.Text;
using Xamarin.Forms;

namespace SyraZo {
  public class LibraryUtils {
    public static LibraryUtils Instance { get; } = new LibraryUtils();

    private readonly Native.ILibraryUtils mLibraryUtils;

    private LibraryUtils() {
      mLibraryUtils = DependencyService.Get<Native.ILibraryUtils>();
    }

    public static DateTime UTCTime {
      get {
        // The "UTC" time returned here is the current time of the city at index 0 in CityData.
        City city = CityData.Instance.GetCity(0);
        return city.CityTimeInfo.DateTime;
      }
    }

    public static bool IsTodayOnUTC(DateTime time) {
      DateTime now = UTCTime;
      // Compares year and day of year only; time of day and DateTimeKind are ignored.
      return now.DayOfYear == time.DayOfYear && now.Year == time.Year;
    }

    public void NotifyMessage(string msg, Native.NotifyMessageType type) {
      mLibraryUtils.NotifyMessage(msg, type);
    }

    /// <summary>
    /// A null array gives null, and newLineBytes of zero or less gives one line. Otherwise bytes
    /// are split into lines of that many. For example, 5 bytes with 2 per line give lines of 2, 2
    /// and 1 bytes.
    /// </summary>
    public static string ToHaxString(byte[] data, int newLineBytes) {
      if (data == null) {
        return null;
      }

      if (newLineBytes <= 0) {
        return BitConverter.ToString(data).Replace('-', ' ');
      }

      StringBuilder sb = new StringBuilder();
      for (int i = 0 ; i < data.Length ; i += newLineBytes) {
        if (0 < i) {
          sb.Append(Environment.NewLine);
        }
        // A chunk that would reach or pass the end takes everything from i onward. For 4 bytes at
        // 2 per line, i=2 fails 2<2 and takes the last 2 bytes.
        if (i < data.Length - newLineBytes) {
          sb.Append(BitConverter.ToString(data, i, newLineBytes));
        } else {
          sb.Append(BitConverter.ToString(data, i));
        }
      }

      return sb.ToString().Replace('-', ' ');
    }

    /// <summary>
    /// Packs two decimal digits into nibbles: 45 becomes 4*16+5 = 0x45. The input is expected to be
    /// 0 to 99.
    /// </summary>
    public static byte ToBCDFromInt(int value) {
      int high = value / 10;
      int low = value % 10;
      return (byte)((high * 16) + low);
    }

    /// <summary>
    /// Reverses ToBCDFromInt: 0x45 gives 4*10+5 = 45. Nibbles above 9 are not checked.
    /// </summary>
    public static int ToIntFromBCD(byte bcd) {
      int high = (bcd & 0xF0) >> 4;
      int low = bcd & 0x0F;
      return (high * 10) + low;
    }

    /// <summary>
    /// Writes two decimal digits per byte, lowest pair first. For value 123456 with length 3,
    /// dst[offset] gets 0x56, the next byte 0x34, then 0x12. Bytes past the end of dst are skipped
    /// without error, and invertBit stores each byte's bitwise complement.
    /// </summary>
    public static void SetBCDFromInt(byte[] dst, int offset, int length, int value, bool invertBit = false) {
      int dstLength = dst.Length;

      int thresh = 1;
      for (int i = 0 ; i < length ; ++i) {
        int target = offset + i;
        if (dstLength > target) {
          dst[target] = ToBCDFromInt((value / thresh) % 100);
          if (invertBit) {
            dst[target] = (byte)~dst[target];
          }
        }
        thresh *= 100;
      }
    }
  }
}
