/*
 * Command id plus motor number and counter; a default instance reads as Result with zeros.
 */
namespace SyraZo.Internal
{
    internal struct HandSetCommand
    {
        public HandSetCommandId CommandId;
        public int MotorNum;
        public uint Counter; 
    }
}
