// The shared-side interfaces that the Android classes of this part implement but that 001 does not declare.
// Nothing looks these up or calls through them (the Android classes are reached directly), so they carry no members.
namespace SyraZo.Native
{
    public interface IStatusData { }
    public interface INotificationManager { }
    public interface ITideManager { }
    public interface IScheduleTimerManager { }
    public interface IRunLocationManager { }
    public interface IPPLAuthenticate { }
    public interface IBLEParameterManager { }
    public interface ILocationAndHeightSettingsDroid { }
}

namespace SyraZo
{
    public interface ISelfCheck { }
}
