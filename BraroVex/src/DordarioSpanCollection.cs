using System.Collections.ObjectModel;

namespace BraroVex
{
	/// <summary>
	/// The custom spans of a DordarioFormattedString.
	/// </summary>
	public class DordarioSpanCollection : ObservableCollection<DordarioSpan>
	{
	}
}
