/*
 * Describes a list section that exposes a title and an item count.
 */
namespace BraroVex
{
	public interface IDordarioListViewSection
	{
		string Title { get; }
		int Count { get; }

	}
}
