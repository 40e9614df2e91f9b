/*
 * Shows the privacy notice HTML in a web view above an agree-all checkbox, two optional consent
 * checkboxes and an OK button. Everything below the web view starts disabled, and a cover over the
 * OK button swallows taps until controls are enabled. That happens when the user scrolls the
 * notice, when an Android timer sees scrolling stop near the top, or when five cover taps are
 * confirmed in an alert; each path ends in EnableCheckbox. OK sends the consent through the
 * Privacy singleton, whose result handler saves the choices and raises AgreementFinished. Dispose
 * detaches every handler the page attached.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib.Common;
using PT_EXTRA_Lib.Common.Native;
using Xamarin.Forms;
using MELBEVAN.Resx;
using SyraZo.Native;

namespace MELBEVAN
{
	internal class PrivacyNoticeAgreementPage : GarrezoAppPage
	{
		public delegate void AgreementFinishedHandler();
		/// <summary>
		/// Starts with an empty handler so raising the event needs no null check, even with no
		/// subscribers.
		/// </summary>
		public event AgreementFinishedHandler AgreementFinished = () =>
		{

		};

		private static readonly Thickness CheckboxLabelMargin = new Thickness(10, 0, 0, 0);

		private DordarioWebView mWebView;
		private DordarioSeparator mWebViewSeparator;
		private DordarioCheckbox mAgreeAllCheckbox;
		private DordarioSeparator mAgreeAllSeparator;
		private List<DordarioCheckbox> mOptionalCheckboxes = new List<DordarioCheckbox>();
		private PrivacyAgreeButton mOkButton;
		private View mOkButtonCover;
		private TapGestureRecognizer mTapRecognizer;
		private int mTapCount;
		private DateTime mAppearedTime;
		/// <summary>
		/// Refreshed by each Android scroll event near the top, so the scroll timer can tell when
		/// scrolling has stopped.
		/// </summary>
		private DateTime mLastScrollEventTime;
		private Timer mScrollTimer;
		private bool mIsMandatoryEditable;

		private bool IsMandatoryEditable
		{
			set
			{
				mIsMandatoryEditable = value;
			}
		}

		public PrivacyNoticeAgreementPage(bool isMandatoryEditable)
		{
			IsMandatoryEditable = isMandatoryEditable;

			this.Title = AppResources.privacy_notice;

			PrivacySetting setting = AppModel.PrivacySetting;
			AppSettings appSettings = AppSettings.Instance;

			CasioTheme theme = App.Model.AppTheme();

			this.mWebView = new DordarioWebView()
			{
				AutomationId = "ATWebView_Notice",
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_PRIVACY_NOTICE_BASE),
				Source = new HtmlWebViewSource() { Html = GetHtml() },
			};
			mWebView.Scrolled += WebView_Scrolled;
			mWebView.Navigating += WebView_Navigating;
			this.mWebViewSeparator = new DordarioSeparator();

			this.mAgreeAllCheckbox = new DordarioCheckbox()
			{
				CheckedImageSource = "cmn_gdpr_check",
				UncheckedImageSource = "cmn_gdpr_checkbox",
				Opacity = 0.5,
			};
			this.mAgreeAllCheckbox.Label.AutomationId = "ATLabel_AgreeAll";
			this.mAgreeAllCheckbox.Label.Margin = CheckboxLabelMargin;
			this.mAgreeAllCheckbox.Label.FontSize = 12;
			this.mAgreeAllCheckbox.Label.LineSpacingExtra = 3;
			this.mAgreeAllCheckbox.Label.Text = AppResources.agree_to_all;

			// Agree-all starts checked only when both stored options are on, and every checkbox
			// starts at half opacity and disabled until EnableCheckbox.
			bool isAllOptionsIn = appSettings.IsOptionPermitExtra && appSettings.IsOptionPermitMarketing;
			this.mAgreeAllCheckbox.IsChecked = isAllOptionsIn;
			this.mAgreeAllCheckbox.IsEnabled = false;
			this.mAgreeAllCheckbox.Tapped += AgreeAllCheckbox_Tapped;

			this.mAgreeAllSeparator = new DordarioSeparator();

			String[] optionalTexts = new String[]
			{
				AppResources.i_agree_that_casio_uses_my_personal_data_related_to_use_of_this_app_and_connected_watch,
				AppResources.i_agree_to_receive_casios_information_materials_about_casios_products_and_services,
			};
			// Indexes 0 and 1 match optionalTexts, and later code reads mOptionalCheckboxes[0] and
			// [1] as the first and second option, so this order matters.
			bool[] optionalChecks = new bool[]
			{
				appSettings.IsOptionPermitExtra,
				appSettings.IsOptionPermitMarketing,
			};

			for (int i = 0; i < optionalTexts.Length; ++i)
			{
				DordarioCheckbox checkbox = new DordarioCheckbox()
				{
					AutomationId = "ATLabel_Optional" + i,
					CheckedImageSource = "cmn_gdpr_check",
					UncheckedImageSource = "cmn_gdpr_checkbox",
					Opacity = 0.5,
					IsChecked = optionalChecks[i],
					IsEnabled = false,
				};
				checkbox.Label.Margin = CheckboxLabelMargin;
				checkbox.Label.FontSize = 9;
				checkbox.Label.LineSpacingExtra = 3;
				checkbox.Label.Text = optionalTexts[i];
				checkbox.Tapped += Checkbox_Tapped;
				this.mOptionalCheckboxes.Add(checkbox);
			}

			this.mOkButton = new PrivacyAgreeButton()
			{
				AutomationId = "ATButton_Ok",
				Text = AppResources.please_check_the_full_text,
				CurrentState = PrivacyAgreeButton.State.Disabled
			};
			this.mOkButton.Clicked += OkButton_Clicked;

			// The cover later gets the same bounds as the OK button and is added after it, so it
			// sits on top and catches taps until SetOkButtonEnabled hides it.
			this.mOkButtonCover = new BoxView()
			{
				AutomationId = "ATView_Cover",
				InputTransparent = false,
			};
			this.mTapRecognizer = new TapGestureRecognizer()
			{
				AutomationId = "ATRecognizer_Tap",
			};
			this.mTapRecognizer.Tapped += TapRecognizer_Tapped;
			this.mOkButtonCover.GestureRecognizers.Add(this.mTapRecognizer);

			AbsoluteLayout content = new AbsoluteLayout()
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
				Children =
				{
					this.mWebView,
					this.mWebViewSeparator,
					this.mOkButton,
					this.mOkButtonCover,
					this.mAgreeAllCheckbox,
					this.mAgreeAllSeparator,
				}
			};
			foreach (DordarioCheckbox checkbox in this.mOptionalCheckboxes)
			{
				content.Children.Add(checkbox);
			}
			this.Content = content;
		}

		/// <summary>
		/// Removing the consent-result handler covers the case where OK was pressed but no result
		/// arrived, and removing a handler that is not attached does nothing.
		/// </summary>
		public override void Dispose()
		{
			Privacy privacy = Privacy.Instance;
			privacy.OnSendGdprConsentResults -= OnSendGdprConsentResults;

			if (this.mScrollTimer != null)
			{
				this.mScrollTimer.Dispose();
				this.mScrollTimer = null;
			}
			if (this.mWebView != null)
			{
				this.mWebView.Scrolled -= this.WebView_Scrolled;
				this.mWebView.Navigating -= this.WebView_Navigating;
				this.mWebView = null;
			}
			if (this.mAgreeAllCheckbox != null)
			{
				this.mAgreeAllCheckbox.Tapped -= this.AgreeAllCheckbox_Tapped;
				this.mAgreeAllCheckbox = null;
			}
			if (this.mOptionalCheckboxes != null)
			{
				foreach (DordarioCheckbox checkbox in this.mOptionalCheckboxes)
				{
					checkbox.Tapped -= this.Checkbox_Tapped;
				}
				this.mOptionalCheckboxes = null;
			}
			if (this.mOkButton != null)
			{
				this.mOkButton.Clicked -= this.OkButton_Clicked;
				this.mOkButton = null;
			}
			if (this.mTapRecognizer != null)
			{
				this.mTapRecognizer.Tapped -= this.TapRecognizer_Tapped;
				this.mTapRecognizer = null;
			}
			this.mWebViewSeparator = null;
			this.mAgreeAllSeparator = null;
			base.Dispose();
		}

		/// <summary>
		/// Stacks the controls upward from the bottom. The 65-high OK strip comes first, then each
		/// optional checkbox from last to first with a 20 gap above it, then a separator,
		/// agree-all, a 15 gap and a divider. The web view fills what is left at the top, and each
		/// label is measured at its available width with a floor of 20.
		/// </summary>
		public override void OnSizeChanged()
		{
			base.OnSizeChanged();

			Size pageSize = this.PageContent.Bounds.Size;

			Rectangle okRect = new Rectangle(0, pageSize.Height - 65, pageSize.Width, 65);
			AbsoluteLayout.SetLayoutBounds(mOkButton, okRect);
			AbsoluteLayout.SetLayoutBounds(mOkButtonCover, okRect);

			double optionLabelWidth = pageSize.Width - 30 - 20;
			double optionLabelLeft = 35 + CheckboxLabelMargin.Left;
			double optionLabelRight = pageSize.Width - optionLabelLeft;
			double optionCheckboxWidth = optionLabelWidth - CheckboxLabelMargin.Left - 20;

			double agreeAllLabelHeight = DependencyService.Get<IDependencyUtils>().GetHeight2(mAgreeAllCheckbox.Label, optionLabelWidth);
			agreeAllLabelHeight = Math.Max(agreeAllLabelHeight, 20);

			double[] optionalLabelHeights = new double[mOptionalCheckboxes.Count];
			for (int i = 0; i < mOptionalCheckboxes.Count; ++i)
			{
				double width = DependencyService.Get<IDependencyUtils>().GetHeight2(mOptionalCheckboxes[i].Label, optionCheckboxWidth);
				optionalLabelHeights[i] = Math.Max(width, 20);
			}

			// Take a 360×640 page with optional label heights 40 and 30 and agree-all at 20. y
			// starts at 575-10=565, the second checkbox lands at 515 and the first at 455. The
			// separator goes at 435, agree-all at 399.5 and the divider at 384.5, and the web view
			// is 384.5 high.
			double y = okRect.Y - 10;
			for (int i = mOptionalCheckboxes.Count - 1; i >= 0; --i)
			{
				double labelHeight = optionalLabelHeights[i];
				y -= (20 + labelHeight);
				Rectangle optionCheckboxRect = new Rectangle(optionLabelLeft, y, optionLabelRight - 15, labelHeight);
				AbsoluteLayout.SetLayoutBounds(mOptionalCheckboxes[i], optionCheckboxRect);
			}
			y -= 20;
			Rectangle agreeAllSeparatorRect = new Rectangle(optionLabelLeft, y, pageSize.Width - optionLabelLeft, 0.5);
			AbsoluteLayout.SetLayoutBounds(mAgreeAllSeparator, agreeAllSeparatorRect);
			y -= (agreeAllSeparatorRect.Height + 15 + agreeAllLabelHeight);
			Rectangle agreeAllCheckboxRect = new Rectangle(15, y, pageSize.Width - 30, agreeAllLabelHeight);
			AbsoluteLayout.SetLayoutBounds(mAgreeAllCheckbox, agreeAllCheckboxRect);
			y -= 15;
			Rectangle dividerRect = new Rectangle(0, y, pageSize.Width, 0.5);
			AbsoluteLayout.SetLayoutBounds(mWebViewSeparator, dividerRect);
			Rectangle webViewRect = new Rectangle(0, 0, pageSize.Width, y);
			AbsoluteLayout.SetLayoutBounds(mWebView, webViewRect);
		}

		/// <summary>
		/// If the notice is already scrolled when the page finishes appearing, the controls are
		/// enabled at once, and the stored time feeds the Android 700 ms check.
		/// </summary>
		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();
			this.mAppearedTime = DateTime.Now;

			if (this.mWebView.ScrollPosition.Y >= 1)
			{
				this.UpdateViewVisibilities();
			}
		}

		/// <summary>
		/// The first optional checkbox's IsEnabled serves as the sign that controls are already on,
		/// and with no optional checkboxes it counts as off. The fifth tap asks for confirmation,
		/// OK enables the controls, and the count resets either way.
		/// </summary>
		private async void TapRecognizer_Tapped(object sender, EventArgs e)
		{
			bool isEnabled = false;
			if (this.mOptionalCheckboxes.Count > 0) isEnabled = this.mOptionalCheckboxes[0].IsEnabled;
			if (!isEnabled)
			{
				this.mTapCount += 1;
				if (this.mTapCount >= 5)
				{
					bool result = await DisplayAlert(null, AppResources.please_check_the_full_text, AppResources.ok, AppResources.cancel);
					if (result)
					{
						this.mOkButton.CurrentState = PrivacyAgreeButton.State.Ready;
						this.EnableCheckbox();
					}
					this.mTapCount = 0;
				}
			}
		}

		/// <summary>
		/// Subscribes before sending so the result is not missed, takes the two optional flags from
		/// checkboxes 0 and 1, and disables the button while the send is outstanding.
		/// </summary>
		private void OkButton_Clicked(object sender, EventArgs e)
		{
			{
				Privacy privacy = Privacy.Instance;
				privacy.OnSendGdprConsentResults += OnSendGdprConsentResults;
				GdprConsentData gdprConsentData = new GdprConsentData()
				{
					GdprConsent = true,
					SendGoogleAnalytics = this.mOptionalCheckboxes[0].IsChecked,
					SendAdobeAnalytics = this.mOptionalCheckboxes[1].IsChecked,
				};
				privacy.SendGdprConsent(gdprConsentData);
				this.mOkButton.IsEnabled = false;
			}

			// The fixed en-US culture keeps the stored timestamp in the same digits and layout
			// whatever the user's culture is.
			CultureInfo cultureInfo = new CultureInfo("en-US");
			string firstInstallTimeForThai = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", cultureInfo);
			AppSettings.Instance.FirstInstallTimeForThai = firstInstallTimeForThai;
		}

		/// <summary>
		/// Unsubscribes first so a result is handled once. AgreementFinished is raised in the write
		/// callback whether success is true or false. The app-settings copy of the two options is
		/// written after WritePrivacySetting returns.
		/// </summary>
		private void OnSendGdprConsentResults(object sender, OnSendGdprConsentResultsEventArgs args)
		{
			Privacy privacy = Privacy.Instance;
			privacy.OnSendGdprConsentResults -= this.OnSendGdprConsentResults;

			PrivacySetting setting = AppModel.PrivacySetting;
			setting.IsAnswered = true;
			setting.Mandatory = true;
			setting.OptionGoogleAnalytics = this.mOptionalCheckboxes[0].IsChecked;
			setting.OptionAdobeAnalytics = this.mOptionalCheckboxes[1].IsChecked;
			App.Model.WritePrivacySetting(setting, (bool success) => 
			{
				this.AgreementFinished();
			});

			AppSettings appSettings = AppSettings.Instance;
			appSettings.IsOptionPermitExtra = this.mOptionalCheckboxes[0].IsChecked;
			appSettings.IsOptionPermitMarketing = this.mOptionalCheckboxes[1].IsChecked;
		}

		/// <summary>
		/// Copies agree-all's new checked value onto every optional checkbox.
		/// </summary>
		private void AgreeAllCheckbox_Tapped(object sender, EventArgs e)
		{
			bool check = this.mAgreeAllCheckbox.IsChecked;
			foreach (DordarioCheckbox checkbox in this.mOptionalCheckboxes)
			{
				checkbox.IsChecked = check;
			}
		}

		/// <summary>
		/// Agree-all ends up checked only when every optional checkbox is checked, and with no
		/// optional checkboxes it stays checked.
		/// </summary>
		private void Checkbox_Tapped(object sender, EventArgs e)
		{
			bool allChecked = true;
			if (allChecked)
			{
				foreach (DordarioCheckbox checkbox in this.mOptionalCheckboxes)
				{
					if (!checkbox.IsChecked)
					{
						allChecked = false;
						break;
					}
				}
			}
			this.mAgreeAllCheckbox.IsChecked = allChecked;
		}

		private void WebView_Scrolled(Point scrollPosition)
		{
			this.UpdateViewVisibilities();
		}

		/// <summary>
		/// Runs a case-insensitive prefix test, and "http" also covers https. So https links and
		/// mailto addresses return true, while a tel link returns false.
		/// </summary>
		internal static bool IsExternalUrlScheme(string url)
		{
			if (url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			if (url.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The initial HTML source always loads. A link with an external scheme opens outside the
		/// app and the web view stays on the notice, while any other URL keeps the web view's
		/// default handling.
		/// </summary>
		private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
		{
			if (e.Source is HtmlWebViewSource)
			{
				e.Cancel = false;
			}
			else if (IsExternalUrlScheme(e.Url))
			{
				Device.OpenUri(new Uri(e.Url));
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Any scroll of at least one unit counts as reading the notice: the timer stops and the
		/// button goes to Ready, then EnableCheckbox moves it on to Enabled. Near the top, only
		/// Android with a loaded page and more than 700 ms since appearing starts the fallback
		/// timer.
		/// </summary>
		private void UpdateViewVisibilities()
		{
			if (this.mWebView.ScrollPosition.Y >= 1)
			{
				this.mScrollTimer?.Stop();
				this.mOkButton.CurrentState = PrivacyAgreeButton.State.Ready;
				this.EnableCheckbox();
			}
			else
			{
				if (Device.RuntimePlatform == Device.Android)
				{
					if (this.State == PageState.Loaded)
					{
						TimeSpan elapsed = DateTime.Now - this.mAppearedTime;
						if (elapsed.TotalMilliseconds > 700) // ごまかし 500だとたまにOnAppearedが来ることがある。気をつけてチューニングすること
						{
							// 現在位置チェックのタイマー開始
							// スワイプで移動している途中で（位置が1より小さいのにToppedが発生していない）、指を離したタイミングでtimer発生する模様
							this.mLastScrollEventTime = DateTime.Now;
							// The field stays set after Stop, so this branch creates at most one
							// timer per page. The 100 ms callback waits for 200 ms with no new
							// scroll event, then stops, shows the notice alert and enables the
							// controls.
							if (this.mScrollTimer == null)
							{
								this.mScrollTimer = new Timer();
								this.mScrollTimer.Start(new TimeSpan(0, 0, 0, 0, 100), async () =>
								{
									elapsed = DateTime.Now - this.mLastScrollEventTime;
									if (elapsed.TotalMilliseconds > 200)
									{
										this.mScrollTimer.Stop();
										await DisplayAlert(null, AppResources.please_check_the_full_text, AppResources.ok, " ");
										this.mOkButton.CurrentState = PrivacyAgreeButton.State.Ready;
										this.EnableCheckbox();
									}
								}, -1);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Brings every checkbox to full opacity and enables it, then switches the OK text and
		/// enables the button, which hides the cover.
		/// </summary>
		private void EnableCheckbox()
		{
			{
				this.mAgreeAllCheckbox.Opacity = 1;
				this.mAgreeAllCheckbox.IsEnabled = true;

				foreach (DordarioCheckbox checkbox in this.mOptionalCheckboxes)
				{
					checkbox.Opacity = 1;
					checkbox.IsEnabled = true;
				}
			}
			{
				this.mOkButton.Text = AppResources.agree_and_continue;
				this.SetOkButtonEnabled(true);
			}
		}

		/// <summary>
		/// Acts only on a real change: enabling hides the cover and sets Enabled, disabling shows
		/// it again and sets Disabled, and a repeated call does nothing.
		/// </summary>
		private void SetOkButtonEnabled(bool enabled)
		{
			if (enabled)
			{
				if (this.mOkButton.CurrentState != PrivacyAgreeButton.State.Enabled)
				{
					this.mOkButtonCover.IsVisible = false;
					this.mOkButton.CurrentState = PrivacyAgreeButton.State.Enabled;
				}
			}
			else
			{
				if (this.mOkButton.CurrentState == PrivacyAgreeButton.State.Enabled)
				{
					this.mOkButtonCover.IsVisible = true;
					this.mOkButton.CurrentState = PrivacyAgreeButton.State.Disabled;
				}
			}
		}

		/// <summary>
		/// Asks the platform dependency service for the notice HTML matching the full current UI
		/// culture name, such as "en-US".
		/// </summary>
		private static string GetHtml()
		{
			string language = CultureInfo.CurrentUICulture.Name;
			return DependencyService.Get<IDependencyUtils>().GetPrivacyNoticeHtml(language);
		}
	}
}
