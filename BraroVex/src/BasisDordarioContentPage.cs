using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Page transitions shared by the app's pages.
	/// </summary>
	public static class BasisDordarioContentPage
	{
		/// <summary>
		/// The new page (with its bar and background, when one is given) slides up from one
		/// navigation height below; the old page stays in place beneath it.
		/// </summary>
		public static Animation SlideUpAnimation(DordarioContentPage pageFrom, DordarioContentPage pageTo, View bgFrom, View bgTo, DordarioNavigationPage navigation, bool fixImmediately)
		{
			var anim = new Animation();
			double height = navigation.Height;

			pageTo.PageContent.AnimationPosition = 0d;
			pageTo.PageContent.TranslationY = height;
			pageTo.NavigationBar.Content.TranslationY = height;
			pageTo.PageContent.IsVisible = true;
			pageTo.NavigationBar.Content.IsVisible = true;
			if (bgTo != null)
			{
				bgTo.TranslationX = 0d;
				bgTo.TranslationY = height;
			}

			anim.Add(0, 1, new Animation(v =>
			{
				pageTo.PageContent.TranslationY = v;
				pageTo.NavigationBar.Content.TranslationY = v;
				if (bgTo != null)
				{
					bgTo.TranslationY = v;
				}
			}, height, 0, Easing.CubicOut));

			return anim;
		}
	}
}
