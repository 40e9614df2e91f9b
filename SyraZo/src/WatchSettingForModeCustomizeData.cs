/*
 * Wraps a caller-supplied byte array that holds two ordered selection lists: up to eight function
 * modes in bytes 0–7 and up to eight display modes in bytes 8–15. The constructor and each setter
 * compact the affected list with TrimNoSelectData, so chosen entries stay at the front and 255
 * fills the rest. These changes are made to the caller's array in place.
 */
using System;

namespace SyraZo
{
    public class WatchSettingForModeCustomizeData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.ModeCustomizeSetting;

        public byte[] Value => mValue;

        public WatchSettingForModeCustomizeData(byte[] value)
        {
            mValue = value;
            TrimNoSelectData(0, 8, 255);
            TrimNoSelectData(8, 8, 255);
        }

        public CustomizeFunctionMode GetFunctionMode(int index)
        {
            index = index - 0;
            if (index < 0 || 8 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }
            // Slots beyond a short buffer read as unselected instead of throwing.
            if (index >= Value.Length)
            {
                return CustomizeFunctionMode.NoSelect;
            }
            return (CustomizeFunctionMode)Value[index];
        }

        public void SetFunctionMode(int index, CustomizeFunctionMode mode)
        {
            index = index - 0;
            if (index < 0 || 8 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }

            Value[index] = (byte)mode;

            TrimNoSelectData(0, 8, 255);
        }

        public CustomizeDisplayMode GetDisplayMode(int index)
        {
            // Caller index 0–7 becomes byte 8–15. An out-of-range index is reported after the
            // shift, so −1 shows as 7.
            index += 8;
            if (index < 8 || 16 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }
            if (index >= Value.Length)
            {
                return CustomizeDisplayMode.NoSelect;
            }
            return (CustomizeDisplayMode)Value[index];
        }

        public void SetDisplayMode(int index, CustomizeDisplayMode mode)
        {
            index += 8;
            if (index < 8 || 16 <= index)
            {
                throw new System.ArgumentException("index is out of bounds. index=" + index);
            }

            // After the trim, writing 255 at caller index 1 pulls the former entries 2–7 down by
            // one place.
            Value[index] = (byte)mode;

            TrimNoSelectData(8, 8, 255);
        }

        /// <summary>
        /// Copies each non-filler byte forward in order, then pads the end of the range with the
        /// filler, so [255, 4, 255, 6] becomes [4, 6, 255, 255]. A range cut short by the array end
        /// is compacted only up to the last byte.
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
