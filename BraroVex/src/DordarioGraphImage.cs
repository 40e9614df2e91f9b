using System.Collections.Generic;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// An image the platform draws a line graph into: GraphData[0] at the right edge, each next
	/// value Period steps further left, leaving LeftMargin free. Negative values are gaps.
	/// </summary>
	public class DordarioGraphImage : DordarioImage
	{
		public static readonly BindableProperty GraphDataProperty =
			BindableProperty.Create(propertyName: "GraphData", returnType: typeof(List<double>), declaringType: typeof(DordarioGraphImage), defaultValue: null);
		public static readonly BindableProperty GraphMaskSourceProperty =
			BindableProperty.Create(propertyName: "GraphMaskSource", returnType: typeof(ImageSource), declaringType: typeof(DordarioGraphImage), defaultValue: null);

		public List<double> GraphData
		{
			get { return (List<double>)GetValue(GraphDataProperty); }
		}

		public ImageSource GraphMaskSource
		{
			get { return (ImageSource)GetValue(GraphMaskSourceProperty); }
		}

		public double Period { get; set; }

		public double LeftMargin { get; set; }

		public Color GraphColor { get; set; }
	}
}
