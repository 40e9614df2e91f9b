/*
 * Connection states a watch can report; Unknown is zero, the default for unset values.
 */
namespace TelmeTec
{
  public enum DordarioEventLogWatchConnectionState
  {
    Unknown = 0,
    Disconnected = 1,
    Connecting = 2,
    Connected = 3,
  }
}
