/*
 * Pair of strings, Title and Contents, for display.
 */
namespace SyraZo
{
    public struct WatchDisplayData
    {
        public string Title;
        public string Contents;
    }
}
