/*
 * Writes exercise settings into a byte array. Bit 0 of byte 0 turns on the step reminder; bytes
 * 1-4 take the goal step, bytes 5-6 the height and bytes 7-8 the weight, each through
 * LibraryUtils.SetBCDFromInt. The parameterless constructor supplies a zeroed 9-byte array, which
 * exactly fits these fields.
 */
using SyraZo.Internal;

namespace SyraZo
{
    public class WatchSettingForExerciseData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ExerciseSetting;

        public byte[] Value => mValue;

        public bool EnableStepReminder
        {
            set
            {
                // An empty array is left unchanged.
                if (Value.Length != 0)
                {
                    if (value)
                    {
                        Value[0] |= 1;
                    }
                    else
                    {
                        Value[0] &= unchecked((byte) ~1);
                    }
                }
            }
        }

        public uint GoalStep
        {
            set { LibraryUtils.SetBCDFromInt(mValue, 1, 4, (int) value, false); }
        }
        public uint Height
        {
            set { LibraryUtils.SetBCDFromInt(mValue, 5, 2, (int)value, true); }
        }

        public uint Weight
        {
            set { LibraryUtils.SetBCDFromInt(mValue, 7, 2, (int)value, true); }
        }

        public WatchSettingForExerciseData() : this(new byte[9])
        {
        }

        public WatchSettingForExerciseData(byte[] value)
        {
            mValue = value;
        }
    }
}
