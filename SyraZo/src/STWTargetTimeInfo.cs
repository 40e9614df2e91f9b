/*
 * Hour, minute and second as unsigned ints, with no range check here.
 */
namespace SyraZo
{
    public struct STWTargetTimeInfo
    {
        public uint Hour;
        public uint Minute;
        public uint Second;
    }
}
