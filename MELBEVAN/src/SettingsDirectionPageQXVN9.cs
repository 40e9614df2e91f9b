/*
 * Shows a page with a switch for the watch's automatic heading correction and sends the chosen
 * value back to the connected watch. OnAppearingStarted builds the view only while connected, and
 * OnAppearingFinished then reads the basic-settings block under a loading overlay.
 * Watch_OnUpdatedResponse keeps that block, sets the switch and enables toggle handling. Each
 * toggle compares the switch with the last confirmed value to show or hide the send button. A
 * click writes the block with the new flag, and Watch_OnWriteResponse confirms it, hides the
 * overlay and shows the result alert.
 */
using System;
using SyraZo;
using Xamarin.Forms;
using BraroVex;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	/// <summary>
	/// 磁針補正設定ページクラスです。
	/// </summary>
	class SettingsDirectionPageQXVN9 : GarrezoAppPage
	{
		/// <summary>
		/// Auto-correction value last read from the watch or confirmed by a successful write; the
		/// baseline toggles are compared against.
		/// </summary>
		bool mSelectSwStatus;
		/// <summary>
		/// Current switch value, copied into mBasicData.UseAutoCalib when sending.
		/// </summary>
		bool mChangeSwStatus;
		/// <summary>
		/// Null when the page appeared without a connection; the later lifecycle methods check
		/// this.
		/// </summary>
		ConnectingWatch mWatch;
		/// <summary>
		/// Whole basic-settings block as read; only UseAutoCalib is changed before it is written
		/// back, so the other fields return to the watch as read.
		/// </summary>
		WatchSettingForBasicData mBasicData;
		DordarioSwitchCompat mSwitch;
		DordarioButton mSendWatchButton;
		LoadingOverlay mLoadingOverlay;
		/// <summary>
		/// Stays false until a read succeeds, so the Toggled handler ignores switch changes before
		/// then.
		/// </summary>
		bool mAnimFlag;
		/// <summary>
		/// Tracks whether the send button is shown, so show and hide animations run only on a real
		/// change.
		/// </summary>
		bool mSettingButtonVisible;

		protected override string ScreenNameForAnalytics
		{
			get { return ScreenNameResources.heading_settings; }
		}

		/// <summary>
		/// 磁針補正設定ページクラスのコンストラクタです。
		/// </summary>
		public SettingsDirectionPageQXVN9 ()
		{
			Title = AppResources.heading_settings;
		}

		/// <summary>
		/// ページ表示開始時に呼ばれるメソッドです。
		/// </summary>
		protected override void OnAppearingStarted ()
		{
			base.OnAppearingStarted ();
			var theme = App.Model.AppTheme ();

			// BLE 通信中判定
			if (App.Model.IsConnected) {
				mWatch = BLEManager.Instance.ConnectingWatch;
			} else {
				mWatch = null;
				return;
			}

			// 説明テキストの作成
			DordarioLabel textLabel = new DordarioLabel {
				AutomationId = "ATLabel_Description1",
				LineSpacingExtra = 3,
				Style = SettingsStyle.DescriptionTextStyle (),
				Text = AppResources.the_heading_is_corrected_automatically_by_the_heading_sensor_of_the_watch,
				TextColor = theme.GetTextColor (AppTheme.COLOR_DESCRIPTION_TEXT),
				Margin = new Thickness (15, 45, 15, 30),
				DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
			};

			// スイッチの作成
			mSwitch = new DordarioSwitchCompat() {
				AutomationId = "ATSwitch_Light",

				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness (5, 0, 15, 0),

				TrackOnColor = theme.GetBackgroundColor (DordarioSwitch.ThemeKeyTrackOnKey),
				TrackOffColor = theme.GetBackgroundColor (DordarioSwitch.ThemeKeyTrackOffKey),
				TrackImageSource = theme.GetImageString (AppTheme.IMAGE_SWITCH_TRACK),
				ThumbImageSource = theme.GetImageString (AppTheme.IMAGE_SWITCH_THUMB),
			};

			mSwitch.Toggled += (s, e) => {
				if (!mAnimFlag) {
					return;
				}
				mChangeSwStatus = e.Value;
				SendButtonIfNeed ();
			};

			StackLayout stackLayout = new StackLayout () {
				HeightRequest = 45,

				Margin = new Thickness (0, 0, 0, 0),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_CELL),
				Children = {
					new DordarioLabel {
						AutomationId = "ATLabel_Switch",
						HorizontalOptions = LayoutOptions.FillAndExpand,

						VerticalOptions = LayoutOptions.Center,
						Margin = new Thickness (15, 0, 5, 0),
						Text = AppResources.autocorrection,
						TextColor = theme.GetTextColor (AppTheme.COLOR_CELL_TEXT),
						FontSize = 13,
						DesignFont = theme.GetDesignFont (AppTheme.FONT_ALPHA_REGULAR),
					},
					mSwitch,
				}
			};

			// 説明文&スイッチ用のレイアウトを作成
			StackLayout cellContent = new StackLayout {
				WidthRequest = App.Model.Navigation.ContentsArea.Width,
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Children = {
					textLabel,
					new DordarioSeparator(),
					stackLayout,
					new DordarioSeparator(),
				}
			};

			// 設定用ボタンを作成
			mSendWatchButton = new DordarioButton {
				AutomationId = "ATButton_Send",
				Style = SettingsStyle.SettingButtonStyle (),
				Text = AppResources.send_setting_to_watch,
				FontSize = 14,
				Source = GarrezoAppPage.ImageOfSendWatch (theme, mWatch.WatchModel),
				TextColor = theme.GetTextColor (AppTheme.COLOR_SEND_WATCH),
				BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_SEND_WATCH),
			};

			// Proportional position (0, 1) with width 1 pins the button to the bottom across the
			// full width, with its height from AutoSize.
			AbsoluteLayout.SetLayoutFlags (mSendWatchButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds (mSendWatchButton, new Rectangle (0, 1, 1, AbsoluteLayout.AutoSize));

			// The write handler is attached per click and detached in the RequestHide callback of
			// Watch_OnWriteResponse.
			mSendWatchButton.Clicked += (s, e) => {
				mLoadingOverlay = new LoadingOverlay ();
				Navigation.ShowOverlay (mLoadingOverlay);
				mBasicData.UseAutoCalib = mChangeSwStatus;
				mWatch.OnWriteResponse += Watch_OnWriteResponse;
				mWatch.WriteCharacteristic (mBasicData);
			};

			AbsoluteLayout contentLayout = new AbsoluteLayout {
				BackgroundColor = theme.GetBackgroundColor (AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = {
					cellContent,
				}
			};

			// Added after cellContent, so the button is drawn above it.
			contentLayout.Children.Add (mSendWatchButton);
			Content = contentLayout;
		}

		/// <summary>
		/// ページを表示し終わったときに呼ばれるメソッドです。
		/// </summary>
		protected override void OnAppearingFinished ()
		{
			base.OnAppearingFinished ();

			// With no connection, OnAppearingStarted cleared mWatch and returned before building
			// any content, so the page goes home. A page built as it started, whose connection
			// dropped since, stays in place.
			if (!App.Model.IsConnected) {
				if (mWatch == null) {
					App.Model.BackToHomePage ();
				}
				return;
			}
			mLoadingOverlay = new LoadingOverlay ();
			Navigation.ShowOverlay (mLoadingOverlay);
			// This handler stays attached until OnDisappearingStarted and is not detached after
			// the first read.
			mWatch.OnUpdatedResponse += Watch_OnUpdatedResponse;
			mWatch.ReadCharacteristic (WatchConstants.GattTarget.BasicSetting);
		}

		/// <summary>
		/// ウオッチから設定読込が終わったときに呼ばれるメソッドです。
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">イベントパラメータ</param>
		async void Watch_OnUpdatedResponse (object sender, UpdatedResponseEventArgs e)
		{
			// The watch events are shared by all targets, so responses for other targets are
			// skipped.
			if (e.Target != WatchConstants.GattTarget.BasicSetting) {
				return;
			}

			// On failure, mBasicData and the switch are left unchanged and mAnimFlag stays false,
			// so toggles are ignored.
			if (e.Result == WatchConstants.GattResult.Success) {
				mBasicData = new WatchSettingForBasicData (e.Value);
				mSelectSwStatus = mBasicData.UseAutoCalib;
				mChangeSwStatus = mBasicData.UseAutoCalib;
				mSwitch.IsToggled = mSelectSwStatus;
				mAnimFlag = true;
				mSettingButtonVisible = false;
			}
			if (mLoadingOverlay != null) {
				Navigation.HideOverlay (mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// A false result from the alert helper sends the user back to the home page.
			var result = await DisplayReadResponseAlert (e.Result);
			if (!result) {
				App.Model.BackToHomePage ();
			}
		}

		/// <summary>
		/// ウオッチへの設定書込が終わったときに呼ばれるメソッドです。
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">イベントパラメータ</param>
		void Watch_OnWriteResponse (object sender, WriteResponseEventArgs e)
		{
			if (e.Target != WatchConstants.GattTarget.BasicSetting) {
				return;
			}

			// The button is hidden only after a successful write. After a failure it stays shown
			// for a resend, and mSelectSwStatus keeps the old value, so toggling again compares
			// against the state last confirmed by the watch.
			if (mSettingButtonVisible && e.Result == WatchConstants.GattResult.Success) {
				HideSettingButtonAnimation (mSendWatchButton);
				mSettingButtonVisible = false;
			}

			// Passed to RequestHide only when the write succeeded.
			bool showTempAlert = false;
			if (e.Result == WatchConstants.GattResult.Success) {
				mSelectSwStatus = mBasicData.UseAutoCalib;
				showTempAlert = true;
			}

			if (mLoadingOverlay != null) {
				// Detaching, hiding the overlay and showing the alert all wait for the RequestHide
				// callback.
				mLoadingOverlay.RequestHide (async () => {
					mWatch.OnWriteResponse -= Watch_OnWriteResponse;
					Navigation.HideOverlay (mLoadingOverlay);
					mLoadingOverlay = null;
					await DisplayWriteResponseAlert (e.Result);
				}, showTempAlert);
			}
		}

		/// <summary>
		/// ページ表示終了開始時に呼ばれるメソッドです。
		/// </summary>
		protected override void OnDisappearingStarted ()
		{
			// mWatch is null when the page appeared without a connection.
			if (mWatch != null) {
				// Detaches both handlers so a closed page no longer reacts to watch responses.
				mWatch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
				mWatch.OnWriteResponse -= Watch_OnWriteResponse;
			}

			if (mLoadingOverlay != null) {
				Navigation.HideOverlay (mLoadingOverlay);
				mLoadingOverlay = null;
			}

			// The base method runs last, after this page's cleanup.
			base.OnDisappearingStarted ();
		}

		/// <summary>
		/// ページ表示終了時に呼ばれるメソッドです。
		/// </summary>
		protected override void OnDisappearingFinished ()
		{
			base.OnDisappearingFinished ();
			// Clearing mAnimFlag makes a re-shown page ignore toggles until its next read
			// succeeds. Dropping Content lets OnAppearingStarted rebuild the view.
			mAnimFlag = false;
			Content = null;
		}

		/// <summary>
		/// 設定書込ボタンの表示切替を行うメソッドです。
		/// </summary>
		void SendButtonIfNeed ()
		{
			// Example: the watch reports true. Toggling to false makes the values differ, so the
			// button is shown. Toggling back to true makes them equal, so the button is hidden.
			bool invisible = mSelectSwStatus == mChangeSwStatus;

			if (invisible) {
				if (mSettingButtonVisible) {
					HideSettingButtonAnimation (mSendWatchButton);
					mSettingButtonVisible = false;
				}
			} else {
				if (!mSettingButtonVisible) {
					ShowSettingButtonAnimation (mSendWatchButton);
					mSettingButtonVisible = true;
				}
			}
		}
	}
}
