/*
 * Holds one log entry: source, target, severity level, string key-value details and its attached
 * watch entries.
 */
using System;
using System.Collections.Generic;

namespace TelmeTec
{
  public class DordarioEventLog
  {
    /// <summary>
    /// Get-only and created empty, so callers fill these collections rather than replace them.
    /// </summary>
    public Dictionary<string,string> Info { get; } = new Dictionary<string, string>();
    public List<DordarioEventLogWatchInfo> Wathes { get; } = new List<DordarioEventLogWatchInfo>();
    public String Source { get; set; }
    public String Target{ get; set; }
    public DordarioEventLogLevel Level{ get; set; }
  }
}
