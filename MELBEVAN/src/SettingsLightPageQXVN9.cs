/*
 * Shows and edits a connected watch's auto-light switch and light duration. OnAppearingStarted
 * builds the controls only when a watch is connected, and OnAppearingFinished then reads the
 * watch's basic settings behind a loading overlay. Watch_OnUpdatedResponse stores the result in
 * mBasicData, sets the selected and changed values to match, and then enables mAnimFlag so that
 * user edits are acted on. Edits update only the changed values, and SendButtonIfNeed fades the
 * send button in or out by comparing them with the selected ones. A click writes mBasicData, and
 * Watch_OnWriteResponse adopts the sent values as the new selection.
 */
using System;

using Xamarin.Forms;

using SyraZo;
using BraroVex;

using MELBEVAN.Resx;

namespace MELBEVAN
{
    // QXVN_9
	internal class SettingsLightPageQXVN9 : GarrezoAppPage
	{
        // 選択中のスイッチの状態
		private bool mSelectSwStatus = false;
        // 変更中のスイッチの状態
		private bool mChangeSwStatus = false;
        // 選択中の点灯時間
		private LightTimeSetting mSelectLightTime = LightTimeSetting.Short;
        // 変更中の点灯時間
		private LightTimeSetting mChangeLightTime = LightTimeSetting.Short;
        // 点灯時間の設定値
		private readonly LightTimeSetting[] LIGHTING_TIME_VALUES = 
		{
			LightTimeSetting.Short, LightTimeSetting.Long
		};
        // 点灯時間の表示名
		private readonly string[] LIGHTING_TIME_CAPTIONS = 
		{
			AppResources.s_1_5, AppResources.s_3
		};
        // RadioGroup内Radioのインデックス
		private readonly int[] RADIOGROUP_INDEXES = { 1, 3 };

        /** ConnectingWatchインスタンス */
		private ConnectingWatch mWatch = null;
        /** SYRAZO BasicData */
		private WatchSettingForBasicData mBasicData;
        /** 自動点灯切り替えスイッチ */
		private DordarioSwitchCompat mSwitch;
        /** 点灯時間設定用RadioGroup */
		private DordarioRadioGroupContainer mRadioGroup;
        /** 設定送信用のSend to watchボタン */
		private DordarioButton mSendWatchButton = null;
        /** 設定送信中表示用Overlay */
		private LoadingOverlay mLoadingOverlay;
        /** アニメーションを行うかどうか */
		private bool mAnimFlag = false;
        /** 設定送信ボタンを表示中かどうか */
		private bool mSettingButtonVisible = false;

        // GoogleAnalytics送信用スクリーン名
		protected override string ScreenNameForAnalytics { 
			get {
				return ScreenNameResources.light_settings;
			}
		}

        // コンストラクタ
		public SettingsLightPageQXVN9 () : base ()
		{
			Title = AppResources.light_settings;
		}

        // （アニメーションありの）ページ表示開始時
		protected override void OnAppearingStarted ()
		{
			base.OnAppearingStarted ();

			CasioTheme theme = App.Model.AppTheme ();

			// The connection is checked before anything is built, because the send button's image
			// below needs mWatch.WatchModel and every handler uses mWatch.
			if (App.Model.IsConnected) {
				mWatch = BLEManager.Instance.ConnectingWatch;
			} else {
				// With no connection the content is never built and mWatch is cleared;
				// OnAppearingFinished uses that null to go back home.
				mWatch = null;
				return;
			}

            // 説明文言
			DordarioLabel descriptionLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.tilting_the_watch_will_automatically,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};

			// 自動点灯のオン/オフスイッチ
			mSwitch = new DordarioSwitchCompat
			{
				AutomationId = "ATSwitch_Light",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB),
			};
			// The check on mAnimFlag also filters out the Toggled event raised when
			// Watch_OnUpdatedResponse sets IsToggled from the watch data, because mAnimFlag
			// becomes true only after that assignment.
			mSwitch.Toggled += (object s, Xamarin.Forms.ToggledEventArgs e) => {
				if (!mAnimFlag) 
				{
					return;
				}

				mChangeSwStatus = e.Value;
				SendButtonIfNeed();
			};

			// 説明文言、および自動点灯のオン/オフスイッチの横並び配置
			StackLayout innerContainer = new StackLayout
			{
				HeightRequest = 45,
				Margin = new Thickness (0, 0, 0, 0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioLabel
					{
						AutomationId = "ATLabel_Switch",
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness(15, 0, 5, 0),
						Text = AppResources.auto_light,
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						FontSize = 13,
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
					},
					mSwitch
				}
			};

			DordarioLabel descriptionLabel2 = new DordarioLabel
			{
				AutomationId = "ATLabel_Description2",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle(),
				Text = AppResources.set_illumination_duration_a,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutFlags(descriptionLabel2,
				AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(descriptionLabel2,
				new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// 点灯時間選択用のRadioGroup
			mRadioGroup = CreateRadioGroup(theme);
			AbsoluteLayout.SetLayoutFlags(mRadioGroup, 
				AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mRadioGroup,
				new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));

			// The selected radio index is mapped back to a setting through RADIOGROUP_INDEXES,
			// which runs parallel to LIGHTING_TIME_VALUES: for example, SelectRadioIndex 3 gives
			// IndexOf 1, which gives LightTimeSetting.Long.
			mRadioGroup.OnSelected += (object s, EventArgs e) => {
				if (!mAnimFlag) 
				{
					return;
				}

				int selectId = mRadioGroup.SelectRadioIndex;
				int index = Array.IndexOf(RADIOGROUP_INDEXES, selectId);
				mChangeLightTime = LIGHTING_TIME_VALUES[index];
				SendButtonIfNeed();
			};

			// 選択した状態を送信するためのボタン
			mSendWatchButton = new DordarioButton
			{
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = GarrezoAppPage.ImageOfSendWatch(theme, mWatch.WatchModel),
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
            };
			AbsoluteLayout.SetLayoutFlags (mSendWatchButton,
				AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds (mSendWatchButton,
				new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));

            // The changed values are copied into mBasicData, the object filled by the last
            // successful read, so every other field in it goes back to the watch unchanged.
            mSendWatchButton.Clicked += (object s, EventArgs e) =>
			{
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);

				mBasicData.EnabledAutoLight = mChangeSwStatus;
				mBasicData.LightTimeSetting = mChangeLightTime;
				// The auto-light flag is stored in app settings under the watch's Identifier
				// before the write result is known.
				AppSettings.Instance.SetIsEnabledAutoLight(
					mWatch.Identifier, mChangeSwStatus);

				// The handler is subscribed before WriteCharacteristic so a quick response is not
				// missed; it is removed again in the overlay's hide callback or in
				// OnDisappearingStarted.
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mBasicData);
			};

			// The stack of labels and options sits at the top, and the send button is pinned by
			// its layout bounds to the bottom edge (Y of 1) at full width.
			AbsoluteLayout al = new AbsoluteLayout
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = {
					new StackLayout
					{
						// The width is fixed to the navigation content area when the page is
						// built, not tracked afterwards.
						WidthRequest = App.Model.Navigation.ContentsArea.Width,
						Orientation = StackOrientation.Vertical,
						Spacing = 0,
						Children =
						{
							descriptionLabel,
							new DordarioSeparator(),
							innerContainer,
							new DordarioSeparator(),
							descriptionLabel2,
							mRadioGroup
						}
					},
					mSendWatchButton
				}
			};

			Content = al;
		}

        // （アニメーションありの）ページ表示完了時
		protected override void OnAppearingFinished ()
		{
			base.OnAppearingFinished ();

			// A page that was built while connected and then lost its connection keeps mWatch, so
			// it returns here without reading and without going home.
			if (!App.Model.IsConnected)
			{
				// 接続解除済みの場合は切断時の処理へ
				if (mWatch == null)
				{
					// mWatch is null when this appearance started without a connection, so it
					// returns home; a page built before the connection dropped returns here
					// without reading.
					App.Model.BackToHomePage(null, null, false);
				}
				return;
			}

			// The overlay stays up until Watch_OnUpdatedResponse hides it.
			mLoadingOverlay = new LoadingOverlay ();
			Navigation.ShowOverlay (mLoadingOverlay);
			// This subscription is removed only in OnDisappearingStarted, so further BasicSetting
			// responses while the page is open also reset the page state.
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic (WatchConstants.GattTarget.BasicSetting);
		}

        // データ取得完了時の処理
		private async void Watch_OnUpdatedResponse (object sender, UpdatedResponseEventArgs e)
		{
			// The watch raises one update event for every GATT target, so responses for other
			// targets are ignored.
			if (e.Target != WatchConstants.GattTarget.BasicSetting) 
			{
				return;
			}

			if (e.Result == WatchConstants.GattResult.Success)
			{
				// The selected and changed values start out equal, so SendButtonIfNeed sees no
				// difference until the user edits something.
				mBasicData = new WatchSettingForBasicData(e.Value);
				mSelectLightTime = mBasicData.LightTimeSetting;
				mChangeLightTime = mBasicData.LightTimeSetting;
				mSelectSwStatus = mBasicData.EnabledAutoLight;
				mChangeSwStatus = mBasicData.EnabledAutoLight;

				mSwitch.IsToggled = mSelectSwStatus;
                // The setting read from the watch is turned into a radio index: Long gives array
                // index 1, which gives radio 3, and a value that is not in LIGHTING_TIME_VALUES
                // falls back to index 0, so radio 1 (Short) is shown.
                int index = Array.IndexOf(
                    LIGHTING_TIME_VALUES, mSelectLightTime);
                if (index < 0) 
				{
					index = 0;
				}
				mRadioGroup.InitRadioButton(RADIOGROUP_INDEXES[index]);
				mAnimFlag = true;
				// The send button is treated as hidden after each successful read, matching the
				// equal selected and changed values.
				mSettingButtonVisible = false;
			}

			if (mLoadingOverlay != null)
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The alert is awaited for both success and failure, and a false answer returns to the
			// home page.
			bool res = await DisplayReadResponseAlert(e.Result);
			if (!res)
			{
				App.Model.BackToHomePage(null, null, false);
			}
		}


        // データ送信完了時の処理
		private void Watch_OnWriteResponse (object sender, WriteResponseEventArgs e)
		{
			if (e.Target != WatchConstants.GattTarget.BasicSetting) 
			{
				return;
			}

			// 「Send to Watch」ボタンをフェードアウトさせる
			if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success)
			{
				HideSettingButtonAnimation(mSendWatchButton);
				mSettingButtonVisible = false;
			}

			bool success = false;
			// On success the sent values become the new selection, so later edits are compared
			// with what the watch now holds, and on failure the old selection is kept.
			if (e.Result == WatchConstants.GattResult.Success)
			{
				mSelectSwStatus = mBasicData.EnabledAutoLight;
				mSelectLightTime = mBasicData.LightTimeSetting;
				success = true;
			}

			// ローディング表示を終了し、エラーの場合はメッセージを表示する
			if (mLoadingOverlay != null) {
				// RequestHide gets the success flag and runs the callback when the overlay is
				// done, and that callback detaches the write handler, removes the overlay and
				// shows the result alert.
				mLoadingOverlay.RequestHide(async () => {
					mWatch.OnWriteResponse -= Watch_OnWriteResponse;

					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;

					await DisplayWriteResponseAlert(e.Result);
				}, success);
			}
		}

        // ページ表示終了開始時
		protected override void OnDisappearingStarted ()
		{
			// mWatch is null when the page appeared without a connection, so there is nothing to
			// detach.
			if (mWatch != null) 
			{
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			// Any overlay still shown for a pending read or write is removed so it does not
			// outlive the page.
			if (mLoadingOverlay != null) 
			{
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
            base.OnDisappearingStarted();
        }

        // ページ表示終了完了時
		protected override void OnDisappearingFinished ()
		{
			base.OnDisappearingFinished ();

			// Resetting mAnimFlag makes the next appearance ignore control events until its own
			// read completes, and clearing Content drops the controls, which OnAppearingStarted
			// builds again.
			mAnimFlag = false;
			Content = null;
		}

        // ラジオボタン類の作成
		private DordarioRadioGroupContainer CreateRadioGroup(IDordarioTheme aTheme)
		{
			// 点灯時間選択ラジオボタンの部品類作成
			DordarioImage rbimage1 = new DordarioImage
			{
				Style = SettingsStyle.SettingRadioImageStyle()
			};
			// The check image is placed at the right edge and vertically centred, while the label
			// below is placed at the left edge.
			AbsoluteLayout.SetLayoutBounds(rbimage1,
				new Rectangle(1f, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(rbimage1,
				AbsoluteLayoutFlags.PositionProportional);


			DordarioLabel rblabel1 = new DordarioLabel {
				AutomationId = "ATLabel_Radio1",
				Text = LIGHTING_TIME_CAPTIONS[0],
				Style = SettingsStyle.SettingRadioLabelStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutBounds(rblabel1,
				new Rectangle (0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags (rblabel1, 
				AbsoluteLayoutFlags.PositionProportional);


			DordarioImage rbimage2 = new DordarioImage
			{
				Style = SettingsStyle.SettingRadioImageStyle()
			};
			AbsoluteLayout.SetLayoutBounds (rbimage2,
				new Rectangle(1f, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags (rbimage2, 
				AbsoluteLayoutFlags.PositionProportional);


			DordarioLabel rblabel2 = new DordarioLabel {
				AutomationId = "ATLabel_Radio2",
				Text = LIGHTING_TIME_CAPTIONS[1],
				Style = SettingsStyle.SettingRadioLabelStyle(),
				TextColor = aTheme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = aTheme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutBounds(rblabel2,
				new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
			AbsoluteLayout.SetLayoutFlags(rblabel2,
				AbsoluteLayoutFlags.PositionProportional);

			// Among the container's children the two checkbox containers sit at positions 1 and 3,
			// the same numbers as RADIOGROUP_INDEXES, with separators at 0, 2 and 4.
			DordarioRadioGroupContainer radioContainer = new DordarioRadioGroupContainer
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(0, 0, 0, 0),
				Spacing = 0,
				BackgroundColor = aTheme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Children = {
					new DordarioSeparator (),
					new DordarioCheckboxContainer
					{
						AutomationId = "ATCheckbox_Radio1",
						Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
						CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
						UncheckedSource = "",
						CheckboxImage = rbimage1,
						Children =
						{
							rbimage1,
							rblabel1
						}
					},
					new DordarioSeparator
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					},
					new DordarioCheckboxContainer
					{
						AutomationId = "ATCheckbox_Radio2",
						Style = SettingsStyle.SettingRadioContainerStyle(aTheme),
						CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
						UncheckedSource = "",
						CheckboxImage = rbimage2,
						Children =
						{
							rbimage2,
							rblabel2,
						}
					},
					new DordarioSeparator ()
				}
			};

			return radioContainer;
		}

        // 設定送信ボタンの表示/非表示のチェック
		private void SendButtonIfNeed()
		{
			// For example, if the watch read Short and on and the user picks Long, the values
			// differ and the button fades in, and picking Short again fades it out;
			// mSettingButtonVisible stops the same animation from running twice.
			bool isSameSwStatus = mSelectSwStatus == mChangeSwStatus;
			bool isSameLightSetting = mSelectLightTime == mChangeLightTime;

			if (isSameSwStatus && isSameLightSetting)
			{
				// 設定送信ボタンフェードアウト表示
				if (mSettingButtonVisible)
				{
					HideSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = false;
				}
			}
			else
			{
				// 設定送信ボタンフェードイン表示
				if (!mSettingButtonVisible)
				{
					ShowSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}
	}
}
