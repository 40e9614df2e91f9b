using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using BraroVex.Droid;
using BraroVex;

[assembly: ExportRenderer(typeof(BraroVex.DordarioSeparator), typeof(BraroVex.Droid.DordarioSeparatorRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// Adds nothing to BoxRenderer yet; the element cast in OnElementPropertyChanged throws if the
    /// element is not a DordarioSeparator.
    /// </summary>
    public class DordarioSeparatorRenderer : BoxRenderer
    {
#region Constructor
        public DordarioSeparatorRenderer()
        {
        }
#endregion

#region BoxRenderer overridable methods
        protected override void OnElementChanged( ElementChangedEventArgs<BoxView> e )
        {
            base.OnElementChanged( e );
        }

        protected override void OnElementPropertyChanged( object aSender, PropertyChangedEventArgs aEvent )
        {
            base.OnElementPropertyChanged( aSender, aEvent );

            var uiControl = (DordarioSeparator)Element;
        }
#endregion
    }
}
