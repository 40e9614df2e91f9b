using System;
using Xamarin.Forms;

namespace BraroVex
{
	public interface IDordarioTheme
	{
		/// <summary>
		/// DordarioCheckbox catches KeyNotFoundException from this for unknown keys.
		/// </summary>
		Color GetTextColor(String aThemeKey);

		Color GetBackgroundColor(String aThemeKey);

		String GetImageString(String aThemeKey);

		String GetText(String aThemeKey);

		String GetDesignFont(String aThemeKey);

		BaseThemeColor GetBaseThemeColor(String aThemeKey);
	}
}
