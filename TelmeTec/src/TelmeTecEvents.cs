using System;
namespace TelmeTec
{
  public enum TelmeTecError
  {
    /// <summary>
    /// None has value zero, the default for an unset TelmeTecError.
    /// </summary>
    None,
    Generic,
    NoLogs,    
  }

  public delegate void LogAddedHandler( DordarioEventLog eventLog, TelmeTecError error);
  public delegate void LogLoadedHandler( String log, TelmeTecError error);
  public delegate void LogExportedHandler( String filePath, TelmeTecError error);
}
