/*
 * Wraps the caller's CorrectSensor bytes by reference and lets the altimeter flag be set in place.
 */
namespace SyraZo
{
    public class WatchCorrectSensorData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.CorrectSensor;

        public byte[] Value => mValue;

        public bool IsCorrectAltimeter
        {
            set
            {
                // Bit 0 of byte 1 is the flag; arrays shorter than 2 bytes are left untouched.
                // Example: 0x06 set gives 0x07, and 0x07 cleared gives 0x06.
                if (this.Value.Length > 1)
                {
                    if (value)
                    {
                        this.Value[1] |= 0x01;
                    }
                    else
                    {
                        this.Value[1] = (byte)(this.Value[1] & ~0x01);
                    }
                }
            }
        }

        public WatchCorrectSensorData(byte[] value)
        {
            mValue = value;
        }
    }
}
