/*
 * The constructor applies the theme first and then sets size and layout, so the theme affects only
 * the background colour.
 */
using Xamarin.Forms;

namespace BraroVex
{
    /// <summary>
    /// A thin line that fills its width and takes its colour from the theme's DordarioSeparator
    /// entry.
    /// </summary>
    public class DordarioSeparator : BoxView, IControlProperty
    {
        public static readonly string ThemeKey = "DordarioSeparator";

        public static readonly BindableProperty ColorFilterProperty = BindableProperty.Create(
            propertyName: "ColorFilter",
            returnType: typeof(Color),
            declaringType: typeof(IControlProperty),
            defaultValue: new Color(),
            defaultBindingMode: BindingMode.TwoWay);

        public Color ColorFilter
		{
			set
			{
				SetValue(ColorFilterProperty, value);
			}
        }

        #region コンストラクタ
        public DordarioSeparator()
            : base()
        {
            IBraroVex instance;
            instance = Application.Current as IBraroVex;
            if (instance != null) SetTheme(instance.GetTheme());

			// A height request of 0.5 platform units gives a hairline.
			HeightRequest = 0.5;
			HorizontalOptions = LayoutOptions.FillAndExpand;
		}
		#endregion

		#region IDordarioControl 実装
		public void SetTheme(IDordarioTheme aTheme)
		{
			// There is no fallback here: any exception from the theme, such as the
			// KeyNotFoundException that DordarioSearchBar catches, propagates out of the
			// constructor.
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}
		#endregion

	}
}
