/*
 * Fills a user profile setting buffer in place. Byte 0 packs five flag bits in bits 0–4: female,
 * right wrist, feet for height, pounds for weight and joules for heat. Bytes 1–8 hold height,
 * weight, birth year, birth month and birth day as BCD, written through
 * LibraryUtils.SetBCDFromInt. Each setter touches only its own bits or bytes, and skips the write
 * when the buffer is too short.
 */
using SyraZo;

namespace SyraZo
{
    public class WatchSettingForUserProfileData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.UserProfileSetting;

        public byte[] Value => mValue;

        public int Height
        {
            set
            {
                if (2 < Value.Length)
                {
                    // Height takes two BCD bytes at offsets 1–2, the same width as weight and
                    // birth year. The true argument is passed to every BCD write in this class.
                    SyraZo.LibraryUtils.SetBCDFromInt(mValue, 1, 2, value, true);
                }
            }
        }

        public int Weight
        {
            set
            {
                if (4 < Value.Length)
                {
                    // Weight occupies bytes 3–4.
                    SyraZo.LibraryUtils.SetBCDFromInt(mValue, 3, 2, value, true);
                }
            }
        }

        public int BirthYear
        {
            set
            {
                if (6 < Value.Length)
                {
                    // Birth year takes bytes 5–6, so four BCD digits are available for it.
                    SyraZo.LibraryUtils.SetBCDFromInt(mValue, 5, 2, value, true);
                }
            }
        }

        public int BirthMonth
        {
            set
            {
                if (7 < Value.Length)
                {
                    // Birth month and birth day each fit in a single BCD byte, at offsets 7 and 8.
                    SyraZo.LibraryUtils.SetBCDFromInt(mValue, 7, 1, value, true);
                }
            }
        }

        public int BirthDay
        {
            set
            {
                if (8 < Value.Length)
                {
                    SyraZo.LibraryUtils.SetBCDFromInt(mValue, 8, 1, value, true);
                }
            }
        }

        public bool IsFemale
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 0;
                }
                else
                {
                    // unchecked narrows the int complement ~1 to the byte mask 0xFE, so only bit 0
                    // is cleared.
                    Value[0] &= unchecked((byte)~(1 << 0));
                }
            }
        }

        public bool IsRightWrist
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 1;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 1));
                }
            }
        }

        public bool UseFtForHeight
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 2;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 2));
                }
            }
        }

        public bool UseLbForWeight
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    Value[0] |= 1 << 3;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 3));
                }
            }
        }

        public bool UseJuleForHeat
        {
            set
            {
                if (Value.Length == 0)
                {
                    return;
                }
                if (value)
                {
                    // Bit 4 is the highest flag bit written in byte 0; bits 5–7 keep their
                    // incoming values.
                    Value[0] |= 1 << 4;
                }
                else
                {
                    Value[0] &= unchecked((byte)~(1 << 4));
                }
            }
        }

        public WatchSettingForUserProfileData(byte[] value)
        {
            mValue = value;
        }
    }
}
