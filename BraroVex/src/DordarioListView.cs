/*
 * A ListView with separators hidden. It re-raises taps through its own ItemTapped event and raises
 * a Scrolling event when assembly code calls InvokeScrolling. It carries bindable theme, index
 * color, color filter, indexing and selection-style values. In the constructor it reads the theme
 * from the running Application, but only when that application implements IBraroVex; SetTheme
 * looks the color up under ThemeKey. Several of these properties have only a getter or only a
 * setter in CLR form, so the other direction has to go through the BindableProperty.
 */
using System;
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioListView : ListView, IControlProperty
	{
		public static readonly string ThemeKey = "DordarioListView";
		/// <summary>
		/// The owner is registered as IControlProperty, not this class. The ColorFilter setter
		/// below only writes, so read the value back with GetValue(ColorFilterProperty).
		/// </summary>
		public static readonly BindableProperty ColorFilterProperty =
			BindableProperty.Create(
				propertyName: "ColorFilter",
				returnType: typeof(Color),
				declaringType: typeof(IControlProperty),
				defaultValue: default(Color),
				defaultBindingMode: BindingMode.OneWay
			);

        /// <summary>
        /// The new modifier hides ListView.ItemTapped. Subscribers reached through a
        /// DordarioListView reference get the forwarded event, while code that holds the list as a
        /// plain ListView subscribes to the base event directly.
        /// </summary>
        public new event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler Scrolling;

        /// <summary>
        /// Defaults to true. There is no CLR setter, so change it through a binding or SetValue.
        /// </summary>
        public static readonly BindableProperty IsIndexingProperty =
            BindableProperty.Create(
                propertyName: "IsIndexing",
                returnType: typeof(bool),
                declaringType: typeof(DordarioListView),
                defaultValue: true,
                defaultBindingMode: BindingMode.OneWay
            );

        public bool IsIndexing
        {
            get
            {
                return (bool)GetValue(IsIndexingProperty);
            }
        }

        public static readonly BindableProperty ThemeColorProperty =
			BindableProperty.Create(
				propertyName: "ThemeColor",
				returnType: typeof(BaseThemeColor),
				declaringType: typeof(DordarioListView),
				defaultValue: BaseThemeColor.defaultColor,
				defaultBindingMode: BindingMode.OneWay
			);

		public BaseThemeColor ThemeColor {
			get { return (BaseThemeColor)GetValue(ThemeColorProperty); }
			set { SetValue(ThemeColorProperty, value); }
		}

        public static readonly BindableProperty IndexColorProperty =
            BindableProperty.Create(
                propertyName: "IndexColor",
                returnType: typeof(Color),
                declaringType: typeof(DordarioListView),
                defaultValue: Color.White,
                defaultBindingMode: BindingMode.OneWay
            );

        /// <summary>
        /// This property is set-only and defaults to White. Read it back with
        /// GetValue(IndexColorProperty).
        /// </summary>
        public Color IndexColor {
            set { base.SetValue(IndexColorProperty, value); }
        }

        //--------------------------------
        // 行の選択時の表示設定用
        // Default：デフォルトの設定（XAMLファイルでSelection="XXX"と指定した設定、もしくはNone）
        // None　 ：何も表示しない
        //--------------------------------
        public enum SelectionStyleState{
            Default,
            None
        }
        /// <summary>
        /// There is no CLR wrapper, so the value is assigned from XAML bindings or by SetValue. It
        /// starts as Default.
        /// </summary>
        public static readonly BindableProperty SelectionStyleProperty =
            BindableProperty.Create(
                propertyName: "SelectionStyle",
                returnType: typeof(SelectionStyleState),
                declaringType: typeof(DordarioListView),
                defaultValue: SelectionStyleState.Default,
                defaultBindingMode: BindingMode.OneWay
            );
        //--------------------------------

		public DordarioListView()
		{
			// These are applied at construction only, so any later assignment by a caller replaces
			// them.
			SeparatorColor = Color.Transparent;
			SeparatorVisibility = SeparatorVisibility.None;

			// Forwards the base event with the sender and arguments unchanged. When nothing has
			// subscribed to the new ItemTapped, the tap is dropped here.
			base.ItemTapped += (sender, e) => {
				if (ItemTapped != null) {
					ItemTapped(sender, e);
				}
			};

			// The theme is applied only when the running Application implements IBraroVex.
			// Otherwise ThemeColor keeps BaseThemeColor.defaultColor. Later theme changes need an
			// explicit SetTheme call.
			var theme = Xamarin.Forms.Application.Current as IBraroVex;
			if (theme != null) {
                SetTheme(theme.GetTheme());
			}
		}

        /// <summary>
        /// The method is internal, so only code in this assembly can raise Scrolling. The sender is
        /// this list and the args are an empty EventArgs.
        /// </summary>
        internal void InvokeScrolling() {
            Scrolling?.Invoke(this, new EventArgs());
        }

		public Color ColorFilter {
			set { base.SetValue(ColorFilterProperty, value); }
		}

		/// <summary>
		/// aTheme is dereferenced, so a null argument throws. The color is found under ThemeKey and
		/// stored through the ThemeColor setter, so bindings see the change.
		/// </summary>
		public void SetTheme(IDordarioTheme aTheme) {
			ThemeColor = aTheme.GetBaseThemeColor(ThemeKey);
		}
	}
}
