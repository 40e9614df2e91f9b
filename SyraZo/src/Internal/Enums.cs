/*
 * Internal enumerations for hand setting. HandSetCommandId gives Result the implicit value 0 and
 * the other members explicit values from 0x02 to 0x0d, leaving 0x01, 0x03 and 0x05 unnamed.
 */
namespace SyraZo.Internal
{
    internal enum AutomaticHandSetType
    {
        Unsupport,
        AllAutomatic,
        EachAutomatic,
    }

    internal enum HandSetCommandId
    {
        Result,
        SetPosition             = 0x02,
        NormalPosition          = 0x04,
        HandSetIn               = 0x06,
        HandSetOut              = 0x07,
        SendSetPosition         = 0x08,
        SendNormalPosition      = 0x09,
        StartEachAutomaticSearch = 0x0a,
        StartAllAutomaticSearch  = 0x0b,
        ResultAutomaticSearchSucceed  = 0x0c,
        ResultAutomaticSearchFailed   = 0x0d,
    }
}
