/*
 * Declares the bindable inputs for an image that plots a status graph. These are the data series,
 * period, offset, left margin, two fill colours, a mask image and an update size. Two theme key
 * strings name the entries used for the graph and offset styling. Only some properties have
 * read-only accessors; the rest are read through GetValue.
 */
using System.Collections.Generic;


using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioHomeStatusGraphImage : DordarioImage
    {
        /// <summary>
        /// Defaults to null, so code reading it must handle a missing series.
        /// </summary>
        public List<double> GraphData => (List<double>)GetValue(GraphDataProperty);

        /// <summary>
        /// The theme key for the main graph. ThemeKeyOffset below is the key for the offset part.
        /// </summary>
        public static readonly string ThemeKey = "DordarioGraphImage";
        public static readonly string ThemeKeyOffset = "DordarioGraphImageOffset";
        public static readonly BindableProperty GraphDataProperty = BindableProperty.Create(
            nameof(GraphData),typeof(List<double>), typeof(DordarioHomeStatusGraphImage), null);
        /// <summary>
        /// The default is cast to double so that it matches the declared type. This property has no
        /// accessor of its own.
        /// </summary>
        public static readonly BindableProperty OffsetProperty = BindableProperty.Create("Offset",
            typeof(double), typeof(DordarioHomeStatusGraphImage), (double)0);


        public double Period => (double)GetValue(PeriodProperty);
        /// <summary>
        /// FromRgba with int arguments takes channels in the range 0 to 255. An alpha of 80 is
        /// therefore about 31 percent opaque.
        /// </summary>
        public static readonly BindableProperty GraphColorProperty = BindableProperty.Create(
            nameof(GraphColor), typeof(Color), typeof(DordarioHomeStatusGraphImage), Color.FromRgba(53, 100, 169, 80));
        /// <summary>
        /// Uses the same default as GraphColor, so the two fills look alike until one of them is
        /// set.
        /// </summary>
        public static readonly BindableProperty GraphOffsetColorProperty = BindableProperty.Create(
            "GraphOffsetColor", typeof(Color), typeof(DordarioHomeStatusGraphImage), Color.FromRgba(53, 100, 169, 80));
        public static readonly BindableProperty PeriodProperty = 
            BindableProperty.Create(nameof(Period), typeof(double), typeof(DordarioHomeStatusGraphImage), (double)0);
        public double LeftMargin => (double)GetValue(LeftMarginProperty);
        public static readonly BindableProperty LeftMarginProperty = 
            BindableProperty.Create(nameof(LeftMargin), typeof(double), typeof(DordarioHomeStatusGraphImage), (double)0);
        public Color GraphColor => (Color)GetValue(GraphColorProperty);
        public static readonly BindableProperty GraphMaskSourceProperty = BindableProperty.Create("GraphMaskSource",
            typeof(ImageSource), typeof(DordarioHomeStatusGraphImage), null);
        /// <summary>
        /// Defaults to a 10 by 10 size and has no accessor of its own.
        /// </summary>
        public static readonly BindableProperty UpdateSizeProperty =
            BindableProperty.Create("UpdateSize", typeof(Size), typeof(DordarioHomeStatusGraphImage),
                new Size(10, 10));


    }
}
