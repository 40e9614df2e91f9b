/*
 * A mutable latitude/longitude pair that AlbMapUtils takes in and returns converted.
 */
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// 座標オブジェクトの実体
	/// </summary>
	public class LocationCoordinate
	{
		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
