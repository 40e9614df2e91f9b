/*
 * Builds the help landing screen as one scrollable column: a themed description, a centred
 * illustration, a second description and a grouped list of tappable rows. The constructor sets the
 * title and calls InitLayout once. InitLayout picks a row group by runtime platform and makes the
 * finished ScrollView the page content. Each topic row comes from CreateLineButton and pushes its
 * own help page. The last two rows open external sites in the browser, the help site only after
 * the user confirms an alert.
 */
using System;
using System.Linq;
using System.Globalization;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;


namespace MELBEVAN
{
    /// <summary>
    /// ヘルプページのトップ
    /// </summary>
    class HelpTopPage : GarrezoAppPage
    {
        #region メンバー変数

        /// <summary>
        /// ビュー
        /// </summary>
        private ScrollView mScrollView;
        #endregion

        /// <summary>
        /// 解析管理用のスクリーン名を取得する
        /// </summary>
        protected override string ScreenNameForAnalytics
        {
            get { return ScreenNameResources.help; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HelpTopPage()
        {
            // The whole view tree is built here, once, during construction. Theme colours, fonts
            // and resource texts are read at that moment, so later changes to them only show on a
            // newly created page instance.
            Title = Resx.AppResources.help;
            InitLayout();
        }

        /// <summary>
        /// 表示直前の処理を行う
        /// </summary>
        protected override void OnAppearingStarted()
        {
            // Only defers to the base class. Nothing is rebuilt or refreshed on each appearance,
            // so the layout stays as the constructor built it.
            base.OnAppearingStarted();

        }

        /// <summary>
        /// レイアウトを初期化する
        /// </summary>
        private void InitLayout()
        {
            var tContentsArea = App.Model.Navigation.ContentsArea;
            var rightWidht = tContentsArea.Width - 65;

            // One theme object is fetched and used for every font, text colour and background in
            // this method, so all elements built here share the same theme snapshot.
            var theme = App.Model.AppTheme();

            // The margins place this first text 45 units below the top of the scroll content and
            // 30 above the illustration, with 15 on each side.
            Label label = new DordarioLabel
            {
                AutomationId = "ATLabel_Text1",
                Style = SettingsStyle.DescriptionTextStyle(),
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                Text = AppResources.if_the_devices_continue_to_be,
                LineSpacingExtra = 3.0,
            };

            // These attached properties are read only by an AbsoluteLayout parent. Inside the
            // vertical StackLayout below, the label's placement comes from its position among the
            // children and its Margin.
            AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(label, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));


            // The source is given as a bare resource name, which Xamarin.Forms resolves to the
            // platform's own image asset. Center keeps the picture horizontally centred in the
            // full-width column.
            Image image = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "cmn_figure_help_smartphone",
            };

            // The top margin of 30 spaces this text from the illustration, and the bottom margin
            // of 35 spaces it from the row group that follows.
            Label label2 = new DordarioLabel
            {
                AutomationId = "ATLabel_Text2",
                Text = AppResources.turn_the_phone_s_power_off,
                Style = SettingsStyle.DescriptionTextStyle(),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                LineSpacingExtra = 3.0,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                Margin = new Thickness(15, 30, 15, 35),
            };

            AbsoluteLayout.SetLayoutFlags(label2, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(label2, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            // The check compares the platform string exactly. Any platform other than "Android"
            // gets the iOS list. The Android list has ten rows, the iOS list eight.
            StackLayout tStack = Device.RuntimePlatform == "Android" ? CreateAndroidLineStackLayout() : CreateiOSLineStackLayout();

            // The ScrollView lets the column scroll when the texts, image and up to ten rows are
            // taller than the screen. Spacing 0 means every gap comes from element margins, and
            // the trailing 38-unit BoxView leaves empty space below the last separator.
            this.mScrollView = new ScrollView()
            {
                Content = new StackLayout()
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                    Spacing = 0,
                    Children =
                    {
                        label,
                        image,
                        label2,
                        tStack,
                        new BoxView{ HeightRequest = 38 }
                    }
                }
            };

            // Assigning Content makes this ScrollView the page's whole visual tree; the field
            // keeps a reference to it.
            base.Content = mScrollView;
        }

        /// <summary>
        /// Android 端末向け行ボタンレイアウトを作成する
        /// </summary>
        /// <returns>作成したレイアウト</returns>
        private StackLayout CreateAndroidLineStackLayout()
        {
            var theme = App.Model.AppTheme();
         
            
            // モデル変更依頼に関する情報
            DordarioSettingLineButton tModelButton = CreateLineButton(AppResources.if_you_change_the_model, "ModelChange");
            // A new help page is constructed on every tap and handed to Navigation.Push, so no
            // state carries over between visits. Two quick taps would push two separate instances.
            tModelButton.Clicked += (s, a) =>
            {
                var tHelpModelChangePage = new HelpModelChangePage();
                this.Navigation.Push(tHelpModelChangePage);
            };
            // 位置情報について
            DordarioSettingLineButton tLocationButton = CreateLineButton(AppResources.about_setting_of_location_service, "LocationInfo");
            tLocationButton.Clicked += (s, a) =>
            {
                var tHelpLocationInfoPage = new HelpLocationInfoPage();
                this.Navigation.Push(tHelpLocationInfoPage);
            };
            // パワーセーブ設定
            DordarioSettingLineButton tPowerSaveButton = CreateLineButton(AppResources.when_the_smartphone_is_set_to_the_power, "PowerSave");
            // This row and the connection-trouble row exist only in the Android list. The iOS
            // builder leaves both out, so the two lists differ by exactly these entries.
            tPowerSaveButton.Clicked += (s, a) =>
            {
                var tHelpPowerSavePage = new HelpPowerSavePage();
                this.Navigation.Push(tHelpPowerSavePage);
            };

            // 接続不可
            DordarioSettingLineButton tCannotConnectButton = CreateLineButton(AppResources.you_cannot_connect_when_the_app, "CannotConect");
            tCannotConnectButton.Clicked += (s, a) =>
            {
                var tHelpCannotConnectPage = new HelpCannotConnectPage();
                this.Navigation.Push(tHelpCannotConnectPage);
            };

            // 他の端末で登録された
            DordarioSettingLineButton tAnotherPhoneButton = CreateLineButton(AppResources.if_the_watch_has_been, "AnotherPhone");
            tAnotherPhoneButton.Clicked += (s, a) =>
            {
                var tHelpAnotherPhonePage = new HelpAnotherPhonePage();
                this.Navigation.Push(tHelpAnotherPhonePage);
            };

            // 他の時計で登録された
            DordarioSettingLineButton tAnotherWatchButton = CreateLineButton(AppResources.if_this_app_has_been, "AnotherWatch");
            tAnotherWatchButton.Clicked += (s, a) =>
            {
                var tHelpAnotherWatchPage = new HelpAnotherWatchPage();
                this.Navigation.Push(tHelpAnotherWatchPage);
            };

            // 登録情報を削除する
            DordarioSettingLineButton tReapeatingButton = CreateLineButton(AppResources.clear_the_pairing_information, "Repeating");
            tReapeatingButton.Clicked += (s, a) =>
            {
                var tHelpRepeatingPage = new HelpRepeatingPage();
                this.Navigation.Push(tHelpRepeatingPage);
            };

            // 登録情報を再インストールする
            DordarioSettingLineButton tReInstallButton = CreateLineButton(AppResources.delete_and_reinstall_this_application, "ReInstall");
            tReInstallButton.Clicked += (s, a) =>
            {
                var tHelpReInstallPage = new HelpReInstallPage();
                this.Navigation.Push(tHelpReInstallPage);
            };

            // FAQへ行く 
            DordarioSettingLineButton tQnAButton;
            {
                // The FAQ row is assembled inline instead of through CreateLineButton. Its label
                // has no margin and no indicator image, uses the green text colour, and its button
                // takes SettingCellSingleStyle rather than SettingHelpButton. The block scope lets
                // the help-site row reuse the same local names.
                StackLayout tStackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 0,
                    Children =
                    {
                        new DordarioLabel
                        {
                            AutomationId = "ATLabel_QnASite",
                            Text = AppResources.go_to_faq_site,
                            Style = SettingsStyle.SettingCellNameStyle(),
                            TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_GREENTEXT),
                        },
                    },
                };

                // With AbsoluteLayoutFlags.All, the bounds (0, 0, 1, 1) are proportional, so an
                // AbsoluteLayout parent stretches this stack over its full width and height.
                AbsoluteLayout.SetLayoutFlags(tStackLayout, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(tStackLayout, new Rectangle(0, 0, 1, 1));

                DordarioSettingLineButton tAbsoluteLayout = new DordarioSettingLineButton()
                {
                    AutomationId = "ATButton_QnASite",
                    Style = SettingsStyle.SettingCellSingleStyle(),
                    Children =
                    {
                        tStackLayout
                    }
                };

                tQnAButton = tAbsoluteLayout;
            }

            // クリックしたらブラウザによるよくある質問サイトに遷移する
            tQnAButton.Clicked += async (s, a) =>
            {
                // TwoLetterISOLanguageName drops the region. For example, "ja-JP" and plain "ja"
                // both yield "ja" and take the first address, while every other UI language, such
                // as "en-US" giving "en", takes the second.
                var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                var url = (language == "ja") ? "https://support-ja.example/faqlist.php?cid=002001019" : "https://support-en.example/en/support/faqlist.php?cid=009001019";
                // The FAQ address opens straight away. Unlike the help-site row below, no
                // confirmation is asked first.
                Device.OpenUri(new Uri(url));

            };

            // ヘルプサイトへ行く
            DordarioSettingLineButton tHelpButton;
            {
                StackLayout tStackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 0,
                    Children =
                    {
                        new DordarioLabel
                        {
                            // Unlike the FAQ label above, this label also sets DesignFont from the
                            // theme, so the two green link rows are styled by different property
                            // sets.
                            AutomationId = "ATLabel_HelpSite",
                            Text = AppResources.go_to_help_site,
                            Style = SettingsStyle.SettingCellNameStyle(),
                            DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                            TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_GREENTEXT),
                        },
                    },
                };

                AbsoluteLayout.SetLayoutFlags(tStackLayout, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(tStackLayout, new Rectangle(0, 0, 1, 1));

                DordarioSettingLineButton tAbsoluteLayout = new DordarioSettingLineButton()
                {
                    Style = SettingsStyle.SettingCellSingleStyle(),
                    AutomationId = "ATButton_HelpSite",
                    Children =
                    {
                        tStackLayout
                    }
                };

                tHelpButton = tAbsoluteLayout;
            }

            // クリックしたらブラウザによるヘルプサイトに遷移する
            tHelpButton.Clicked += async (s, a) =>
            {
                var msg = AppResources.display_help_site;

                // DisplayAlert with a null title shows only the message. It yields true when the
                // OK button is tapped and false on cancel, so cancelling leaves the user on this
                // page with nothing opened.
                var isZooming = await this.DisplayAlert(null, msg, AppResources.ok, AppResources.cancel);
                if (isZooming == true)
                {
                    // The target comes from a localized resource string, so each language can
                    // point to its own page. new Uri throws if that string is not an absolute URI.
                    Device.OpenUri(new Uri(AppResources.uri_help_site));
                }
            };

            // The group opens and closes with a default-styled separator, with line-styled
            // separators between rows. Inserting a row means adding a line separator beside it to
            // keep that alternating pattern. The list order here is the order shown on screen.
            StackLayout tStack = new StackLayout()
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children =
                {
                    new DordarioSeparator(),
                    tModelButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tLocationButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tPowerSaveButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tCannotConnectButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tAnotherPhoneButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tAnotherWatchButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tReapeatingButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tReInstallButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tQnAButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tHelpButton,
                    new DordarioSeparator(),
                },
            };
            
            // InitLayout places this group as the fourth child of the column, below the second
            // description.
            return tStack;
        }

        /// <summary>
        /// iOS 端末向け行ボタンレイアウトを作成する
        /// </summary>
        /// <returns>作成したレイアウト</returns>
        private StackLayout CreateiOSLineStackLayout()
        {
            // Builds the same rows in the same order as the Android builder, minus the
            // power-saving and connection-trouble rows. Any change to a shared row, handler or
            // AutomationId needs to be made in both methods.
            var theme = App.Model.AppTheme();
  
            // モデル変更依頼に関する情報
            DordarioSettingLineButton tModelButton = CreateLineButton(AppResources.if_you_change_the_model, "ModelChange");
            tModelButton.Clicked += (s, a) =>
            {
                var tHelpModelChangePage = new HelpModelChangePage();
                this.Navigation.Push(tHelpModelChangePage);
            };
            // 位置情報について
            DordarioSettingLineButton tLocationButton = CreateLineButton(AppResources.about_setting_of_location_service, "LocationInfo");
            tLocationButton.Clicked += (s, a) =>
            {
                var tHelpLocationInfoPage = new HelpLocationInfoPage();
                this.Navigation.Push(tHelpLocationInfoPage);
            };
            // 端末が補完されたとき
            DordarioSettingLineButton tAnotherPhoneButton = CreateLineButton(AppResources.if_the_watch_has_been, "AnotherPhone");
            tAnotherPhoneButton.Clicked += (s, a) =>
            {
                var tHelpAnotherPhonePage = new HelpAnotherPhonePage();
                this.Navigation.Push(tHelpAnotherPhonePage);
            };

            // 時計が補完されたとき
            DordarioSettingLineButton tAnotherWatchButton = CreateLineButton(AppResources.if_this_app_has_been, "AnotherWatch");
            tAnotherWatchButton.Clicked += (s, a) =>
            {
                var tHelpAnotherWatchPage = new HelpAnotherWatchPage();
                this.Navigation.Push(tHelpAnotherWatchPage);
            };

            // ペアリング情報を削除する
            DordarioSettingLineButton tReapeatingButton = CreateLineButton(AppResources.clear_the_pairing_information, "Repeating");
            tReapeatingButton.Clicked += (s, a) =>
            {
                var tHelpRepeatingPage = new HelpRepeatingPage();
                this.Navigation.Push(tHelpRepeatingPage);
            };

            // 再インストールして
            DordarioSettingLineButton tReInstallButton = CreateLineButton(AppResources.delete_and_reinstall_this_application, "ReInstall");
            tReInstallButton.Clicked += (s, a) =>
            {
                var tHelpReInstallPage = new HelpReInstallPage();
                this.Navigation.Push(tHelpReInstallPage);
            };
            // FAQへ行く 
            DordarioSettingLineButton tQnAButton;
            {
                StackLayout tStackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 0,
                    Children =
                    {
                        new DordarioLabel
                        {
                            AutomationId =  "ATLabel_QnASite",
                            Text = AppResources.go_to_faq_site,
                            Style = SettingsStyle.SettingCellNameStyle(),
                            TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_GREENTEXT),
                        },
                    },
                };

                AbsoluteLayout.SetLayoutFlags(tStackLayout, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(tStackLayout, new Rectangle(0, 0, 1, 1));

                DordarioSettingLineButton tAbsoluteLayout = new DordarioSettingLineButton()
                {
                    AutomationId = "ATButton_QnASite",
                    Style = SettingsStyle.SettingCellSingleStyle(),
                    Children =
                    {
                        tStackLayout
                    }
                };

                tQnAButton = tAbsoluteLayout;
            }

            // クリックしたらブラウザによるよくある質問サイトに遷移する
            tQnAButton.Clicked += async (s, a) =>
            {
                // Chooses between the same two FAQ addresses by the same language test as the
                // Android list.
                var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                var url = (language == "ja") ? "https://support-ja.example/faqlist.php?cid=002001019" : "https://support-en.example/en/support/faqlist.php?cid=009001019";
                Device.OpenUri(new Uri(url));

            };

            // ヘルプサイトへ行く
            DordarioSettingLineButton tHelpButton;
            {
                StackLayout tStackLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center,
                    Spacing = 0,
                    Children =
                    {
                        new DordarioLabel
                        {
                            AutomationId = "ATLabel_HelpSite",
                            Text = AppResources.go_to_help_site,
                            Style = SettingsStyle.SettingCellNameStyle(),
                            DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                            TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_GREENTEXT),
                        },
                    },
                };

                AbsoluteLayout.SetLayoutFlags(tStackLayout, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(tStackLayout, new Rectangle(0, 0, 1, 1));

                DordarioSettingLineButton tAbsoluteLayout = new DordarioSettingLineButton()
                {
                    AutomationId = "ATButton_HelpSite",
                    Style = SettingsStyle.SettingCellSingleStyle(),
                    Children =
                    {
                        tStackLayout
                    }
                };

                tHelpButton = tAbsoluteLayout;
            }

            // クリックしたらブラウザによるヘルプサイトに遷移する
            tHelpButton.Clicked += async (s, a) =>
            {
                var msg = AppResources.display_help_site;

                // Asks the same confirmation as on Android; only an OK answer reaches OpenUri.
                var isZooming = await this.DisplayAlert(null, msg, AppResources.ok, AppResources.cancel);
                if (isZooming == true)
                {
                    Device.OpenUri(new Uri(AppResources.uri_help_site));
                }
            };

            // Follows the same separator pattern as the Android group, here around eight rows.
            StackLayout tStack = new StackLayout()
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
                Children =
                {
                    new DordarioSeparator(),
                    tModelButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tLocationButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tAnotherPhoneButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tAnotherWatchButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tReapeatingButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tReInstallButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tQnAButton,
                    new DordarioSeparator {Style = SettingsStyle.SettingLineSeparatorStyle()},
                    tHelpButton,
                    new DordarioSeparator(),
                },
            };
         
            return tStack;
        }

        /// <summary>
        /// ボタン行を作成する
        /// </summary>
        /// <param name="aText">テキスト</param>
        /// <returns>作成したボタン</returns>
        private DordarioSettingLineButton CreateLineButton(string aText, string aAutoMationID)
        {
            // The width is read from the navigation content area each time a row is built, so
            // every row is sized from the area's size at page construction.
            var tContentsArea = App.Model.Navigation.ContentsArea;

            // The 45 units are subtracted from the content area width. For example, a 375-wide
            // area gives 330, which goes with the label into SettingHelpButton below.
            var rightWidht = tContentsArea.Width - 45;

            var theme = App.Model.AppTheme();

            // The suffix forms both automation ids. For example, "ModelChange" yields
            // "ATLabel_ModelChange" here and "ATButton_ModelChange" on the button. Every call in
            // this page passes a different suffix, which keeps the ids distinct for UI tests.
            DordarioLabel tLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_" + aAutoMationID,
                Style = SettingsStyle.SettingCellNameStyle(),
                Margin = new Thickness(0, 15, 20, 15),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3.0,
                Text = aText,
            };

            // The label sits on the left with the themed indicator image to its right. The label's
            // right margin of 20 separates them, and its top and bottom margins of 15 give the row
            // its padding.
            StackLayout tInnerLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Spacing = 0,
                Children =
                {
                     tLabel,
                     new DordarioImage
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(theme),
                    },
                }
            };

            // As with the link rows, full proportional bounds make the inner row content span the
            // whole button area when the parent is an AbsoluteLayout.
            AbsoluteLayout.SetLayoutFlags(tInnerLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(tInnerLayout, new Rectangle(0, 0, 1, 1));

            // The style is built from the label and the width computed above, so the row's styling
            // can take the label's available width into account.
            DordarioSettingLineButton tList = new DordarioSettingLineButton()
            {
                AutomationId = "ATButton_" + aAutoMationID,
                Style = SettingsStyle.SettingHelpButton(tLabel, rightWidht),
                Children =
                {
                    tInnerLayout
                }
            };
          
            return tList;
        }

        /// <summary>
        /// ページから離れたときの呼出し
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            // Only defers to the base class. The click handlers stay attached, because the page
            // keeps its view tree for as long as it exists.
            base.OnDisappearingFinished();
        }

        /// <summary>
        /// ページがActiveなのかどうか
        /// </summary>
        /// <returns>Activeならtrue それ以外はfalse</returns>
        public override bool VerifyLayoutCompletion()
        {
            // The result comes entirely from the base class's stack-layout check; this page adds
            // no test of its own.
            return base.VerifyStackLayoutCompletion();
        }
    }
}
