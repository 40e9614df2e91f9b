/*
 * Extends the alarm settings page so the alarm switch is enabled only when the watch's mode
 * customization assigns the alarm function to one of its slots. Loading first reads the mode
 * customization setting. The response handler scans the slots, switches the page between the alarm
 * switch and an explanation with a button to the customization page, and only then runs the base
 * page's own loading. mEnableAlarm starts true and is applied again by the appearing step and by
 * the handler, both through UpdateModeCustomizeAlarm.
 */
using SyraZo;
using BraroVex;
using MELBEVAN.Resx;
using PT_EXTRA_Lib;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
	using Xamarin.Forms;

	class UtilityAlarmPageQXVN8 : UtilityAlarmPage
	{
		// カスタマイズモード設定ボタン
		GoToCustomizeButton mModeCustomizeButton;
		// 説明ラベル
		DordarioLabel mDescriptionLabel;

		// アラームの使用状態
		bool mEnableAlarm = true;

		public UtilityAlarmPageQXVN8(WatchSettingForALMData aALMData, uint aIndex, Action<WatchSettingForALMData> aAlarmResultCallback, string aTitle)
			: base(aALMData, aIndex, aAlarmResultCallback, aTitle)
		{
		}

		/// <summary>
		/// 表示開始時
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			UpdateModeCustomizeAlarm();
		}

		/// <summary>
		/// オプション部分のレイアウトを作成する
		/// </summary>
		protected override Layout CreateOptionalLayout()
		{
			// The button sits at y 15 with height 50; the label goes 10 below it, at y 15 + 50 +
			// 10 = 75.
			double modeCustomizeButtonY = 15; // モードカスタマイズボタンの表示高さ
			double modeCustomizeButtonH = 50; // モードカスタマイズボタンの高さ

			mModeCustomizeButton = new GoToCustomizeButton
			{
				AutomationId = "ATButton_Customize",
				CaptionAutomationId = "ATLabel_Customize",
				Text = AppResources.changing_the_mode_customization_settings
			};
			mModeCustomizeButton.Clicked += ModeCustomizeButtonn_Clicked;

			// モードカスタマイズボタンを最大幅で表示する (x の左右margin = 0)
			AbsoluteLayout.SetLayoutFlags(mModeCustomizeButton, AbsoluteLayoutFlags.WidthProportional);
			// With WidthProportional, the width 1 means the full layout width, while x, y and
			// height stay absolute.
			AbsoluteLayout.SetLayoutBounds(mModeCustomizeButton, new Rectangle(0, modeCustomizeButtonY, 1, modeCustomizeButtonH));

			// 説明ラベル
			mDescriptionLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Description",
				Margin = new Thickness(15, 0),
				FontSize = 12,
				LineSpacingExtra = 3,
				Text = AppResources.this_function_cannot_be_used_due_to_the_mode_customization_settings,
			};

			modeCustomizeButtonY += modeCustomizeButtonH + 10;
			AbsoluteLayout.SetLayoutFlags(mDescriptionLabel, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mDescriptionLabel, new Rectangle(0, modeCustomizeButtonY, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			var layout = new AbsoluteLayout
			{
				Children =
				{
					mModeCustomizeButton,
					mDescriptionLabel
				}
			};
			return layout;
		}

		/// <summary>
		/// 時計側からデータを読み込み
		/// </summary>
		protected override void UpdateWatchData()
		{
			// Subscribes before issuing the read so a response raised during the read still
			// reaches the handler; the handler removes itself when its target arrives, and
			// OnDisappearingStarted removes it if the page closes first.
			Watch.OnUpdatedResponse += Watch_OnUpdatedResponse;

			// モードカスタマイズの設定を読む
			Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomizeSetting, -1);
		}

		/// <summary>
		/// モードカスタマイズのアラームの表示状態を更新する
		/// </summary>
		void UpdateModeCustomizeAlarm()
		{
			// アラームの使用状態で表示を切り替える
			EnableSwitch(mEnableAlarm);


			// オプション部分の表示
			if(mModeCustomizeButton != null)
			{
				// The button and label show only when the alarm is unavailable; the null checks
				// let this run before CreateOptionalLayout has built them.
				mModeCustomizeButton.IsVisible = !mEnableAlarm;
			}
			if(mDescriptionLabel != null)
			{
				mDescriptionLabel.IsVisible = !mEnableAlarm;
			}
		}

		/// <summary>
		/// 時計よりの情報取得要求レスポンス
		/// </summary>
		async void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
			// Responses for other targets are ignored, and the subscription stays in place.
			if (e.Target != WatchConstants.GattTarget.ModeCustomizeSetting)
				return;

			Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;

			if (e.Result == WatchConstants.GattResult.Success)
			{
				// Reset to false so that only the scan decides: if none of the 8 slots (0..7)
				// returns ALM, the alarm stays disabled; the first ALM slot found ends the loop.
				mEnableAlarm = false;

				var newCustomizeData = new WatchSettingForModeCustomizeData(e.Value);

				// アラーム機能が割り当てられている場合のみアラームを使える
				for (int i=0; i<8; i++)
				{
					var mode = newCustomizeData.GetFunctionMode(i);
					if (mode == CustomizeFunctionMode.ALM)
					{
						mEnableAlarm = true;
						break;
					}
				}
				UpdateModeCustomizeAlarm();

				// The base page's loading runs only after a successful customization read.
				base.UpdateWatchData();

			}

			// This line runs after a failed read as well as after a successful one; the result is
			// passed to DisplayReadResponseAlert, and a false answer hides the loading overlay and
			// returns to the home page.
			var retry = await DisplayReadResponseAlert(e.Result);
			if (!retry)
			{
				HideLoadingOverlay();
				App.Model.BackToHomePage();
			}
		}

		/// <summary>
		/// 表示終了時
		/// </summary>
		protected override void OnDisappearingStarted()
		{
			if (Watch != null)
				Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;

			base.OnDisappearingStarted();
		}

		/// <summary>
		/// モードカスタマイズボタンクリックイベント
		/// </summary>
		void ModeCustomizeButtonn_Clicked(object aSender, EventArgs aArg)
		{
			// Each click creates and pushes a new SettingsModeCustomizePage instance.
			var customizeSettings = new SettingsModeCustomizePage();
			Navigation.Push(customizeSettings);
		}
	}
}
