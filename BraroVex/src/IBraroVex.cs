using Xamarin.Forms;

namespace BraroVex
{
	public interface IBraroVex
	{
		/// <summary>
		/// DordarioCheckbox gets its theme from Application.Current cast to this interface.
		/// </summary>
		IDordarioTheme GetTheme();

		DordarioContentPage CreateInstance(string aClassName);

		/// <summary>
		/// Opens the app's first page after the splash.
		/// </summary>
		void GoToFirstPage();

	}

	public delegate Animation PageTransitionAnimationCreator(
		DordarioContentPage pageFrom, DordarioContentPage pageTo, View bgFrom, View bgTo, DordarioNavigationPage navigation, bool fixImmediately);

	public delegate void OnTransitionAnimChangeHandler(double position);

	public delegate void OnStopwatchListScrolledHandler(bool scrollToUp);
}
