/*
 * Builds the fixed 18-byte payload for the CityNameForHarbor target from a city-name string.
 */
using System;
using System.Text;

namespace SyraZo
{
    public class WatchCityNameForHarborData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.CityNameForHarbor;

        public byte[] Value => mValue;

        public string CityName
        {
            set
            {
                // A null name leaves the buffer as it was.
                if (value != null)
                {
                    // The buffer is zeroed first, so a shorter name leaves no bytes of the
                    // previous one behind.
                    for (int i = 0; i < mValue.Length; i++)
                    {
                        mValue[i] = 0;
                    }
                    var valueBytes = Encoding.UTF8.GetBytes(value);
                    // The UTF-8 bytes are cut at 18, which can split a multibyte character;
                    // "Tokyo" fills 5 bytes followed by 13 zeros.
                    Array.Copy(
                        valueBytes,
                        mValue,
                        Math.Min(valueBytes.Length,mValue.Length));
                }
            }
        }

        public WatchCityNameForHarborData()
        {
            this.mValue = new byte[18];
        }
    }
}
