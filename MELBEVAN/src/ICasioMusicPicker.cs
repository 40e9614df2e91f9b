/*
 * Callback through which a music picker returns the chosen items as strings.
 */
using System.Collections.Generic;

namespace MELBEVAN
{
	public interface ICasioMusicPicker
	{
		void OnMusicPicked(List<string> aItem);
	}
}
