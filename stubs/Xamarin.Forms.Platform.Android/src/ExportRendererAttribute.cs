// Stand-in for Xamarin.Forms.ExportRendererAttribute (Xamarin.Forms.Platform.Android):
// [assembly: ExportRenderer(typeof(Element), typeof(Renderer))] registers a renderer with the Forms registrar.
using System;

namespace Xamarin.Forms
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class ExportRendererAttribute : HandlerAttribute
  {
    public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
  }
}

namespace Xamarin.Forms.Platform.Android
{
  public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
  {
    public ElementChangedEventArgs(TElement oldElement, TElement newElement)
    {
      OldElement = oldElement;
      NewElement = newElement;
    }

    public TElement NewElement { get; private set; }

    public TElement OldElement { get; private set; }
  }

  public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
  {
    public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
  }
}
