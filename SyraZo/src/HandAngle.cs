/*
 * Pairs a HandType with an angle stored as a double; no unit or range is enforced.
 */
namespace SyraZo
{
    public struct HandAngle
    {
        public HandType HandType;
        public double Angle;
    }
}
