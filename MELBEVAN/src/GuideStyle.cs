/*
 * Supplies one style for DordarioLabel guide text: text aligned to the top, font size 10 and zero
 * padding.
 */
using Xamarin.Forms;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    internal class GuideStyle
    {
        /// <summary>
        /// Builds a fresh Style object on every call, so a caller can change its copy without
        /// affecting labels that use another.
        /// </summary>
        public static Style GuideLabelStyle()
        {
            Style styleConfigCategoryPageSetTitle = new Style(typeof(DordarioLabel))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Label.VerticalTextAlignmentProperty,
                        Value = TextAlignment.Start
                    },
                    new Setter
                    {
                        Property = Label.FontSizeProperty,
                        Value = 10.0
                    },
                    new Setter
                    {
                        Property = DordarioLabel.PaddingProperty,
                        Value = new Thickness(0.0f)
                    },
                }
            };
            return styleConfigCategoryPageSetTitle;
        }
    }
}
