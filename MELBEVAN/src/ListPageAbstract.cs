/*
 * Builds two settings screens in code, each creating its whole view tree in OnAppearingStarted and
 * dropping it in OnDisappearingFinished, so every appearance starts from fresh controls. The first
 * page asks the user to confirm a watch disconnect through the app model and then consumes the
 * back button. The second shows a weekly-notification switch tied to AppSettings and one status
 * block per registered watch, built from that watch's newest time-adjustment history entry
 * compared against the current time. The second page also offers two help rows: one opens a
 * culture-specific web page and one shows a platform dialog.
 */
using Xamarin.Forms;
using BraroVex;
using System.Collections.Generic;
using SyraZo;
using System;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// Page that disconnects the current watch after confirmation and then stops the back button
	/// from leaving.
	/// </summary>
	internal class SettingsAnotherWatchPage : GarrezoAppPage
	{
		/// <summary>
		/// Set only after the user accepts the disconnect alert; OnBackButtonPressed reads it to
		/// decide whether back navigation is swallowed.
		/// </summary>
		private bool mDisconnectWatch = false;

		protected override string ScreenNameForAnalytics
		{
			get {
				return Resx.ScreenNameResources.connect_to_a_different_watch;
			}
		}

		public SettingsAnotherWatchPage()
        {
			Title = MELBEVAN.Resx.AppResources.connect_to_a_different_watch;
		}


		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			IDordarioTheme theme = App.Model.AppTheme();

			DordarioLabel messageLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Text",
				Text = MELBEVAN.Resx.AppResources.to_connect_to_a_different_watch,
				Style = SettingsStyle.DescriptionTextStyle(),
				LineSpacingExtra = 3.0,
				Margin = new Thickness(15, 45, 15, 30),
			};
			AbsoluteLayout.SetLayoutFlags(messageLabel, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(messageLabel, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));


			DordarioImage bottomView = new DordarioImage()
			{
				Source = theme.GetImageString(AppTheme.IMAGE_DISCONNECT),
				HorizontalOptions = LayoutOptions.Center,
			};			
			AbsoluteLayout.SetLayoutFlags(bottomView, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(bottomView, new Rectangle(0.5, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			RelativeLayout bottomArea = new RelativeLayout
			{
				HeightRequest = 50,
				Margin = new Thickness(15, 30, 15, 0),
				VerticalOptions = LayoutOptions.FillAndExpand,
			};

			var disconnectButton = new DordarioButton()
			{
				AutomationId = "ATButton_Disconnect",
				Text = AppResources.disconnect,
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				FontSize = 14,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Spacing = 0,
			};
			
			// The handler is async so the alert can be awaited; the model call and the flag happen
			// only when the user picks the accept button.
			disconnectButton.Clicked += async (s, a) => 
			{
				// DisplayAlert returns true for the accept (ok) button and false for cancel, so
				// dismissing with cancel leaves everything unchanged.
				var result = await DisplayAlert(null, AppResources.disconnect, AppResources.ok, AppResources.cancel);
				if(result)
                {
					App.Model.DisconnectWatchForAnotherWatch();
					mDisconnectWatch = true;
				}
			};
			
			

			// Constant zero origin plus width and height taken from the parent make the button
			// cover the whole 50-unit bottom area.
			bottomArea.Children.Add(disconnectButton,
				Constraint.Constant(0),
				Constraint.Constant(0),
				Constraint.RelativeToParent((p) => p.Width),
				Constraint.RelativeToParent((p) => p.Height));


			var root = new AbsoluteLayout()
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children =
				{
					new StackLayout
					{
						Spacing = 0,
						Children =
						{
							messageLabel,
							bottomView,
							bottomArea,
						},
					},
				},
			};

			Content = root;
		}

		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			Content = null;
		}

		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}

		/// <summary>
		/// The base result is discarded, and the flag alone decides. Returning true marks the press
		/// as handled, so the page stays after a disconnect. Returning false lets normal back
		/// navigation proceed.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			base.OnBackButtonPressed();

            if (mDisconnectWatch)
            {
				Log.Debug("", "SettingsAnotherWatchPage.OnBackButtonPressed(skip)");
				return true;
			}

			return false;
		}
	}

	/// <summary>
	/// Page showing the auto time-adjustment check: a notification switch, the check date, a status
	/// block per registered watch, and two help rows.
	/// </summary>
	internal class SettingsAutoTimeAdjustmentTimePage : GarrezoAppPage
	{
		private DordarioSwitch mAdjustTimeSwitch;
		/// <summary>
		/// Captured from BLEManager on each appearance; the loop index over this list also feeds
		/// the per-watch automation IDs.
		/// </summary>
		private List<RegisteredWatch> mRegisteredWatches;

		protected override string ScreenNameForAnalytics
		{
			get
			{
				return MELBEVAN.Resx.AppResources.operating_check_of_auto_time_adjustment_function;
			}
		}

		public SettingsAutoTimeAdjustmentTimePage()
		{
			Title = MELBEVAN.Resx.AppResources.operating_check_of_auto_time_adjustment_function;
		}
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			IDordarioTheme theme = App.Model.AppTheme();
			var info = new DordarioLabel()
			{
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3.0,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = MELBEVAN.Resx.AppResources.the_watch_checks_if_the_auto_time_adjustment_function_is_working_normally_and_notifies_you_accordingly,
				Margin = new Thickness(15, 45, 15, 20),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 13
			};

			// The switch is shown on when TimeAdjustmentIsOn is false, and the Toggled handler
			// writes the negated value back. The control and the setting therefore stay inverses
			// of each other in both directions.
			mAdjustTimeSwitch = new DordarioSwitch() 
			{
				AutomationId = "ATSwitch_AdjustTime",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = Color.FromHex("#888888"),
				IsToggled = !AppSettings.Instance.TimeAdjustmentIsOn,
			};

            mAdjustTimeSwitch.Toggled += (s, e) =>
            {
				AppSettings.Instance.TimeAdjustmentIsOn = !e.Value;
			};


			var labelSection = new StackLayout { HeightRequest = 45, Margin = new Thickness(0, 0, 0, 0), Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.Center, BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioLabel {AutomationId = "ATLabel_Switch", HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(15, 0, 5, 0), Text = AppResources.notify_once_a_week, TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT), FontSize = 13},
					mAdjustTimeSwitch,
				}
			};

			var info2 = new DordarioLabel()
			{
				AutomationId = "ATLabel_Result1",
				LineSpacingExtra = 3.0,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = MELBEVAN.Resx.AppResources.result_of_auto_time_adjustment_operating_check,
				Margin = new Thickness(15, 0, 15, 5),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 13
			};

			// One captured instant feeds both the check-date label and every watch's age
			// comparison, so they agree within a single rendering.
			DateTime now = DateTime.Now;

			string str;
			// Formatting falls back to an empty string on any exception, leaving the label with
			// only its prefix.
			try
            {
				str = now.ToString("MMM.dd.yyyy HH:mm", CULTUREINFO_US);
			}
			catch (System.Exception) { 
				str = "";
				
			}
			var result2 = new DordarioLabel()
			{
				AutomationId = "ATLabel_Result2",
				LineSpacingExtra = 3.0,
				DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
				Text = "Check date：" + str,
				Margin = new Thickness(15, 0, 15, 5),
				FontSize = 9,
				TextColor = Color.FromRgb(119, 119, 119),
			};

			var line = new DordarioImage
			{
				AutomationId = "LineImg",
				BackgroundColor = Color.FromRgb(119, 119, 119),
				HeightRequest = 0.5,
				Margin = new Thickness(15, 0, 15, 30)
			};

			var resultSection = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 15, 30),
				Spacing = 10
			};

			// An empty list adds no child blocks, and resultSection then renders empty between the
			// line and the first separator.
			mRegisteredWatches = SyraZo.BLEManager.Instance.RegisteredWatches;

			for (int i = 0; i < mRegisteredWatches.Count; i++)
			{
				var target = mRegisteredWatches[i];

				var infomation = new System.Text.StringBuilder();
				var time = new System.Text.StringBuilder();

				// The nickname is followed by a full-width colon and a CRLF, so the status text
				// appears on the next line of the same label.
				infomation.Append(target.NickName);
				infomation.Append("：");
				infomation.Append("\r\n");

				StackLayout timeAdjustmentInfomationLayout;

				// Only index 0 of the history is read; the code treats it as the entry to report.
				if (target.TimeAdjustmentHistories.Count > 0)
				{
					var timeStr = target.TimeAdjustmentHistories[0];

					// The entry must split on '/' into at least four parts: year, month, day and
					// an HH:mm piece. Fewer parts throw an index exception, and nothing in this
					// method catches it.
					var timeSplits = timeStr.Split('/');

					// Each part has its digits converted to Latin before being reassembled with
					// ":00" seconds. The result then matches the exact "yyyy/MM/dd HH:mm:ss"
					// pattern parsed below, and a mismatch there throws FormatException.
					var timeLastChecked = TimeUtil.ConvertDigitsToLatin(timeSplits[0]) + "/" + TimeUtil.ConvertDigitsToLatin(timeSplits[1]) + "/" + TimeUtil.ConvertDigitsToLatin(timeSplits[2]) + " " + TimeUtil.ConvertDigitsToLatin(timeSplits[3]) + ":00";
					
					long difsec = TimeUtil.DateDiffSeconds(timeLastChecked, now);

					DateTime dt = DateTime.ParseExact(timeLastChecked, "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

					// Formatted with the fixed en-US culture so the month abbreviation does not
					// follow the device language.
					var lasTime = dt.ToString("MMM.dd.yyyy HH:mm", CULTUREINFO_US);

					// Worked case: a last check nine days before now gives 777600 seconds, which
					// exceeds 691200 and selects the warning text. Exactly eight days (691200)
					// still counts as normal because the test is strictly greater.
					if (difsec > 691200) // 8日24時間で計算 
					{
						infomation.Append(AppResources.more_than_3_days_have_passed_since_the_last_successful_adjustment);
					}
					else
					{
						infomation.Append(AppResources.normal_2);
					}
                    time.Append("LAST UPDATE：" + lasTime);

                }
                else
				{
					// Without history the status is a single dash and the time builder stays
					// empty, so the second label of that block shows nothing.
					infomation.Append("ー");
				}

				// The index i makes each block's automation IDs unique, for example
				// "labelInfomation_0" and "labelTime_0" for the first watch.
				timeAdjustmentInfomationLayout = CreateTimeAdjustmentInfomationLayout(infomation.ToString(), time.ToString(), i);

				resultSection.Children.Add(timeAdjustmentInfomationLayout);
			}

			var lineButton1 = CreateLineButton(MELBEVAN.Resx.AppResources.if_auto_time_adjustment_is_not_possible, "labelFAQ1");
			lineButton1.Clicked += (s, e) =>
			{
				string url = "https://support.example/en/support/answer.php?cid=009001019001&qid=96848";
				// Matching uses the full UI culture name, so only the exact names in the cases
				// below are recognised. A name such as "fr-FR" or "en-US" matches no case and
				// keeps the default address set above.
				String lang = System.Globalization.CultureInfo.CurrentUICulture.Name;
				switch (lang)
				{
					case "ja":
					case "ja-JP":
						url = "https://support-jp.example/answer.php?cid=002001019001&qid=126171";
						break;
					case "en":
						url = "https://support.example/en/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "zh-Hans":
						url = "https://support.example/cn/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "zh-Hant":
						url = "https://support.example/tw/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "fr":
						url = "https://support.example/fr/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "de":
						url = "https://support.example/de/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "it":
						url = "https://support.example/it/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "es":
						url = "https://support.example/es/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "pt":
					case "pt-BR":
						url = "https://support.example/pt/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "ko":
						url = "https://support.example/ko/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "ru":
						url = "https://support.example/ru/support/answer.php?cid=009001019001&qid=96848";
						break;
					case "ar":
						url = "https://support.example/ar/support/answer.php?cid=009001019001&qid=96848";
						break;

				}
				// Hands the chosen address to the platform to open outside the app.
				Device.OpenUri(new Uri(url));
			};
			
			var lineButton2 = CreateLineButton(MELBEVAN.Resx.AppResources.if_the_time_is_not_correct_even_after_auto_time_adjustment_analog, "labelFAQ2");
			lineButton2.Clicked += (s, e) =>
			{
				// Resolves the shared global platform implementation and lets it show its own
				// resolution dialog; nothing is built on this page for it.
				IDependencyUtils utils = DependencyService.Get<IDependencyUtils>(DependencyFetchTarget.GlobalInstance);
				utils.ShowTimeAdjustmentTimeResolveDialog();
			};

			var scrollStack = new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				Spacing = 0,
				Children =
				{
					info,
					new DordarioSeparator(),
					labelSection,
					new DordarioSeparator{ Margin = new Thickness(0, 0, 0, 35)},
					info2,
					result2,
					line,
					resultSection,
					new DordarioSeparator(),
					lineButton1,
					new DordarioSeparator(),
					lineButton2,
					new DordarioSeparator(),
				}
			};

			var scroll = new ScrollView
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
				Content = scrollStack
			};

			// Visible height is the content area minus 44 for the bar, minus 20 more on iOS only.
			// For example, a 600-unit area gives 536 on iOS and 556 on Android.
			double h = App.Model.Navigation.ContentsArea.Height - 44 - Device.OnPlatform<int>(20, 0, 0);
			// Width is proportional, so 1 means full width, while the height stays the absolute
			// value h computed above.
			AbsoluteLayout.SetLayoutFlags(scroll, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(scroll, new Rectangle(0, 0, 1, h));

			var root = new AbsoluteLayout
			{
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				Children =
				{
					scroll,
				}
			};

			Content = root;
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();
		}

		protected override void OnDisappearingStarted()
		{
			base.OnDisappearingStarted();
		}

		/// <summary>
		/// The model flag is set before the base handler runs, so it is already true by the time
		/// base navigation happens.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			App.Model.IsBackFromTimeAdjustment = true;

			return base.OnBackButtonPressed();
		}
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();

			Content = null;
		}

		/// <summary>
		/// Builds one watch's status block: a 13-point status label above a 9-point grey time
		/// label, with the index added to each automation ID.
		/// </summary>
		public static StackLayout CreateTimeAdjustmentInfomationLayout(string infomation, string time, int aAutoMationID)
		{

			var label1 = new DordarioLabel()
			{
				AutomationId = "labelInfomation_" + aAutoMationID,
				LineSpacingExtra = 3.0,
				Style = SettingsStyle.DescriptionTextStyle(),
				Margin = new Thickness(15, 0, 0, 0),
				Text = infomation,
				TextColor = Color.FromRgb(51, 51, 51),
				FontSize = 13
			};

			var label2 = new DordarioLabel()
			{
				AutomationId = "labelTime_" + aAutoMationID,
				LineSpacingExtra = 3.0,
				Margin = new Thickness(15, 0, 0, 0),
				DesignFont = DordarioLabel.HELVETICA_NEUE_REGULAR,
				Text = time,
				FontSize = 9,
				TextColor = Color.FromRgb(119, 119, 119)
			};

			var layout = new StackLayout
			{
				AutomationId = "TimeAdjustmentInfomationLayout_" + aAutoMationID,
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Children =
				{
					label1,
					label2
				}
			};

			return layout;
		}


		/// <summary>
		/// Builds a tappable settings row with text and an indicator image. The width passed to the
		/// style is the content-area width minus 45, so a 375-unit area yields 330.
		/// </summary>
		public static DordarioSettingLineButton CreateLineButton(String aText, string aAutoMationID)
		{
			var theme = App.Model.AppTheme();
			var area = App.Model.Navigation.ContentsArea;
			double w = area.Width - 45;

			var name = new DordarioLabel
			{
				AutomationId = "ATLabel_" + aAutoMationID,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text =  aText,
				Style = SettingsStyle.SettingCellNameStyle(),
			};

			StackLayout labelIndicatorSection = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Children = {
					name,
					new DordarioImage {
					    Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
				    },
			    },
			};
			// The All flags with bounds (0, 0, 1, 1) size the label-and-indicator row to fill the
			// button proportionally.
			AbsoluteLayout.SetLayoutFlags(labelIndicatorSection, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(labelIndicatorSection, new Rectangle(0, 0, 1, 1));


			var button = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_" + aAutoMationID,
				Style = SettingsStyle.SettingCaptureLineButton(name, w),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					labelIndicatorSection
				}
			};

			return button;

		}

        /// <summary>
        /// Shared by both date formats on this page so month names and separators stay fixed
        /// regardless of the device culture.
        /// </summary>
        private static readonly System.Globalization.CultureInfo CULTUREINFO_US = new System.Globalization.CultureInfo("en-US");
    }


}
