/*
 * Names the base theme colors: a default at zero, then white and black.
 */
using Xamarin.Forms;

namespace BraroVex
{
	public enum BaseThemeColor
	{
		defaultColor = 0,
		white,
		black,
	}
}
