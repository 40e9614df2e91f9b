/*
 * Stores altitudes for numbered points in the caller's byte array, three bytes per point. Points
 * 1-5 sit at bytes 1-15 and points 6 onward start at byte 17, so bytes 0 and 16 are not written
 * here.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForMarkingNaviPointData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.MarkingNaviPointSetting;

        public byte[] Value => mValue;

        /// <summary>
        /// 指定されたポイントに標高をセットする
        /// </summary>
        public void SetAltitude(uint PointNo, int altitude)
        {
            var offset = GetPointOffset(PointNo);

            if (offset + 3 - 1 < Value.Length)
            {
                var altitudeArray = BitConverter.GetBytes(altitude);
                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(altitudeArray);
                }

                // Only the low three bytes of the little-endian int are kept, so -10 is stored as
                // F6 FF FF.
                Array.Copy(altitudeArray, 0, mValue, offset, 3);
            }
        }

        /// <summary>
        /// 指定されたポイントへアクセスするためのオフセットを算出する
        /// </summary>
        private int GetPointOffset(uint pointNo)
        {
            if (pointNo <= 5)
            {
                // Point 3 starts at 1 + 2 * 3 = 7, and point 7 at 17 + 1 * 3 = 20.
                return 1 + (int) (pointNo - 1) * 3;
            }

            return 17 + (int) (pointNo - 6) * 3;
        }

        public WatchSettingForMarkingNaviPointData(byte[] value)
        {
            mValue = value;
        }
    }
}
