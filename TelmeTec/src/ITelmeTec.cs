/*
 * Contract for a logger that takes a complete event log entry at a time.
 */
namespace TelmeTec
{
  public interface ITelmeTec
  {
    void AddEventLog(DordarioEventLog eventLog);
  }
}
