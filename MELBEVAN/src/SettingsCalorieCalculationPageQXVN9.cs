/*
 * Shows and edits one watch setting, whether air pressure data is used for calorie calculation,
 * and sends the change to the connected watch. The view is built as the page starts appearing, and
 * only while a watch is connected. Once it has appeared, the basic settings block is read from the
 * watch, and the result sets the switch. Turning the switch compares it with the last value read
 * or written and shows or hides the send button. Sending writes the whole block back with the new
 * flag, then shows the result.
 */
using System;

using Xamarin.Forms;
using BraroVex;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	//==========
	// 万歩計、カロリー設定画面
	internal class SettingsCalorieCalculationPageQXVN9 : GarrezoAppPage
	{
		/// <summary>
		/// The value last read from or written to the watch, while mChangeSwStatus holds the
		/// switch's current value; the send button is meant to be shown only while the two differ.
		/// </summary>
		private bool mSelectSwStatus;
		private bool mChangeSwStatus;
		private ConnectingWatch mWatch;
		private WatchSettingForBasicData mBasicData;
		private DordarioSwitchCompat mSwitch;
		private DordarioButton mSendWatchButton;
		private LoadingOverlay mLoadingOverlay;
		/// <summary>
		/// Stays false until a successful read, so toggles before then are ignored and the send
		/// button, which needs mBasicData, cannot appear.
		/// </summary>
		private bool mAnimFlag;
		/// <summary>
		/// Tracks the button's state so each show or hide animation runs only on a real change.
		/// </summary>
		private bool mSettingButtonVisible;

		// for analytics
		protected override string ScreenNameForAnalytics { get { return ScreenNameResources.method_of_calculating_calories; } }

		public SettingsCalorieCalculationPageQXVN9() {
			Title = AppResources.method_of_calculating_calories;
		}

		protected override void OnAppearingStarted() {
			base.OnAppearingStarted();

			var theme = App.Model.AppTheme();
			// Bluetooth接続チェック
			if (App.Model.IsConnected) {
				mWatch = BLEManager.Instance.ConnectingWatch;
			}
			else {
				mWatch = null;
				// Leaves Content unbuilt and mWatch null, which OnAppearingFinished uses to send
				// the user back home.
				return;
			}
			// 結果送信ボタン
			mSendWatchButton = new DordarioButton {
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle(),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = ImageOfSendWatch(theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH)
			};
			AbsoluteLayout.SetLayoutFlags(mSendWatchButton, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.YProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mSendWatchButton, new Rectangle(0, 1, 1, AbsoluteLayout.AutoSize));
			// Copies the switch value into the block read earlier and writes the whole block. The
			// handler is attached before the write so the response is not missed, and it detaches
			// itself when the overlay hides.
			mSendWatchButton.Clicked += (s, e) => {
				// watch write request
				mLoadingOverlay = new LoadingOverlay();
				Navigation.ShowOverlay(mLoadingOverlay);
				mBasicData.UseSlopeSet = mChangeSwStatus;
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic(mBasicData);
			};
			// 説明文
			var desLabel = new DordarioLabel {
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle() ,
				Text = AppResources.a_more_accurate_calorie_calculation_can_be_made_by_using_an_air_pressure_sensor_while_walking,
				TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness(15, 45, 15, 30),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			// スイッチラベル
			var swLabel = new DordarioLabel {
				AutomationId = "ATLabel_Switch",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(15, 0, 5, 0),
				Text = AppResources.using_air_pressure_data_for_calculating_calories,
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				FontSize = 13,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			// 気圧使用
			mSwitch = new DordarioSwitchCompat {
				AutomationId = "ATSwitch_Calorie",
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 0, 15, 0),
				TrackOnColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString(AppTheme.IMAGE_SWITCH_THUMB)
			};

			mSwitch.Toggled += (s, e) => {
				if (!mAnimFlag) {
					return;
				}
				// Only the pending value changes here; the watch is untouched until the send
				// button is pressed.
				mChangeSwStatus = e.Value;
				SendButtonIfNeed();
			};

			// スイッチコンテナ
			var swContainer = new StackLayout {
				HeightRequest = 45,
				Margin = new Thickness(0, 0, 0, 0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL)
			};

			swContainer.Children.Add(swLabel);
			swContainer.Children.Add(mSwitch);

			var vInnerLayout = new StackLayout {
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				Orientation = StackOrientation.Vertical,
				Spacing = 0
			};
			// ラベル
			vInnerLayout.Children.Add(desLabel);
			vInnerLayout.Children.Add(new DordarioSeparator());
			vInnerLayout.Children.Add(swContainer);
			vInnerLayout.Children.Add(new DordarioSeparator());

			var vLayout = new AbsoluteLayout {
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND)
			};
			vLayout.Children.Add(vInnerLayout);
			vLayout.Children.Add(mSendWatchButton);

			Content = vLayout;
		}

		protected override void OnAppearingFinished() {
			base.OnAppearingFinished();

			// 再度接続チェック
			if (!App.Model.IsConnected) {
				// Without a watch the content was not built on this appearance, so there is
				// nothing to show and the page returns home; with a watch taken as it started the
				// content just built is left as is.
				if( mWatch == null ) {
					App.Model.BackToHomePage();
				}
				return;
			}
			mLoadingOverlay = new LoadingOverlay();
			Navigation.ShowOverlay(mLoadingOverlay);
			// watch read request
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			// The read handler was attached just above, before the request, so the response cannot
			// arrive unobserved.
			mWatch.ReadCharacteristic(SyraZo.WatchConstants.GattTarget.BasicSetting);
		}

		/// <summary>
		/// Responses for other GATT targets are ignored. On a failed read, mBasicData and the
		/// switch keep their earlier values, and mAnimFlag stays false on a first failure. The
		/// alert's result decides whether to stay on the page.
		/// </summary>
		async private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e) {
			// 更新対象は基本情報のみ
			if (e.Target != SyraZo.WatchConstants.GattTarget.BasicSetting) {
				return;
			}
			if (e.Result == SyraZo.WatchConstants.GattResult.Success) {

				// 基本情報読込み
				mBasicData = new WatchSettingForBasicData(e.Value);
				mSelectSwStatus = mBasicData.UseSlopeSet;
				mChangeSwStatus = mBasicData.UseSlopeSet;
				// ステータス反識
				mSwitch.IsToggled = mSelectSwStatus;

				// ボタンアニメーション有効
				mAnimFlag = true;
				// 未設定
				mSettingButtonVisible = false;
			}
			// ロードをキャンセル
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// 読込み結果表示
			var retResult = await DisplayReadResponseAlert(e.Result);
			// 失敗時はホームに戻る
			if (!retResult) {
				App.Model.BackToHomePage();
				return;
			}
		}

		/// <summary>
		/// Handles the answer to the write started by the send button.
		/// </summary>
		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e) {
			// 更新対象は基本情報のみ
			if (e.Target != SyraZo.WatchConstants.GattTarget.BasicSetting) {
				return;
			}
			// ボタン非表示
			if (mSettingButtonVisible && e.Result == SyraZo.WatchConstants.GattResult.Success) {
				// The button is hidden only after a successful write; after a failure the edit is
				// still unsent, so it stays shown for a resend.
				HideSettingButtonAnimation(mSendWatchButton);
				mSettingButtonVisible = false;
			}
			var success = false;
			if (e.Result == SyraZo.WatchConstants.GattResult.Success) {
				// 書込み成功したら保存
				mSelectSwStatus = mBasicData.UseSlopeSet;
				success = true;
			}
			// ロードをキャンセル
			if (mLoadingOverlay != null) {
				// The overlay is hidden through its own request, which is given the success flag.
				// If the page has already disappeared, mLoadingOverlay is null and no alert is
				// shown.
				mLoadingOverlay.RequestHide(async () => {
					mWatch.OnWriteResponse -= Watch_OnWriteResponse;
					Navigation.HideOverlay(mLoadingOverlay);
					mLoadingOverlay = null;

					// 書込み結果表示
					await DisplayWriteResponseAlert(e.Result);
				}, success);
			}
		}

		/// <summary>
		/// Both handlers are detached so a late response cannot reach a page that is leaving;
		/// removing a handler that was never added does nothing.
		/// </summary>
		protected override void OnDisappearingStarted() {
			// Bluetooth接続チェック
			if (mWatch != null) {
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}
			// ロードキャンセル
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay(mLoadingOverlay);
				mLoadingOverlay = null;
			}
			base.OnDisappearingStarted();
		}

		protected override void OnDisappearingFinished() {
			base.OnDisappearingFinished();
			// ボタン初期化
			mAnimFlag = false;
			// Clearing the content makes the next appearance rebuild the view, and mAnimFlag was
			// just reset so toggles wait for a fresh read.
			Content = null;
		}
		// ボタン表示切り替え
		private void SendButtonIfNeed() {
			// Example: read true, switched off, so the values differ and the button shows;
			// switched back on, so they match and it hides again.
			if (mSelectSwStatus == mChangeSwStatus) {
				// ステータスが同じ場合
				if (mSettingButtonVisible) {
					HideSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = false;
				}
			}
			else {
				// ステータスが異なる場合
				if (!mSettingButtonVisible) {
					ShowSettingButtonAnimation(mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}
	}
}
