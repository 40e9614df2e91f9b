/*
 * A settings screen for choosing the sound that FindMeManager plays: a radio group of preset
 * sounds on top and a list of user-added music below, with an edit mode for removing music. Taps
 * on either part go through SlectedItem, which stores the choice in FindMeManager.FindMeInfo,
 * starts or stops a preview, and then redraws both parts with UpdateSlectedItem. Every preview is
 * paired with a MusicTimer that stops it after 15 seconds. The shared state is mEditFlag,
 * mPlaying, mSelectedButton and the two radio-group maps that CreateRadioGroup builds once and
 * later lookups depend on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using PT_EXTRA_Lib;
using Xamarin.Forms;

namespace MELBEVAN
{
	internal class SettingsSelectSoundPage : GarrezoAppPage, ICasioMusicPicker
	{
		/// <summary>
		/// Radio container whose click only toggles its checked state; cancel and down presses do
		/// nothing.
		/// </summary>
		internal class CasioSelectSoundContainer : DordarioCheckboxContainer
		{
			public override void OnClicked()
			{
				OnChangeButtonState();
			}

			public override void OnCancel() { }

			public override void OnDown() { }
		}

		/// <summary>
		/// Row model for one music entry in the list, built by CreateMusicList and bound to
		/// FindMeMusicItemCell.
		/// </summary>
		internal class FindMeMusicItem
		{
			public string Title { get; set; }

			public FindMeInfo Info { get; set; }

			public bool IsSelected { get; set; }
			public bool IsRemove { get; set; }
			public bool IsFinishSeparator { get; set; }

			public FindMeMusicItem(FindMeInfo findMeInfo, bool aRemoveVisible, bool aSelectedVisible, bool aIsFinishSeparator)
			{
				Title = findMeInfo.Name;
				Info = findMeInfo;

				IsRemove = aRemoveVisible;
				// In edit mode the remove button replaces the check mark, so an item is never
				// shown as both removable and selected.
				IsSelected = IsRemove ? false : aSelectedVisible;

				IsFinishSeparator = aIsFinishSeparator;
			}
		}

		/// <summary>
		/// List cell that binds the title, the check mark and the remove button to a
		/// FindMeMusicItem. All positions are absolute offsets from ContentsArea.Width; with a
		/// width of 375 the title is 330 wide, the check mark sits at x 345 and the remove button
		/// at x 337.5.
		/// </summary>
		internal class FindMeMusicItemCell : DordarioViewCell
		{
			private SettingsSelectSoundPage mPage = null;

			private DordarioImage mSelected = null;
			private DordarioCompoundControl mRemoveButton = null;

			private DordarioSeparator BottomSeparator;

			public FindMeMusicItemCell(SettingsSelectSoundPage page)
			{
				mPage = page;
				IsHighLight = false;

				var title = new DordarioLabel
				{
					Style = SettingsStyle.SettingCellNameStyle(),
					MaxLines = 1,
					Ellipsize = DordarioLabel.DordarioLabelTruncate.End,
					DesignFont = App.Model.AppTheme().GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				};
				title.SetBinding(DordarioLabel.TextProperty, nameof(FindMeMusicItem.Title));

				mSelected = new DordarioImage
				{
					Source = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK)
				};
				mSelected.SetBinding(DordarioImage.IsVisibleProperty, nameof(FindMeMusicItem.IsSelected));

				var editButton = new DordarioImage
				{
					Source = "cmn_sound_delete_btn"
				};
				AbsoluteLayout.SetLayoutFlags(editButton, AbsoluteLayoutFlags.PositionProportional);
				AbsoluteLayout.SetLayoutBounds(editButton, new Rectangle(0.5, 0.5, 16, 16));

				mRemoveButton = new DordarioCompoundControl
				{
					BackgroundColor = Color.Transparent,
					Children = { editButton },
				};
				mRemoveButton.SetBinding(DordarioImage.IsVisibleProperty, nameof(FindMeMusicItem.IsRemove));
				mRemoveButton.Clicked += OnRemoveClicked;

				BottomSeparator = new DordarioSeparator();

				var l = new AbsoluteLayout
				{
					BackgroundColor = App.Model.AppTheme().GetBackgroundColor(DordarioSettingLineButton.ThemeKey),
					HorizontalOptions = LayoutOptions.FillAndExpand,
					HeightRequest = 45,
					Padding = new Thickness(0, 0, 0, 0),
					Children = {
						{ title, new Rectangle(15, 0.5, App.Model.Navigation.ContentsArea.Width - 15 - 30, 1), AbsoluteLayoutFlags.YProportional|AbsoluteLayoutFlags.HeightProportional },
						{ mSelected, new Rectangle(App.Model.Navigation.ContentsArea.Width - 15 - 15, 15, 15, 12), AbsoluteLayoutFlags.None },
						{ mRemoveButton, new Rectangle(App.Model.Navigation.ContentsArea.Width - 15 - 30 + 7.5, 6.5, 30, 31), AbsoluteLayoutFlags.None },

						{ BottomSeparator,new Rectangle(0,BottomSeparatorY(),1, 0.5) ,AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional},
					}
				};
				View = l;
			}

			/// <summary>
			/// Proportional Y of the bottom separator: 0.99 on Android and 1.0 elsewhere.
			/// </summary>
			private double BottomSeparatorY()
			{
				double aBottomLinePosition;
				switch (Device.RuntimePlatform)
				{
					case Device.Android:
						aBottomLinePosition = 0.99;
						break;
					case Device.iOS:
						aBottomLinePosition = 1.0;
						break;
					default:
						aBottomLinePosition = 1.0;
						break;
				}
				return aBottomLinePosition;
			}

			/// <summary>
			/// Only rows that are not the last get the line separator style; the last row, flagged
			/// IsFinishSeparator, keeps the default separator.
			/// </summary>
			protected override void OnBindingContextChanged()
			{
				base.OnBindingContextChanged();

				if (BindingContext is FindMeMusicItem item)
				{
					if (!item.IsFinishSeparator)
					{
						BottomSeparator.Style = SettingsStyle.SettingLineSeparatorStyle();
					}
				}
			}

			/// <summary>
			/// Hands the row's sound back to the owning page, and only for Music-type items; other
			/// sound types are ignored.
			/// </summary>
			private void OnRemoveClicked(object sender, EventArgs e)
			{
				if (!(BindingContext is FindMeMusicItem item))
				{
					return;
				}

				if (item.Info.SoundType == FindMeSoundType.Music)
				{
					mPage.RemoveMusic(item.Info);
				}
			}
		}

		/// <summary>
		/// Counts down a 15 second preview in 1500 ms ticks and raises Elapsed once when the count
		/// reaches zero, after ten ticks. Each timer is used once: PlayingTime is never reset, so
		/// MusicPlay creates a new one for every preview.
		/// </summary>
		internal class MusicTimer : IDisposable
		{
			private int WaitTime = 1500;
			private int PlayingTime;

			public event EventHandler Elapsed;
			protected virtual void OnTimerElapsed()
			{
				// mBusy keeps Elapsed from being raised again while a handler is still running.
				if (mBusy)
				{
					return;
				}

				mBusy = true;
				Elapsed?.Invoke(this, new EventArgs());
				mBusy = false;
			}

			private volatile bool mIsRunning;
			private volatile bool mBusy;

			public MusicTimer()
			{
				PlayingTime = 15 * 1000;
			}

			/// <summary>
			/// async void: the call returns at the first await, so the caller goes on while the
			/// loop keeps ticking on later continuations.
			/// </summary>
			public async void Start()
			{
				mBusy = false;
				mIsRunning = true;

				while (mIsRunning)
				{
					await Task.Delay(WaitTime);

					// Checked again after the delay so a Stop or Dispose made during the wait
					// prevents one last tick.
					if (mIsRunning)
					{
						TimeUpdate();
					}
				}
			}

			/// <summary>
			/// Only clears the flag; a loop waiting in Task.Delay ends when that wait finishes.
			/// </summary>
			public void Stop() => mIsRunning = false;

			private void TimeUpdate()
			{
				PlayingTime -= WaitTime;

				if (PlayingTime <= 0)
				{
					OnTimerElapsed();
					Stop();
				}
			}

			#region IDisposable Support
			private bool disposedValue = false; // 重複する呼び出しを検出するには

			/// <summary>
			/// Disposing only ends the tick loop; Elapsed handlers stay attached.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (!disposedValue)
				{
					if (disposing)
					{
						mIsRunning = false;
					}

					disposedValue = true;
				}
			}

			public void Dispose()
			{
				Dispose(true);
			}
			#endregion
		}

		/// <summary>
		/// Shared manager that holds the current sound, the preset and music lists, and playback.
		/// </summary>
		private FindMeManager FindMeManager { get; } = FindMeManager.Instance;

		protected override string ScreenNameForAnalytics => MELBEVAN.Resx.ScreenNameResources.sound_list;

		private DordarioRadioGroupContainer mRadioGroup;
		/// <summary>
		/// Maps a preset URL to the index of its radio button in mRadioGroup.Children, used to mark
		/// the current preset.
		/// </summary>
		private Dictionary<string, int> mRadioGroupURLToIndexMap;
		/// <summary>
		/// Reverse map from a radio button index to its preset, used when a radio tap must be
		/// turned into a sound.
		/// </summary>
		private Dictionary<int, FindMeInfo> mRadioGroupIndexToInfoMap;

		private DordarioLabel mGroupNameMusic;
		private DordarioLabel mLabelEdit;
		private DordarioLabel mLabelDone;
		private DordarioCompoundControl mEditButton;
		private DordarioCompoundControl mDoneButton;

		private DordarioSeparator mSeparator;

		private ListView mMusicListView;

		private MusicTimer mMusicTimer;

		/// <summary>
		/// True while the music list is in edit (remove) mode. The radio group is dimmed and
		/// ignores new selections while it is set.
		/// </summary>
		private bool mEditFlag = false;
		/// <summary>
		/// True while a preview started by this page is playing; the Playing property reads and
		/// writes the same field.
		/// </summary>
		private bool mPlaying = false;

		private bool Playing
		{
			get
			{
				return mPlaying;
			}

			set
			{
				mPlaying = value;
			}
		}

		public SettingsSelectSoundPage()
		{
			Title = MELBEVAN.Resx.AppResources.sound_list;

			// initialize List
			Content = InitLayout();
		}

		/// <summary>
		/// Builds the fixed vertical layout: the preset header at 0 to 50, radio buttons at 50 to
		/// 185, the music header with the Edit and Done buttons at 185 to 235, a separator at 235
		/// and the list from 235.5 down.
		/// </summary>
		private AbsoluteLayout InitLayout()
		{
			CasioTheme theme = App.Model.AppTheme();

			// Header
			var headerFirstLabel = new DordarioLabel
			{
				AutomationId = "ATLabel_GroupPreset",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 31, 0, 0),
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Text = MELBEVAN.Resx.AppResources.sound,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(headerFirstLabel, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(headerFirstLabel, new Rectangle(0, 0, 1, 50));

			// Contents
			mRadioGroup = CreateRadioGroup();
			// Layout
			AbsoluteLayout.SetLayoutFlags(mRadioGroup, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mRadioGroup, new Rectangle(0, 50, 1, 135));

			// MusicHeader
			mGroupNameMusic = new DordarioLabel
			{
				AutomationId = "ATLabel_GroupMusic",
				Margin = new Thickness(15, 31, 0, 0),
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				Text = MELBEVAN.Resx.AppResources.music,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(mGroupNameMusic, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mGroupNameMusic, new Rectangle(0, 185, App.Model.Navigation.ContentsArea.Width / 2, 50));

			mLabelEdit = new DordarioLabel
			{
				AutomationId = "ATLabel_Edit",
				Margin = new Thickness(0, 31, 0, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				Text = MELBEVAN.Resx.AppResources.edit,
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				FontSize = 11,
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutFlags(mLabelEdit, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds(mLabelEdit, new Rectangle(0.5, 0, 1, 1));

			mEditButton = new DordarioCompoundControl
			{
				AutomationId = "ATButton_Edit",
				BackgroundColor = Color.Transparent,
				ButtonClickDisablePeriod = 10,
				Children = { mLabelEdit },
			};
			mEditButton.Clicked += (s, e) => ChangeButton();
			var width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mLabelEdit);
			// The button is the measured text width plus 20 and ends 5 points short of the right
			// edge; for a width of 375 and text 30 wide it is placed at x 320 and is 50 wide. Done
			// is measured and placed the same way on the same spot, and only one of the two is
			// shown at a time.
			AbsoluteLayout.SetLayoutBounds(mEditButton, new Rectangle(App.Model.Navigation.ContentsArea.Width - width - 15 - 10, 185, width + 20, 50));

			mLabelDone = new DordarioLabel
			{
				AutomationId = "ATLabel_Done",
				Margin = new Thickness(0, 31, 0, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				Text = MELBEVAN.Resx.AppResources.done,
				FontSize = 11,
				TextColor = theme.GetTextColor(AppTheme.COLOR_GROUP_TITLE),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			AbsoluteLayout.SetLayoutFlags(mLabelDone, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.SizeProportional);
			AbsoluteLayout.SetLayoutBounds(mLabelDone, new Rectangle(0.5, 0, 1, 1));

			mDoneButton = new DordarioCompoundControl
			{
				AutomationId = "ATButton_Done",
				BackgroundColor = Color.Transparent,
				ButtonClickDisablePeriod = 10,
				Children = { mLabelDone },
			};
			mDoneButton.Clicked += (s, e) => ChangeButton();
			width = DependencyService.Get<IDependencyUtils>().GetMeasureText(mLabelDone);
			AbsoluteLayout.SetLayoutBounds(mDoneButton, new Rectangle(App.Model.Navigation.ContentsArea.Width - width - 15 - 10, 185, width + 20, 50));

			// MusicSeparator
			mSeparator = new DordarioSeparator();
			// Layout
			AbsoluteLayout.SetLayoutFlags(mSeparator, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mSeparator, new Rectangle(0, 235, App.Model.Navigation.ContentsArea.Width, 0.5));

			mMusicListView = new ListView
			{
				BackgroundColor = Color.Transparent,
				ItemsSource = CreateMusicList(),
				ItemTemplate = new DataTemplate(() => new FindMeMusicItemCell(this)),
				SeparatorVisibility = SeparatorVisibility.None,
				RowHeight = 45,
				SelectedItem = null,
			};
			mMusicListView.ItemTapped += OnMusicListItemTapped;
			AbsoluteLayout.SetLayoutFlags(mMusicListView, AbsoluteLayoutFlags.XProportional | AbsoluteLayoutFlags.WidthProportional);
			// The list height is taken from ListHeight because it has to fill whatever space
			// remains below the fixed header area.
			AbsoluteLayout.SetLayoutBounds(mMusicListView, new Rectangle(0, 235.5, 1, ListHeight()));

			var result = new AbsoluteLayout()
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
				Children = { headerFirstLabel, mRadioGroup, mGroupNameMusic, mEditButton, mDoneButton, mMusicListView, mSeparator }
			};
			AbsoluteLayout.SetLayoutFlags(result, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(result, new Rectangle(0, 0, 1, 1));

			return result;
		}

		/// <summary>
		/// Space left under the fixed 235.5 point header, less 44.5, with 20 more taken off on iOS;
		/// a content height of 600 gives 320 on Android and 300 on iOS.
		/// </summary>
		private double ListHeight()
		{
			switch (Device.RuntimePlatform)
			{
				case Device.Android:
					return App.Model.Navigation.ContentsArea.Height - 235.5 - 44.5;
				case Device.iOS:
					return App.Model.Navigation.ContentsArea.Height - 235.5 - 44.5 - 20;
				default:
					return App.Model.Navigation.ContentsArea.Height - 235.5 - 44.5;
			}
		}

		/// <summary>
		/// Fills the radio group from PresetFindMeInfoList and builds both index maps as it goes.
		/// Children alternate separator and button, and one final separator is added after the last
		/// button, so with two presets the children are [sep, A, sep, B, sep] and the maps hold A
		/// at 1 and B at 3. The map indices are positions in Children, so the order of the Add
		/// calls must stay as it is.
		/// </summary>
		private DordarioRadioGroupContainer CreateRadioGroup()
		{
			var theme = App.Model.AppTheme();
			mRadioGroup = new DordarioRadioGroupContainer
			{
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Margin = new Thickness(0, 0, 0, 0)
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(mRadioGroup, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
			AbsoluteLayout.SetLayoutBounds(mRadioGroup, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));

			// While editing, any radio tap is undone by re-marking the current sound, either its
			// preset index or -1 for a music sound. Outside edit mode the tap is treated as a
			// preset selection.
			mRadioGroup.OnSelected += (s, e) =>
			{
				// 編集ON時に、Radio選択制御
				if (mEditFlag)
				{
					// 編集中は編集中処理つづける
					if (FindMeManager.FindMeInfo.SoundType == FindMeSoundType.Preset)
					{
						mRadioGroup.InitRadioButton(mRadioGroupURLToIndexMap[FindMeManager.FindMeInfo.URL]);
					}
					else
					{
						mRadioGroup.InitRadioButton(-1);
					}
				}
				else
				{
					SlectedItem(null);
				}
			};

			mRadioGroupURLToIndexMap = new Dictionary<string, int>();
			mRadioGroupIndexToInfoMap = new Dictionary<int, FindMeInfo>();
			int selectButtonIndex = -1;
			var index = 0;
			foreach (var soundInfo in FindMeManager.PresetFindMeInfoList)
			{
				DordarioSeparator separator;
				// The first separator keeps the default style; later ones get the line style used
				// between rows.
				if (index == 0)
				{
					separator = new DordarioSeparator();
				}
				else
				{
					separator = new DordarioSeparator()
					{
						Style = SettingsStyle.SettingLineSeparatorStyle()
					};
				}

				mRadioGroup.Children.Add(separator);

				// Moves past the separator just added, so the button that follows is stored under
				// the odd index it will have in Children.
				index++;

				// Radioボタン追加
				var container = CreateRadioButton(soundInfo.Name, soundInfo.Name);
				mRadioGroup.Children.Add(container);

				// URL と Indexの紐付けを保存
				mRadioGroupURLToIndexMap.Add(soundInfo.URL, index);

				// Index と Infoの紐付けを保存
				mRadioGroupIndexToInfoMap.Add(index, soundInfo);

				if (selectButtonIndex < 0)
				{
					selectButtonIndex = index;
				}

				index++;
			}

			if (index > 0)
			{
				// 区切り線
				var lastSeparator = new DordarioSeparator();

				mRadioGroup.Children.Add(lastSeparator);

				index++;
			}

			return mRadioGroup;
		}

		private int mSelectedButton = -1;

		/// <summary>
		/// Builds one radio row. The unchecked image is an empty string, so only the checked state
		/// shows a check image.
		/// </summary>
		private CasioSelectSoundContainer CreateRadioButton(string aText, string aAutomationID)
		{
			var theme = App.Model.AppTheme();

			// Image
			var selectedImage = new DordarioImage
			{
				Margin = new Thickness(15, 0, 15, 0),
				IsVisible = false,
				Source = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(selectedImage, AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(selectedImage, new Rectangle(0, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			var label = new DordarioLabel
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				AutomationId = "ATLabel_" + aAutomationID,
				Text = aText,
				Style = SettingsStyle.SettingRadioLabelStyle(),

				Margin = new Thickness(15, 0, 53, 0),
				TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(label, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
			AbsoluteLayout.SetLayoutBounds(label, new Rectangle(0, 0.5, 1, AbsoluteLayout.AutoSize));

			// CheckImage
			var checkBoxImg = new DordarioImage
			{
				Margin = new Thickness(15, 0, 15, 0),
			};
			// Layout
			AbsoluteLayout.SetLayoutFlags(checkBoxImg, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(checkBoxImg, new Rectangle(1, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			var container = new CasioSelectSoundContainer
			{
				Style = SettingsStyle.SettingRadioContainerStyle(theme),
				CheckedSource = App.Model.AppTheme().GetImageString(AppTheme.IMAGE_CELL_CHECK),
				UncheckedSource = "",
				AutomationId = "ATCheckbox_" + aAutomationID,
				CheckboxImage = checkBoxImg,
				Children = { label, selectedImage, checkBoxImg }
			};

			return container;
		}

		/// <summary>
		/// Clears the native selection so the same row can be tapped again; taps are ignored while
		/// editing so rows can only be removed.
		/// </summary>
		private void OnMusicListItemTapped(object sender, ItemTappedEventArgs e)
		{
			if (e.Item == null)
			{
				return;
			}
			((ListView)sender).SelectedItem = null;

			if (!mEditFlag)
			{
				SlectedItem(((FindMeMusicItem)e.Item).Info);
			}
		}

		/// <summary>
		/// Handles a selection of either kind and toggles playback when the already selected sound
		/// is tapped again. A null argument means a radio tap, resolved through SelectRadioIndex
		/// and the index map; otherwise the argument is a music item compared by URL with the
		/// current sound. A tap on a different sound always makes it current and starts a new
		/// preview.
		/// </summary>
		private void SlectedItem(SyraZo.Native.FindMeInfo aInfo)
		{
			if (aInfo == null)
			{
				// Radio Sound 選択
				int index = mRadioGroup.SelectRadioIndex;

				// A second tap on the same radio index toggles playback: it stops a running
				// preview, or restarts the preset if none is playing.
				if (mSelectedButton == index)
				{
					if (mPlaying)
					{
						MusicStop();
						mPlaying = false;
					}
					else if (mRadioGroupIndexToInfoMap.ContainsKey(index))
					{
						var info = mRadioGroupIndexToInfoMap[index];

						FindMeManager.FindMeInfo = info;

						MusicPlay(info.URL);
						mPlaying = true;
					}
				}
				else
				{
					// Indices without an entry in the map, such as separators or -1, change
					// nothing but are still recorded in mSelectedButton.
					if (mRadioGroupIndexToInfoMap.ContainsKey(index))
					{
						var info = mRadioGroupIndexToInfoMap[index];

						FindMeManager.FindMeInfo = info;

						MusicPlay(info.URL);

						mPlaying = true;
					}
				}

				mSelectedButton = index;
			}
			else
			{
				// FindMeManager上での音源を選択
				if (aInfo.URL == FindMeManager.FindMeInfo.URL)
				{
					if (mPlaying)
					{
						MusicStop();
						Playing = false;
					}
					else
					{
						FindMeManager.FindMeInfo = aInfo;

						MusicPlay(aInfo.URL);
						Playing = true;
					}
				}
				else
				{
					FindMeManager.FindMeInfo = aInfo;

					MusicPlay(aInfo.URL);
					Playing = true;
				}

				// Sets a fixed value after a music selection, so the next radio tap is compared
				// against it instead of a preset index.
				mSelectedButton = 7;
			}

			// Redraws the radio group and the list so both show the new FindMeManager.FindMeInfo.
			UpdateSlectedItem();
		}

		/// <summary>
		/// Starts playback and replaces any running timer, so an earlier timer can no longer stop
		/// the new preview after its 15 seconds.
		/// </summary>
		private void MusicPlay(string url)
		{
			FindMeManager.Play(url);

			if (mMusicTimer != null)
			{
				mMusicTimer.Stop();
				mMusicTimer = null;
			}
			mMusicTimer = new MusicTimer();
			mMusicTimer.Elapsed += OnElapsed;
			mMusicTimer.Start();
		}

		private void MusicStop()
		{
			FindMeManager.Stop();

			if (mMusicTimer != null)
			{
				mMusicTimer.Stop();
				mMusicTimer = null;
			}
		}

		/// <summary>
		/// Runs when the 15 second timer ends and clears the flag so the next tap starts a new
		/// preview instead of stopping one.
		/// </summary>
		private void OnElapsed(object sender, EventArgs e)
		{
			MusicStop();
			mPlaying = false;
		}

		/// <summary>
		/// Keeps the current list when it already matches the manager: the same count and a
		/// selected row whose URL equals the current sound. Otherwise it rebuilds. Edit mode always
		/// rebuilds so that every row shows its remove button. When a preset is current no row is
		/// selected, so the loop finds nothing and the list is rebuilt.
		/// </summary>
		private void UpdateMusicList()
		{
			if (mEditFlag)
			{
				mMusicListView.ItemsSource = CreateMusicList();
				return;
			}
			var info = FindMeManager.FindMeInfo;
			if (mMusicListView.ItemsSource is ObservableCollection<FindMeMusicItem> lItems && lItems.Count > 0)
			{
				if (lItems.Count != FindMeManager.MusicFindMeInfoList.Count)
				{
					mMusicListView.ItemsSource = CreateMusicList();
					return;
				}

				foreach (var listItem in lItems)
				{
					var title = listItem.Title;
					var asRemove = listItem.IsRemove;
					var asFinishSeparator = listItem.IsFinishSeparator;

					if (listItem.IsSelected)
					{
						if (listItem.Info.URL == info.URL)
						{
							return;
						}
						mMusicListView.ItemsSource = CreateMusicList();
						return;
					}
				}
			}
			// 更新
			mMusicListView.ItemsSource = CreateMusicList();
		}

		/// <summary>
		/// Builds the rows from MusicFindMeInfoList in order and marks the current sound by URL and
		/// the last entry as the finish row. FindMeManager.FindMeInfo must not be null; a null or
		/// empty list gives an empty collection.
		/// </summary>
		private ObservableCollection<FindMeMusicItem> CreateMusicList()
		{
			var itemSources = new ObservableCollection<FindMeMusicItem>();
			FindMeMusicItem item;

			var selectItemInfo = FindMeManager.FindMeInfo;

			var musicList = FindMeManager.MusicFindMeInfoList;
			if (musicList != null && musicList.Count > 0)
			{
				var lastInfo = musicList[musicList.Count - 1];
				var removeLastInfo = lastInfo.URL;

				foreach (var info in musicList)
				{
					if (info.URL == selectItemInfo.URL)
					{
						if (info.URL == removeLastInfo)
						{
							item = new FindMeMusicItem(info, mEditFlag, true, true);
						}
						else
						{
							item = new FindMeMusicItem(info, mEditFlag, true, false);
						}
					}
					else if (info.URL == removeLastInfo)
					{
						item = new FindMeMusicItem(info, mEditFlag, false, true);
					}
					else
					{
						item = new FindMeMusicItem(info, mEditFlag, false, false);
					}

					itemSources.Add(item);
				}
			}

			return itemSources;
		}

		/// <summary>
		/// Toggles edit mode from either button. Entering it stops any preview first and dims the
		/// radio group to half opacity; leaving it restores full opacity. Both paths rebuild the
		/// list to show or hide the remove buttons.
		/// </summary>
		private void ChangeButton()
		{
			if (mEditFlag)
			{
				mEditFlag = false;
				mRadioGroup.Opacity = 1.0;
				mEditButton.IsVisible = true;
				mDoneButton.IsVisible = false;

				UpdateMusicList();
			}
			else
			{
				if (mPlaying)
				{
					MusicStop();
					mPlaying = false;
				}
				mEditFlag = true;
				mRadioGroup.Opacity = 0.5;
				mEditButton.IsVisible = false;
				mDoneButton.IsVisible = true;

				UpdateMusicList();
			}
		}

		/// <summary>
		/// Shows the whole music section only when at least one music item exists. If the last item
		/// is removed during editing, edit mode is left so that the hidden section does not stay in
		/// that state.
		/// </summary>
		private void MusicListUpdate()
		{
			if (FindMeManager.MusicFindMeInfoList != null && FindMeManager.MusicFindMeInfoList.Count > 0)
			{
				mGroupNameMusic.IsVisible = true;

				if (mEditFlag)
				{
					mEditButton.IsVisible = false;
					mDoneButton.IsVisible = true;
				}
				else
				{
					mEditButton.IsVisible = true;
					mDoneButton.IsVisible = false;
				}

				mSeparator.IsVisible = true;
				mMusicListView.IsVisible = true;
			}
			else
			{
				mGroupNameMusic.IsVisible = false;
				mEditButton.IsVisible = false;
				mDoneButton.IsVisible = false;

				mSeparator.IsVisible = false;
				mMusicListView.IsVisible = false;

				if (mEditFlag == true)
				{
					mEditFlag = false;
					mRadioGroup.Opacity = 1.0;

					UpdateMusicList();
				}
			}
		}

		/// <summary>
		/// Marks the current preset's radio button, or none (-1) for a music sound, and then
		/// refreshes the list. A Preset-type current sound must have a URL that was in the preset
		/// list when the group was built, or the map indexer throws KeyNotFoundException.
		/// </summary>
		private void UpdateSlectedItem()
		{
			if (FindMeManager.FindMeInfo.SoundType == FindMeSoundType.Preset)
			{
				mRadioGroup.InitRadioButton(mRadioGroupURLToIndexMap[FindMeManager.FindMeInfo.URL]);
			}
			else
			{
				mRadioGroup.InitRadioButton(-1);
			}
			UpdateMusicList();
		}

		/// <summary>
		/// Adds each picked item to the manager, then refreshes the rows and the section's
		/// visibility; a null list changes nothing.
		/// </summary>
		public void OnMusicPicked(List<string> aItems)
		{
			if (aItems != null)
			{
				foreach (string item in aItems)
				{
					FindMeManager.AddMusicFindMeInfo(item);
				}
				UpdateMusicList();
				MusicListUpdate();
			}
		}

		/// <summary>
		/// When the current sound is removed, the first preset becomes current before the removal,
		/// so FindMeInfo is never left pointing at a deleted entry. PresetFindMeInfoList must
		/// therefore have at least one item.
		/// </summary>
		private void RemoveMusic(FindMeInfo info)
		{
			if (info.URL == FindMeManager.FindMeInfo.URL)
			{
				FindMeManager.FindMeInfo = FindMeManager.PresetFindMeInfoList[0];
			}
			FindMeManager.RemoveMusicFindMeInfo(info.URL);

			UpdateSlectedItem();
			MusicListUpdate();
		}

		/// <summary>
		/// Subscribes the navigation bar's right button on every appearance; OnDisappearingStarted
		/// removes the handler again so it is never attached twice.
		/// </summary>
		protected override void OnAppearingStarted()
		{
			base.OnAppearingStarted();

			UpdateSlectedItem();
			MusicListUpdate();

			var r = NavigationBar.RightButtonLabel;
			r.Text = MELBEVAN.Resx.AppResources.music;

			NavigationBar.RightButtonTapped += OnRightButtonTapped;

			UpdateMusicList();
		}

		protected override void OnAppearingFinished()
		{
			base.OnAppearingFinished();
		}

		/// <summary>
		/// Stops any preview and disposes the timer so no tick or Elapsed event arrives after the
		/// page is gone.
		/// </summary>
		protected override void OnDisappearingStarted()
		{
			base.OnDisappearingStarted();

			NavigationBar.RightButtonTapped -= OnRightButtonTapped;

			if (Playing)
			{
				MusicStop();
				Playing = false;
			}

			if (mMusicTimer != null)
			{
				mMusicTimer.Dispose();
				mMusicTimer = null;
			}
		}

		/// <summary>
		/// Leaves edit mode and stops playback before the base navigation runs.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			if (mEditFlag)
			{
				mEditFlag = false;
				mRadioGroup.Opacity = 1.0;
				mEditButton.IsVisible = true;
				mDoneButton.IsVisible = false;

				UpdateMusicList();
			}

			if (mPlaying)
			{
				MusicStop();
				mPlaying = false;
			}

			return base.OnBackButtonPressed();
		}

		/// <summary>
		/// Passes this page to LunchMusicPicker; OnMusicPicked is this page's handler for the items
		/// that are chosen.
		/// </summary>
		private void OnRightButtonTapped(object sender, EventArgs e)
		{
			// 編集中にMusic押された時に破綻しない為に編集を終了
			if (mEditFlag)
			{
				mEditFlag = false;
				mRadioGroup.Opacity = 1.0;
				mEditButton.IsVisible = true;
				mDoneButton.IsVisible = false;

				UpdateMusicList();
			}
			var depend = DependencyService.Get<IDependencyUtils>();
			depend.LunchMusicPicker(this);
		}
	}
}
