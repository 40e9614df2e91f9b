/*
 * Unit and connection-state enums. HeightUnit has only Cm, and ConnectionStatus numbers
 * Disconnected, Connecting and Connected from zero.
 */
using PT_EXTRA_Lib.MelbeVan.Native;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
    public enum HeightUnit {
        Cm
    };

    public enum DistanceUnit
    {
        Meter, Feet
    };

    public enum BarometerUnit
    {
        Hectpascal, InchesOfMercury
    };

    public enum ConnectionStatus
    {
        Disconnected, Connecting, Connected
    };
}
