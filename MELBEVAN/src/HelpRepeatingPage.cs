/*
 * Builds a help screen from which the user picks a paired watch whose pairing information should
 * be cleared. Each time the page starts appearing, it switches to a fixed theme, adds two
 * description labels and an image, and reads the registered watch list and the connecting watch
 * from BLEManager. Registered watches other than the connecting one (matched by nickname) become
 * tappable rows; a tap switches the theme to that watch's model and pushes a
 * HelpClearPairingInfoPage for it. The connecting watch is shown as a greyed, non-tappable row
 * with a note below it, and with no registered watches a single "no pairing information" row
 * appears. Content is dropped when the page finishes disappearing, and the next appearance
 * rebuilds it from scratch.
 */
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;

namespace MELBEVAN
{
	class HelpRepeatingPage : GarrezoAppPage
	{
#region [ private members ]

        /// <summary>
        /// Holds the list returned by BLEManager.RegisteredWatches; the connecting watch's entry is
        /// removed from this list before rows are built.
        /// </summary>
        private System.Collections.Generic.List<RegisteredWatch> mRegisteredWatches;
        private ConnectingWatch mConnectingWatch;
        private ScrollView mScrollView;
        private StackLayout mSelectWatchLayout;
        private StackLayout mNonSelectWatchLayout;
        /// <summary>
        /// Per-row counter for automation IDs, starting at 1, so the first row gets
        /// "ATLabel_Watch1" and "ATButton_Watch1". Nothing in this class resets it, so a later
        /// appearance continues numbering from its last value.
        /// </summary>
        int TestWatchNum = 1;

		/// <summary>
		/// Supplies the analytics screen name from ScreenNameResources.
		/// </summary>
		protected override string ScreenNameForAnalytics
		{
			get { return ScreenNameResources.clear_the_pairing_information; }
		}

        #endregion

        #region [ constructer ]

        /// <summary>
        /// Only the title is set here; the body is built in OnAppearingStarted so that it reflects
        /// the BLE state at each appearance.
        /// </summary>
        public HelpRepeatingPage()
		{
            Title = AppResources.clear_the_pairing_information;
		}

        #endregion

        #region [ Events ]

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // The theme is switched before it is read on the next line, so every color and font on
            // this page comes from the PRT_B50 theme rather than the one left by a previous page.
            App.Model.ChangeTheme(WatchConstants.WatchModel.PRT_B50);
            IDordarioTheme theme = App.Model.AppTheme();

            DordarioLabel label1 = new DordarioLabel()
            {
                AutomationId = "ATLabel_Text1",
                Text = AppResources.clear_the_pairing_information,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(15, 45, 15, 30),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutFlags(label1, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(label1, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            DordarioImage watchImg = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Center,
                Source = "cmn_figure_help_appicon_watch",
            };

            DordarioLabel label2 = new DordarioLabel()
            {
                AutomationId = "ATLabel_Text2",
                Text = AppResources.while_the_watch_and_phone,
                Style = SettingsStyle.DescriptionTextStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 30, 15, 35),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutFlags(label2, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(label2, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            mSelectWatchLayout = new StackLayout
            {
                Style = SettingsStyle.SettingGroupStyle(theme),
            };

            mNonSelectWatchLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
            };

            // Both values are read fresh on each appearance, so the list reflects watches
            // registered or connected since the last visit.
            mRegisteredWatches = BLEManager.Instance.RegisteredWatches;
            mConnectingWatch = BLEManager.Instance.ConnectingWatch;

            if (mRegisteredWatches.Count > 0)
            {
                //ConnectingWatchを登録済みのリストから消す
                if (mConnectingWatch != null)
                {
                    // Finds the registered entry whose NickName equals the connecting watch's.
                    // With several matches the last index wins and only that one is removed, e.g.
                    // [A, B, A] with A connecting gives index 2 and leaves [A, B].
                    int conection_index = -1;
                    int cnt = 0;
                    foreach (RegisteredWatch rw in mRegisteredWatches)
                    {
                        if (rw.NickName == mConnectingWatch.NickName)
                        {
                            conection_index = cnt;
                        }
                        ++cnt;
                    }

                    //削除
                    if (conection_index >= 0)
                    {
                        mRegisteredWatches.RemoveAt(conection_index);
                    }
                }

                // Checked again because the removal above can empty the list; the else branch is
                // reached only in that case, which means mConnectingWatch is non-null there.
                if (mRegisteredWatches.Count > 0)
                {
                    // False until the first row is added, so indented separators go only between
                    // rows. With three watches the group is: full separator, row 1, indented, row
                    // 2, indented, row 3, full separator.
                    bool cnt_flag = false;
                    //リスト文字列の前に区切り線を追加
                    mSelectWatchLayout.Children.Add(new DordarioSeparator());

                    foreach (RegisteredWatch registeredWatch in mRegisteredWatches)
                    {
                        // check the counter and draw a separator
                        if (cnt_flag)
                        {
                            mSelectWatchLayout.Children.Add(new DordarioSeparator { Margin = new Thickness(15, 0, 0, 0) });
                        }
                        else
                        {
                            cnt_flag = true;
                        }

                        mSelectWatchLayout.Children.Add(CreateRegisteredWatchLineButton(registeredWatch));
                        ++TestWatchNum;
                    }
                    //区切り線を挿入
                    mSelectWatchLayout.Children.Add(new DordarioSeparator());

                    // Registered watches remain here, so the connecting watch is shown below them
                    // after a 35-unit spacer; without a connecting watch this layout stays empty
                    // and is hidden below.
                    if (mConnectingWatch != null)
                    {
                        mNonSelectWatchLayout.Children.Add(new BoxView { HeightRequest = 35 });
                        mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
                        mNonSelectWatchLayout.Children.Add(CreateConnectingWatchLineLayout(mConnectingWatch));
                        mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
                        mNonSelectWatchLayout.Children.Add(CreateSubTextLine());
                    }
                }
                else
                {
                    // Only the connecting watch was registered, so it is shown alone with no
                    // spacer, and the select group stays empty.
                    mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
                    mNonSelectWatchLayout.Children.Add(CreateConnectingWatchLineLayout(mConnectingWatch));
                    mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
                    mNonSelectWatchLayout.Children.Add(CreateSubTextLine());
                }
            }
            else
            {
                // With no registered watches at all, the connecting watch, if any, is not shown;
                // only the no-pairing row appears.
                mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
                mNonSelectWatchLayout.Children.Add(CreateNoRegisteredWatchLayout());
                mNonSelectWatchLayout.Children.Add(new DordarioSeparator());
            }

            mScrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                    Spacing = 0,
                    Children =
                    {
                        label1,
                        watchImg,
                        label2,
                        mSelectWatchLayout,
                        mNonSelectWatchLayout,
                    },
                },
            };

            // An empty group is hidden so it adds no blank area to the scrolling stack, e.g. the
            // select group when no other watch remains, or the non-select group when watches
            // remain but none is connecting.
            if (mSelectWatchLayout.Children.Count < 1)
            {
                mSelectWatchLayout.IsVisible = false;
            }
            if (mNonSelectWatchLayout.Children.Count < 1)
            {
                mNonSelectWatchLayout.IsVisible = false;
            }
            Content = mScrollView;
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Returns the single row shown when no watch is registered, using the invalid-text color
        /// to mark it as non-interactive.
        /// </summary>
        public StackLayout CreateNoRegisteredWatchLayout()
        {
            IDordarioTheme theme = App.Model.AppTheme();
            StackLayout stackLayout_mActionLayout = new StackLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Spacing = 0,
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_NoWatch",
                        Style = SettingsStyle.SettingCellNameStyle(),
                        HeightRequest = 45,
                        Margin = new Thickness(15, 0, 15, 0),
                        VerticalTextAlignment = TextAlignment.Center,
                        BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_INVALIDTEXT),
                        Text = AppResources.there_is_no_pairing_information,
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    },
                },
            };
            AbsoluteLayout.SetLayoutFlags(stackLayout_mActionLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(stackLayout_mActionLayout, new Rectangle(0, 0, 1f, 1f));

            return stackLayout_mActionLayout;
        }

        /// <summary>
        /// 登録されている時計の一行
        /// </summary>
        /// <param name="aRegisteredWatch">Registered watch.</param>
        public DordarioSettingLineButton CreateRegisteredWatchLineButton(RegisteredWatch aRegisteredWatch)
        {
            // The row's label and button share the current TestWatchNum value; the caller
            // increments the counter after each row so IDs stay unique within one build.
            IDordarioTheme theme = App.Model.AppTheme();
            StackLayout stackLayout_mActionLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_Watch" + TestWatchNum.ToString(),
                        Text = aRegisteredWatch.NickName,
                        Style = SettingsStyle.SettingCellNameStyle(),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        HeightRequest = 15,
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    },
                    new DordarioImage
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme()),
                    },
                },
            };
            AbsoluteLayout.SetLayoutFlags(stackLayout_mActionLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(stackLayout_mActionLayout, new Rectangle(0, 0, 1f, 1f));

            #region [ CasioSettingLayout ]

            DordarioSettingLineButton button = new DordarioSettingLineButton()
            {
                AutomationId = "ATButton_Watch" + TestWatchNum.ToString(),
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = { stackLayout_mActionLayout }
            };
            #endregion

            // The lambda captures aRegisteredWatch, so each row opens the detail page for its own
            // watch. The theme is changed first so the pushed page is built with that watch
            // model's theme.
            button.Clicked += (s, a) =>
            {
                //モデルを切り換える
                App.Model.ChangeTheme(aRegisteredWatch.WatchModel);
                HelpClearPairingInfoPage pairingInfPage = new HelpClearPairingInfoPage(aRegisteredWatch);
                Navigation.Push(pairingInfPage, AppModel.CreateBackgroundView());
            };
            return button;
        }

        /// <summary>
        /// Shows the connecting watch's nickname in the invalid-text color with no click handler,
        /// so it cannot be chosen for clearing. The argument must be non-null, since its NickName
        /// is read directly.
        /// </summary>
        public StackLayout CreateConnectingWatchLineLayout(ConnectingWatch aConnectingWatch)
        {
            IDordarioTheme theme = App.Model.AppTheme();
            StackLayout stackLayout_mActionLayout = new StackLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                Spacing = 0,
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATLabel_ConnectingWatch",
                        Margin = new Thickness(15, 0, 15, 0),
                        HeightRequest = 45,
                        Text = aConnectingWatch.NickName,
                        VerticalTextAlignment = TextAlignment.Center,
                        Style = SettingsStyle.SettingCellNameStyle(),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_INVALIDTEXT),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                    },
                },
            };
            AbsoluteLayout.SetLayoutFlags(stackLayout_mActionLayout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(stackLayout_mActionLayout, new Rectangle(0, 0, 1f, 1f));

            return stackLayout_mActionLayout;
        }

        /// <summary>
        /// Builds the explanatory note placed under the connecting watch row, using the description
        /// text color.
        /// </summary>
        public DordarioLabel CreateSubTextLine()
        {
            IDordarioTheme theme = App.Model.AppTheme();            
            DordarioLabel label = new DordarioLabel
            {
                AutomationId = "ATLabel_SubText",
                LineSpacingExtra = 3,
                Margin = new Thickness(15, 10, 15, 38),
                Text = AppResources.pairing_information_cannot_be_cleared,
                TextColor = theme.GetTextColor(AppTheme.COLOR_DESCRIPTION_TEXT),
                VerticalTextAlignment = TextAlignment.Center,
                Style = SettingsStyle.DescriptionTextStyle(),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(label, new Rectangle(0, 0, 1f, 1f));
            return label;
        }

        /// <summary>
        /// Dropping Content releases the view tree built in OnAppearingStarted; the next appearance
        /// rebuilds it, including new group layouts and a new scroll view.
        /// </summary>
        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
            // releasing
            Content = null;
        }

        /// <summary>
        /// Delegates the layout completion check to VerifyStackLayoutCompletion.
        /// </summary>
        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        #endregion

    }
}
