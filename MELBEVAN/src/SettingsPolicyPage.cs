/*
 * Shows either the privacy notice or the licence agreement as HTML in a full-page web view. The
 * two factory methods fetch HTML for the current UI culture through the platform dependency
 * service and pass it, with a title, to the private constructor. WebView_Navigating lets the HTML
 * load and sends external-scheme links to the device's handler instead.
 */
using System;
using Xamarin.Forms;
using BraroVex;

namespace MELBEVAN
{
	class SettingsPolicyPage : GarrezoAppPage
	{
		public static SettingsPolicyPage NewPrivacyNoticePage()
		{
			var utils = Xamarin.Forms.DependencyService.Get<IDependencyUtils>();
			var lang = System.Globalization.CultureInfo.CurrentUICulture.Name;
			var html = utils.GetPrivacyNoticeHtml(lang);
			return new SettingsPolicyPage(Resx.AppResources.privacy_notice, html);
		}

		public static SettingsPolicyPage NewEulaPage()
		{
			var utils = Xamarin.Forms.DependencyService.Get<IDependencyUtils>();
			var lang = System.Globalization.CultureInfo.CurrentUICulture.Name;
			var html = utils.GetEulaHtml(lang);
			return new SettingsPolicyPage(Resx.AppResources.user_licence_agreement, html);
		}

		SettingsPolicyPage(string title, string html)
		{
			this.Title = title;
			StatusBarBackgroundVisible = true;
			CasioTheme theme = App.Model.AppTheme ();
			DordarioWebView labelExplanation = new DordarioWebView () {
				AutomationId = "ATWebView_Text1",
				BackgroundColor = Color.Transparent,
				Source = new HtmlWebViewSource(){Html = html},
			};

			// Proportional width and height of 1 make the web view fill the whole page.
			AbsoluteLayout.SetLayoutFlags (labelExplanation, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.HeightProportional);
			AbsoluteLayout.SetLayoutBounds (labelExplanation, new Rectangle (0, 0, 1, 1));
			labelExplanation.Navigating += WebView_Navigating;
			this.Content = new AbsoluteLayout()
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
				Children =
				{
					labelExplanation,
				},
			};
		}

		private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
		{
			// The initial load of the HTML string arrives with this source type and must not be
			// cancelled.
			if (e.Source is HtmlWebViewSource) {
				e.Cancel = false;
				return;
			}
			// Other URLs fall through with Cancel unchanged, so the web view navigates to them
			// itself.
			if (PrivacyNoticeAgreementPage.IsExternalUrlScheme(e.Url)) {
				Device.OpenUri(new Uri(e.Url));
				e.Cancel = true;
				return;
			}
		}

		public override bool VerifyLayoutCompletion() { return VerifyStackLayoutCompletion (); }
	}
}
