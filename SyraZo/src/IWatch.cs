/*
 * Read-only view of a watch: its identifier string, WatchConstants.WatchModel value and model
 * name.
 */
namespace SyraZo
{
    public interface IWatch
    {
        string Identifier { get; }
        WatchConstants.WatchModel WatchModel { get; }
        string ModelName { get; }
    }
}
