/*
 * A settings page that lets the user choose which function modes and which display modes the
 * connected watch shows, and in what order, then writes that choice back to the watch. When the
 * page has finished appearing it reads the mode-customize characteristic. Watch_OnUpdatedResponse
 * decodes the result into mWatchData and rebuilds two pairs of lists: an original snapshot and an
 * editable copy for each tab. Edits in the list view go to the editable copies. UpdateViews
 * compares them with the snapshots and slides the send button in or out. Sending fills mWatchData
 * from the checked cells, writes it, then reads it back to confirm and shows the result in an
 * alert.
 */
using Xamarin.Forms;
using BraroVex;
using System;
using System.Collections.Generic;
using MELBEVAN.Resx;
using SyraZo;

namespace MELBEVAN
{
    class SettingsModeCustomizePageQXVN9 : GarrezoAppPage
    {
#region Properties
        /// <summary>
        /// Selected tab: 0 is the function-mode tab and 2 is the display-mode tab, matching the
        /// child positions of the two tab buttons in mTabGroup, where the separator sits at 1. It
        /// starts at 0, which agrees with the list view first being bound to mFunctionModeListData.
        /// </summary>
        int CurrentSettingMode { get; set; }

        /// <summary>
        /// Null when the model's connecting watch is missing or is not a ConnectingWatch. Every
        /// watch access on this page checks for null first, so the page still builds and lays out
        /// without a watch.
        /// </summary>
        ConnectingWatch Watch { get { return App.Model.ConnectingWatch as ConnectingWatch; } }

        protected override string ScreenNameForAnalytics
        {
            get
            {
                return ScreenNameResources.mode_customization;
            }
        }

        Color CellBackgroundColor
        {
            get
            {
                return App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_CELL);
            }
        }

        Color SwitchThumbColor
        {
            get
            {
                return Color.White;
            }
        }

        Color SwitchTrackOnColor
        {
            get
            {
                return App.Model.AppTheme().GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey);
            }
        }

        /// <summary>
        /// Used as the switch track colour for unchecked cells built from watch data.
        /// </summary>
        Color SwitchTrackOffColor
        {
            get
            {
                return Color.FromHex("#888888");
            }
        }

        double SwitchDimmedOpacity
        {
            get
            {
                return App.Model.AppTheme().GetOpacity(AppTheme.OPACITY_DIMMED_CONTROL);
            }
        }
#endregion
#region UIComponents
        /// <summary>
        /// List height computed in OnSizeChanged. UpdateViews reads it as the base height and
        /// shortens the list from it while the send button is shown.
        /// </summary>
        double modeListHeight = 0;

        /// <summary>
        /// Overlay shown during reads and writes. ClearLoadingOverlay hides it and sets this to
        /// null, so a null value means no overlay is up.
        /// </summary>
        LoadingOverlay mLoading = null;
        /// <summary>
        /// False for the read that opens the page. It is set to true after a successful write, so
        /// the following read shows an alert with the result. Only OnAppearingFinished sets it back
        /// to false.
        /// </summary>
        bool mIsReadingDataForVerify;

        DordarioRadioGroupContainer mTabGroup;
        TabButton mModeButton;
        TabButton mDisplayButton;
        View mTabSeparator;

        DordarioEditableListView mListView;
        DordarioLabel mResetButton;

        DordarioButton mSendButton;
        StackLayout mFishButton;

        /// <summary>
        /// Name returned by StartAnimation for the running slide animation. It is null when no
        /// animation is running, and OnAnimationAborted matches on it.
        /// </summary>
        string mAnimName;
#endregion
#region Values
        /// <summary>
        /// Raw setting decoded from the last successful read. The send handler changes it in place
        /// and writes it back, so it must be non-null before sending.
        /// </summary>
        WatchSettingForModeCustomize2Data mWatchData;

        /// <summary>
        /// Editable list for the function tab, bound to the list view. Moves and toggles change it
        /// directly.
        /// </summary>
        List<DordarioEditableListCell.CellData> mFunctionModeListData = new List<DordarioEditableListCell.CellData>();
        /// <summary>
        /// Snapshot of the function modes as last read from the watch. IsSettingsChanged uses it as
        /// the baseline.
        /// </summary>
        List<DordarioEditableListCell.CellData> mOrgFunctionModeListData = new List<DordarioEditableListCell.CellData>();
        List<DordarioEditableListCell.CellData> mDisplayModeListData = new List<DordarioEditableListCell.CellData>();
        List<DordarioEditableListCell.CellData> mOrgDisplayModeListData = new List<DordarioEditableListCell.CellData>();

        /// <summary>
        /// Maps each function mode to the text shown in its cell. FunctionModeOfName reverses the
        /// lookup through this text when sending, so the cell text is the only link from a cell
        /// back to its mode.
        /// </summary>
        readonly Dictionary<CustomizeFunctionMode2, string> FunctionModeNames = new Dictionary<CustomizeFunctionMode2, string>()
        {
            { CustomizeFunctionMode2.ALTI, AppResources.mode_alti },
            { CustomizeFunctionMode2.TEMP, AppResources.mode_temperature },
            { CustomizeFunctionMode2.FISH, AppResources.mode_fish },
            { CustomizeFunctionMode2.STW, AppResources.mode_stopwatch },
            { CustomizeFunctionMode2.TMR, AppResources.mode_timer },
            { CustomizeFunctionMode2.ALM, AppResources.mode_alarm },
            { CustomizeFunctionMode2.WT, AppResources.mode_worldtime },
        };
        /// <summary>
        /// Display-mode counterpart of FunctionModeNames. DisplayModeOfName uses it to turn cell
        /// text back into a mode.
        /// </summary>
        readonly Dictionary<CustomizeDisplayMode2, string> DisplayModeNames = new Dictionary<CustomizeDisplayMode2, string>()
        {
            { CustomizeDisplayMode2.WeekAndDate, AppResources.day_date },
            { CustomizeDisplayMode2.BarographAndDate, AppResources.barometric_pressure_graph_date },
            { CustomizeDisplayMode2.BTTime, AppResources.hh_mm_ss },
            { CustomizeDisplayMode2.Step, AppResources.steps_today },
            { CustomizeDisplayMode2.TIDE, AppResources.tide_2 },
            { CustomizeDisplayMode2.Barograph, AppResources.barometric_pressure_graph },
            { CustomizeDisplayMode2.WTTime, AppResources.world_time_hh_mm },
            { CustomizeDisplayMode2.SunriseAndSunset, AppResources.sunrisesunset_today },
            { CustomizeDisplayMode2.FISH, AppResources.fish_in_time_2 },
            { CustomizeDisplayMode2.MOON, AppResources.moon_2 },
        };
        static readonly Thickness ListMargins = new Thickness(0, 20, 0, 30);

        /// <summary>
        /// Default function modes, in default order, each paired with whether it is on by default.
        /// All seven are on. The order also decides where unchecked modes are appended after the
        /// modes read from the watch.
        /// </summary>
        static readonly Tuple<CustomizeFunctionMode2, bool>[] FunctionModes = {
            Tuple.Create(CustomizeFunctionMode2.ALTI, true),
            Tuple.Create(CustomizeFunctionMode2.TEMP, true),
            Tuple.Create(CustomizeFunctionMode2.FISH, true),
            Tuple.Create(CustomizeFunctionMode2.STW, true),
            Tuple.Create(CustomizeFunctionMode2.TMR, true),
            Tuple.Create(CustomizeFunctionMode2.ALM, true),
            Tuple.Create(CustomizeFunctionMode2.WT, true)
        };
        /// <summary>
        /// Default display modes and their default on state. The first six are on and the last four
        /// are off. The reset action and the reset-button check both compare against this order.
        /// </summary>
        static readonly Tuple<CustomizeDisplayMode2, bool>[] DisplayModes = {
            Tuple.Create(CustomizeDisplayMode2.WeekAndDate, true),
            Tuple.Create(CustomizeDisplayMode2.BarographAndDate, true),
            Tuple.Create(CustomizeDisplayMode2.BTTime, true),
            Tuple.Create(CustomizeDisplayMode2.Step, true),
            Tuple.Create(CustomizeDisplayMode2.TIDE, true),
            Tuple.Create(CustomizeDisplayMode2.FISH, true),
            Tuple.Create(CustomizeDisplayMode2.Barograph, false),
            Tuple.Create(CustomizeDisplayMode2.WTTime, false),
            Tuple.Create(CustomizeDisplayMode2.SunriseAndSunset, false),
            Tuple.Create(CustomizeDisplayMode2.MOON, false),
        };
#endregion
#region Constructors
        /// <summary>
        /// Builds every view once and places them on an AbsoluteLayout. Positions are left to
        /// OnSizeChanged, and no watch data is read here.
        /// </summary>
        public SettingsModeCustomizePageQXVN9()
        {
            Title = AppResources.mode_customization;

            AbsoluteLayout root = new AbsoluteLayout();
            CasioTheme theme = App.Model.AppTheme();
            root.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);

            // Tab strip holding three children in order: mode tab, separator, display tab. The
            // order fixes which SelectRadioIndex values the selection handler accepts.
            mTabGroup = new DordarioRadioGroupContainer
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
            };

            mModeButton = new TabButton("ATButton_Mode", AppResources.mode)
            {
                RadioGroup = mTabGroup,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            mTabGroup.Children.Add(mModeButton);
            // Thin vertical divider between the two tabs. Being a child of the group, it takes
            // index 1.
            mTabSeparator = new BoxView
            {
                BackgroundColor = theme.GetBackgroundColor(DordarioSeparator.ThemeKey),
                WidthRequest = 0.5,
            };
            mTabGroup.Children.Add(mTabSeparator);
            mDisplayButton = new TabButton("ATButton_Display", AppResources.display)
            {
                RadioGroup = mTabGroup,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            mTabGroup.Children.Add(mDisplayButton);

            // Wired after every child is added, so selection indexes refer to the full three-child
            // strip.
            mTabGroup.OnSelected += MTabGroup_OnSelected;

            root.Children.Add(mTabGroup);

            // A single list view serves both tabs. MTabGroup_OnSelected swaps its ItemSource
            // between the function and display lists.
            mListView = new DordarioEditableListView
            {
                AutomationId = "ATList",
                VerticalOptions = LayoutOptions.FillAndExpand,
                ItemSource = mFunctionModeListData,
                ItemTemplate = new DataTemplate(typeof(DordarioSwitchCell)),
            };
            // Both toggles and reorders end in UpdateViews, which decides whether the send button
            // should be shown.
            mListView.ItemStatusChanged += MModeList_ItemStatusChanged;
            mListView.ItemMoved += MModeList_ItemMoved;
            root.Children.Add(mListView);

            mResetButton = new DordarioLabel
            {
                AutomationId = "ATButton_Reset",
                BackgroundColor = Color.Transparent,
                Text = AppResources.reset_to_default,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_FATALTEXT),
                FontSize = 13,
                Opacity = 0,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            // The reset label takes taps at any opacity. The handler resets only when the current
            // tab differs from its defaults, so a dimmed label does nothing.
            var gesture = new TapGestureRecognizer();
            gesture.Tapped += (sender, e) =>
            {
                if (IsSettingsChangedFromDefault)
                {
                    ResetSettingsToDefault();
                }
            };
            mResetButton.GestureRecognizers.Add(gesture);
            root.Children.Add(mResetButton);

            // The send button image is chosen from the watch model, and only when a watch is
            // connected.
            mSendButton = new DordarioButton
            {
                AutomationId = "ATButton_Send",
                Text = AppResources.send_setting_to_watch,
                FontSize = 14,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH),
                Source = Watch != null ? ImageOfSendWatch(theme, Watch.WatchModel) : null,
            };
            mSendButton.Clicked += MSendButton_Clicked;
            root.Children.Add(mSendButton);

            // Label plus indicator image, stretched to fill the fish button through the
            // proportional layout flags set below.
            var fishVisual = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(15, 0, 15, 0),
                Children =
                {
                    new DordarioLabel
                    {
                        AutomationId = "ATButton_Fish",
                        Text = AppResources.main_200217_03,
                        TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
                        FontSize = 13,
                        Style = SettingsStyle.SettingCellNameStyle(),
                    },
                    new DordarioImage
                    {
                        Style = SettingsStyle.SettingCellIndicatorStyle(theme),
                    },
                },
            };
            AbsoluteLayout.SetLayoutFlags(fishVisual, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(fishVisual, new Rectangle(0, 0, 1, 1));

            // Tapping this row pushes a second customize page. No data passes between the two
            // pages here.
            var fishButton = new DordarioButton
            {
                AutomationId = "ATButton_FishCustom",
                BackgroundColor = CellBackgroundColor,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    fishVisual,
                },
            };
            fishButton.Clicked += (s, a) =>
            {
                Navigation.Push(new SettingsModeCustomizePage2QXVN9(), true, null, null, false);
            };

            // Wraps the fish row between two separators. UpdateViews fades this wrapper and slides
            // it together with the reset label.
            mFishButton = new StackLayout
            {
                BackgroundColor = CellBackgroundColor,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    new DordarioSeparator(),
                    fishButton,
                    new DordarioSeparator(),
                },
            };
            root.Children.Add(mFishButton);

            Content = root;
        }
#endregion
#region Overrides
        /// <summary>
        /// Recomputes the absolute bounds of every child from the page content size, then calls
        /// UpdateViews without animation to set the initial offsets.
        /// </summary>
        public override void OnSizeChanged()
        {
            base.OnSizeChanged();

            Size pageSize = PageContent.Bounds.Size;

            Rectangle tabMemberBounds = new Rectangle(0, 0, pageSize.Width, 30);
            AbsoluteLayout.SetLayoutBounds(mTabGroup, tabMemberBounds);

            // The list starts below the 30-high tab strip plus the top list margin: 30 + 20 = 50.
            double modeListTop = tabMemberBounds.Bottom + ListMargins.Top;
            // The height comes from the function-mode count even when the display tab is shown: 43
            // * 7 + 1 = 302.
            modeListHeight = 43 * FunctionModeNames.Count + 1;
            // When the page is too short to keep 146 below the list, the list is shortened so that
            // exactly 146 remains. Example: page height 450 gives 302 + (450 - 352 - 146) = 254.
            if (pageSize.Height < modeListTop + modeListHeight + 146)
            {
                modeListHeight += pageSize.Height - (modeListTop + modeListHeight) - 146;
            }

            Rectangle modeListBounds = new Rectangle(0, modeListTop, pageSize.Width, modeListHeight);
            AbsoluteLayout.SetLayoutBounds(mListView, modeListBounds);

            var resetButtonSizeCalc = new DordarioLabel
            {
                Text = mResetButton.Text,
                FontSize = mResetButton.FontSize,
                DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
            };
            // Reset label width is its measured text width plus 10, taken from a throwaway label
            // with the same text and font, so the label can be centred.
            double resetButtonWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(resetButtonSizeCalc) + 10;
            // Starts at list bottom + 30 - 5. The label height is FontSize + 10, which is 23 for
            // 13-point text.
            double resetButtonTop = modeListBounds.Bottom + ListMargins.Bottom - 5;
            Rectangle resetButtonBounds = new Rectangle((pageSize.Width - resetButtonWidth) / 2, resetButtonTop, resetButtonWidth, mResetButton.FontSize + 10);
            AbsoluteLayout.SetLayoutBounds(mResetButton, resetButtonBounds);

            // The fish row sits 25 below the reset label and is 43 high.
            var fishSettingButtonBounds = new Rectangle(0, resetButtonBounds.Bottom + 30 - 5, pageSize.Width, 43);
            AbsoluteLayout.SetLayoutBounds(mFishButton, fishSettingButtonBounds);

            // Send button is anchored to the bottom 65 of the page. UpdateViews hides it by moving
            // it down with TranslationY rather than by changing these bounds.
            Rectangle sendButtonBounds = new Rectangle(0, pageSize.Height - 65, pageSize.Width, 65);
            AbsoluteLayout.SetLayoutBounds(mSendButton, sendButtonBounds);

            // On the first layout both lists are empty, so IsSettingsChanged is false. A view
            // starts with TranslationY 0, so the hide branch runs and pushes the send button off
            // the bottom.
            UpdateViews(false);
        }

        /// <summary>
        /// Restores the tab highlight to the remembered tab and drops any leftover overlay. It
        /// subscribes to watch responses here and unsubscribes in OnDisappearingStarted, so the
        /// handlers run only while the page is showing.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            mTabGroup.InitRadioButton(CurrentSettingMode);

            ClearLoadingOverlay();

            if (Watch != null)
            {
                Watch.OnWriteResponse += Watch_OnWriteResponse;
                Watch.OnUpdatedResponse += Watch_OnUpdatedResponse;
            }
        }

        /// <summary>
        /// Starts the initial read after the appearing transition, with a loading overlay that
        /// Watch_OnUpdatedResponse removes.
        /// </summary>
        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            if (Watch != null)
            {
                mLoading = new LoadingOverlay();
                Navigation.ShowOverlay(mLoading);
                // Marks this read as the plain load read, so its response closes the overlay
                // without an alert.
                mIsReadingDataForVerify = false;
                Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomize2Setting, -1);
            }
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();

            if (Watch != null)
            {
                Watch.OnUpdatedResponse -= Watch_OnUpdatedResponse;
                Watch.OnWriteResponse -= Watch_OnWriteResponse;
            }
        }

        /// <summary>
        /// Re-enables input if the aborted animation is the page's slide animation. Otherwise an
        /// aborted slide would leave the page locked, because the completion callback that unlocks
        /// it would not run.
        /// </summary>
        protected override void OnAnimationAborted(string name)
        {
            base.OnAnimationAborted(name);

            if (name == mAnimName)
            {
                mAnimName = null;
                IsUserInteractionEnable = true;
            }
        }
#endregion
#region Local controls
        /// <summary>
        /// Safe to call repeatedly: it does nothing once the overlay reference is null.
        /// </summary>
        void ClearLoadingOverlay()
        {
            if (mLoading != null)
            {
                Navigation.HideOverlay(mLoading);
                mLoading = null;
            }
        }
#endregion
#region Local functions
        /// <summary>
        /// Replaces only the current tab's editable list with the default modes in default order.
        /// The original snapshot is left alone, so the send button appears if the defaults differ
        /// from what the watch holds. The new cells set only text, text colour and checked state.
        /// </summary>
        void ResetSettingsToDefault()
        {
            Color textColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);

            if (CurrentSettingMode == 0)
            {
                mFunctionModeListData.Clear();

                foreach (var mode2 in FunctionModes)
                {
                    mFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData
                    {
                        Text = FunctionModeNames[mode2.Item1],
                        TextColor = textColor,
                        IsChecked = mode2.Item2,
                    });
                }
            }
            else if (CurrentSettingMode == 2)
            {
                mDisplayModeListData.Clear();

                foreach (var mode2 in DisplayModes)
                {
                    mDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData
                    {
                        Text = DisplayModeNames[mode2.Item1],
                        TextColor = textColor,
                        IsChecked = mode2.Item2,
                    });
                }
            }

            // The list view is told to re-read its source after the backing list is rebuilt in
            // place.
            mListView.NotifyCollectionChanged();

            // Animated, so that after the reset the send button can slide in or out and the reset
            // label can dim.
            UpdateViews(true);
        }

        /// <summary>
        /// Shows the send button when the lists differ from the watch snapshot and hides it when
        /// they match. When shown, the reset label and fish row move up and the list shrinks so
        /// they clear the button. TranslationY of the send button records the state: greater than 0
        /// means hidden, 0 or less means shown, so each branch runs only on a real change.
        /// </summary>
        void UpdateViews(bool animated)
        {
            // An empty function list means no data has arrived yet, so both controls are hidden.
            // Once data is present, the reset label is dimmed to 0.3 while the current tab already
            // matches its defaults.
            if (mFunctionModeListData.Count > 0)
            {
                mResetButton.Opacity = IsSettingsChangedFromDefault ? 1 : 0.3;
                mFishButton.Opacity = 1;
            }
            else
            {
                mResetButton.Opacity = 0;
                mFishButton.Opacity = 0;
            }

            Size pageSize = PageContent.Bounds.Size;

            // Hidden offset of the send button: its 65 height plus the bottom contents margin plus
            // 0.5, which pushes it fully below the page.
            double sendButtonTranslationY = (65 + DordarioNavigationPage.ContentsAreaMargin.Bottom) + 0.5;
            double resetButton2FishSpacing = 30;

            // The lowest point the reset-and-fish block must stay above: fish row bottom plus 30.
            double resetButtonTranslationY = mFishButton.Bounds.Bottom + resetButton2FishSpacing;
            // Local copy of the field. The list height below is always based on the unshrunk
            // height from OnSizeChanged.
            double modeListHeight = this.modeListHeight;

            if (IsSettingsChanged)
            {
                if (mSendButton.TranslationY > 0)
                {
                    double buttonTranslationY = 0;
                    // A lift is needed only when the shown send button would overlap that point.
                    // Example: send button Y 500 and limit 520 give -20, so the reset label and
                    // fish row move up 20 and the list shrinks by 20. Otherwise the offset stays
                    // 0.
                    if (mSendButton.Y < resetButtonTranslationY)
                    {
                        buttonTranslationY = mSendButton.Y - resetButtonTranslationY;
                    }

                    Rectangle modeListBounds = new Rectangle(mListView.X, mListView.Y, mListView.Width, modeListHeight + buttonTranslationY);

                    if (animated)
                    {
                        // Progress p runs from 0 to 1. The send button moves from its hidden
                        // offset to 0 while the reset label and fish row move by the lift.
                        var anim = new Animation(p =>
                        {
                            mResetButton.TranslationY = buttonTranslationY * p;
                            mSendButton.TranslationY = sendButtonTranslationY * (1 - p);
                            mFishButton.TranslationY = buttonTranslationY * p;
                        });

                        // Input is blocked during the 200 ms slide. The completion callback, or
                        // OnAnimationAborted, turns it back on.
                        IsUserInteractionEnable = false;
                        mAnimName = StartAnimation(anim, 200, Easing.CubicOut, () =>
                        {
                            IsUserInteractionEnable = true;
                            mAnimName = null;
                        });

                        // The list resizes over the same duration and easing so its bottom tracks
                        // the lifted controls.
                        mListView.LayoutTo(modeListBounds, 200, Easing.CubicOut);
                    }
                    else
                    {
                        // The same end state, applied at once.
                        mResetButton.TranslationY = buttonTranslationY;
                        mSendButton.TranslationY = 0;
                        mFishButton.TranslationY = buttonTranslationY;
                        AbsoluteLayout.SetLayoutBounds(mListView, modeListBounds);
                    }
                }
            }
            else
            {
                // Runs only if the send button is currently shown. The lift is recomputed from
                // current positions so the block can be moved back to 0.
                if (mSendButton.TranslationY <= 0)
                {
                    double buttonTranslationY = 0;
                    if (mSendButton.Y < resetButtonTranslationY)
                    {
                        buttonTranslationY = mSendButton.Y - resetButtonTranslationY;
                    }

                    // The list returns to its full height from OnSizeChanged.
                    Rectangle modeListBounds = new Rectangle(mListView.X, mListView.Y, mListView.Width, modeListHeight);

                    if (animated)
                    {
                        // Reverse of the show animation: the lift goes back to 0 while the send
                        // button moves down to its hidden offset.
                        var anim = new Animation(p =>
                        {
                            mResetButton.TranslationY = buttonTranslationY * (1 - p);
                            mSendButton.TranslationY = sendButtonTranslationY * p;
                            mFishButton.TranslationY = buttonTranslationY * (1 - p);
                        });

                        IsUserInteractionEnable = false;
                        mAnimName = StartAnimation(anim, 200, Easing.CubicOut, () =>
                        {
                            IsUserInteractionEnable = true;
                            mAnimName = null;
                        });

                        mListView.LayoutTo(modeListBounds, 200, Easing.CubicOut);
                    }
                    else
                    {
                        mResetButton.TranslationY = 0;
                        mSendButton.TranslationY = sendButtonTranslationY;
                        mFishButton.TranslationY = 0;
                        AbsoluteLayout.SetLayoutBounds(mListView, modeListBounds);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the function-mode snapshot from mWatchData, then copies it into the editable
        /// list. Modes set on the watch come first, checked, in slot order. Every other mode
        /// follows unchecked, in FunctionModes order. Example: slots TEMP, ALTI, then NoSelect give
        /// TEMP and ALTI checked, then FISH, STW, TMR, ALM and WT unchecked. Does nothing until
        /// data has been read.
        /// </summary>
        void UpdateFunctionModeListData()
        {
            if (mWatchData != null)
            {
                mOrgFunctionModeListData.Clear();

                // Working set of modes not yet placed. Each mode found on the watch is removed,
                // and whatever remains becomes an unchecked cell.
                var modes = new List<CustomizeFunctionMode2>();
                foreach (var p in FunctionModes)
                {
                    modes.Add(p.Item1);
                }

                Color textColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);

                // Reads slots 0 to 6. Empty slots and modes with no name entry are skipped, so the
                // list never holds a cell without a mapped name.
                for (int i = 0; i < 7; i++)
                {
                    var mode = mWatchData.GetFunctionMode(i);
                    if (mode != CustomizeFunctionMode2.NoSelect)
                    {
                        if (FunctionModeNames.ContainsKey(mode))
                        {
                            string text = FunctionModeNames[mode];
                            mOrgFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData
                            {
                                Text = FunctionModeNames[mode],
                                TextColor = textColor,
                                IsChecked = true,
                                CellBackgroundColor = CellBackgroundColor,
                                ThumbColor = SwitchThumbColor,
                                TrackOnColor = SwitchTrackOnColor,
                                TrackOffColor = SwitchTrackOffColor,
                                DimmedOpacity = SwitchDimmedOpacity,
                            });
                            // Removes one occurrence only. A mode stored in two slots gives two
                            // checked cells, and it is not added again as unchecked.
                            modes.Remove(mode);
                        }
                    }
                }

                foreach (var mode in modes)
                {
                    mOrgFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData
                    {
                        Text = FunctionModeNames[mode],
                        TextColor = textColor,
                        IsChecked = false,
                        CellBackgroundColor = CellBackgroundColor,
                        ThumbColor = SwitchThumbColor,
                        TrackOnColor = SwitchTrackOnColor,
                        TrackOffColor = SwitchTrackOffColor,
                        DimmedOpacity = SwitchDimmedOpacity,
                    });
                }

                // The editable list gets new cell objects built from each snapshot cell, so
                // toggling or moving cells leaves the snapshot untouched for comparison.
                mFunctionModeListData.Clear();
                for (int i = 0; i < mOrgFunctionModeListData.Count; i++)
                {
                    DordarioSwitchCell.SwitchCellData data = mOrgFunctionModeListData[i] as DordarioSwitchCell.SwitchCellData;
                    mFunctionModeListData.Add(new DordarioSwitchCell.SwitchCellData(data));
                }
            }
        }

        /// <summary>
        /// Display-mode counterpart of UpdateFunctionModeListData, reading slots 0 to 9. It also
        /// locks the single checked cell when only one display mode is on.
        /// </summary>
        void UpdateDisplayModeListData()
        {
            if (mWatchData != null)
            {
                mOrgDisplayModeListData.Clear();

                var modes = new List<CustomizeDisplayMode2>();
                foreach (var p in DisplayModes)
                {
                    modes.Add(p.Item1);
                }

                Color textColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);

                for (int i = 0; i < 10; i++)
                {
                    var mode = mWatchData.GetDisplayMode(i);
                    if (mode != CustomizeDisplayMode2.NoSelect)
                    {
                        if (DisplayModeNames.ContainsKey(mode))
                        {
                            string text = DisplayModeNames[mode];
                            mOrgDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData
                            {
                                Text = DisplayModeNames[mode],
                                TextColor = textColor,
                                IsChecked = true,
                                CellBackgroundColor = CellBackgroundColor,
                                ThumbColor = SwitchThumbColor,
                                TrackOnColor = SwitchTrackOnColor,
                                TrackOffColor = SwitchTrackOffColor,
                                DimmedOpacity = SwitchDimmedOpacity,
                            });
                            modes.Remove(mode);
                        }
                    }
                }

                // With exactly one display mode on, that cell is made non-editable in the snapshot
                // before copying. This is the same rule MModeList_ItemStatusChanged keeps while
                // editing.
                if (mOrgDisplayModeListData.Count == 1)
                {
                    var data = mOrgDisplayModeListData[0] as DordarioSwitchCell.SwitchCellData;
                    data.IsEditable = false;
                }

                // Modes absent from the watch are appended unchecked, in DisplayModes order.
                foreach (var mode in modes)
                {
                    mOrgDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData
                    {
                        Text = DisplayModeNames[mode],
                        TextColor = textColor,
                        IsChecked = false,
                        CellBackgroundColor = CellBackgroundColor,
                        ThumbColor = SwitchThumbColor,
                        TrackOnColor = SwitchTrackOnColor,
                        TrackOffColor = SwitchTrackOffColor,
                        DimmedOpacity = SwitchDimmedOpacity,
                    });
                }

                mDisplayModeListData.Clear();
                for (int i = 0; i < mOrgDisplayModeListData.Count; i++)
                {
                    DordarioSwitchCell.SwitchCellData data = mOrgDisplayModeListData[i] as DordarioSwitchCell.SwitchCellData;
                    mDisplayModeListData.Add(new DordarioSwitchCell.SwitchCellData(data));
                }
            }
        }

        /// <summary>
        /// True when either tab's checked cells differ from the snapshot in count, or in text at
        /// any position. Unchecked cells are ignored, so moving an off mode counts as no change,
        /// but swapping two on modes does. Example: snapshot checked ALTI, TEMP and current checked
        /// TEMP, ALTI differ at position 0.
        /// </summary>
        bool IsSettingsChanged
        {
            get
            {
                // Both lists are filtered by CheckedPredicate, so positions are compared among
                // checked cells only.
                var clist = mFunctionModeListData.FindAll(CheckedPredicate);
                var olist = mOrgFunctionModeListData.FindAll(CheckedPredicate);
                if (clist.Count != olist.Count)
                {
                    return true;
                }

                for (int i = 0; i < clist.Count; i++)
                {
                    var cdata = clist[i] as DordarioSwitchCell.SwitchCellData;
                    var odata = olist[i] as DordarioSwitchCell.SwitchCellData;
                    if (cdata.Text != odata.Text)
                    {
                        return true;
                    }
                }

                // Runs only when the function tab has no difference, so one difference in either
                // tab is enough to return true.
                clist = mDisplayModeListData.FindAll(CheckedPredicate);
                olist = mOrgDisplayModeListData.FindAll(CheckedPredicate);
                if (clist.Count != olist.Count)
                {
                    return true;
                }

                for (int i = 0; i < clist.Count; i++)
                {
                    var cdata = clist[i] as DordarioSwitchCell.SwitchCellData;
                    var odata = olist[i] as DordarioSwitchCell.SwitchCellData;
                    if (cdata.Text != odata.Text)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Checks only the current tab: it compares the list of default-on modes, in default order,
        /// with the checked cells by text. For the display tab the defaults are the first six
        /// DisplayModes entries, so checking Barograph as a seventh gives 7 against 6 and returns
        /// true. Any other tab index returns false.
        /// </summary>
        bool IsSettingsChangedFromDefault
        {
            get
            {
                if (CurrentSettingMode == 0)
                {
                    var modes = new List<CustomizeFunctionMode2>();
                    foreach (var p in FunctionModes)
                    {
                        if (p.Item2)
                        {
                            modes.Add(p.Item1);
                        }
                    }

                    // The count check comes first, so the loop below never indexes past the end of
                    // clist.
                    var clist = mFunctionModeListData.FindAll(CheckedPredicate);
                    if (modes.Count != clist.Count)
                    {
                        return true;
                    }

                    for (int i = 0; i < modes.Count; i++)
                    {
                        var cdata = clist[i] as DordarioSwitchCell.SwitchCellData;
                        if (FunctionModeNames[modes[i]] != cdata.Text)
                        {
                            return true;
                        }
                    }
                }
                else if (CurrentSettingMode == 2)
                {
                    var modes = new List<CustomizeDisplayMode2>();
                    foreach (var p in DisplayModes)
                    {
                        if (p.Item2)
                        {
                            modes.Add(p.Item1);
                        }
                    }

                    var clist = mDisplayModeListData.FindAll(CheckedPredicate);
                    if (modes.Count != clist.Count)
                    {
                        return true;
                    }

                    for (int i = 0; i < modes.Count; i++)
                    {
                        var cdata = clist[i] as DordarioSwitchCell.SwitchCellData;
                        if (DisplayModeNames[modes[i]] != cdata.Text)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Cells that are not switch cells count as unchecked.
        /// </summary>
        bool CheckedPredicate(DordarioEditableListCell.CellData obj)
        {
            var sdata = obj as DordarioSwitchCell.SwitchCellData;
            return sdata != null && sdata.IsChecked;
        }
        
        /// <summary>
        /// Turns cell text back into its mode by searching FunctionModeNames. Returns NoSelect when
        /// no name matches, and the send loop then skips that cell.
        /// </summary>
        CustomizeFunctionMode2 FunctionModeOfName(string name)
        {
            foreach (var mode in FunctionModeNames.Keys)
            {
                if (FunctionModeNames[mode] == name)
                {
                    return mode;
                }
            }
            return CustomizeFunctionMode2.NoSelect;
        }

        CustomizeDisplayMode2 DisplayModeOfName(string name)
        {
            foreach (var mode in DisplayModeNames.Keys)
            {
                if (DisplayModeNames[mode] == name)
                {
                    return mode;
                }
            }
            return CustomizeDisplayMode2.NoSelect;
        }
#endregion
#region Event Handlers
        /// <summary>
        /// Handles a completed read of the mode-customize characteristic. On success it decodes the
        /// value and rebuilds all four lists. If the read was the check after a write, the overlay
        /// hides with an alert that reports the result. Otherwise the overlay just closes. Reads of
        /// other targets are ignored.
        /// </summary>
        void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
        {
            if (e.Target == WatchConstants.GattTarget.ModeCustomize2Setting)
            {
                if (e.Result == WatchConstants.GattResult.Success)
                {
                    // The fresh read replaces the snapshots, so after a confirmed write
                    // IsSettingsChanged becomes false and UpdateViews hides the send button.
                    mWatchData = new WatchSettingForModeCustomize2Data(e.Value);
                    UpdateFunctionModeListData();
                    UpdateDisplayModeListData();
                    mListView.NotifyCollectionChanged();
                }

                // RequestHide receives the success flag and a callback. The callback removes the
                // overlay and then awaits the result alert.
                if (mIsReadingDataForVerify)
                {
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, e.Result == WatchConstants.GattResult.Success);
                }
                else
                {
                    ClearLoadingOverlay();
                }

                // Runs on failure too, so the reset and fish controls appear once any data exists.
                UpdateViews(true);
            }
        }

        /// <summary>
        /// Handles the write of the mode-customize characteristic. A successful write is not
        /// reported directly: it starts a read-back with the verify flag set, and the read's
        /// response shows the alert. A failed write hides the overlay and shows the alert straight
        /// away.
        /// </summary>
        void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
        {
            if (e.Target == WatchConstants.GattTarget.ModeCustomize2Setting)
            {
                if (e.Result == WatchConstants.GattResult.Success)
                {
                    // Must be set before the read is issued, so the response that follows is
                    // treated as a verification.
                    mIsReadingDataForVerify = true;
                    Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomize2Setting, -1);
                }
                else
                {
                    // The overlay stays up from the send handler until this callback removes it.
                    mLoading.RequestHide(async () =>
                    {
                        ClearLoadingOverlay();
                        await DisplayWriteResponseAlert(e.Result);
                    }, e.Result == WatchConstants.GattResult.Success);

                    UpdateViews(true);
                }
            }
        }

        /// <summary>
        /// On the display tab, keeps at least one display mode on and locks the last remaining one.
        /// Turning off the only checked cell re-checks it. Reaching exactly one checked cell locks
        /// that cell. Having two or more unlocks the first locked cell found. The function tab has
        /// no such limit. Every change ends in UpdateViews.
        /// </summary>
        void MModeList_ItemStatusChanged(DordarioEditableListView listView, DordarioEditableListCell.CellData itemData)
        {
            if (CurrentSettingMode == 2)
            {
                // Counted after the toggle has been applied to the cell data.
                var checkedList = mDisplayModeListData.FindAll(CheckedPredicate);
                if (checkedList.Count < 1)
                {
                    // Nothing is left checked, so the cell just turned off is turned back on.
                    var data = itemData as DordarioSwitchCell.SwitchCellData;
                    data.IsChecked = true;
                }
                else if (checkedList.Count == 1)
                {
                    var data = checkedList[0] as DordarioSwitchCell.SwitchCellData;
                    data.IsEditable = false;
                    mListView.NotifyCellDataChanged(data);
                }
                else
                {
                    // Unlocks the first locked cell found when more than one display mode is on.
                    // The lambda assumes every cell is a switch cell.
                    DordarioEditableListCell.CellData uneditableItem = mDisplayModeListData.Find((DordarioEditableListCell.CellData obj) =>
                    {
                        DordarioSwitchCell.SwitchCellData scd = obj as DordarioSwitchCell.SwitchCellData;
                        return !scd.IsEditable;
                    });
                    if (uneditableItem != null)
                    {
                        var data = uneditableItem as DordarioSwitchCell.SwitchCellData;
                        data.IsEditable = true;
                        mListView.NotifyCellDataChanged(data);
                    }
                }
            }

            UpdateViews(true);
        }

        /// <summary>
        /// A move changes only order. UpdateViews then shows the send button if the order of
        /// checked cells now differs from the snapshot.
        /// </summary>
        void MModeList_ItemMoved(DordarioEditableListView listView, int fromPosition, int toPosition)
        {
            UpdateViews(true);
        }

        /// <summary>
        /// Switches the list view between the two editable lists. Reselecting the current tab is
        /// ignored. Indices other than 0 and 2 return before CurrentSettingMode changes, so the
        /// mode always stays one of the two tabs.
        /// </summary>
        void MTabGroup_OnSelected(object sender, EventArgs e)
        {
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

                // Must be set before UpdateViews, because the reset-label dimming reads the
                // current tab.
                CurrentSettingMode = mTabGroup.SelectRadioIndex;
                mListView.NotifyCollectionChanged();

                UpdateViews(true);
            }
        }

        /// <summary>
        /// Builds the new setting from the editable lists and writes it. It needs both a watch and
        /// data from a prior read. If any function mode is unchecked, the user must first confirm
        /// an alert; cancelling leaves everything untouched. Checked modes are stored in list order
        /// from slot 0, and unchecked modes are left out.
        /// </summary>
        async void MSendButton_Clicked(object sender, EventArgs e)
        {
            if (Watch != null && mWatchData != null)
            {
                // Only the function list is checked for unchecked items. Turning off display modes
                // raises no prompt.
                bool hasHiddenFunction = false;
                foreach (DordarioEditableListCell.CellData d in mFunctionModeListData)
                {
                    DordarioSwitchCell.SwitchCellData data = d as DordarioSwitchCell.SwitchCellData;
                    if (!data.IsChecked)
                    {
                        hasHiddenFunction = true;
                        break;
                    }
                }

                bool okToWrite = true;

                if (hasHiddenFunction)
                {
                    bool result = await DisplayAlert("", AppResources.this_will_cancel_items_currently_set_with_the_clock_for_unused_functions, AppResources.ok, AppResources.cancel);
                    okToWrite = result;
                }

                if (okToWrite)
                {
                    // Clears slot 0 repeatedly until reading slot 0 returns NoSelect, and only
                    // then refills the slots from index 0.
                    if (mWatchData.GetFunctionMode(0) != CustomizeFunctionMode2.NoSelect)
                    {
                        do
                        {
                            mWatchData.SetFunctionMode(0, CustomizeFunctionMode2.NoSelect);
                        }
                        while (mWatchData.GetFunctionMode(0) != CustomizeFunctionMode2.NoSelect);
                    }

                    // Only checked cells whose text maps back to a mode take a slot, so the index
                    // counts written modes, not list rows. Example: TEMP on, ALTI off, FISH on
                    // fills slot 0 with TEMP and slot 1 with FISH.
                    int index = 0;
                    foreach (DordarioEditableListCell.CellData d in mFunctionModeListData)
                    {
                        DordarioSwitchCell.SwitchCellData data = d as DordarioSwitchCell.SwitchCellData;
                        if (data.IsChecked)
                        {
                            CustomizeFunctionMode2 mode = FunctionModeOfName(data.Text);
                            if (mode != CustomizeFunctionMode2.NoSelect)
                            {
                                mWatchData.SetFunctionMode(index, mode);
                                index++;
                            }
                        }
                    }

                    // Display modes get the same clear-then-fill from slot 0, with the index
                    // restarted.
                    index = 0;
                    if (mWatchData.GetDisplayMode(0) != CustomizeDisplayMode2.NoSelect)
                    {
                        do
                        {
                            mWatchData.SetDisplayMode(0, CustomizeDisplayMode2.NoSelect);
                        }
                        while (mWatchData.GetDisplayMode(0) != CustomizeDisplayMode2.NoSelect);
                    }
                    foreach (DordarioEditableListCell.CellData d in mDisplayModeListData)
                    {
                        DordarioSwitchCell.SwitchCellData data = d as DordarioSwitchCell.SwitchCellData;
                        if (data.IsChecked)
                        {
                            CustomizeDisplayMode2 mode = DisplayModeOfName(data.Text);
                            if (mode != CustomizeDisplayMode2.NoSelect)
                            {
                                mWatchData.SetDisplayMode(index, mode);
                                index++;
                            }
                        }
                    }

                    // Any earlier overlay is removed before a new one is shown, so only one
                    // overlay reference is held.
                    ClearLoadingOverlay();

                    mLoading = new LoadingOverlay();
                    Navigation.ShowOverlay(mLoading);

                    // The result arrives in Watch_OnWriteResponse, which owns hiding this overlay.
                    Watch.WriteCharacteristic(mWatchData);
                }
            }
        }
#endregion

        /// <summary>
        /// Tab button for the strip: a centred label, plus a 1.5-high indicator bar along its top
        /// edge that is shown only while the tab is selected.
        /// </summary>
        class TabButton : DordarioCheckboxContainer
        {
            DordarioLabel mLabel;
            View mIndicator;

            public TabButton(string automationId, string text)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand;

                mLabel = new DordarioLabel
                {
                    AutomationId = automationId,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Text = text,
                    DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                };
                Children.Add(mLabel);

                mIndicator = new BoxView
                {
                    BackgroundColor = Color.FromHex("#01aa59"),
                    InputTransparent = true,
                };
                Children.Add(mIndicator);
            }

            /// <summary>
            /// Positions are set only once a real size is known, so a zero-size pass leaves the
            /// previous bounds.
            /// </summary>
            protected override void LayoutChildren(double x, double y, double width, double height)
            {
                base.LayoutChildren(x, y, width, height);

                if (width > 0 && height > 0)
                {
                    AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0, 0, width, height));
                    AbsoluteLayout.SetLayoutBounds(mIndicator, new Rectangle(0, 0, width, 1.5));
                }
            }

            /// <summary>
            /// Selected tabs get dark text, a transparent background and a visible bar. Unselected
            /// tabs get grey text, a light grey background and a hidden bar.
            /// </summary>
            protected override void OnChangeButtonState()
            {
                base.OnChangeButtonState();

                if (IsChecked)
                {
                    mLabel.TextColor = Color.FromHex("#333333");
                    BackgroundColor = Color.Transparent;
                    mIndicator.Opacity = 1;
                }
                else
                {
                    mLabel.TextColor = Color.FromHex("#666666");
                    BackgroundColor = Color.FromHex("#f1f1f1");
                    mIndicator.Opacity = 0;
                }
            }
        }
    }
}
