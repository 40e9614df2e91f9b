/*
 * Beep type plus minute and second as unsigned ints, with no range check.
 */
namespace SyraZo
{
    public struct ProgramTimerInfo
    {
        public ProgramTimerBeep Beep;
        public uint Minute;
        public uint Second;
    }
}
