/*
 * Describes one watch by identifier and name, together with its current connection state and the
 * reason recorded for that state.
 */
using System;
namespace TelmeTec
{
  public class DordarioEventLogWatchInfo
  {
    public String Identifier { get; set; }
    public String Name { get; set; }
    public DordarioEventLogWatchConnectionState ConnectionState { get; set; }
    public String ConnectionReason { get; set; }

    public DordarioEventLogWatchInfo()
    {
    }
  }
}
