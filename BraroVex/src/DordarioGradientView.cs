/*
 * Declares bindable gradient settings for a view. These are a direction, a start point, a start
 * and end colour, an image resource name, and a multi-colour mode with its own colour and stop
 * arrays. The class holds no drawing logic; it only stores values for whatever reads them.
 */
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioGradientView : View
    {
        /// <summary>
        /// Defaults to Horizontal. This is one of the two members of the nested Direction enum.
        /// </summary>
        public static readonly BindableProperty GradientDirectionProperty = BindableProperty.Create(
            nameof(GradientDirection), typeof(Direction), typeof(DordarioGradientView), Direction.Horizontal);
        /// <summary>
        /// The default is written as 0.0 so that it is stored as a double, matching the declared
        /// type; an int literal would not match.
        /// </summary>
        public static readonly BindableProperty GradientStartPointProperty = BindableProperty.Create(
            nameof(GradientStartPoint), typeof(double), typeof(DordarioGradientView),0.0);

        public Direction GradientDirection
        {
            get { return (Direction)GetValue(GradientDirectionProperty); }
            set { SetValue(GradientDirectionProperty, value); }
        }
        /// <summary>
        /// This accessor and the next three are read-only, so these values are set only through
        /// SetValue, bindings or styles.
        /// </summary>
        public double GradientStartPoint => (double)GetValue(GradientStartPointProperty);
        public Color GradientStartColor => (Color)GetValue(GradientStartColorProperty);
        public Color GradientEndColor => (Color)GetValue(GradientEndColorProperty);
        public string ImageResource => (string)GetValue(ImageResourceProperty);        
        /// <summary>
        /// Both ends default to Transparent, so a view with neither colour set draws nothing
        /// visible from this pair.
        /// </summary>
        public static readonly BindableProperty GradientStartColorProperty = BindableProperty.Create(
            nameof(GradientStartColor), typeof(Color), typeof(DordarioGradientView), Color.Transparent);
        public static readonly BindableProperty GradientEndColorProperty = BindableProperty.Create(
            nameof(GradientEndColor), typeof(Color), typeof(DordarioGradientView), Color.Transparent);

        public static readonly BindableProperty ImageResourceProperty = BindableProperty.Create(
            nameof(ImageResource), typeof(string), typeof(DordarioGradientView), null);

        /// <summary>
        /// Defaults to false. When it is true, the GradientColors and GradientPoints arrays
        /// describe the gradient instead of the start and end pair.
        /// </summary>
        public static readonly BindableProperty GradientMultiColorModeProperty = BindableProperty.Create(
            nameof(GradientMultiColorMode), typeof(bool), typeof(DordarioGradientView), false);
        public bool GradientMultiColorMode
        {
            get { return (bool)GetValue(GradientMultiColorModeProperty); }
            set { SetValue(GradientMultiColorModeProperty, value); }
        }

        /// <summary>
        /// The default array is one instance shared by every view that has not set its own, so
        /// changing its elements changes them for all such views. Assign a new array instead.
        /// </summary>
        public static readonly BindableProperty GradientColorsProperty = BindableProperty.Create(
            nameof(GradientColors), typeof(Color[]), typeof(DordarioGradientView), new Color[] { Color.Black, Color.White });
        public Color[] GradientColors
        {
            get { return (Color[])GetValue(GradientColorsProperty); }
            set { SetValue(GradientColorsProperty, value); }
        }

        /// <summary>
        /// Defaults to two stops, 0 and 1, which pair one-to-one with the two default colours. The
        /// same shared-instance rule applies as for GradientColors.
        /// </summary>
        public static readonly BindableProperty GradientPointsProperty = BindableProperty.Create(
            nameof(GradientPoints), typeof(double[]), typeof(DordarioGradientView), new double[] { 0,1 });
        public double[] GradientPoints
        {
            get { return (double[])GetValue(GradientPointsProperty); }
            set { SetValue(GradientPointsProperty, value); }
        }

        public enum Direction
        {
            Horizontal, Vertical
        }
    }
}
