using Xamarin.Forms;

namespace BraroVex
{
	public static class DordarioWorldtimeMapScaleExt
	{
		private static double[] Scales =
		{
			1.0,
			2.0, // default scale value
			1.0, // virtual city cross-border
			5.0, // worldtime button initial scale value
			50.0
		};

		public static double ScaleValue(this DordarioWorldtimeMapScaleType mapScale)
		{
			// The enum value indexes Scales, so both must keep the same order. For example,
			// WTInitial (3) gives 5.0.
			return Scales[(int)mapScale];
		}
	}

	public enum DordarioWorldtimeMapScaleType
	{
		Min,
		Default,
		VirtualCity,
		WTInitial,
		Max
	}
}
