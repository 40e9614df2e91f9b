/*
 * Dims itself and its children to 0.7 opacity on press and restores full opacity on click or
 * cancel; the background colour comes from the theme.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public class DordarioSettingLineButton : DordarioCompoundControl
	{
		public static readonly string ThemeKey = "DordarioSettingLineButton";

		#region コンストラクタ
		public DordarioSettingLineButton() : base()
		{
            IBraroVex instance;
            instance = Application.Current as IBraroVex;
            if (instance != null) SetTheme(instance.GetTheme());
		}
		#endregion

		/// <summary>
		/// A later OnClicked or OnCancel resets the children to full opacity even while disabled,
		/// undoing the 0.3 dim.
		/// </summary>
		public new bool IsEnabled
		{
			set
			{
				base.IsEnabled = value;
				SetOpacityChildren(this, value ? 1f : 0.3f);
			}
		}

		#region IControl 実装
		public override void OnClicked()
		{
			Opacity = 1;
			SetOpacityChildren(this, 1f);
			base.OnClicked();
		}

		public override void OnCancel()
		{
			Opacity = 1;
			SetOpacityChildren(this, 1f);
			base.OnCancel();
		}

		public override void OnDown()
		{
			Opacity = 0.7f;
			SetOpacityChildren(this, 0.7f);
			base.OnDown();
		}
		#endregion

		#region IDordarioControl 実装
		public void SetTheme(IDordarioTheme aTheme)
		{
			BackgroundColor = aTheme.GetBackgroundColor(ThemeKey);
		}
		#endregion

	}
}
