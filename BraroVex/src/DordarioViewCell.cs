using Xamarin.Forms;

namespace BraroVex
{
    /// <summary>
    ///    Dordario view cell.
    /// </summary>
    public class DordarioViewCell : ViewCell
    {
        /// <summary>
        ///    Is highlight property.
        /// </summary>
        public static readonly BindableProperty IsHighLightProperty = BindableProperty.Create("IsHighLight", typeof(bool), typeof(ListView), true);

        /// <summary>
        /// The IsHighLight setter writes only this field; IsHighLightProperty and its default of
        /// true are kept apart from it.
        /// </summary>
        private bool mIsHighLight;

        /// <summary>
        ///    Set is highlight.
        /// </summary>
        public bool IsHighLight { set { mIsHighLight = value; } }

        /// <summary>
        ///    Initializes a new instance of the <see cref="DordarioViewCell"/> class.
        /// </summary>
        public DordarioViewCell()
        {
        }
    }
}
