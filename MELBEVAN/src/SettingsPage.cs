/*
 * Builds and runs the settings screen, whose top group depends on the connection state. When no
 * watch is connected it lists the registered watches, or a placeholder row if there are none; when
 * one is connected it shows that watch and a row to connect a different one. Below that come the
 * demo mode, help, web and about rows. The content is rebuilt by InitContent on every appearance
 * and dropped on disappearance. The back button may repair the navigation stack so that the page
 * beneath matches the current registrations.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using BraroVex;
using System.Linq;
using SyraZo;
using System.Globalization;

namespace MELBEVAN
{
	/// <summary>
	/// 設定画面のクラスです。
	/// </summary>
	class SettingsPage : GarrezoAppPage
	{
		/// <summary>
		/// スクリーンネームです。
		/// </summary>
		protected override string ScreenNameForAnalytics { get { return Resx.ScreenNameResources.settings; } }

		/// <summary>
		/// BLEマネージャインスタンスです。
		/// </summary>
		private readonly BLEManager mBLEManager = BLEManager.Instance;

		/// <summary>
		///  ホーム画面に表示している時計のリストです。
		/// </summary>
		private List<RegisteredWatch> mRegisteredWatches;

		/// <summary>
		///  スクロールビューです。
		/// </summary>
		private ScrollView mScrollView;

		/// <summary>
		///  デモモードボタンです。
		/// </summary>
		private DordarioSettingLineButton mDemoMode;

		/// <summary>
		///  時計選択レイアウトです。
		/// </summary>
		private StackLayout mSelectWatchLayout;

		/// <summary>
		///   テーマです。
		/// </summary>
		IDordarioTheme myTheme;

		/// <summary>
		/// Running number appended to the AutomationIds of registered-watch rows. It is only ever
		/// incremented, so a second build of the content continues numbering from the previous
		/// value instead of restarting at 1.
		/// </summary>
		int TestWatchNum = 1;

		/// <summary>
		/// コンストラクタです。ページのパラメータを設定します。
		/// </summary>
		public SettingsPage()
		{
			// タイトル名を設定します。
			Title = Resx.AppResources.settings;
		}

		/// <summary>
		///   本ページが表示される直前時の処理です。
		/// </summary>
		protected override void OnAppearingStarted()
		{
			// On the first appearance myTheme is null, so the else branch saves the current theme.
			// On later appearances the theme is switched to the QXVN8 model instead. The content
			// is then rebuilt with whichever theme is active.
			base.OnAppearingStarted();

			// テーマを元に戻す
			if(myTheme != null)
			{
				// 先にニュータートルテーマに戻す
				App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);
			}
			// テーマチェンジ前の状態を保持する
			else
			{
				// Saved only once, on the first appearance. CreateNoRegisteredWatchLayout and
				// CreateAnotherLineButton take their watch images from this saved theme, not from
				// the current one, so it must be set before InitContent runs.
				myTheme = App.Model.AppTheme();
			}

			// 最初に選択されている時計モデルからテーマを生成して適用する。
			Content = InitContent();
		}

		/// <summary>
		/// コンテンツ部分のレイアウトを初期化します。
		/// </summary>
		/// <returns>UIビュー階層のルートビュー</returns>
		private ScrollView InitContent()
		{
			// Fonts and colours for every view built below come from the theme active at this
			// moment, which OnAppearingStarted has just set.
			CasioTheme theme = App.Model.AppTheme();

			// セッティング名ラベル生成
			DordarioLabel selectWatchLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_Group",
				Style        = SettingsStyle.SettingGroupTitleStyle(),
				DesignFont   = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor    = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE)
			};

			// 時計選択ボタン生成
			mSelectWatchLayout = new StackLayout
			{
				Style = SettingsStyle.SettingGroupStyle(theme)
			};

			// 接続されている時計が無いなら
			if (!App.Model.IsConnected)
			{
				// リストを取得
				mRegisteredWatches = mBLEManager.RegisteredWatches;

				// ラベルテキスト更新
				selectWatchLabel.Text = Resx.AppResources.previously_registered_watch;

				// リストに時計があるなら
				if (mRegisteredWatches.Count > 0)
				{
					// Makes the first row get no leading indented separator. For three watches the
					// children become: full separator, row 1, indented separator, row 2, indented
					// separator, row 3, full separator.
					bool isSeparatorNeedToAdd = false;

					// セパレーター追加
					mSelectWatchLayout.Children.Add(new DordarioSeparator());

					// リストを回す
					foreach (var item in mRegisteredWatches)
					{
						// 2本目以降から
						if (isSeparatorNeedToAdd)
						{
							// セパレーター追加
							mSelectWatchLayout.Children.Add(new DordarioSeparator { Margin = new Thickness(55, 0, 0, 0) });
						}
						else
						{
							// Set after the first row, so each later row is preceded by a
							// separator indented 55 on the left.
							isSeparatorNeedToAdd = true;
						}

						// 時計選択ボタン生成
						mSelectWatchLayout.Children.Add(CreateRegisteredWatchLineButton(item));

						// Incremented after each row is created, so with a starting value of 1 the
						// first row gets "ATButton_Watch1", the second "ATButton_Watch2", and so
						// on.
						TestWatchNum++;
					}

					// セパレーター追加
					mSelectWatchLayout.Children.Add(new DordarioSeparator());
				}
				// リストに時計が無いなら
				else
				{
					// セパレーター追加
					mSelectWatchLayout.Children.Add(new DordarioSeparator());

					// 時計選択ボタン生成
					mSelectWatchLayout.Children.Add(CreateNoRegisteredWatchLayout());

					// セパレーター追加
					mSelectWatchLayout.Children.Add(new DordarioSeparator());
				}
			}
			else
			{
				// ラベルテキスト更新
				selectWatchLabel.Text = Resx.AppResources.connected_watch;

				// セパレーター追加
				mSelectWatchLayout.Children.Add(new DordarioSeparator());

				// 時計選択ボタン生成
				mSelectWatchLayout.Children.Add(CreateConnectingWatchLineButton(mBLEManager.ConnectingWatch));

				// セパレーター追加
				mSelectWatchLayout.Children.Add(new DordarioSeparator { Margin = new Thickness(55, 0, 0, 0) });

				// 時計選択ボタン生成
				mSelectWatchLayout.Children.Add(CreateAnotherLineButton());

				// セパレーター追加
				mSelectWatchLayout.Children.Add(new DordarioSeparator());
			}

			// The demo mode row is a horizontal stack with its name label followed by the
			// indicator image. It is wrapped in a line button like the other rows.
			StackLayout demoModeCell = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,
				Spacing = 0
			};

			demoModeCell.Children.Add(new DordarioLabel
			{
				AutomationId = "ATLabel_DemoMode",
				Style = SettingsStyle.SettingCellNameStyle(),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = Resx.AppResources.demo_mode,
			});

			demoModeCell.Children.Add(new DordarioImage
			{
				Style = SettingsStyle.SettingCellIndicatorStyle(theme),
			});

			// With AbsoluteLayoutFlags.All the rectangle (0, 0, 1, 1) is proportional, so the cell
			// fills the whole of its parent AbsoluteLayout. The same pair of calls is used for
			// every cell in this page.
			AbsoluteLayout.SetLayoutFlags(demoModeCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(demoModeCell, new Rectangle(0, 0, 1, 1));
			mDemoMode = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_DemoMode",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { demoModeCell },
			};
			// The theme is switched before the demo mode page is constructed, so that page builds
			// its views with the QXVN8 theme.
			mDemoMode.Clicked += (s, a) =>
			{
				App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);
				var secondSettingPage = new SettingsDemoModePage();
				Navigation.Push(secondSettingPage, AppModel.CreateBackgroundView());
			};

			StackLayout helpCell = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center
			};

			helpCell.Children.Add(new DordarioLabel
			{
				AutomationId = "ATLabel_Help",
				Style = SettingsStyle.SettingCellNameStyle(),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = Resx.AppResources.help,
			});

			helpCell.Children.Add(new DordarioImage
			{
				Style = SettingsStyle.SettingCellIndicatorStyle(theme),
			});

			AbsoluteLayout.SetLayoutFlags(helpCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(helpCell, new Rectangle(0, 0, 1, 1));
			var helpButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_Help",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { helpCell },
			};
			// Chooses a support page from the exact name of the current UI culture. Only the
			// listed names match: "ja-JP" gets the Japanese page, while "fr-FR" or "en-US" fall to
			// the default and keep the initial address, which is the same one the "en" case uses.
			helpButton.Clicked += (s, a) =>
			{
				var webUrl = "https://support.watchmaker.example/en/support/faqlist.php?cid=009001019";
				string env = CultureInfo.CurrentUICulture.Name;
				switch (env)
				{
					case "ja":
					case "ja-JP":
						webUrl = "https://support.watchmaker-jp.example/information.php?cid=002&pid=1701";
						break;
					case "en":
						webUrl = "https://support.watchmaker.example/en/support/faqlist.php?cid=009001019";
						break;
					case "zh-Hans":
						webUrl = "https://support.watchmaker.example/cn/support/faqlist.php?cid=009001019";
						break;
					case "zh-Hant":
						webUrl = "https://support.watchmaker.example/tw/support/faqlist.php?cid=009001019";
						break;
					case "fr":
						webUrl = "https://support.watchmaker.example/fr/support/faqlist.php?cid=009001019";
						break;
					case "de":
						webUrl = "https://support.watchmaker.example/de/support/faqlist.php?cid=009001019";
						break;
					case "it":
						webUrl = "https://support.watchmaker.example/it/support/faqlist.php?cid=009001019";
						break;
					case "es":
						webUrl = "https://support.watchmaker.example/es/support/faqlist.php?cid=009001019";
						break;
					case "pt":
					case "pt-BR":
						webUrl = "https://support.watchmaker.example/pt/support/faqlist.php?cid=009001019";
						break;
					case "ko":
						webUrl = "https://support.watchmaker.example/ko/support/faqlist.php?cid=009001019";
						break;
					case "ru":
						webUrl = "https://support.watchmaker.example/ru/support/faqlist.php?cid=009001019";
						break;
					case "ar":
						webUrl = "https://support.watchmaker.example/ar/support/faqlist.php?cid=009001019";
						break;
					default:
						break;
				}
				// Always opens some address, because webUrl starts with the default value and the
				// switch only replaces it.
				Device.OpenUri(new Uri(webUrl));
			};

			StackLayout webCell = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center
			};

			webCell.Children.Add(new DordarioLabel
			{
				AutomationId = "ATLabel_Web",
				Style = SettingsStyle.SettingCellNameStyle(),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = Resx.AppResources.go_to_dordario_watch,
			});

			webCell.Children.Add(new DordarioImage
			{
				Style = SettingsStyle.SettingCellIndicatorStyle(theme),
			});
			AbsoluteLayout.SetLayoutFlags(webCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(webCell, new Rectangle(0, 0, 1, 1));
			var webButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_Web",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { webCell },
			};
			// Asynchronous so it can await the confirmation dialog. The site is opened only when
			// the user confirms with OK; Cancel does nothing.
			webButton.Clicked += async (s, a) =>
			{
				string messageText = Resx.AppResources.display_casiowatch_site;
				bool answer = await DisplayAlert(null, messageText, Resx.AppResources.ok, Resx.AppResources.cancel);
				if (answer)
				{
					Device.OpenUri(new Uri("http://www.watchmaker-watches.example"));
				}
			};

			// 生成
			StackLayout aboutCell = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center
			};

			// セッティング名ラベル生成
			aboutCell.Children.Add(new DordarioLabel
			{
				AutomationId = "ATLabel_About",
				Style = SettingsStyle.SettingCellNameStyle(),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				Text = Resx.AppResources.about_melbevan,
			});

			// Imageセッティング用の画像を設定
			aboutCell.Children.Add(new DordarioImage
			{
				Style = SettingsStyle.SettingCellIndicatorStyle(theme),
			});

			AbsoluteLayout.SetLayoutFlags(aboutCell, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(aboutCell, new Rectangle(0, 0, 1, 1));
			var aboutButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_About",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { aboutCell },
			};
			aboutButton.Clicked += (s, a) =>
			{
				// As with demo mode, the theme change must come before the about page is created.
				App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);
				var secondSettingPage = new SettingsAboutPage();
				Navigation.Push(secondSettingPage, AppModel.CreateBackgroundView());
			};

			// Help, web and about rows are grouped with thin line separators between them and full
			// separators at both ends.
			var settingsLayout = new CasioSettingsLayout
			{
				Children =
				{
				new DordarioSeparator(),
				helpButton,
				new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
				webButton,
				new DordarioSeparator { Style = SettingsStyle.SettingLineSeparatorStyle() },
				aboutButton,
				new DordarioSeparator()
				}
			};

			// The page body, from top to bottom: the group title, the watch group, a spacer, the
			// demo mode row between full separators, another spacer, and the help, web and about
			// group.
			mScrollView = new ScrollView
			{
				Content = new CasioSettingsLayout
				{
					BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
					Children = {
						selectWatchLabel,
						mSelectWatchLayout,
						new BoxView{ Style = SettingsStyle.SettingGroupNoTitleStyle() },
						new DordarioSeparator(),
						mDemoMode,
						new DordarioSeparator(),
						new BoxView{ Style = SettingsStyle.SettingGroupNoTitleStyle() },
						settingsLayout,
					}
				}
			};

			// Must run after mDemoMode has been assigned above, because it writes to that field.
			UpdateConnectedState();
			return mScrollView;
		}

		/// <summary>
		/// ビュー階層と正しいフレーム値を再評価して設定画面のレイアウトを再調整します。
		/// </summary>
		/// <returns>処理結果(真 : 成功、偽 : 失敗)</returns>
		public override bool VerifyLayoutCompletion()
		{
			// Layout verification is handed to the base class's stack-layout variant.
			return base.VerifyStackLayoutCompletion();
		}

		/// <summary>
		/// 時計が接続されているかで、状態を変更します。
		/// </summary>
		private void UpdateConnectedState()
		{
			// Demo mode can be entered only while no watch is connected. The value is set once per
			// build of the content, not when the connection changes.
			var enabled = !App.Model.IsConnected;
			mDemoMode.IsEnabled = enabled;
		}

		/// <summary>
		/// 本ページが非表示になった直後の処理です。
		/// </summary>
		protected override void OnDisappearingFinished()
		{
			// Dropping the content lets the next OnAppearingStarted build a fresh tree, so the
			// watch list and the connection state are read again each time the page appears.
			base.OnDisappearingFinished();

			// 親からコンテンツビューへの参照を外す
			Content = null;
		}

		/// <summary>
		/// 戻るボタンがタップされた際の処理。
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			// Stays false when base back handling should pop this page. It becomes true only when
			// this method has already navigated itself.
			bool result = false;

			// 登録している時計を取得
			List<RegisteredWatch> registeredWatches = mBLEManager.RegisteredWatches;

			// 登録している時計があるなら
			if (0 < registeredWatches.Count)
			{
				// 戻る先のページを取得
				DordarioContentPage lastest = Navigation.PageAt(Navigation.CountPages - 2);

                // 戻る先がホーム画面なら
                if (lastest is HomePage)
                {
                    // The page beneath this one (index Count - 2) is a home page. The code checks
                    // whether that home page's watch is still among the registered watches.
                    HomePage homePage = lastest as HomePage;

                    // 削除対象の登録時計の識別子を取得
                    string watchId = homePage.Watch.Identifier;

                    // 削除対象の時計を抽出する
                    IEnumerable<RegisteredWatch> registeredWatch = registeredWatches.Where(w => w.Identifier == watchId);

                    // 削除対象の時計が存在しないなら
                    if ( registeredWatch.Count()  <= 0)
                    {
                        // テーマを最後に接続した時計にあてる
                        App.Model.ChangeTheme(mBLEManager.LastConnectedWatch.WatchModel);

                        // 現在のホーム画面を削除
                        uint index = (uint)Navigation.PageIndex(homePage);
                        // The stale home page is replaced in place: it is removed at its index and
                        // a home page for the last connected watch is inserted at the same index.
                        // The normal back navigation then lands on the new page.
                        Navigation.RemovePage(index);

                        // 最後に接続した時計のホーム画面を生成し、挿入
                        Navigation.InsertPage(HomePage.Create(mBLEManager.LastConnectedWatch, false), index, AppModel.CreateBackgroundView());
                    }
                }
			}
			// 登録している時計がないなら
			else
			{
				// With no registered watches left, the bottom of the stack must be the model
				// selection page. If it is not, one is created and inserted at index 0.
				DordarioContentPage top = Navigation.PageAt(0);

				// 戻る先が時計選択でないなら
				if (!(top is ModelSelectPage))
				{
					// テーマをニュータートルに戻す
					App.Model.ChangeTheme(WatchConstants.WatchModel.QXVN8);

					// ページ生成・挿入
					top = new ModelSelectPage(false);
					// The theme is set before the page is constructed, matching the order used by
					// the other navigations.
					Navigation.InsertPage(top, 0, AppModel.CreateBackgroundView());
				}

				// 時計選択ページまで戻る
				Navigation.PopTo(top);

				// Marks the back press as handled, because PopTo has already navigated and the
				// base handler must not pop again.
				result = true;
			}

			// Reached when watches are registered, whether or not the home page was replaced, so
			// the base class performs the ordinary back navigation.
			if (!result)
			{
				// 基底クラスの戻る処理を呼び出す
				result = base.OnBackButtonPressed();
			}

			// Returns true when this method has already navigated itself; otherwise returns
			// whatever the base class reports.
			return result;
		}

		/// <summary>
		/// 登録時計なしのレイアウトを生成します
		/// </summary>
		private StackLayout CreateNoRegisteredWatchLayout()
		{
			// The label colour uses the theme's invalid-text colour, which marks this row as an
			// informational entry rather than a button.
			CasioTheme theme = App.Model.AppTheme();

			// 生成
			StackLayout layout = new StackLayout
			{
				// サイズ指定
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 45,
				Padding = new Thickness(15, 0, 15, 0),
				Style = SettingsStyle.SettingCellSingleStyle(),

				// スタック方向指定
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,

				// レイアウト登録
				Children =
				{
					new DordarioImage
					{
						// The image comes from myTheme, the theme saved on first appearance, and
						// is drawn at half opacity.
						Source = myTheme.GetImageString(AppTheme.IMAGE_WATCH_ANALOG),
						Style = SettingsStyle.SettingCellImageStyle(),
						Opacity = 0.5
					},
					new DordarioLabel
					{
						AutomationId = "ATLabel_NoWatch",
						Style = SettingsStyle.SettingCellNameStyle(),
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
						HeightRequest = 45,
						VerticalTextAlignment = TextAlignment.Center,
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_INVALIDTEXT),
						Text = Resx.AppResources.no_watch_is_currently_registered
					}
				}
			};

			// AbsoluteLayoutに表示させるための設定
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			// Fills the parent like the other cells, although this layout is added directly to the
			// stack and is not wrapped in a line button.
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));

			// No Clicked handler is attached, so tapping this row does nothing.
			return layout;
		}

		/// <summary>
		/// LineButtonオブジェクト生成処理を行います
		/// </summary>
		/// <param name="aRegisteredWatch"> 登録時計 </param>
		/// <returns> LineButtonオブジェクト </returns>
		private DordarioSettingLineButton CreateRegisteredWatchLineButton(RegisteredWatch aRegisteredWatch)
		{
			// Builds the row for one registered watch: the model image, the nickname and an
			// indicator, inside a line button.
			CasioTheme theme = App.Model.AppTheme();

			// 生成
			StackLayout layout = new StackLayout
			{
				// スタック方向指定
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,

				// レイアウト登録
				Children =
				{
					new DordarioImage
					{
						// The image is chosen from the current theme and the registered watch's
						// model.
						Source = ImageOfWatchModel(theme, aRegisteredWatch.WatchModel),
						Style = SettingsStyle.SettingCellImageStyle()
					},
					new DordarioLabel
					{
						AutomationId = "ATLabel_Watch" + TestWatchNum.ToString(),
						Style = SettingsStyle.SettingCellNameStyle(),
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
						HeightRequest = 15,
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						Text = aRegisteredWatch.NickName,
					},
					new DordarioImage
					{
						Style = SettingsStyle.SettingCellIndicatorStyle(theme)
					}
				}
			};

			// AbsoluteLayoutに表示させるための設定
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));

			// Shares the current TestWatchNum with its label, so the button and label ids of one
			// row always carry the same number.
			var lineButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_Watch" + TestWatchNum.ToString(),
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { layout },
			};

			// 押されたら
			lineButton.Clicked += (s, a) =>
			{
				// The captured registered watch drives both the theme change and the detail page.
				// The theme is switched before the page is created so that page is built with that
				// watch's theme.
				var watch = aRegisteredWatch;

				// テーマ変更
				App.Model.ChangeTheme(watch.WatchModel);

				// ページ生成
				var secondSettingPage = SettingsConnectedWatchPage.Create(watch);

				// 遷移先追加
				Navigation.Push(secondSettingPage, AppModel.CreateBackgroundView());
			};

			return lineButton;
		}

		/// <summary>
		/// LineButtonオブジェクト生成処理を行います
		/// </summary>
		/// <param name="aConnectingWatch"> 接続中時計 </param>
		/// <returns> LineButtonオブジェクト </returns>
		private DordarioSettingLineButton CreateConnectingWatchLineButton(ConnectingWatch aConnectingWatch)
		{
			// Builds the row for the currently connected watch. Its label has a small left margin
			// that the registered-watch rows lack.
			CasioTheme theme = App.Model.AppTheme();

			// 生成
			StackLayout layout = new StackLayout
			{
				// スタック方向指定
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,

				// レイアウト登録
				Children =
				{
					new DordarioImage
					{
						Source = ImageOfWatchModel(theme, aConnectingWatch.WatchModel),
						Style = SettingsStyle.SettingCellImageStyle()
					},
					new DordarioLabel
					{
						AutomationId = "ATLabel_ConnectingWatch",
						Style = SettingsStyle.SettingCellNameStyle(),
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
						HeightRequest = 15,
						Margin = new Thickness(5, 0, 0, 0),
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						Text = aConnectingWatch.NickName,
					},
					new DordarioImage
					{
						Style = SettingsStyle.SettingCellIndicatorStyle(theme)
					}
				}
			};

			// AbsoluteLayoutに表示させるための設定
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));

			var lineButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_ConnectingWatch",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { layout },
			};

			// 押されたら
			lineButton.Clicked += (s, a) =>
			{
				// Unlike the registered-watch row, no theme change happens before pushing. The
				// page opens with the theme that is already active.
				var watch = aConnectingWatch;

				// ページ生成
				var secondSettingPage = SettingsConnectedWatchPage.Create(watch);

				// 遷移先追加
				Navigation.Push(secondSettingPage, true);
			};

			return lineButton;
		}

		/// <summary>
		/// LineButtonオブジェクト生成処理を行います
		/// </summary>
		/// <returns> LineButtonオブジェクト </returns>
		private DordarioSettingLineButton CreateAnotherLineButton()
		{
			// Builds the row that leads to connecting a different watch. It is shown only in the
			// connected state.
			CasioTheme theme = App.Model.AppTheme();

			// 生成
			StackLayout layout = new StackLayout
			{
				// スタック方向指定
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Center,

				// レイアウト登録
				Children =
				{
					new DordarioImage
					{
						// Like the placeholder row, this image comes from myTheme rather than from
						// the current theme.
						Source = myTheme.GetImageString(AppTheme.IMAGE_WATCH_ANOTHER_WATCH),
						Style = SettingsStyle.SettingCellImageStyle()
					},
					new DordarioLabel
					{
						AutomationId = "ATLabel_ConnectAnotherWatch",
						Style = SettingsStyle.SettingCellNameStyle(),
						DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
						HeightRequest = 15,
						Margin = new Thickness(5, 0, 0, 0),
						TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
						Text = Resx.AppResources.connect_to_a_different_watch,
					},
					new DordarioImage
					{
						Style = SettingsStyle.SettingCellIndicatorStyle(theme)
					}
				}
			};

			// AbsoluteLayoutに表示させるための設定
			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));

			// The handler pushes SettingsAnotherWatchPage without changing the theme.
			var lineButton = new DordarioSettingLineButton
			{
				AutomationId = "ATButton_ConnectAnotherWatch",
				Style = SettingsStyle.SettingCellSingleStyle(),
				Children = { layout },
			};

			// 押されたら
			lineButton.Clicked += (s, a) =>
			{
				// ページ生成
				var secondSettingPage = new SettingsAnotherWatchPage();

				// 遷移先追加
				Navigation.Push(secondSettingPage, true);
			};

			// The button is returned to InitContent, which places it after an indented separator
			// below the connected watch row.
			return lineButton;
		}

		/// <summary>
		/// 設定ナビゲーションがタップされた際の処理です。
		/// </summary>
		protected override void OnSettingsNavigationClicked()
		{
		}
	}
}
