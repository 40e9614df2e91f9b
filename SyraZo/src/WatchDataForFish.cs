/*
 * Splits a dive log dump into 32-byte records, skipping the first 32 bytes, and parses each record
 * into a FishData with time, tide, fish and pressure readings. DiveLog walks the records and
 * ParseFishData decodes one. Decoding starts from the all -1 defaults of CreateInitialFishData, so
 * a record whose time fields fail the range check keeps those defaults. The constructor copies the
 * input, turning null into an empty array.
 */
using System;
using System.Collections.Generic;

namespace SyraZo
{
    public class WatchDataForFish
    {
        public byte[] Value { get; private set; }

        public List<FishData> DiveLog
        {
            get
            {
                var dump = Value;

                var result = new List<FishData>();

                var startIndex = 32;
                // A trailing partial record is dropped: for a 100-byte dump, records start at 32
                // and 64, and the next one would end at 96 + 32 = 128, past the length.
                while (startIndex + 32 <= dump.Length)
                {
                    var data = ParseFishData(startIndex);
                    result.Add(data);

                    startIndex += 32;
                }
                return result;
            }
        }

        FishData ParseFishData(int startIndex)
        {
            var dump = Value;
            var data = CreateInitialFishData();
            if (startIndex + 32 > dump.Length)
            {
                return data;
            }

            // Bytes 0-4 of a record are decoded by ToIntFromBCD as minute, hour, day, month and a
            // two-digit year that is offset by 2000.
            var numberOfMinute = LibraryUtils.ToIntFromBCD(dump[startIndex]);
            var numberOfHour = LibraryUtils.ToIntFromBCD(dump[startIndex + 1]);
            var numberOfDay = LibraryUtils.ToIntFromBCD(dump[startIndex + 2]);
            var numberOfMonth = LibraryUtils.ToIntFromBCD(dump[startIndex + 3]);
            var numberOfYear = 2000 + LibraryUtils.ToIntFromBCD(dump[startIndex + 4]);

            // Only the field ranges are checked here; when one fails, the record returns with Date
            // as DateTime.MinValue and every other value -1.
            if ((
                    numberOfMonth < 1 || 12 < numberOfMonth
                    || numberOfDay < 1 || 31 < numberOfDay
                    || numberOfHour < 0 || 23 < numberOfHour
                    || numberOfMinute < 0 || 59 < numberOfMinute))
            {
                return data;
            }

            var date = new DateTime(numberOfYear, numberOfMonth, numberOfDay, numberOfHour, numberOfMinute, 0);
            var tide = LibraryUtils.ToIntFromBCD(dump[startIndex + 5]);
            var fishM = LibraryUtils.ToIntFromBCD(dump[startIndex + 6]);
            var atmFlag = LibraryUtils.ToIntFromBCD(dump[startIndex + 7]);

            var atmList = new List<int>();
            // This loop stays within the 32-byte record, so it reads only this record's
            // twelve pressure values.
            for (var pressureInfoIndex = startIndex + 8; pressureInfoIndex + 2 <= startIndex + 32; pressureInfoIndex += 2)
            {
                var pressure = GetInt(dump, pressureInfoIndex);

                // Byte 7 picks the accepted pressure range: flag 0 keeps 260-1100, flag 1 keeps
                // 2595-11005, and any other flag discards all twelve readings; a reading outside
                // its range becomes -1.
                if (atmFlag == 0)
                {
                    if (pressure < 260 || 1100 < pressure)
                    {
                        pressure = -1;
                    }
                }
                else if (atmFlag == 1)
                {
                    if (pressure < 2595 || 11005 < pressure)
                    {
                        pressure = -1;
                    }
                }
                else
                {
                    pressure = -1;
                }

                atmList.Add(pressure);
            }

            data.Date = date;
            // Converted values equal to 0xFF are stored as -1, which matches the defaults.
            data.TideX = (tide != 0xFF ? tide : -1);
            data.FishM = (fishM != 0xFF ? fishM : -1);
            data.Atm2mF = (atmFlag != 0xFF ? atmFlag : -1);
            data.AtmAtaiList = atmList;

            return data;
        }

        FishData CreateInitialFishData()
        {
            var ret = new FishData();
            ret.Date = DateTime.MinValue;
            ret.TideX = -1;
            ret.FishM = -1;
            ret.Atm2mF = -1;

            var list = new List<int>();
            for (var i = 0; i < 12; i++)
            {
                list.Add(-1);
            }
            ret.AtmAtaiList = list;
            return ret;
        }

        /// <summary>
        /// Little-endian 16-bit read with no bounds check; callers keep index + 2 within the
        /// 32-byte record.
        /// </summary>
        static int GetInt(byte[] value, int index)
        {
            return (value[index + 1] & 0xFF) << 8 | (value[index] & 0xFF);
        }

        public WatchDataForFish(byte[] value)
        {
            Value = value == null ? new byte[0] : value.Clone() as byte[];
        }

        public class FishData
        {
            public DateTime Date;

            // TIDEx
            public int TideX;

            // FISH m
            public int FishM;

            // ATM 2/mF
            public int Atm2mF;

            // ATM/夕凪/凪
            public List<int> AtmAtaiList;
        }
    }
}
