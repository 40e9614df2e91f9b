/*
 * Wraps a caller-supplied byte array that holds three ordered selection lists for a mode
 * customization setting, and keeps each list packed. Bytes 0–6 hold up to seven function modes,
 * bytes 7–16 up to ten display modes, and bytes 17–20 up to four fish modes. The constructor trims
 * all three lists with TrimNoSelectData, and each setter trims only the list it changed. After a
 * trim, the chosen entries sit at the front of their list and 255 fills the tail. The array is
 * kept by reference, so trims and setters change the caller's buffer in place.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForModeCustomize2Data : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ModeCustomize2Setting;

        public byte[] Value => mValue;

        public WatchSettingForModeCustomize2Data(byte[] value)
        {
            mValue = value;
            // Each list is compacted once at the start so that getters see packed data even when
            // the incoming buffer has gaps. A range that lies past the end of a short array is
            // skipped or shortened by the trim.
            TrimNoSelectData(0, 7, 255);
            TrimNoSelectData(7, 10, 255);
            TrimNoSelectData(17, 4, 255);
        }

        public CustomizeFunctionMode2 GetFunctionMode(int index)
        {
            index = index - 0;
            if (index < 0 || 7 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }
            if (index >= Value.Length)
            {
                return CustomizeFunctionMode2.NoSelect;
            }
            return (CustomizeFunctionMode2)Value[index];
        }

        public void SetFunctionMode(int index, CustomizeFunctionMode2 mode)
        {
            index = index - 0;
            if (index < 0 || 7 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }

            // Writing 255 here and then trimming removes the slot, and later entries shift down
            // one place. A slot read back after the set may therefore hold a different mode than
            // the one written.
            Value[index] = (byte)mode;

            TrimNoSelectData(0, 7, 255);
        }

        public CustomizeDisplayMode2 GetDisplayMode(int index)
        {
            // Caller index 0–9 maps to bytes 7–16. The exception message reports the shifted byte
            // index, so caller index 12 is reported as 19.
            index += 7;
            if (index < 7 || 17 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }
            if (index >= Value.Length)
            {
                return CustomizeDisplayMode2.NoSelect;
            }
            return (CustomizeDisplayMode2)Value[index];
        }

        public void SetDisplayMode(int index, CustomizeDisplayMode2 mode)
        {
            index += 7;
            if (index < 7 || 17 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }

            Value[index] = (byte)mode;

            TrimNoSelectData(7, 10, 255);
        }

        public CustomizeFishMode2 GetFishMode(int index)
        {
            index += 17;
            if (index < 17 || 21 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }
            if (index >= Value.Length)
            {
                return CustomizeFishMode2.NoSelect;
            }
            return (CustomizeFishMode2)Value[index];
        }

        public void SetFishMode(int index, CustomizeFishMode2 mode)
        {
            index += 17;
            if (index < 17 || 21 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }

            Value[index] = (byte)mode;

            TrimNoSelectData(17, 4, 255);
        }

        /// <summary>
        /// This is an in-place compaction that keeps order. It walks the range, copies each
        /// non-filler byte to the next free slot, then fills the rest of the range with the filler.
        /// For example, [3, 255, 5, 255] becomes [3, 5, 255, 255]. The length is clamped to the
        /// array, so with an array length of 19 the fish range 17–20 is treated as bytes 17–18
        /// only.
        /// </summary>
        private void TrimNoSelectData(int startIndex, int length, byte noSelectValue)
        {
            var mode = Value;
            if (mode.Length <= startIndex)
            {
                return;
            }
            if (mode.Length < startIndex + length)
            {
                length = mode.Length - startIndex;
            }
            var nextNewbyte = startIndex;
            for (var originalIndex = startIndex; originalIndex < startIndex + length; originalIndex++)
            {
                if (mode[originalIndex] != noSelectValue)
                {
                    mode[nextNewbyte] = mode[originalIndex];
                    nextNewbyte++;
                }
            }
            for (var newIndex = nextNewbyte; newIndex < startIndex + length; newIndex++)
            {
                mode[newIndex] = noSelectValue;
            }
        }
    }
}
