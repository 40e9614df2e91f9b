/*
 * Resolves the platform's IAlbMapUtils implementation through DependencyService on every call and
 * passes the coordinate conversion to it.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public interface IAlbMapUtils
	{
		LocationCoordinate ConvertToAlbCoordinate(LocationCoordinate coordinate);
	}

	public class AlbMapUtils
	{
		public static LocationCoordinate ConvertToAlbCoordinate(LocationCoordinate coordinate)
		{
			var Instance = DependencyService.Get<IAlbMapUtils>();
			return Instance.ConvertToAlbCoordinate(coordinate);
		}
	}
}
