/*
 * Read-only contract exposing a pair of strings, Title and Contents.
 */
namespace SyraZo
{
    public interface IGoogleAnalyticsOneData
    {
        string Title { get; }
        string Contents { get; }
    }
}
