/*
 * Severity levels ordered by numeric value, from Verbose at 0 up to Error at 4.
 */
namespace TelmeTec
{
  public enum DordarioEventLogLevel
  {
    Verbose = 0,
    Debug = 1,
    Info = 2,
    Warning =3,
    Error = 4
  }
}
