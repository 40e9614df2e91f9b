using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Adds no members to DordarioCell beyond an empty public constructor.
	/// </summary>
	public class DordarioTextCell : DordarioCell
	{
		public DordarioTextCell() { }
	}
}
