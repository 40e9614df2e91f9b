/*
 * Self-check record sharing Date, SelfCharge, BatteryPeak and SleepInMinute with
 * DigitalAttentionData. It adds counters, hand detection maxima and error flags, and its Date is
 * an int.
 */
namespace SyraZo
{
    public struct SelfCheckData
    {
        public int Date;
        public int SelfCharge;
        public int BatteryPeak;
        public int SleepInMinute;
        public int LightCount;
        public int BuzzerCount;
        public int TideCalcCount;
        public int SecondHandPositionAutoDetectionMaxValue;
        public bool SecondHandPositionAutoDetectionPolarityError;
        public bool SecondHandPositionAutoDetectionGearError;
        public int MinuteHandPositionAutoDetectionMaxValue;
        public bool MinuteHandPositionAutoDetectionGearError;
        public bool PulseControllerError;
    }
}
