/*
 * Stores one element code for each area of each run mode face, using three bytes per face.
 */
namespace SyraZo
{
    public class WatchSettingForRunModeFaceData : IWatchData
    {
        private readonly byte[] mValue;

        public WatchConstants.GattTarget Target => WatchConstants.GattTarget.RunModeFaceSetting;

        public byte[] Value => mValue;

        public void SetFaceElement(uint faceNum, RunModeFaceArea faceArea, RunModeFaceElement faceElement)
        {
            long offset = GetElementOffset(faceNum, faceArea);
            if (offset < mValue.Length)
            {
                mValue[offset] = (byte)faceElement;
            }
        }

        private long GetElementOffset(uint faceNum, RunModeFaceArea faceArea)
        {
            // Faces are numbered from 0, so face 0 starts at byte 0 and face 1, area 2 gives
            // offset 5. The caller ignores any offset at or past the end of the buffer.
            return (3 * faceNum + (byte)faceArea);
        }

        public WatchSettingForRunModeFaceData(byte[] value)
        {
            mValue = value;
        }
    }
}
