/*
 * Shows which of the four fish modes are enabled on the connected watch and lets the user reorder,
 * toggle and send them back. Once the page has appeared it reads the watch setting behind a
 * loading overlay. The update handler parses the reply into mWatchData and builds two lists: the
 * rows as read from the watch, and an editable copy bound to the list view. Each edit calls
 * UpdateViews, which compares the two lists and slides the send button in or out. Sending writes
 * the checked rows in list order. A successful write starts a verify read, and the result alert is
 * shown only after that read finishes.
 */
namespace MELBEVAN
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using SyraZo;
	using BraroVex;

	internal class SettingsModeCustomizePage2QXVN9 : GarrezoAppPage
	{
		/// <summary>
		/// Overlay shown while a read or write is pending. It is null when no overlay is shown, and
		/// ClearLoadingOverlay hides it and sets it back to null.
		/// </summary>
		private LoadingOverlay mLoading;
		/// <summary>
		/// Set after a successful write so that the next read response ends with a result alert. It
		/// is reset to false for the first read, which only hides the overlay.
		/// </summary>
		private bool mIsReadingDataForVerify = false;

		private DordarioRadioGroupContainer mTabGroup;
		private TabButton mModeButton;
		private View mTabSeparator;
		private DordarioEditableListView mListView;
		private DordarioLabel mResetButton;
		private DordarioButton mSendButton;
		private DordarioLabel labelDesc;

		/// <summary>
		/// Name returned by StartAnimation while a slide animation runs. User interaction stays
		/// disabled until the completion callback or OnAnimationAborted clears it.
		/// </summary>
		private string mAnimName = null;

        /// <summary>
        /// Parsed result of the last successful read. It stays null until then, and the send
        /// handler does nothing while it is null.
        /// </summary>
        private WatchSettingForModeCustomize2Data mWatchData;

        /// <summary>
        /// Top is the gap between the tabs and the list. Bottom places the reset label below the
        /// list.
        /// </summary>
        private static readonly Thickness ListMargins = new Thickness(0.0, 20.0, 0.0, 30.0);
        /// <summary>
        /// Default order and default on/off state for each mode. All four are on, so the default is
        /// every mode enabled in this order. Reset, the default comparison and the order of unused
        /// modes all read this table.
        /// </summary>
        private static readonly Tuple<CustomizeFishMode2, bool>[] FishModes = new Tuple<CustomizeFishMode2, bool>[]
		{
			new Tuple<CustomizeFishMode2, bool>(CustomizeFishMode2.FishingTime, true),
			new Tuple<CustomizeFishMode2, bool>(CustomizeFishMode2.Sunrise, true),
			new Tuple<CustomizeFishMode2, bool>(CustomizeFishMode2.MOON, true),
			new Tuple<CustomizeFishMode2, bool>(CustomizeFishMode2.TIDE, true)
		};

		/// <summary>
		/// Index of the selected tab. Only 0 is handled anywhere, and the property starts at 0.
		/// </summary>
		private int CurrentSettingMode { get; set; }

		/// <summary>
		/// Null when no watch of this type is connected. Event hookup, reads and sends are skipped
		/// in that case.
		/// </summary>
		private ConnectingWatch Watch => App.Model.ConnectingWatch as ConnectingWatch;

		protected override string ScreenNameForAnalytics => MELBEVAN.Resx.AppResources.main_200217_03;

		private Color CellBackgroundColor => App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_CELL);

		private Color SwitchThumbColor => Color.White;

		private Color SwitchTrackOnColor => App.Model.AppTheme().GetBackgroundColor(DordarioSwitch.ThemeKeyTrackOnKey);

		private Color SwitchTrackOffColor => Color.FromHex("#888888");

		private Color fishModeCustomizeTextColor => Color.FromHex("#666666");

		private double SwitchDimmedOpacity => App.Model.AppTheme().GetOpacity(AppTheme.OPACITY_DIMMED_CONTROL);

		/// <summary>
		/// Builds the controls inside an AbsoluteLayout. Their positions are set later in
		/// OnSizeChanged, and their visibility in UpdateViews.
		/// </summary>
		public SettingsModeCustomizePage2QXVN9()
		{
			Title = MELBEVAN.Resx.AppResources.main_200217_03;
			AbsoluteLayout content = new AbsoluteLayout();

			CasioTheme theme = App.Model.AppTheme();
			content.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND);

			mTabGroup = new DordarioRadioGroupContainer()
			{
				Orientation = StackOrientation.Horizontal,
				Spacing = 0.0,
			};
			// There is a single tab, so the radio group only ever selects index 0.
			mModeButton = new TabButton("ATButton_Mode", MELBEVAN.Resx.AppResources.mode) { RadioGroup = mTabGroup, HorizontalOptions = LayoutOptions.FillAndExpand };
			mTabGroup.Children.Add(mModeButton);
			mTabSeparator = new BoxView() { BackgroundColor = theme.GetBackgroundColor(DordarioSeparator.ThemeKey), WidthRequest = 0.5 };
			mTabGroup.Children.Add(mTabSeparator);
			mTabGroup.OnSelected += MTabGroup_OnSelected;
			content.Children.Add(mTabGroup);

			// The view is bound to the same list object that the handlers clear and refill in
			// place, so each refill must be followed by NotifyCollectionChanged.
			mListView = new DordarioEditableListView() { AutomationId = "ATList", VerticalOptions = LayoutOptions.FillAndExpand, ItemSource = mFishModeListData, ItemTemplate = new DataTemplate(typeof(DordarioSwitchCell)) };
			mListView.ItemStatusChanged += MModeList_ItemStatusChanged;
			mListView.ItemMoved += MModeList_ItemMoved;
			content.Children.Add(mListView);

			// The label starts fully transparent. UpdateViews makes it visible once rows exist.
			mResetButton = new DordarioLabel() { AutomationId = "ATButton_Reset", BackgroundColor = Color.Transparent, Text = MELBEVAN.Resx.AppResources.reset_to_default, TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_FATALTEXT), FontSize = 13, Opacity = 0, DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR), };
			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				// Taps do nothing when the list already matches the defaults. In that state
				// UpdateViews dims the label to 0.3.
				if (IsSettingsChangedFromDefault)
				{
					ResetSettingsToDefault();
				}
			};
			mResetButton.GestureRecognizers.Add(tapGestureRecognizer);
			content.Children.Add(mResetButton);

			// The button image depends on the watch model, so there is no image when no watch is
			// connected.
			mSendButton = new DordarioButton() { AutomationId = "ATButton_Send", Text = MELBEVAN.Resx.AppResources.send_setting_to_watch, FontSize = 14, TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH), BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH), Source = Watch != null ? ImageOfSendWatch(theme, Watch.WatchModel) : null };
			mSendButton.Clicked += MSendButton_Clicked;
			content.Children.Add(mSendButton);

            labelDesc = new DordarioLabel()
            {
                AutomationId = "ATLabel_Description",
                Text = MELBEVAN.Resx.AppResources.main_200217_04,
                TextColor = fishModeCustomizeTextColor,
                FontSize = 11
            };
            content.Children.Add(labelDesc);

			Content = content;
		}

		/// <summary>
		/// Lays out every control from the page size, then applies the current visibility state
		/// without animation.
		/// </summary>
		public override void OnSizeChanged()
		{
			base.OnSizeChanged();

			Size pageSize = PageContent.Bounds.Size;

			Rectangle tabRect = new Rectangle(0.0, 0.0, pageSize.Width, 30.0);
			AbsoluteLayout.SetLayoutBounds(mTabGroup, tabRect);

			// With the 30-high tab bar and a 20 top margin, the list starts at y = 50.
			double listTop = tabRect.Bottom + ListMargins.Top;
			// Each row is 43 high, plus 1. With four modes this gives 4 × 43 + 1 = 173, so the
			// list ends at 223.
			double listHeight = 43.0 * FishModeNames.Count + 1.0;
			Rectangle listRect = new Rectangle(0, listTop, pageSize.Width, listHeight);
			AbsoluteLayout.SetLayoutBounds(mListView, listRect);

            DordarioLabel labelMeasure = new DordarioLabel()
			{
				Text = mResetButton.Text,
				FontSize = mResetButton.FontSize,
				DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			// The tap area is the measured width of the reset text plus 10, centred horizontally.
			double tapAreaWidth = DependencyService.Get<IDependencyUtils>().GetMeasureText(labelMeasure) + 10.0;
			// The list bottom plus the 30 margin minus 5. With the numbers above that is 223 + 30
			// − 5 = 248.
			double resetButtonTop = listRect.Bottom + ListMargins.Bottom - 5.0;
			Rectangle resetButtonRect = new Rectangle((pageSize.Width - tapAreaWidth) / 2.0, resetButtonTop, tapAreaWidth, mResetButton.FontSize + 10.0);
			AbsoluteLayout.SetLayoutBounds(mResetButton, resetButtonRect);

			// The send button sits in the bottom 65 points. UpdateViews pushes it below the page
			// with TranslationY whenever nothing has changed.
			Rectangle sendButtonRect = new Rectangle(0.0, pageSize.Height - 65.0, pageSize.Width, 65.0);
			AbsoluteLayout.SetLayoutBounds(mSendButton, sendButtonRect);
            // The description sits 30 below the top of the reset label, inset 15 on each side,
            // with its height left to auto size.
            Rectangle labelDescRect = new Rectangle(15.0, resetButtonTop + 30.0, pageSize.Width - 30.0, AbsoluteLayout.AutoSize);
            AbsoluteLayout.SetLayoutBounds(labelDesc, labelDescRect);

			UpdateViews(false);
		}

		/// <summary>
		/// Selects the saved tab, clears any overlay left over, and subscribes to the watch
		/// responses. OnDisappearingStarted removes these handlers, so repeated appearances do not
		/// add duplicates.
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
		/// The read starts only after the page has appeared. Its overlay is removed in
		/// Watch_OnUpdatedResponse.
		/// </summary>
		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();

            if (Watch != null)
            {
                mLoading = new LoadingOverlay();
                Navigation.ShowOverlay(mLoading);

                mIsReadingDataForVerify = false;
                Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomize2Setting);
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
		/// When a slide animation is aborted, this restores interaction the same way its completion
		/// callback would. It does so only if the aborted name matches the running animation.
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


		#region 標準プライベートメソッド

		/// <summary>
		/// Does nothing when no overlay is shown, so it can be called before every new overlay.
		/// </summary>
		private void ClearLoadingOverlay()
		{
			if (mLoading != null)
			{
				this.Navigation.HideOverlay(mLoading);
				mLoading = null;
			}
		}


		#endregion


		/// <summary>
		/// Rebuilds the editable rows from FishModes and leaves the watch rows untouched. If the
		/// defaults differ from what the watch holds, UpdateViews then slides the send button in.
		/// </summary>
		private void ResetSettingsToDefault()
		{
            Color textColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);
            switch (CurrentSettingMode)
			{
                case 0:
                    mFishModeListData.Clear();
                    foreach (var setting in FishModes)
                    {
                        mFishModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                        {
                            Text = FishModeNames[setting.Item1],
                            TextColor = textColor,
                            IsChecked = setting.Item2,
                        });
                    }
                    break;
            }

            mListView.NotifyCollectionChanged();

			UpdateViews(true);
		}

        /// <summary>
        /// Shows the reset label at full opacity when the rows differ from the defaults and at 0.3
        /// otherwise. It hides the label and the description while there are no rows, which is the
        /// case before the first read. It then slides the send button in when there are changes and
        /// out when there are none.
        /// </summary>
        private void UpdateViews(bool animated)
		{
			Size pageSize = PageContent.Bounds.Size;
			if (mFishModeListData.Count > 0)
			{
				mResetButton.Opacity = IsSettingsChangedFromDefault ? 1.0 : 0.3;
				labelDesc.Opacity = 1.0;
			}
			else
			{
				mResetButton.Opacity = 0.0;
				labelDesc.Opacity = 0.0;
			}
            
			// Moves the send button fully below the page: its 65 height, plus the navigation
			// bottom margin, plus 0.5.
			double sendButtonTranslationY = 65.0 + DordarioNavigationPage.ContentsAreaMargin.Bottom + 0.5;

            var listViewHeight = 43.0 * FishModeNames.Count + 1.0;
			if (IsSettingsChanged)
			{
				// A positive TranslationY means the button is hidden. Only that state is animated
				// in, so repeated calls while it is shown do nothing.
				if (mSendButton.TranslationY > 0.0)
				{
					// If the send button's top is above the reset label's bottom plus 25, the
					// label is shifted up by the overlap and the list is shortened by the same
					// amount. For example, with the label bottom at 271 the limit is 296; a send
					// button Y of 280 gives −16, so the list height becomes 173 − 16 = 157.
					double listResetButtonHeight = mResetButton.Bounds.Bottom - 5.0 + 30.0;
					double resetButtonTranslationY = 0.0;
					if (mSendButton.Y < listResetButtonHeight)
					{
						resetButtonTranslationY = mSendButton.Y - listResetButtonHeight;
					}
                    Rectangle listRect = new Rectangle(mListView.X, mListView.Y, mListView.Width, listViewHeight + resetButtonTranslationY);
					if (animated)
					{
						// As v goes from 0 to 1, the reset label moves to its offset and the send
						// button rises from hidden to 0.
						Animation animation = new Animation(
							v =>
							{
								mResetButton.TranslationY = resetButtonTranslationY * v;
								mSendButton.TranslationY = sendButtonTranslationY * (1.0 - v);
							},
							0.0,
							1.0
						);
						IsUserInteractionEnable = false;
						// Runs for 200 ms at a 16 ms frame rate. Interaction is blocked until the
						// callback runs or OnAnimationAborted fires.
						mAnimName = StartAnimation(
							animation,
							200U,
							Easing.CubicOut,
							() =>
							{
								IsUserInteractionEnable = true;
								mAnimName = null;
							},
							16U
						);
						mListView.LayoutTo(listRect, 200U, Easing.CubicOut);
					}
					else
					{
						mResetButton.TranslationY = resetButtonTranslationY;
						mSendButton.TranslationY = 0.0;
						AbsoluteLayout.SetLayoutBounds(mListView, listRect);
					}
				}
			}
			else if (mSendButton.TranslationY <= 0.0)
			{
				// Captures the label's current offset so the animation starts from wherever the
				// label is now.
				double resetButtonTranslationY = mResetButton.TranslationY;
                Rectangle listRect = new Rectangle(mListView.X, mListView.Y, mListView.Width, listViewHeight);
				if (animated)
				{
					Animation animation = new Animation(
						v =>
						{
							mResetButton.TranslationY = resetButtonTranslationY * (1.0 - v);
							mSendButton.TranslationY = sendButtonTranslationY * v;
						},
						0.0,
						1.0
					);
					IsUserInteractionEnable = false;
                    mAnimName = StartAnimation(
						animation,
						200U,
						Easing.CubicOut,
                        () =>
						{
                            IsUserInteractionEnable = true;
							mAnimName = null;
						},
						16U
					);
					mListView.LayoutTo(listRect, 200U, Easing.CubicOut);
				}
				else
				{
					mResetButton.TranslationY = 0.0;
					mSendButton.TranslationY = sendButtonTranslationY;
					AbsoluteLayout.SetLayoutBounds(mListView, listRect);
				}
			}
		}

        /// <summary>
        /// Runs only after a read has filled mWatchData. It rebuilds the watch rows and replaces
        /// the editable rows with copies of them.
        /// </summary>
        private void UpdateFishModeListData()
        {
            if (mWatchData != null)
            {
                mOrgFishModeListData.Clear();

                List<CustomizeFishMode2> notUsedModes = new List<CustomizeFishMode2>();
                foreach (var setting in FishModes)
                {
                    notUsedModes.Add(setting.Item1);
                }

                Color textColor = App.Model.AppTheme().GetTextColor(AppTheme.COLOR_CELL_TEXT);
                // For each of the four slots, a known mode is added as a checked row in slot
                // order. NoSelect slots and unknown values are skipped.
                for (int i = 0; i < 4; ++i)
                {
                    CustomizeFishMode2 fishMode = mWatchData.GetFishMode(i);
                    if (fishMode != CustomizeFishMode2.NoSelect && FishModeNames.ContainsKey(fishMode))
                    {
                        string modeName = FishModeNames[fishMode];
                        mOrgFishModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                        {
                            Text = FishModeNames[fishMode],
                            TextColor = textColor,
                            IsChecked = true,
                            CellBackgroundColor = CellBackgroundColor,
                            ThumbColor = SwitchThumbColor,
                            TrackOnColor = SwitchTrackOnColor,
                            TrackOffColor = SwitchTrackOffColor,
                            DimmedOpacity = SwitchDimmedOpacity
                        }); ;
                        notUsedModes.Remove(fishMode);
                    }
                }

                // If the watch has only one mode enabled, that row is made non-editable so the
                // last mode cannot be switched off.
                var checkedModes = mOrgFishModeListData.FindAll(obj =>
                {
                    DordarioSwitchCell.SwitchCellData data = obj as DordarioSwitchCell.SwitchCellData;
                    return data != null && data.IsChecked;
                });

                // OFFにできないフラグを更新
                if (checkedModes.Count == 1)
                {
                    DordarioSwitchCell.SwitchCellData data = (DordarioSwitchCell.SwitchCellData)checkedModes[0];
                    data.IsEditable = false;
                }

                // 現在は設定されていないモードを末尾に追加
                foreach (CustomizeFishMode2 fishMode in notUsedModes)
                {
                    mOrgFishModeListData.Add(new DordarioSwitchCell.SwitchCellData()
                    {
                        Text = FishModeNames[fishMode],
                        TextColor = textColor,
                        IsChecked = false,
                        CellBackgroundColor = CellBackgroundColor,
                        ThumbColor = SwitchThumbColor,
                        TrackOnColor = SwitchTrackOnColor,
                        TrackOffColor = SwitchTrackOffColor,
                        DimmedOpacity = SwitchDimmedOpacity
                    });
                }

                // The editable list holds copies made by the copy constructor, so toggling a row
                // leaves the watch rows as they were read. IsSettingsChanged depends on that.
                mFishModeListData.Clear();
                for (int i = 0; i < mOrgFishModeListData.Count; ++i)
                {
                    DordarioSwitchCell.SwitchCellData data = (DordarioSwitchCell.SwitchCellData)mOrgFishModeListData[i];
                    mFishModeListData.Add(new DordarioSwitchCell.SwitchCellData(data));
                }
            }
        }

        /// <summary>
        /// Display text for each mode. The text also serves as a row's identity when it is mapped
        /// back in FishModeOfName and compared in the change checks.
        /// </summary>
        private readonly Dictionary<CustomizeFishMode2, string> FishModeNames = new Dictionary<CustomizeFishMode2, string>()
		{
			{ CustomizeFishMode2.FishingTime,	MELBEVAN.Resx.AppResources.fish_in_time_en },
			{ CustomizeFishMode2.Sunrise,		MELBEVAN.Resx.AppResources.mode_sunrise },
			{ CustomizeFishMode2.TIDE,			MELBEVAN.Resx.AppResources.tide_en },
			{ CustomizeFishMode2.MOON,			MELBEVAN.Resx.AppResources.moon_en },
		};

		/// <summary>
		/// The editable rows bound to the list view. mOrgFishModeListData holds the rows as last
		/// read from the watch.
		/// </summary>
		private List<DordarioEditableListCell.CellData> mFishModeListData = new List<DordarioEditableListCell.CellData>();
		private List<DordarioEditableListCell.CellData> mOrgFishModeListData = new List<DordarioEditableListCell.CellData>();

        /// <summary>
        /// 設定変更があったかどうか
        /// </summary>
        private bool IsSettingsChanged
		{
			// Compares only the checked rows, in order and by text. For example, watch rows Tide,
			// Moon against edited rows Moon, Tide count as changed, while reordering unchecked
			// rows does not.
			get
			{
				var list1 = mFishModeListData.FindAll(CheckedPredicate);
                var list2 = mOrgFishModeListData.FindAll(CheckedPredicate);
                if (list1.Count != list2.Count)
				{
					return true;
				}
				for (int i = 0; i < list1.Count; ++i)
				{
					var data1 = (DordarioSwitchCell.SwitchCellData)list1[i];
					var data2 = (DordarioSwitchCell.SwitchCellData)list2[i];
					if (data1.Text != data2.Text)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// 現在の設定が標準設定値から変更されているかどうか
		/// </summary>
		private bool IsSettingsChangedFromDefault
		{
			get
			{
				// The default is every FishModes entry marked on, in table order, compared with
				// the checked rows in order. Any tab other than 0 reports no change.
				switch (CurrentSettingMode)
				{
					case 0:
                        {
                            var defaultValue = new List<CustomizeFishMode2>();
                            foreach (var setting in FishModes)
                            {
                                if (setting.Item2)
                                {
                                    defaultValue.Add(setting.Item1);
                                }
                            }

                            var list = mFishModeListData.FindAll(CheckedPredicate);
                            if (defaultValue.Count != list.Count)
                            {
                                return true;
                            }
                            for (int i = 0; i < defaultValue.Count; ++i)
                            {
                                DordarioSwitchCell.SwitchCellData data = (DordarioSwitchCell.SwitchCellData)list[i];
                                if (FishModeNames[defaultValue[i]] != data.Text)
                                {
                                    return true;
                                }
                            }
                            break;
					     }
				}
				return false;
			}
		}

        /// <summary>
        /// Rows that are not switch rows count as unchecked.
        /// </summary>
        private bool CheckedPredicate(DordarioEditableListCell.CellData obj)
        {
            DordarioSwitchCell.SwitchCellData data = obj as DordarioSwitchCell.SwitchCellData;
            return data != null && data.IsChecked;
        }

        /// <summary>
        /// Reverse lookup from display text to mode. It returns NoSelect when no name matches, and
        /// the send handler skips such rows.
        /// </summary>
        private CustomizeFishMode2 FishModeOfName(string name)
        {
            foreach (CustomizeFishMode2 key in FishModeNames.Keys)
            {
                if (FishModeNames[key] == name)
                {
                    return key;
                }
            }
            return CustomizeFishMode2.NoSelect;
        }

		/// <summary>
		/// Ignores other targets. A successful read replaces mWatchData and rebuilds both lists,
		/// which discards unsent edits; a failed read keeps the previous data.
		/// </summary>
		private void Watch_OnUpdatedResponse(object sender, UpdatedResponseEventArgs e)
		{
            if (e.Target == WatchConstants.GattTarget.ModeCustomize2Setting)
			{
                if (e.Result == WatchConstants.GattResult.Success)
                {
                    mWatchData = new WatchSettingForModeCustomize2Data(e.Value);
                    UpdateFishModeListData();
                    mListView.NotifyCollectionChanged();
                }

				// This is the read that follows a successful write. Hiding is requested with a
				// callback that clears the overlay and then shows the result alert, and the
				// success flag is passed along.
				if (mIsReadingDataForVerify)
				{
					// HideのタイミングでResponseを捌くとiOS Sim等でエラーが出るので両方の終了を待つ
					mLoading.RequestHide(async () =>
					{
						ClearLoadingOverlay();
						await DisplayWriteResponseAlert(e.Result);
					}, e.Result == WatchConstants.GattResult.Success);
                }
				else
				{
					// The first read only needs the overlay removed.
					ClearLoadingOverlay();
				}

                // After a successful reload the edited rows equal the watch rows, so the send
                // button slides out.
                UpdateViews(true);
			}
        }

		/// <summary>
		/// On success the overlay stays up and the setting is read back, and the return skips
		/// UpdateViews until that read arrives. On failure the overlay is hidden and the alert
		/// shown, and since nothing is re-read the edits remain.
		/// </summary>
		private void Watch_OnWriteResponse(object sender, WriteResponseEventArgs e)
		{
            if (e.Target == WatchConstants.GattTarget.ModeCustomize2Setting)
			{
				if (e.Result == WatchConstants.GattResult.Success)
				{
					mIsReadingDataForVerify = true;
                    Watch.ReadCharacteristic(WatchConstants.GattTarget.ModeCustomize2Setting);
					return;
				}
				else
				{
					mLoading.RequestHide(async () =>
					{
						ClearLoadingOverlay();
						await DisplayWriteResponseAlert(e.Result);
					}, e.Result == WatchConstants.GattResult.Success);
				}
				UpdateViews(true);
			}
		}

		/// <summary>
		/// Keeps at least one mode on. With none checked, the toggled row is switched back on. With
		/// exactly one, that row is locked. With more, any locked row is unlocked again.
		/// </summary>
		private void MModeList_ItemStatusChanged(DordarioEditableListView listView, DordarioEditableListCell.CellData itemData)
		{
            var checkedModes = mFishModeListData.FindAll(CheckedPredicate);
            if (checkedModes.Count < 1)
			{
				DordarioSwitchCell.SwitchCellData data = (DordarioSwitchCell.SwitchCellData)itemData;
				data.IsChecked = true;
			}
            else if (checkedModes.Count == 1)
			{
				DordarioSwitchCell.SwitchCellData data = (DordarioSwitchCell.SwitchCellData)checkedModes[0];
				data.IsEditable = false;
				mListView.NotifyCellDataChanged(data);
			}
			else
			{
                // At most one row is locked at a time, so the first non-editable row found is the
                // one to release.
                var data = mFishModeListData.Find(obj =>
				{
					DordarioSwitchCell.SwitchCellData data2 = (DordarioSwitchCell.SwitchCellData)obj;
					return !data2.IsEditable;
				});
				if (data != null)
				{
					DordarioSwitchCell.SwitchCellData data2 = (DordarioSwitchCell.SwitchCellData)data;
					data2.IsEditable = true;
					mListView.NotifyCellDataChanged(data2);
				}
			}
			UpdateViews(true);
		}

		/// <summary>
		/// A move changes the order that IsSettingsChanged compares, so the send button state is
		/// refreshed.
		/// </summary>
		private void MModeList_ItemMoved(DordarioEditableListView listView, int fromPosition, int toPosition)
		{
			UpdateViews(true);
		}

		/// <summary>
		/// Only index 0 binds a list. Any other index returns before CurrentSettingMode changes.
		/// </summary>
		private void MTabGroup_OnSelected(object sender, EventArgs e)
		{
			if (mTabGroup.SelectRadioIndex != CurrentSettingMode)
			{
				switch (mTabGroup.SelectRadioIndex)
				{
					case 0:
                        mListView.ItemSource = mFishModeListData;
                        break;
					default:
						return;
				}
				CurrentSettingMode = mTabGroup.SelectRadioIndex;
				mListView.NotifyCollectionChanged();
				UpdateViews(true);
			}
		}

		/// <summary>
		/// Needs a connected watch and read data. Checked rows are written into consecutive slots
		/// from 0 in list order; for example Moon✓, Tide✓, FishingTime✗ gives slot 0 Moon and slot
		/// 1 Tide. The whole setting is then written behind an overlay.
		/// </summary>
		private async void MSendButton_Clicked(object sender, EventArgs e)
		{
            if (Watch != null && mWatchData != null)
            {
                bool regularConfirmation = false;
                foreach (var obj in mFishModeListData)
                {
                    var data = obj as DordarioSwitchCell.SwitchCellData;
                    if (!data.IsChecked)
                    {
                        regularConfirmation = true;
                        break;
                    }
                }

                bool sun = true;
                if (sun == true)
                {
                    while (mWatchData.GetFishMode(0) != CustomizeFishMode2.NoSelect)
                    {
                        mWatchData.SetFishMode(0, CustomizeFishMode2.NoSelect);
                    }
                    int count = 0;
                    foreach (var obj in mFishModeListData)
                    {
                        var data = obj as DordarioSwitchCell.SwitchCellData;
                        if (data.IsChecked)
                        {
                            CustomizeFishMode2 fishMode = FishModeOfName(data.Text);
                            if (fishMode != CustomizeFishMode2.NoSelect)
                            {
                                mWatchData.SetFishMode(count, fishMode);
                                count += 1;
                            }
                        }
                    }
                    // Any earlier overlay is cleared first, so mLoading refers only to this one.
                    // The write or verify handlers remove it.
                    ClearLoadingOverlay();
                    mLoading = new LoadingOverlay();
                    Navigation.ShowOverlay(mLoading);

                    Watch.WriteCharacteristic(mWatchData);
                }
            }
        }

		/// <summary>
		/// A tab made of a label and a 1.5-high strip along the top edge that shows the selected
		/// state.
		/// </summary>
		private class TabButton : DordarioCheckboxContainer
		{
			private DordarioLabel mLabel;
			private View mIndicator;
		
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
					DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				Children.Add(mLabel);

				mIndicator = new BoxView()
				{
					BackgroundColor = Color.FromHex("#01aa59"),
					InputTransparent = true,
				};
				Children.Add(mIndicator);
			}

			/// <summary>
			/// The label fills the tab and the strip spans the top 1.5 of it. Both are skipped
			/// while the size is still zero.
			/// </summary>
			protected override void LayoutChildren(double x, double y, double width, double height)
			{
				base.LayoutChildren(x, y, width, height);
				if (width > 0.0 && height > 0.0)
				{
					AbsoluteLayout.SetLayoutBounds(mLabel, new Rectangle(0.0, 0.0, width, height));
					AbsoluteLayout.SetLayoutBounds(mIndicator, new Rectangle(0.0, 0.0, width, 1.5));
				}
			}

			/// <summary>
			/// A checked tab gets dark text, a transparent background and a visible strip. An
			/// unchecked tab gets grey text on a light grey background with the strip hidden.
			/// </summary>
			protected override void OnChangeButtonState()
			{
				base.OnChangeButtonState();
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
	}
}
