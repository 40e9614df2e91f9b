using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioNavigationBarButton : DordarioCompoundControl
    {
        public static readonly string ThemeKey = "CmnNavigationBarButton";

        #region コンストラクタ
        public DordarioNavigationBarButton() : base()
        {
        }
		#endregion

		#region DordarioCompoundControl 実装
		/// <summary>
		/// Hides the base IsEnabled, as in DordarioSettingLineButton; only a set through this type
		/// dims the children to 30%.
		/// </summary>
		public new bool IsEnabled
		{
			set
			{
				base.IsEnabled = value;
				SetOpacityChildren(this, value ? 1f : 0.3f);
			}
		}
		#endregion

		#region IControl 実装
		public override void OnClicked()
		{
			SetColorFilterChildren(this, Color.Transparent);
			base.OnClicked();
		}

		public override void OnCancel()
		{
			SetColorFilterChildren(this, Color.Transparent);
			base.OnCancel();
		}

		public override void OnDown()
		{
			// Pressed tint is grey at alpha 77 of 255 (about 30%). OnClicked and OnCancel clear it
			// with Transparent.
			SetColorFilterChildren(this, Color.FromRgba(119, 119, 119, 77));
			base.OnDown();
		}
		#endregion
	}
}
