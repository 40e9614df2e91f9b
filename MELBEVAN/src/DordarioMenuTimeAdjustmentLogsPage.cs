/*
 * Builds a settings-style page that lists each registered watch with its nickname and
 * time-adjustment value, formatted as hours and minutes. The whole view tree is rebuilt each time
 * the page starts appearing and dropped when it finishes disappearing, so the list reflects the
 * watch list current at that moment. Tapping a row pushes a details page for that watch. When no
 * watch is registered, a centered message row is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

using SyraZo;
using BraroVex;

using MELBEVAN.Resx;
using PT_EXTRA_Lib;

namespace MELBEVAN
{
	// ==============================
	//	クラス
	// ==============================
	class DordarioMenuTimeAdjustmentLogsPage : GarrezoAppPage
	{
		// ==============================
		//	プロパティ
		// ==============================
		private readonly CultureInfo	CULTUREINFO_US = new CultureInfo("en-US");

		/// <summary>
		/// Refilled from BLEManager on every appearance rather than once in the constructor.
		/// </summary>
		private List<RegisteredWatch>	mRegisteredWatches;

		// ==============================
		//	コンストラクタ
		// ==============================
		public DordarioMenuTimeAdjustmentLogsPage()
		{
			this.Title	= AppResources.time_adjustment_logs;
		}

		// ==============================
		//	表示開始時の処理
		// ==============================
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			IDordarioTheme appTheme	= App.Model.AppTheme();

			mRegisteredWatches		= BLEManager.Instance.RegisteredWatches;

			this.BackgroundColor	= Color.White;

			StackLayout layout	= new StackLayout()
			{
				Spacing			= 0,
				Orientation		= StackOrientation.Vertical,
				Children		=
				{
					new BoxView() { Style = SettingsStyle.SettingGroupNoTitleStyle() },
				},
			};
			
			// Each row built by CreateLineLayout carries its own top separator. So one separator
			// after the loop closes the list, and the empty case brackets its message with two.
			if( mRegisteredWatches.Count > 0)
			{
				foreach (RegisteredWatch registeredWatch in mRegisteredWatches)
				{
					layout.Children.Add(CreateLineLayout(registeredWatch));
				}
				
				layout.Children.Add(new DordarioSeparator());
			}
			else
			{
				layout.Children.Add(new DordarioSeparator());

				DordarioLabel watchName = new DordarioLabel()
				{
					BackgroundColor			= appTheme.GetBackgroundColor(AppTheme.COLOR_CELL),
					HeightRequest			= 100,
					WidthRequest			= App.Model.Navigation.ContentsArea.Width,
					VerticalOptions			= LayoutOptions.Center,
					HorizontalOptions		= LayoutOptions.Center,
					VerticalTextAlignment	= TextAlignment.Center,
					HorizontalTextAlignment	= TextAlignment.Center,
					FontSize				= 12,
					Text					= AppResources.no_watch_is_currently_registered,
				};
				
				layout.Children.Add(watchName);
				layout.Children.Add(new DordarioSeparator());
			}
			
			ScrollView scrollView	= new ScrollView()
			{
				BackgroundColor		= Color.White,
				Content				= layout,
			};
			
			this.Content	= scrollView;
		}

		// ==============================
		//	表示終了時の処理
		// ==============================
		protected override void OnDisappearingFinished()
		{
			base.OnDisappearingFinished();
			// Releasing the content here is what makes the rebuild in OnAppearingStarted the only
			// source of the page's views.
			this.Content	= null;
		}
		
		// ==============================
		//	レイアウトの完了確認
		// ==============================
		public override bool VerifyLayoutCompletion()
		{
			return VerifyStackLayoutCompletion();
		}
		
		// ==============================
		//	ラインのレイアウトを作成
		// ==============================
		public StackLayout CreateLineLayout(RegisteredWatch aRegisteredWatch)
		{
			StackLayout layout	= new StackLayout()
			{
				Spacing			= 0,
				Orientation		= StackOrientation.Vertical,
				Children		=
				{
					new DordarioSeparator(),
					CreateLineButton(aRegisteredWatch),
				},
			};
			
			return layout;
		}

		// ==============================
		//	ボタンオブジェクト作成
		// ==============================
		public DordarioSettingLineButton CreateLineButton(RegisteredWatch aRegisteredWatch)
		{
			StackLayout layout			= new StackLayout()
			{
				Orientation			= StackOrientation.Horizontal,
				VerticalOptions		= LayoutOptions.Center,
				Children			=
				{
					new DordarioLabel()
					{
						Style			= SettingsStyle.SettingCellNameStyle(),
						Text			= aRegisteredWatch.NickName,
					},
					new DordarioLabel()
					{
						Style			= SettingsStyle.SettingCellStatusStyle(),
						Text			= CreateaAdjustmentTimeString(aRegisteredWatch.TimeAdjustmentTime)
					},
					new DordarioImage()
					{
						Style			= SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()),
					},
				},
			};
			
			// With all flags proportional, the bounds (0,0,1,1) stretch the row content over its
			// parent's full width and height.
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));
			
			DordarioSettingLineButton lineButton	= new DordarioSettingLineButton()
			{
				Style			= SettingsStyle.SettingCellSingleStyle(),
				Children		=
				{
					layout
				}
			};
			
			// The lambda captures aRegisteredWatch, so each row opens the details page for its own
			// watch rather than the last one in the loop.
			lineButton.Clicked	+= (object s, EventArgs a ) =>
			{
				CasioMenuTimeAdjustmentLogsDetailsPage	page	= new CasioMenuTimeAdjustmentLogsDetailsPage(aRegisteredWatch);

				Navigation.Push(page, true, null, null, false);
			};

			return lineButton;
		}

		// ==============================
		//	ウォッチの時刻合わせ時間を文字列で生成する
		// ==============================
		public string CreateaAdjustmentTimeString(int aAdjustmentTime)
		{
			string ret;

			// -1 is not split into hours and minutes but shown as the text "-1".
			if (aAdjustmentTime != -1)
			{
				// The value is treated as minutes. For example, 125 gives hour 2 and mine 5, which
				// is padded to "2:05", and 600 gives "10:00".
				int hour	= aAdjustmentTime / 60;
				int mine	= aAdjustmentTime % 60;
				if (mine < 10)
				{
					ret = hour.ToString(CULTUREINFO_US) + ":0" + mine.ToString(CULTUREINFO_US);
				}
				else
				{
					ret = hour.ToString(CULTUREINFO_US) + ":" + mine.ToString(CULTUREINFO_US);
				}
			}
			else
			{
				ret	= aAdjustmentTime.ToString(CULTUREINFO_US);
			}

			return ret;
		}
	}
}
