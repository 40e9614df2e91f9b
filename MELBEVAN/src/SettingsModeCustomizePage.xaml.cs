/*
 * Lets the user choose which function modes and which display modes a connected watch cycles
 * through, and in what order, then writes that choice back to the watch. When the page finishes
 * appearing it reads the mode-customize setting from the watch. The response is parsed into
 * mWatchData and turned into two pairs of switch-cell lists: an original list kept for comparison
 * and a working list bound to the list view. Toggling rows, moving rows, switching tabs and
 * resetting all end in UpdateViews, which compares working and original lists to slide the send
 * button in or out. Sending rewrites mWatchData's slots from the checked rows and writes it; a
 * successful write is followed by a second read, and only then is the result alert shown.
 */
using System;
using System.Collections.Generic;
using BraroVex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SyraZo;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    #region Class SettingsModeCustomizePage
    /// <summary>
    /// モードカスタマイズ
    /// </summary>
    internal class SettingsModeCustomizePage : GarrezoAppPage
    {
        #region Private
        /// <summary>「モード」と「表示」の切り替えタブ</summary>
        private DordarioRadioGroupContainer mTabGroup;
        /// <summary>「モード」</summary>
        private TabButton mModeButton;
        /// <summary>「表示」</summary>
        private TabButton mDisplayButton;
        /// <summary>セパレータライン</summary>
        private View mTabSeparator;
        /// <summary>スイッチのリスト</summary>
        private DordarioEditableListView mListView;
        /// <summary>「機能選択を初期値に戻す」ボタン</summary>
        private DordarioLabel mResetButton;
        /// <summary>「変更をウオッチに送る」ボタン</summary>
        private DordarioButton mSendButton;
        //UI描画
        private LoadingOverlay mLoading;
        /// <summary>
        /// Set only after a successful write, so that the following read ends in a result alert.
        /// OnAppearingFinished clears it, so the first read on each appearance only hides the
        /// overlay.
        /// </summary>
        private bool mIsReadingDataForVerify;
        /// <summary>
        /// Name returned by StartAnimation for the running slide. OnAnimationAborted re-enables
        /// input only when the aborted animation has this name, and the completion callback clears
        /// it.
        /// </summary>
        private string mAnimName;

        //ウオッチのデータ
        private WatchSettingForModeCustomizeData mWatchData;

        /// <summary>リストの余白</summary>
        private static readonly Thickness ListMargins = new Thickness(0, 20, 0, 30);

        /// <summary>現在表示している設定モード。0は機能選択モード、2は表示モード</summary>
        private int CurrentSettingMode { get; set; }

        /// <summary>ウオッチのコネクション情報</summary>
        private ConnectingWatch Watch
        {
            // Null when no watch is connected or the connection is not a ConnectingWatch; every
            // use on this page checks for null first.
            get=> App.Model.ConnectingWatch as ConnectingWatch;
        }

        //Analytics Tracking
        protected override string ScreenNameForAnalytics
        {
            get
            {
                return ScreenNameResources.mode_customization;
            }
        }

        //Color
        private Color CellBackgroundColor
        {
            get { return App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_CELL); }
        }

        private Color SwitchThumbColor
        {
            get { return Color.White; }
        }

        private Color SwitchTrackOnColor
        {
            get { return App.Model.AppTheme().GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey); }
        }

        private Color SwitchTrackOffColor
        {
            get { return Color.FromHex("#888888"); }
        }

        private double SwitchDimmedOpacity
        {
            get { return App.Model.AppTheme().GetOpacity(AppTheme.OPACITY_DIMMED_CONTROL); }
        }

        /// <summary>機能選択モードのセルリストデータ</summary>
        private List<DordarioEditableListCell.CellData> mFunctionModeListData = new List<DordarioEditableListCell.CellData>();
        /// <summary>機能選択モードのオリジナルリストデータ。比較用に保持しておく</summary>
        private List<DordarioEditableListCell.CellData> mOrgFunctionModeListData = new List<DordarioEditableListCell.CellData>();
        /// <summary>表示モードのセルリストデータ</summary>
        private List<DordarioEditableListCell.CellData> mDisplayModeListData = new List<DordarioEditableListCell.CellData>();
        /// <summary>表示モードのオリジナルリストデータ。比較用に保持しておく</summary>
        private List<DordarioEditableListCell.CellData> mOrgDisplayModeListData = new List<DordarioEditableListCell.CellData>();

        /// <summary>機能選択モードの定義(機能、デフォルトでチェックされているか)</summary>
        private static readonly Tuple<CustomizeFunctionMode, bool>[] FunctionModes =
        {
            Tuple.Create(CustomizeFunctionMode.BARO, true),
            Tuple.Create(CustomizeFunctionMode.TEMP, true),
            Tuple.Create(CustomizeFunctionMode.REC, true),
            Tuple.Create(CustomizeFunctionMode.SUN, true),
            Tuple.Create(CustomizeFunctionMode.STW, true),
            Tuple.Create(CustomizeFunctionMode.TMR, true),
            Tuple.Create(CustomizeFunctionMode.ALM, true),
            Tuple.Create(CustomizeFunctionMode.WT, true),
        };

        //表示モードの定義(表示モード、デフォルトでチェックされているか)
        private static readonly Tuple<CustomizeDisplayMode, bool>[] DisplayModes =
        {
            Tuple.Create(CustomizeDisplayMode.WeekAndDate, true),
            Tuple.Create(CustomizeDisplayMode.BarographAndDate, true),
            Tuple.Create(CustomizeDisplayMode.BTTime, true),
            Tuple.Create(CustomizeDisplayMode.Step, true),
            Tuple.Create(CustomizeDisplayMode.Date, false),
            Tuple.Create(CustomizeDisplayMode.Barograph, false),
            Tuple.Create(CustomizeDisplayMode.WTTime, false),
            Tuple.Create(CustomizeDisplayMode.SunrizeAndSunset, false),
        };

        /// <summary>機能選択モードの表記名 マジックストリングを使用しないように定義しておく</summary>
        private readonly Dictionary<CustomizeFunctionMode, string> FunctionModeNames = new Dictionary<CustomizeFunctionMode, string>
        {
            { CustomizeFunctionMode.BARO, AppResources.mode_barometor },
            { CustomizeFunctionMode.TEMP, AppResources.mode_temperature },
            { CustomizeFunctionMode.REC, AppResources.mode_recall },
            { CustomizeFunctionMode.SUN, AppResources.mode_sunrise },
            { CustomizeFunctionMode.STW, AppResources.mode_stopwatch },
            { CustomizeFunctionMode.TMR, AppResources.mode_timer },
            { CustomizeFunctionMode.ALM, AppResources.mode_alarm },
            { CustomizeFunctionMode.WT, AppResources.mode_worldtime },
        };

        /// <summary>表示モードの表記名 マジックストリングを使用しないように定義しておく</summary>
        private readonly Dictionary<CustomizeDisplayMode , string> DisplayModeNames = new Dictionary<CustomizeDisplayMode, string>
        {
            //DayDate（日付）
            { CustomizeDisplayMode.WeekAndDate, AppResources.day_date },

            //YyMmDd（年月日）
            { CustomizeDisplayMode.Date, AppResources.yy_mm_dd },

            //BarometricPressureGraphDate（日付・気圧）
            { CustomizeDisplayMode.BarographAndDate, AppResources.barometric_pressure_graph_date },
            
            //BarometricPressureGraph（気圧）
            { CustomizeDisplayMode.Barograph, AppResources.barometric_pressure_graph },
            
            //HHmmss（時分秒）
            { CustomizeDisplayMode.BTTime, AppResources.hh_mm_ss },
            
            //WorldTimeHHmm（ワールドタイム時分）
            { CustomizeDisplayMode.WTTime, AppResources.world_time_hh_mm },
            
            //Steps Today（本日の歩数）
            { CustomizeDisplayMode.Step, AppResources.steps_today },
            
            //SunriseSunsetToday（本日の日の出・日の入り）
            { CustomizeDisplayMode.SunrizeAndSunset, AppResources.sunrisesunset_today },
        };
        #endregion

        /// <summary>
        /// Builds the view tree only: the tab bar, switch list, reset label and send button go into
        /// an AbsoluteLayout, and OnSizeChanged sets their positions later. The list starts bound
        /// to mFunctionModeListData, which matches CurrentSettingMode's default of 0. Both lists
        /// stay empty until the watch read returns.
        /// </summary>
        public SettingsModeCustomizePage()
        {
            Title = AppResources.mode_customization;

            // 初期化
            AbsoluteLayout root = new AbsoluteLayout();
            var theme = App.Model.AppTheme();

            root.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);

            //上のタブ
            mTabGroup = new DordarioRadioGroupContainer()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
            };
            // The mode tab is added first, so it sits at child position 0 of the group.
            mModeButton = new TabButton("ATButton_Mode", AppResources.mode)
            {
                RadioGroup = mTabGroup,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            mTabGroup.Children.Add(mModeButton);
            // The separator takes child position 1, which puts the display tab at position 2;
            // CurrentSettingMode's values 0 and 2 line up with these positions.
            mTabSeparator = new BoxView()
            {
                BackgroundColor = theme.GetBackgroundColor(DordarioSeparator.ThemeKey),
                WidthRequest = 0.5
            };
            mTabGroup.Children.Add(mTabSeparator);

            mDisplayButton = new TabButton("ATButton_Display", AppResources.display)
            {
                RadioGroup = mTabGroup,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            mTabGroup.Children.Add(mDisplayButton);

            // MTabGroup_OnSelected swaps the list's item source and updates CurrentSettingMode.
            mTabGroup.OnSelected += MTabGroup_OnSelected;

            root.Children.Add(mTabGroup);

            //リスト
            mListView = new DordarioEditableListView()
            {
                AutomationId = "ATList",
                VerticalOptions = LayoutOptions.FillAndExpand,
                ItemSource = mFunctionModeListData,
                ItemTemplate = new DataTemplate(typeof(DordarioSwitchCell))
            };
            // Both list events end in UpdateViews, so the send button and reset label follow every
            // toggle or reorder.
            mListView.ItemStatusChanged += MModeList_ItemStatusChanged;
            mListView.ItemMoved += MModeList_ItemMoved;
            root.Children.Add(mListView);

            //[機能選択を初期値に戻す]ボタン
            mResetButton = new DordarioLabel()
            {
                AutomationId = "ATButton_Reset",
                BackgroundColor = Color.Transparent,
                Text = AppResources.reset_to_default,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_FATALTEXT),
                FontSize = 13,
                Opacity = 0,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            TapGestureRecognizer gesture = new TapGestureRecognizer();
            // Tapping does nothing while the current tab already matches its defaults, which is
            // the state UpdateViews shows at opacity 0.3.
            gesture.Tapped += (object sender, EventArgs e) =>
            {
                if (IsSettingsChangedFromDefault)
                {
                    ResetSettingsToDefault();
                }
            };
            mResetButton.GestureRecognizers.Add(gesture);
            root.Children.Add(mResetButton);

            //[変更をウオッチに送る]ボタン
            mSendButton = new DordarioButton()
            {
                AutomationId = "ATButton_Send",
                Text = AppResources.send_setting_to_watch,
                FontSize = 14,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                Source = Watch != null ? ImageOfSendWatch(theme, Watch.WatchModel) : null,
            };
            // Asks for confirmation when needed, writes the checked rows into mWatchData and sends
            // it.
            mSendButton.Clicked += MSendButton_Clicked;
            root.Children.Add(mSendButton);

            Content = root;
        }

        /// <summary>
        /// Lays out every child from the page content size. The tab bar is 30 high at the top, the
        /// list sits 20 below it and is tall enough for all rows, and the reset label is centred
        /// just under the list. The 65-high send button runs along the bottom edge. Ends with
        /// UpdateViews(false), so translations are applied at once without animation.
        /// </summary>
        public override void OnSizeChanged()
        {
            base.OnSizeChanged();

            var size = PageContent.Bounds.Size;
            var margins = ListMargins;

            var tabGroupRect = new Rectangle(0, 0, size.Width, 30);
            AbsoluteLayout.SetLayoutBounds(mTabGroup, tabGroupRect);

            double listViewX = 0;
            // The list starts 20 below the 30-high tab bar, at y 50.
            double listViewY = tabGroupRect.Bottom + margins.Top;
            double listViewWidth = size.Width;
            // The row count comes from FunctionModeNames, which has 8 entries, giving 43 × 8 + 1 =
            // 345. The display list also has 8 entries, so both tabs share this height.
            double listViewHeight = 43 * FunctionModeNames.Count + 1;
            var listViewRect = new Rectangle(listViewX, listViewY, listViewWidth, listViewHeight);
            AbsoluteLayout.SetLayoutBounds(mListView, listViewRect);

            // A throwaway label with the same text, size and font is measured, so the reset label
            // can be made just wide enough for its text plus 10.
            var resetButton = new DordarioLabel()
            {
                Text = mResetButton.Text,
                FontSize = mResetButton.FontSize,
                DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            var textWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(resetButton) + 10;
            // Example: a 360-wide page and a text width of 150 give x = 105. With the list at y 50
            // and its bottom at 395, the label sits at 395 + 30 − 5 = 420 and is 13 + 10 = 23
            // high.
            var resetButtonRect = new Rectangle((size.Width - textWidth) / 2, listViewRect.Bottom + margins.Bottom - 5, textWidth, mResetButton.FontSize + 10);
            AbsoluteLayout.SetLayoutBounds(mResetButton, resetButtonRect);

            // This is the on-screen spot; UpdateViews then pushes the button down with
            // TranslationY to hide it until there is something to send.
            Rectangle sendButtonRect = new Rectangle(0, size.Height - 65, size.Width, 65);
            AbsoluteLayout.SetLayoutBounds(mSendButton, sendButtonRect);

            // On first layout both list pairs are empty, IsSettingsChanged is false and the
            // button's TranslationY is 0. This call therefore moves the send button below the
            // visible area.
            UpdateViews(false);
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            // Restores the tab selection from CurrentSettingMode when the page is shown again.
            mTabGroup.InitRadioButton(CurrentSettingMode);

            // Drops any overlay still held in mLoading before the read starts.
            ClearLoadingOverlay();
            if (Watch != null)
            {
                // Handlers are added here and removed in OnDisappearingStarted, so repeated
                // appearances do not stack subscriptions and responses are not handled while the
                // page is away.
                Watch.OnWriteResponse += Watch_OnWriteResponse;
                Watch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            }
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (Watch != null)
            {
                // The overlay stays up until Watch_OnUpdatedResponse handles the read.
                mLoading = new LoadingOverlay();
                Navigation.ShowOverlay(mLoading);

                // This is a plain load, so the response hides the overlay without an alert.
                mIsReadingDataForVerify = false;
                // The result arrives through Watch_OnUpdatedResponse.
                Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomizeSetting, -1);
            }
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();

            // Mirrors the subscriptions made in OnAppearingStarted.
            if (Watch != null)
            {
                Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                Watch.OnWriteResponse -= Watch_OnWriteResponse;
            }
        }

        protected override void OnAnimationAborted(string name)
        {
            base.OnAnimationAborted(name);

            // Only the slide started by UpdateViews is tracked; other aborted animations leave the
            // input state alone.
            if (name == mAnimName)
            {
                mAnimName = null;
                IsUserInteractionEnable = true;
            }
        }

        /// <summary>
        /// Does nothing when no overlay is held, so it can safely run before every new overlay and
        /// on every response path.
        /// </summary>
        private void ClearLoadingOverlay()
        {
            if (mLoading != null)
            {
                Navigation.HideOverlay(mLoading);
                mLoading = null;
            }
        }

        /// <summary>機能選択を初期値に戻す</summary>
        private void ResetSettingsToDefault()
        {
            // Rebuilds only the current tab's working list from the definition tables, in table
            // order, with each row's default switch state. The original lists keep what was read
            // from the watch, so IsSettingsChanged still compares against the watch. Example for
            // the display tab: WeekAndDate, BarographAndDate, BTTime and Step come first and are
            // on; Date, Barograph, WTTime and SunrizeAndSunset follow and are off.
            Color normalTextColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);

            if (CurrentSettingMode == 0)
            {
                // 機能選択
                mFunctionModeListData.Clear();
                foreach (var item in FunctionModes)
                {
                    mFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                    {
                        Text = FunctionModeNames[item.Item1],
                        TextColor = normalTextColor,
                        IsChecked = item.Item2,
                    });
                }
            } 
            else if (CurrentSettingMode == 2)
            {
                // 表示モード
                mDisplayModeListData.Clear();
                foreach (var item in DisplayModes)
                {
                    mDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                    {
                        Text = DisplayModeNames[item.Item1],
                        TextColor = normalTextColor,
                        IsChecked = item.Item2,
                    });
                }
            }

            // The list must be told its source changed, because the same List instance was cleared
            // and refilled.
            mListView.NotifyCollectionChanged();

            // Animated, so the send button slides in if the reset result now differs from what the
            // watch holds.
            UpdateViews(true);
        }

        /// <summary>
        /// Brings the reset label's opacity and the send button's slide position in line with the
        /// current data. The send button is shown when IsSettingsChanged is true and hidden
        /// otherwise. The TranslationY checks make each branch act only on a real change of state,
        /// so repeated calls with the same state leave the layout alone.
        /// </summary>
        private void UpdateViews(bool animated)
        {
            var size = PageContent.Bounds.Size;

            // An empty function list means the watch has not been read yet, so the label is
            // hidden. Otherwise the label is fully opaque when the current tab differs from its
            // defaults and dimmed to 0.3 when it does not.
            if (mFunctionModeListData.Count > 0)
            {
                mResetButton.Opacity = IsSettingsChangedFromDefault ? 1 : 0.3;
            }
            else
            {
                mResetButton.Opacity = 0;
            }

            // Offset that moves the 65-high send button fully below the content area, plus the
            // bottom margin and half a point.
            double sendButtonTranslationY = 65 + DordarioNavigationPage.ContentsAreaMargin.Bottom + 0.5;
            double listHeight = 43 * FunctionModeNames.Count + 1;
            if (IsSettingsChanged)
            {
                // A positive offset means the button is hidden right now, so it is slid in.
                if (mSendButton.TranslationY > 0)
                {
                    // Lowest y the reset label may reach before it would overlap the send button.
                    // Example: a label bottom of 443 gives 443 − 5 + 30 = 468. On a 500-high page
                    // the send button's y is 435, so the label and the list bottom both move up by
                    // 33 and the list becomes 345 − 33 = 312 high. On a 600-high page the button's
                    // y is 535 and nothing moves.
                    var resetButtonDefY = mResetButton.Bounds.Bottom - 5 + 30;

                    double resetButtonTranslationY = 0;
                    if (mSendButton.Y < resetButtonDefY)
                    {
                        resetButtonTranslationY = mSendButton.Y - resetButtonDefY;
                    }

                    // The list shrinks by the same amount the reset label rises, so its bottom
                    // stays above the label.
                    var listViewRect = new Rectangle(mListView.X, mListView.Y, mListView.Width, listHeight + resetButtonTranslationY);
                    if (animated)
                    {
                        // As p runs from 0 to 1, the reset label moves to its offset while the
                        // send button's offset drops to 0.
                        Animation animation = new Animation(p =>
                        {
                            mResetButton.TranslationY = resetButtonTranslationY * p;
                            mSendButton.TranslationY = sendButtonTranslationY * (1 - p);
                        }, 0, 1);

                        // ボタンを押したりするとブロックしている間にも処理が進んでしまうため、アニメーション中は操作を無効にする
                        IsUserInteractionEnable = false;

                        // Input is re-enabled in the completion callback, or in OnAnimationAborted
                        // if the animation is cut short.
                        mAnimName = StartAnimation(animation, 200, Easing.CubicOut, ()=>
                        {
                            IsUserInteractionEnable = true;
                            mAnimName = null;
                        }, 16);
                        // The list resize runs at the same time, with the same duration and
                        // easing.
                        mListView.LayoutTo(listViewRect, 200, Easing.CubicOut);
                    }
                    else
                    {
                        // The non-animated path jumps straight to the end state.
                        mResetButton.TranslationY = resetButtonTranslationY;
                        mSendButton.TranslationY = 0;
                        AbsoluteLayout.SetLayoutBounds(mListView, listViewRect);
                    }
                }
            }
            else
            {
                // An offset of 0 or less means the button is on screen, so it is slid out.
                if (mSendButton.TranslationY <= 0)
                {
                    // The label's current offset is captured so the animation can run it back to 0
                    // as the send button drops away.
                    double resetButtonTranslationY = mResetButton.TranslationY;
                    // The list returns to its full height once the button has left.
                    var listViewRect = new Rectangle(mListView.X, mListView.Y, mListView.Width, listHeight);
                    if (animated)
                    {
                        Animation animation = new Animation(p =>
                        {
                            mResetButton.TranslationY = resetButtonTranslationY * (1 - p);
                            mSendButton.TranslationY = sendButtonTranslationY * p;
                        }, 0, 1);

                        // ボタンを押したりするとブロックしている間にも処理が進んでしまうため、アニメーション中は操作を無効にする
                        IsUserInteractionEnable = false;

                        mAnimName = StartAnimation(animation, 200, Easing.CubicOut, ()=>
                        {
                            IsUserInteractionEnable = true;
                            mAnimName = null;
                        }, 16);
                        mListView.LayoutTo(listViewRect, 200, Easing.CubicOut);
                    }
                    else
                    {
                        mResetButton.TranslationY = 0;
                        mSendButton.TranslationY = sendButtonTranslationY;
                        AbsoluteLayout.SetLayoutBounds(mListView, listViewRect);
                    }
                }
            }
        }

        //機能選択モードのリストを作成する
        private void UpdateFunctionModeListData()
        {
            // Builds the function-mode lists from mWatchData. Each of the 8 slots that holds a
            // known mode becomes a checked row, in slot order. Modes found in no slot follow as
            // unchecked rows, in FunctionModes order. Example: slots TEMP, ALM, then NoSelect give
            // TEMP and ALM checked, then BARO, REC, SUN, STW, TMR and WT unchecked. Nothing
            // happens while mWatchData is null.
            if (mWatchData != null)
            {
                mOrgFunctionModeListData.Clear();

                //機能選択で選択可能なモードのリスト
                var allFunctionModes = new List<CustomizeFunctionMode>();
                foreach (var item in FunctionModes)
                {
                    allFunctionModes.Add(item.Item1);
                }

                var normalTextColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);

                //ウオッチに記録されているデータからセルデータを作る
                for (int idx = 0; idx < 8; idx++)
                {
                    var mode = mWatchData.GetFunctionMode(idx);
                    // NoSelect and modes missing from FunctionModeNames are skipped, so an empty
                    // or unknown slot adds no row.
                    if( mode != CustomizeFunctionMode.NoSelect && FunctionModeNames.ContainsKey(mode) )
                    {
                        var name = FunctionModeNames[mode];
                        mOrgFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                        {
                            Text = name,
                            TextColor = normalTextColor,
                            IsChecked = true,
                            CellBackgroundColor = CellBackgroundColor,
                            ThumbColor = SwitchThumbColor,
                            TrackOnColor = SwitchTrackOnColor,
                            TrackOffColor = SwitchTrackOffColor,
                            DimmedOpacity = SwitchDimmedOpacity,
                        });
                        // Removing the mode here keeps it from being appended again as an
                        // unchecked row.
                        allFunctionModes.Remove(mode);
                    }
                }
                //ウオッチに記録されていなかった機能をリストの最後に追加する
                foreach (var mode in allFunctionModes)
                {
                    mOrgFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                    {
                        Text = FunctionModeNames[mode],
                        TextColor = normalTextColor,
                        IsChecked = false,
                        CellBackgroundColor = CellBackgroundColor,
                        ThumbColor = SwitchThumbColor,
                        TrackOnColor = SwitchTrackOnColor,
                        TrackOffColor = SwitchTrackOffColor,
                        DimmedOpacity = SwitchDimmedOpacity,
                    });
                }

                // Each working row is a new SwitchCellData built from its original, so
                // IsSettingsChanged has two sets of cell objects to compare.
                mFunctionModeListData.Clear();
                for (int i = 0; i < mOrgFunctionModeListData.Count; i++)
                {
                    var orgItem = mOrgFunctionModeListData[i] as DordarioSwitchCell.SwitchCellData;
                    mFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData(orgItem));
                }
            }
        }

        //表示モード設定のリストを作成する
        private void UpdateDisplayModeListData()
        {
            // Follows the same steps as UpdateFunctionModeListData, using display-mode slots and
            // taking the order of unchecked rows from DisplayModes.
            if (mWatchData != null)
            {
                mOrgDisplayModeListData.Clear();

                //表示モードで選択可能なモードのリスト
                var allDisplayModes = new List<CustomizeDisplayMode>();
                foreach (var item in DisplayModes)
                {
                    allDisplayModes.Add(item.Item1);
                }

                var normalTextColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);
                //ウオッチに記録されているデータからセルデータを作る
                for (int idx = 0; idx < 8; idx++)
                {
                    var mode = mWatchData.GetDisplayMode(idx);
                    if (mode != CustomizeDisplayMode.NoSelect && DisplayModeNames.ContainsKey(mode))
                    {
                        var modeName = DisplayModeNames[mode];
                        mOrgDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                        {
                            Text = modeName,
                            TextColor = normalTextColor,
                            IsChecked = true,
                            CellBackgroundColor = CellBackgroundColor,
                            ThumbColor = SwitchThumbColor,
                            TrackOnColor = SwitchTrackOnColor,
                            TrackOffColor = SwitchTrackOffColor,
                            DimmedOpacity = SwitchDimmedOpacity,
                        });
                        allDisplayModes.Remove(mode);
                    }
                }

                //選択されているのが一つの場合編集不可にする
                if (mOrgDisplayModeListData.Count == 1)
                {
                    // When the watch has exactly one display mode on, that row is locked so the
                    // last display mode cannot be switched off; MModeList_ItemStatusChanged keeps
                    // this rule during editing. The check runs before unchecked rows are appended,
                    // so the count covers checked rows only.
                    var item = mOrgDisplayModeListData[0] as DordarioSwitchCell.SwitchCellData;
                    item.IsEditable = false;
                }

                //ウオッチに記録されていなかった機能をリストの最後に追加する
                foreach (var mode in allDisplayModes)
                {
                    mOrgDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                    {
                        Text = DisplayModeNames[mode],
                        TextColor = normalTextColor,
                        IsChecked = false,
                        CellBackgroundColor = CellBackgroundColor,
                        ThumbColor = SwitchThumbColor,
                        TrackOnColor = SwitchTrackOnColor,
                        TrackOffColor = SwitchTrackOffColor,
                        DimmedOpacity = SwitchDimmedOpacity,
                    });
                }

                // Working rows are built from the originals after the lock has been set on them.
                mDisplayModeListData.Clear();
                for (int i = 0; i < mOrgDisplayModeListData.Count; i++)
                {
                    var orgItem = mOrgDisplayModeListData[i] as DordarioSwitchCell.SwitchCellData;
                    mDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData(orgItem));
                }
            }
        }

        /// <summary>
        /// True when the checked rows of either tab differ from those read from the watch, either
        /// in count or in order by row text. Unchecked rows are ignored, so moving only
        /// switched-off rows does not count as a change. Example: with TEMP and ALM checked
        /// originally, moving ALM above TEMP gives a text mismatch at index 0 and returns true.
        /// </summary>
        private bool IsSettingsChanged
        {
            get
            {
                {
                    // The function tab is checked first; any difference returns at once without
                    // looking at the display tab.
                    var checkedList = mFunctionModeListData.FindAll((DordarioEditableListCell.CellData obj)=>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });
                    var orgCheckedList = mOrgFunctionModeListData.FindAll((DordarioEditableListCell.CellData obj) =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });

                    // Counts must match before the comparison by position, which indexes both
                    // lists with the same i.
                    if (checkedList.Count != orgCheckedList.Count)
                    {
                        return true;
                    }

                    for (int i = 0; i < checkedList.Count; i++)
                    {
                        var cell =checkedList[i] as DordarioSwitchCell.SwitchCellData;
                        var orgCell =orgCheckedList[i] as DordarioSwitchCell.SwitchCellData;
                        if (cell.Text != orgCell.Text)
                        {
                            return true;
                        }
                    }
                }

                {
                    // The display tab is compared the same way.
                    var checkedList = mDisplayModeListData.FindAll((DordarioEditableListCell.CellData obj) =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });
                    var orgCheckedList = mOrgDisplayModeListData.FindAll((DordarioEditableListCell.CellData obj) =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });

                    if (checkedList.Count != orgCheckedList.Count)
                    {
                        return true;
                    }

                    for (int i = 0; i < checkedList.Count; i++)
                    {
                        var cell = checkedList[i] as DordarioSwitchCell.SwitchCellData;
                        var orgCell = orgCheckedList[i] as DordarioSwitchCell.SwitchCellData;
                        if (cell.Text != orgCell.Text)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        //機能を初期値に戻した状態から変更していないかどうか
        private bool IsSettingsChangedFromDefault
        {
            get
            {
                // Looks only at the current tab. Its checked rows must match, in order by text,
                // the modes marked as default in the definition table. Every function mode is a
                // default, so unchecking or reordering any row gives true. For display modes, the
                // four defaults must be the only checked rows and must appear in table order. Any
                // other tab index returns false.
                if (CurrentSettingMode == 0)
                {
                    var defaultModes = new List<CustomizeFunctionMode>();
                    foreach (var item in FunctionModes)
                    {
                        if( item.Item2 )
                        {
                            defaultModes.Add(item.Item1);
                        }
                    }

                    var currentList = mFunctionModeListData.FindAll((DordarioEditableListCell.CellData obj) =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });
                    if (defaultModes.Count != currentList.Count)
                    {
                        return true;
                    }
                    // The counts match here, so currentList[i] is in range for every i.
                    for (int i = 0; i < defaultModes.Count; i++)
                    {
                        var item = currentList[i] as DordarioSwitchCell.SwitchCellData;
                        if (FunctionModeNames[defaultModes[i]] != item.Text)
                        {
                            return true;
                        }
                    }

                }
                else if (CurrentSettingMode == 2)
                {
                    var defaultModes = new List<CustomizeDisplayMode>();
                    foreach (var item in DisplayModes)
                    {
                        if (item.Item2)
                        {
                            defaultModes.Add(item.Item1);
                        }
                    }

                    var currentList = mDisplayModeListData.FindAll((DordarioEditableListCell.CellData obj) =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return switchCell.IsChecked;
                        }

                        return false;
                    });
                    if (defaultModes.Count != currentList.Count)
                    {
                        return true;
                    }
                    for (int i = 0; i < defaultModes.Count; i++)
                    {
                        var item = currentList[i] as DordarioSwitchCell.SwitchCellData;
                        if (DisplayModeNames[defaultModes[i]] != item.Text)
                        {
                            return true;
                        }
                    }
                }


                return false;
            }
        }

        /// <summary>
        /// Shared predicate for FindAll; rows that are not switch cells count as unchecked.
        /// </summary>
        private bool CheckedPredicate(DordarioEditableListCell.CellData obj)
        {
            if (obj is DordarioSwitchCell.SwitchCellData switchCell)
            {
                return switchCell.IsChecked;
            }

            return false;
        }

        /// <summary>
        /// Maps a row back to its mode by its displayed text, so each mode's text must be distinct.
        /// Text that matches no entry yields NoSelect, which the send loop skips.
        /// </summary>
        private CustomizeFunctionMode FunctionModeOfName(string name)
        {
            foreach (var mode in FunctionModeNames.Keys)
            {
                if (FunctionModeNames[mode] == name)
                {
                    return mode;
                }
            }
            return CustomizeFunctionMode.NoSelect;
        }

        /// <summary>
        /// Display-mode counterpart of FunctionModeOfName.
        /// </summary>
        private CustomizeDisplayMode DisplayModeOfName(string name)
        {
            foreach (var mode in DisplayModeNames.Keys)
            {
                if (DisplayModeNames[mode] == name)
                {
                    return mode;
                }
            }
            return CustomizeDisplayMode.NoSelect;
        }

        /// <summary>
        /// Handles reads of the mode-customize setting, both the first load and the verifying read
        /// after a write. On success mWatchData is replaced and both list pairs are rebuilt, which
        /// also throws away unsent edits. On failure the existing data and lists stay as they were.
        /// </summary>
        private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Target == SyraZo.WatchConstants.GattTarget.ModeCustomizeSetting)
            {
                if (e.Result == SyraZo.WatchConstants.GattResult.Success)
                {
                    // The response value is parsed into a new WatchSettingForModeCustomizeData,
                    // the object that MSendButton_Clicked later edits and writes back.
                    mWatchData = new WatchSettingForModeCustomizeData(e.Value);
                    UpdateFunctionModeListData();
                    UpdateDisplayModeListData();
                    mListView.NotifyCollectionChanged();
                }

                // After a write, the overlay is hidden first and the result alert is shown in the
                // callback; a plain load only removes the overlay.
                if (mIsReadingDataForVerify)
                {
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, true);
                }
                else
                {
                    ClearLoadingOverlay();
                }

                // Freshly rebuilt lists match their originals, so after a successful read this
                // slides the send button away.
                UpdateViews(true);
            }
        }

        /// <summary>
        /// A successful write is followed by a read, so the alert reports the state the watch
        /// returns after the write. A failed write ends here with the alert and a refresh of the
        /// views.
        /// </summary>
        private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target == SyraZo.WatchConstants.GattTarget.ModeCustomizeSetting)
            {
                if (e.Result == SyraZo.WatchConstants.GattResult.Success)
                {
                    mIsReadingDataForVerify = true;
                    Watch.ReadCharacteristic(SyraZo.WatchConstants.GattTarget.ModeCustomizeSetting, -1);
                }
                else
                {
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, true);
                    // The edits are kept on failure, so the send button stays shown for another
                    // try.
                    UpdateViews(true);
                }
            }
        }

        /// <summary>
        /// Keeps at least one display mode switched on. With none left, the row just toggled is
        /// turned back on. With exactly one left, that row is locked. With more than one, the first
        /// locked row found is unlocked again. Function-mode toggles skip these rules.
        /// </summary>
        private void MModeList_ItemStatusChanged(DordarioEditableListView listView, DordarioEditableListCell.CellData itemData)
        {
            if (CurrentSettingMode == 2)
            {
                // 表示モードは常に1モード以上選択されている必要があるため
                // 選択されているのが一つの場合編集不可にする
                var checkedList = mDisplayModeListData.FindAll(CheckedPredicate);
                if( checkedList.Count < 1 )
                {
                    var item = itemData as DordarioSwitchCell.SwitchCellData;
                    item.IsChecked = true;
                }
                else if( checkedList.Count == 1 )
                {
                    var item = checkedList[0] as DordarioSwitchCell.SwitchCellData;
                    item.IsEditable = false;
                    mListView.NotifyCellDataChanged(item);
                }
                else
                {
                    var item = mDisplayModeListData.Find(obj =>
                    {
                        if (obj is DordarioSwitchCell.SwitchCellData switchCell)
                        {
                            return (switchCell.IsEditable == false);
                        }
                        return false;
                    });
                    if( item != null )
                    {
                        var switchCell = item as DordarioSwitchCell.SwitchCellData;
                        switchCell.IsEditable = true;
                        mListView.NotifyCellDataChanged(switchCell);
                    }
                }
            }
            UpdateViews(true);
        }

        private void MModeList_ItemMoved(DordarioEditableListView listView, int fromPosition, int toPosition)
        {
            // Row order is part of the compared state, so a move can show or hide the send button.
            UpdateViews(true);
        }


        /// <summary>
        /// Does nothing when the current tab is selected again. Index 0 shows the function list and
        /// index 2 the display list; any other index returns before CurrentSettingMode changes.
        /// </summary>
        private void MTabGroup_OnSelected(object sender, EventArgs e)
        {
            //タブの選択を変更したときの処理
            if (mTabGroup.SelectRadioIndex != CurrentSettingMode)
            {
                if (mTabGroup.SelectRadioIndex == 0)
                {
                    mListView.ItemSource = mFunctionModeListData;
                }
                else if (mTabGroup.SelectRadioIndex == 2)
                {
                    mListView.ItemSource = mDisplayModeListData;
                }
                else
                {
                    return;
                }

                CurrentSettingMode = mTabGroup.SelectRadioIndex;

                // Needed because ItemSource now points to a different list instance.
                mListView.NotifyCollectionChanged();

                // The reset label's state depends on the tab, so the views are refreshed.
                UpdateViews(true);
            }
        }

        //[変更をウオッチに送る]ボタンのハンドラ
        private async void MSendButton_Clicked(object sender, EventArgs e)
        {
            // Does nothing until a watch is connected and its data has been read.
            if ((Watch != null)&&(mWatchData != null))
            {
                // True when at least one function-mode row is off, which triggers the confirmation
                // below.
                bool isChecked = false;
                var functionModeList = mFunctionModeListData;
                foreach (var item in functionModeList)
                {
                    if( item is DordarioSwitchCell.SwitchCellData switchItem )
                    {
                        if( switchItem.IsChecked == false )
                        {
                            isChecked = true;
                            break;
                        }
                    }
                }
                bool doSend = true;
                if( isChecked )
                {
                    //機能が選択されていないものがあった場合は、確認ダイアログを表示する
                    doSend = await DisplayAlert("", AppResources.this_will_cancel_items_currently_set_with_the_clock_for_unused_functions, AppResources.ok, AppResources.cancel);
                }

                // Cancelling the dialog leaves mWatchData and the lists untouched.
                if( doSend )
                {
                    //ウォッチ設定を変更する
                    //機能選択
                    //現在記録されている機能をクリアする Offにすると詰められる
                    while( mWatchData.GetFunctionMode(0) != CustomizeFunctionMode.NoSelect )
                    {
                        // Each clear of slot 0 pulls the next mode forward, so the loop ends once
                        // every slot is empty.
                        mWatchData.SetFunctionMode(0, CustomizeFunctionMode.NoSelect);
                    }

                    {
                        // Checked rows are written in list order into slots 0, 1, 2 and so on;
                        // rows whose text maps to no mode are skipped without using a slot.
                        // Example: with ALM and BARO checked, slot 0 gets ALM and slot 1 gets
                        // BARO.
                        int idx = 0;
                        foreach (var item in mFunctionModeListData)
                        {
                            if ((item is DordarioSwitchCell.SwitchCellData switchItem) && switchItem.IsChecked)
                            {
                                var data = FunctionModeOfName(switchItem.Text);
                                if (data != CustomizeFunctionMode.NoSelect)
                                {
                                    mWatchData.SetFunctionMode(idx, data);
                                    idx++;
                                }
                            }
                        }
                    }

                    //表示モード選択
                    //現在記録されている機能をクリアする
                    {
                        int idx = 0;
                        // Display slots are emptied the same way before the checked display rows
                        // are written in list order.
                        while (mWatchData.GetDisplayMode(0) != CustomizeDisplayMode.NoSelect)
                        {
                            mWatchData.SetDisplayMode(0, CustomizeDisplayMode.NoSelect);
                        }

                            foreach (var item in mDisplayModeListData)
                        {
                            if ((item is DordarioSwitchCell.SwitchCellData switchItem) && switchItem.IsChecked)
                            {
                                var data = DisplayModeOfName(switchItem.Text);
                                if (data != CustomizeDisplayMode.NoSelect)
                                {
                                    mWatchData.SetDisplayMode(idx, data);
                                    idx++;
                                }
                            }
                        }
                    }

                    //Watchを送信
                    ClearLoadingOverlay();
                    // A fresh overlay covers the write; Watch_OnWriteResponse or the verifying
                    // read removes it.
                    mLoading = new LoadingOverlay();
                    Navigation.ShowOverlay(mLoading);

                    // The result arrives in Watch_OnWriteResponse.
                    Watch.WriteCharacteristic(mWatchData);
                }
            }
        }

        #region Class TabButton
        /// <summary>タブのボタンを実装するためのクラス</summary>
        private class TabButton : DordarioCheckboxContainer
        {
            /// <summary>
            /// Tab caption, laid out to fill the whole button.
            /// </summary>
            private DordarioLabel mLabel;
            /// <summary>
            /// A 1.5-high strip along the top edge, visible only while the tab is selected.
            /// </summary>
            private View mIndicator;

            /// <summary>
            /// The automation id goes on the label, not on the container.
            /// </summary>
            public TabButton(string automationId, string text)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand;

                mLabel = new DordarioLabel()
                {
                    AutomationId = automationId,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Text = text,
                    DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
                };
                Children.Add(mLabel);

                // InputTransparent, so taps on the strip reach the button.
                mIndicator = new BoxView()
                {
                    BackgroundColor = Color.FromHex("#01aa59"),
                    InputTransparent = true
                };
                Children.Add(mIndicator);
            }

            protected override void LayoutChildren(double x, double y, double width, double height)
            {
                base.LayoutChildren(x, y, width, height);

                // Skips layout passes where the container does not yet have a real size.
                if (width > 0 && height > 0)
                {
                    AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0, 0, width, height));
                    AbsoluteLayout.SetLayoutBounds(mIndicator, new Rectangle(0, 0, width, 1.5));
                }
            }

            protected override void OnChangeButtonState()
            {
                base.OnChangeButtonState();

                // A selected tab gets a transparent background and shows the strip. An unselected
                // tab gets a filled background, a different text colour and a hidden strip.
                if (IsChecked)
                {
                    mLabel.TextColor = Color.FromHex("#333333");
                    BackgroundColor = Color.Transparent;
                    mIndicator.Opacity = 1.0;
                }
                else
                {
                    mLabel.TextColor = Color.FromHex("#666666");
                    BackgroundColor = Color.FromHex("#f1f1f1");
                    mIndicator.Opacity = 0.0;
                }
            }
        }
        #endregion
    }
    #endregion
}
