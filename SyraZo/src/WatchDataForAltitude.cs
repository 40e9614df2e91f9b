/*
 * Parses a snapshot of altitude characteristic bytes into two views: a log with a BCD start time
 * and a list of 16-bit altitudes, and a memory log of 12-byte records starting at offset 0x7E.
 * Each getter parses the bytes again on every access, and bad dates give null or skipped records
 * rather than exceptions.
 */
using System;
using System.Collections.Generic;

namespace SyraZo
{
    /// <summary>
    /// This class's Value can read from AltiTUDE CHARACTERISTIC.
    /// </summary>
    public class WatchDataForAltitude
    {
        public byte[] Value { get; private set; }

        /// <summary>
        /// The altitude log.
        /// </summary>
        public AltitudeLogData AltitudeLog
        {
            get
            {
                var value = this.Value;
                // Needs the five BCD fields year, month, day, hour and minute; the year is 2000
                // plus the BCD value.
                if (value.Length < 5)
                {
                    return null;
                }
                var year = 2000 + LibraryUtils.ToIntFromBCD(value[0]);
                var month = LibraryUtils.ToIntFromBCD(value[1]);
                var day = LibraryUtils.ToIntFromBCD(value[2]);
                var hour = LibraryUtils.ToIntFromBCD(value[3]);
                var min = LibraryUtils.ToIntFromBCD(value[4]);
                // Any field out of range makes the whole log null.
                if (month < 1 || month > 12 || (day < 1 || day > 31) || hour < 0 || hour > 23 || min < 0 || min > 59)
                {
                    return null;
                }
                var startTime = new DateTime(year, month, day, hour, min, 0);
                var AltitudeList = new List<int>();
                if (5 < value.Length)
                {
                    // Byte 5 is the number of altitude values that follow, 0 to 255.
                    var count = value[5] & 0xFF;
                    for (int i = 0; i < count; i++)
                    {
                        var startIndex = 6 + i * 2;
                        // Stops early if the array ends before a whole pair, so fewer values than
                        // the count can be returned; value 2 starts at 6 + 2*2 = 10.
                        if (value.Length < startIndex + 2)
                        {
                            break;
                        }
                        // 下位、上位の順にbyte配列から16ビットintに変換する
                        var result = (value[startIndex + 0] & 0xFF) | (((sbyte)value[startIndex + 1]) << 8);
                        // The high byte is cast to sbyte, so the result is signed: bytes 0x10,
                        // 0xFF give 0x10 | -256 = -240.
                        AltitudeList.Add(result);
                    }
                }
                return new AltitudeLogData() { StartDateTime = startTime, AltitudeList = AltitudeList };
            }
        }

        public List<AltitudeMemoryData> AltitudeMemoryLog
        {
            get
            {
                var value = this.Value;
                var ret = new List<AltitudeMemoryData>();

                // 0x7Eから12byteずつAirDataメモリーログが続いている
                for (int i = 0x7E; i + 12 <= value.Length; i += 12)
                {
                    // 下位、上位の順にbyte配列から16ビットintに変換する
                    var Altitude = (value[i + 0] & 0xFF) | (((sbyte)value[i + 1]) << 8);
                    // Record layout: bytes 0-1 altitude, 2-7 BCD date and time, 8 DST flag, 9 and
                    // 10 signed 15-minute counts; arrays shorter than 138 bytes (0x7E + 12) give
                    // an empty list, and a trailing partial record is ignored.
                    var Year = 2000 + LibraryUtils.ToIntFromBCD(value[i + 2]);
                    var Month = LibraryUtils.ToIntFromBCD(value[i + 3]);
                    var Day = LibraryUtils.ToIntFromBCD(value[i + 4]);
                    var Hour = LibraryUtils.ToIntFromBCD(value[i + 5]);
                    var Minute = LibraryUtils.ToIntFromBCD(value[i + 6]);
                    var Second = LibraryUtils.ToIntFromBCD(value[i + 7]);
                    if (Month < 1 || Month > 12 || (Day < 1 || Day > 31) || Hour < 0 || Hour > 23 || Minute < 0 || Minute > 59 || Second < 0 || Second > 59)
                    {
                        // Only this record is skipped; later records are still read.
                        continue;
                    }
                    var Dst = value[i + 8] != 0;
                    var DstDiff = (sbyte)value[i + 9] * 15;  // 1bit 15分刻み
                    // Example: a byte of 0x24 gives 36 * 15 = 540 minutes, and 0xF8 gives -8 * 15
                    // = -120.
                    var TimeZone = (sbyte)value[i + 10] * 15;  // 1bit 15分刻み
                    ret.Add(new AltitudeMemoryData()
                    {
                        MemoryDateTime = new DateTime(Year, Month, Day, Hour, Minute, Second),
                        Altitude = Altitude,
                        Dst = Dst,
                        DstDiff = DstDiff,
                        TimeZone = TimeZone,
                    });
                }
                return ret;
            }
        }

        /// <summary>
        /// Initializes a new instance of <see cref="WatchDataForAltitude"/>.
        /// </summary>
        public WatchDataForAltitude(byte[] value)
        {
            // Cloning keeps later changes to the caller's array out; null becomes empty, so
            // AltitudeLog is null and AltitudeMemoryLog is empty.
            this.Value = value == null ? new byte[0] : (byte[])value.Clone(); ;
        }

        /// <summary>
        /// The Altitude log data.
        /// </summary>
        public class AltitudeLogData
        {
            // 測定開始日時
            public DateTime StartDateTime;
            // 高度
            public List<int> AltitudeList;
        }

        /// <summary>
        /// The Altitude memory data.
        /// </summary>
        public struct AltitudeMemoryData
        {
            // 記録日時
            public DateTime MemoryDateTime;
            // 高度
            public int Altitude;
            // サマータイム
            public bool Dst;
            // サマータイム時差
            public int DstDiff;
            // タイムゾーン
            public int TimeZone;
        }
    }
}
