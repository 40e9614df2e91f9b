/*
 * Reads and writes alarm settings in a byte array that holds four bytes per alarm, numbered from
 * 1: a flag byte, a second byte whose bit 6 acts as an enable bit, the hour and the minute. The
 * constructor keeps the caller's array and clears that enable bit for every complete alarm record;
 * SetAlarmInfo sets it again. GetAlarmInfo and SetAlarmInfo use the same bit layout, so a
 * condition written by one reads back unchanged through the other.
 */
namespace SyraZo
{
    public class WatchSettingForALMData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.AlarmSetting;

        public byte[] Value => mValue;

        public WatchSettingForALMData(byte[] value)
        {
            mValue = value;

            // デフォルトでは、有効状態をOFF
            for (var alarmNumber = 1u; alarmNumber * 4u <= mValue.Length; alarmNumber++)
            {
                var offset = GetValueOffset(alarmNumber) + 1;
                mValue[offset] &= unchecked((byte) ~(1 << 6));
            }
        }

        /// <summary>
        /// 指定されたアラーム番号に従いALMのWatchSettingから目覚まし時計の情報を取得する
        /// </summary>
        /// <param name="alarmNum">アラーム番号(1始まり)</param>
        /// <returns>指定された目覚ましの情報</returns>
        public AlarmInfo GetAlarmInfo(uint alarmNum)
        {
            var value = mValue;
            var offset = GetValueOffset(alarmNum);

            var ret = new AlarmInfo();

            // Bit 6 marks the alarm active, and bit 5 is tested before bit 4, so a byte with both
            // set reads as Onetime.
            if ((value[offset] & (1 << 6)) != 0)
            {
                if ((value[offset] & (1 << 5)) != 0)
                {
                    ret.AlarmCondition = AlarmCondition.Onetime;
                }
                else if ((value[offset] & (1 << 4)) != 0)
                {
                    ret.AlarmCondition = AlarmCondition.Snooze;
                }
                else
                {
                    ret.AlarmCondition = AlarmCondition.Daily;
                }
            }
            else
            {
                ret.AlarmCondition = AlarmCondition.Off;
            }

            // 音設定は、アラーム1にのみ存在する
            if (alarmNum == 1)
            {
                ret.Signal = (value[offset] & (1 << 7)) != 0;
            }

            // Hour and minute are read as plain byte values.
            ret.Hour = value[offset + 2];
            ret.Minute = value[offset + 3];

            return ret;
        }

        public void SetAlarmInfo(uint alarmNum, AlarmInfo alarmInfo)
        {
            var value = mValue;
            var offset = GetValueOffset(alarmNum);

            // アラームの動作影響は、ビット4~6を0クリアする
            value[offset] &= 0b1000_1111;
            // Bits 4-6 were just cleared, so each case ORs in its bits from zero: 0x60 for
            // Onetime, 0x40 for Daily, 0x50 for Snooze and nothing for Off.
            switch (alarmInfo.AlarmCondition)
            {
                case AlarmCondition.Onetime:
                    // ビット5、ビット6を1にする
                    value[offset] |= 0b11_0_0000;
                    break;
                case AlarmCondition.Daily:
                    // ビット6を1にする
                    value[offset] |= 0b10_0_0000;
                    break;
                case AlarmCondition.Snooze:
                    // ビット4、ビット6を1にする
                    value[offset] |= 0b10_1_0000;
                    break;
                case AlarmCondition.Off:
                    break;
            }

            // 音設定は、アラーム1にのみ存在する
            if (alarmNum == 1)
            {
                // ビット7を1にすると、アラームタッチ時にまもる「ピピ」が再生される。(ON)
                // 逆にビット7を0にすると、上記の音は再生されない。(OFF)
                if (alarmInfo.Signal)
                {
                    value[offset] |= 0b1_00_0_0000;
                }
                else
                {
                    value[offset] &= 0b0_11_1_1111;
                }
            }

            // 時刻ビットを1にすると、アラームの設定時刻になったときにアラームが作動する(ON)。0の場合は作動しない(OFF)
            value[offset + 1] |= 0b0_1_00_0000;

            // Casting to byte keeps only the low 8 bits of the hour and minute.
            value[offset + 2] = (byte) alarmInfo.Hour;
            value[offset + 3] = (byte) alarmInfo.Minute;
        }

        private int GetValueOffset(uint alarmNum)
        {
            if (alarmNum < 1 || Value.Length < alarmNum * 4)
            {
                Log.Warn(Library.TAG, "WatchSettingForALMData Invalid alarm number. num=" + alarmNum, new object[] { });
                alarmNum = 1u;
            }

            // Alarm n starts at byte (n - 1) * 4, so alarm 3 starts at byte 8; a number of 0 or
            // one beyond the array logs a warning and is treated as alarm 1.
            return ((int) alarmNum - 1) * 4;
        }
    }
}
