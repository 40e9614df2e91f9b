/*
 * Exposes the basic watch settings as flags and values over the caller's byte array, changing it
 * in place. Byte 0 holds the time format, key sound and auto light bits, and byte 1 the backlight
 * time. Byte 7 bits 2 and 3 back UseSlopeSet and UseAutoCalib, and byte 8 bit 2 backs SKDTMR. Each
 * accessor first checks that its byte exists; getters return false when it does not, and setters
 * then leave the array unchanged.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForBasicData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.BasicSetting;

        public byte[] Value => mValue;

        /// <summary>
        /// 時刻形式 (true:24時間, false:12時間)
        /// </summary>
        public bool IsSet24H
        {
            get { return Value.Length > 0 && (Value[0] & (1 << 0)) != 0; }
            set
            {
                if (Value.Length > 0)
                {
                    if (value)
                    {
                        Value[0] |= 1 << 0;
                    }
                    else
                    {
                        Value[0] &= unchecked((byte) ~(1 << 0));
                    }
                }
            }
        }

        /// <summary>
        /// キースイッチ操作音の設定 (true:有効, false:消音）
        /// bit 1が1で、消音
        /// </summary>
        public bool EnabledKeySound
        {
            // Key sound and auto light use inverted bits: a set bit means off, so enabling clears
            // it.
            get { return Value.Length > 0 && (Value[0] & (1 << 1)) == 0; }
            set
            {
                if (Value.Length > 0)
                {
                    if (value)
                    {
                        Value[0] &= unchecked((byte) ~(1 << 1));
                    }
                    else
                    {
                        Value[0] |= 1 << 1;
                    }
                }
            }
        }

        /// <summary>
        /// オートライト点灯設定（点灯：true, 消灯：false）
        /// bit 2に1を立てて、オートライトを無効にする
        /// </summary>
        public bool EnabledAutoLight
        {
            // Same inversion as key sound: bit 2 clear reads as enabled.
            get { return Value.Length  >0  && (Value[0] & (1 << 2)) == 0 ; }
            set
            {
                if (Value.Length > 0)
                {
                    if (value)
                    {
                        Value[0] &= unchecked((byte) ~(1 << 2));
                    }
                    else
                    {
                        Value[0] |= 1 << 2;
                    }
                }
            }
        }

        /// <summary>
        /// バックライトの点灯時間（500ms = 1）
        /// </summary>
        public uint LightTime
        {
            set
            {
                if (Value.Length > 1)
                {
                    // Milliseconds become 500 ms units by integer division, so 1500 gives 3 and
                    // 1999 also gives 3; results above 255 wrap when cast to byte.
                    Value[1] = (byte) (value / 500);
                }
            }
        }

        /// <summary>
        /// バックライト点灯時間の設定
        /// </summary>
        public LightTimeSetting LightTimeSetting
        {
            get
            {
                if (Value.Length > 1)
                {
                    // Looks for an enum member whose byte value equals byte 1. A value with no
                    // match, such as one written through LightTime, reads as Short, and so does an
                    // array of one byte or less.
                    foreach (LightTimeSetting e in Enum.GetValues(typeof(LightTimeSetting)))
                    {
                        if ((byte) e == Value[1])
                        {
                            return e;
                        }
                    }
                }

                return LightTimeSetting.Short;
            }
            set
            {
                if (Value.Length > 1)
                {
                    // Writes the same byte as LightTime, so whichever setter runs last decides the
                    // stored value.
                    Value[1] = (byte) value;
                }
            }
        }

        /// <summary>
        /// 簡単シン・両針合わせの設定
        /// </summary>
        public bool UseSlopeSet
        {
            // Byte 7 must exist, so arrays of 7 bytes or fewer read false here and for
            // UseAutoCalib.
            get { return Value.Length > 7 && (Value[7] & (1 << 2)) != 0; }
            set
            {
                if (Value.Length > 7)
                {
                    if (value)
                    {
                        Value[7] |= 1 << 2;
                    }
                    else
                    {
                        Value[7] &= unchecked((byte) ~(1 << 2));
                    }
                }
            }
        }

        /// <summary>
        /// ソーラー受信を自動実行
        /// </summary>
        public bool UseAutoCalib
        {
            get { return Value.Length > 7 && (Value[7] & (1 << 3)) != 0; }
            set
            {
                if (Value.Length > 7)
                {
                    if (value)
                    {
                        Value[7] |= 1 << 3;
                    }
                    else
                    {
                        Value[7] &= unchecked((byte) ~(1 << 3));
                    }
                }
            }
        }

        /// <summary>
        /// スキンダイバー計測中画面での受信を禁止
        /// </summary>
        public bool SKDTMR
        {
            set
            {
                // Write-only: bit 2 of byte 8 is set for true and cleared for false.
                if (Value.Length > 8)
                {
                    if (value)
                    {
                        Value[8] |= 1 << 2;
                    }
                    else
                    {
                        Value[8] &= unchecked((byte) ~(1 << 2));
                    }
                }
            }
        }

        public WatchSettingForBasicData(byte[] value)
        {
            // Keeps a reference to the caller's array, so every setter changes it directly.
            mValue = value;
        }
    }
}
