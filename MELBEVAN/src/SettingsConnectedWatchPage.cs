/*
 * Builds the settings page for one watch: either the currently connected watch or a previously
 * registered one. On this page the user edits the watch's nickname and then disconnects it or
 * deletes its pairing registration. The constructor picks the connecting or registered role, sets
 * the title and calls InitLayout. InitLayout calls the virtual hooks CreateAPPGroupLayout,
 * CreateWatchGroupLayout and ChangeButtonState, which model-specific subclasses fill in; Create
 * chooses that subclass by watch model. ChangeView sets the button text, confirmation message and
 * nickname from the connection state, and the confirmed click goes to OnClickedButton. A static
 * flag set by the two-argument Create makes the next page to appear open time adjustment, and the
 * return from there may show a store comment dialog.
 */
using System;
using System.Linq;
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib;
using Xamarin.Forms;
using static SyraZo.WatchConstants;
using MELBEVAN.Resx;

namespace MELBEVAN
{
    /// <summary>
    /// The virtual hooks run from this base constructor through InitLayout, so anything a subclass
    /// assigns in its own constructor body is not yet set when they run.
    /// </summary>
    abstract class SettingsConnectedWatchPage : GarrezoAppPage
    {
        private DordarioEntry mWatchName;
        private RelativeLayout buttonLayout;
        private StackLayout lineButtonLayout;
        private DordarioLabel subTextLabel;
        private DordarioButton button;

        /// <summary>
        /// The constructor sets at most one of mRegisteredWatch and mConnectingWatch, depending on
        /// the runtime type of the watch passed in.
        /// </summary>
        private RegisteredWatch mRegisteredWatch;
        private ConnectingWatch mConnectingWatch;
        private WatchModel mWatchModel;

        /// <summary>
        /// Static, so it is shared by every instance: the two-argument Create sets it, and the
        /// OnAppearingStarted of whichever page appears next consumes and clears it.
        /// </summary>
        private static bool mIsTimeAdjustmentClick;

        /// <summary>
        /// Confirmation text for the button's alert; ChangeView rewrites it together with the
        /// button text.
        /// </summary>
        private string message = "";
        private bool buttonIsClicked = true;
        /// <summary>
        /// storeDialogShouldShow is armed once this page has launched time adjustment, and
        /// storeDialogShowed makes the store dialog check happen at most once per page instance.
        /// </summary>
        private bool storeDialogShowed;
        private bool storeDialogShouldShow;

        /// <summary>
        /// Prefers the connecting watch and falls back to the registered one; it is null when the
        /// constructor matched neither type.
        /// </summary>
        public SyraZo.IWatch Watch { get { return mConnectingWatch != null ? mConnectingWatch as SyraZo.IWatch : mRegisteredWatch as SyraZo.IWatch; } }

        /// <summary>
        /// If watch is neither a ConnectingWatch nor a RegisteredWatch (including null), no title,
        /// model or content is set and the page stays empty.
        /// </summary>
        protected SettingsConnectedWatchPage(IWatch watch)
        {
            if (watch is ConnectingWatch)
            {
                mConnectingWatch = watch as ConnectingWatch;
                if (mConnectingWatch != null)
                {
                    Title = AppResources.connected_watch;
                    mWatchModel = mConnectingWatch.WatchModel;
                    Content = InitLayout(watch);
                }
            }
            else
            {
                mRegisteredWatch = watch as RegisteredWatch;
                if (mRegisteredWatch != null)
                {
                    Title = AppResources.previously_registered_watch;
                    mWatchModel = mRegisteredWatch.WatchModel;
                    Content = InitLayout(watch);
                }
            }
        }

        /// <summary>
        /// QXVN8 and every other model not listed get the QXVN8 page; a null watch throws when
        /// WatchModel is read.
        /// </summary>
        public static SettingsConnectedWatchPage Create(IWatch watch)
        {
            switch (watch.WatchModel)
            {
                case WatchModel.QXVN8:
                    return new SettingsConnectedWatchPageQXVN8(watch);
                case WatchModel.QXVN9:
                    return new SettingsConnectedWatchPageQXVN9(watch);
                default:
                    return new SettingsConnectedWatchPageQXVN8(watch);
            }
        }
        /// <summary>
        /// Stores the flag before constructing, so the time adjustment launch happens on the next
        /// OnAppearingStarted of any instance of this page type.
        /// </summary>
        public static SettingsConnectedWatchPage Create(IWatch watch, bool isTimeAdjustmentClick)
        {
            mIsTimeAdjustmentClick = isTimeAdjustmentClick;
            switch (watch.WatchModel)
            {
                case WatchModel.QXVN8:
                    return new SettingsConnectedWatchPageQXVN8(watch);
                case WatchModel.QXVN9:
                    return new SettingsConnectedWatchPageQXVN9(watch);
                default:
                    return new SettingsConnectedWatchPageQXVN8(watch);
            }
        }



        /// <summary>
        /// The button, subTextLabel and mWatchName must be created before the ChangeView and
        /// ChangeButtonState calls near the end, because both write to those controls.
        /// </summary>
        private ScrollView InitLayout(IWatch watch)
        {
            IDordarioTheme theme = App.Model.AppTheme();

            DordarioImage watchImage = new DordarioImage { Source = GarrezoAppPage.ImageOfWatchModel(App.Model.AppTheme(), mWatchModel) };
            DordarioShapeView shapeView = new DordarioShapeView
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_ENTRY_BACKGROUND),
                BorderWidth = 0.0d,
                CornerRadius = 2.0f,
                Margin = new Thickness(55, 0, 15, 0)
            };
            // The entry overlays the rounded shapeView; its margins (65 left, 25 right) exceed the
            // shape's (55, 15), so the text sits 10 units inside the shape on each side.
            mWatchName = CreateEntry(theme);

            AbsoluteLayout nameLayout = new AbsoluteLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_CELL),
                HeightRequest = 45
            };
            nameLayout.Children.Add(watchImage);
            AbsoluteLayout.SetLayoutFlags(watchImage, AbsoluteLayoutFlags.YProportional);
            // With only YProportional, x is an absolute 15 units while y 0.5 centres the image
            // vertically in the 45-high row.
            AbsoluteLayout.SetLayoutBounds(watchImage, new Rectangle(15, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            nameLayout.Children.Add(shapeView);
            AbsoluteLayout.SetLayoutFlags(shapeView, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
            // Width 1.0 is proportional and spans the row; height 31 stays absolute, and the
            // shape's margin provides the insets.
            AbsoluteLayout.SetLayoutBounds(shapeView, new Rectangle(0, 0.5, 1.0, 31.0));
            nameLayout.Children.Add(mWatchName);
            AbsoluteLayout.SetLayoutFlags(mWatchName, AbsoluteLayoutFlags.WidthProportional | AbsoluteLayoutFlags.YProportional);
            AbsoluteLayout.SetLayoutBounds(mWatchName, new Rectangle(0, 0.5, 1.0, AbsoluteLayout.AutoSize));

            // Subclasses supply these groups, which sit between the nickname row and the action
            // button.
            StackLayout appGroupLayout = CreateAPPGroupLayout(theme, watch);
            StackLayout watchGroupLayout = CreateWatchGroupLayout(theme, watch);

            buttonLayout = new RelativeLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            button = new DordarioButton
            {
                AutomationId = "ATButton_Cancel",
                Text = AppResources.delete_pairing_registration,
                TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH),
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Spacing = 0,
                ButtonClickDisablePeriod = 0,
            };
            // Reads App.Model.IsConnected at the moment of the click, not at build time. The
            // button is disabled before the action runs so a second tap cannot repeat the delete
            // or disconnect.
            button.Clicked += async (object s, EventArgs a) =>
            {
                bool answer = await DisplayAlert(null, message, AppResources.ok, AppResources.cancel);
                if (answer == true)
                {
                    
                    button.IsEnabled = false;
                    OnClickedButton(App.Model.IsConnected);
                }
            };
            // Constant zero origin plus constraints on parent width and height make the button
            // fill buttonLayout.
            buttonLayout.Children.Add(button,
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.RelativeToParent((RelativeLayout p) => p.Width),
                Constraint.RelativeToParent((RelativeLayout p) => p.Height));

            lineButtonLayout = new StackLayout
            {
                Margin = new Thickness(15, 15, 15, 10),
                Spacing = 0,
                HeightRequest = 50,
                Children = { buttonLayout },
            };

            subTextLabel = new DordarioLabel
            {
                AutomationId = "ATLabel_Text",
                Text = AppResources.delete_the_pairing_registration_if_a_problem,
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_SUBTEXT),
                Margin = new Thickness(15, 0, 15, 0),
                LineSpacingExtra = 3d,
                FontSize = 12,
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            AbsoluteLayout.SetLayoutFlags(subTextLabel, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(subTextLabel, new Rectangle(0, 0, 1, 1));

            // Applies the current connection state to the button, the message, the sub text and
            // the nickname before the page is shown.
            ChangeView(App.Model.IsConnected);
            ChangeButtonState(App.Model.IsConnected, watch);

            // Vertical order: spacer, nickname row, app group, watch group, action button,
            // explanatory sub text, bottom padding.
            var stackLayout = new StackLayout
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SETTING_BACKGROUND),
                Spacing = 0,
                Children = {
                    new BoxView { Style = SettingsStyle.SettingGroupNoTitleStyle() },
                    new DordarioSeparator(),
                    nameLayout,
                    new DordarioSeparator(),
                    appGroupLayout,
                    watchGroupLayout,
                    lineButtonLayout,
                    subTextLabel,
                    new BoxView{HeightRequest = 38}
                },
            };
            var scrollView = new ScrollView
            {
                Content = stackLayout
            };

            return scrollView;
        }

        /// <summary>
        /// Two stages. On the first appearance after Create(watch, true), the flag launches time
        /// adjustment and arms storeDialogShouldShow. On a later appearance with
        /// IsBackFromTimeAdjustment set, the store dialog check runs once. If that property is
        /// still false, the check waits for a subsequent appearance.
        /// </summary>
        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();
            if (!storeDialogShowed && storeDialogShouldShow)
            {
                if (App.Model.IsBackFromTimeAdjustment)
                {
                    // Every platform other than iOS takes the Android check.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        var alert = StoreCommentDialog.IsShouldShowStoreCommentDiolagForIosByTimeAdjust(true);
                        if (alert)
                        {
                            IDependencyUtils deviceConfig = DependencyService.Get<IDependencyUtils>();
                            deviceConfig.ShowStoreCommentDialog();
                        }
                    }
                    else
                    {
                        var alert = StoreCommentDialog.IsShouldShowStoreCommentDiolagForAndroidByTimeAdjust(true);
                        if (alert)
                        {
                            IDependencyUtils deviceConfig = DependencyService.Get<IDependencyUtils>();
                            deviceConfig.ShowStoreCommentDialog();
                        }
                    }
                    // Marked as shown even when the platform check returned false, so each page
                    // makes at most one attempt.
                    storeDialogShowed = true;
                    App.Model.IsBackFromTimeAdjustment = false;
                }
            }
            if (mIsTimeAdjustmentClick)
            {
                App.Model.GotoTimeAdjustment();
                mIsTimeAdjustmentClick = false;
                storeDialogShouldShow = true;
            }
            // Kept true only while the page is visible; OnDisappearingStarted clears it.
            App.Model.IsSettingPage = true;
        }

        protected override void OnDisappearingStarted()
        {
            base.OnDisappearingStarted();
            // Unfocusing the entry, if it had focus, routes any pending edit through its Unfocused
            // handler before the page goes away.
            mWatchName.Unfocus();
            App.Model.IsSettingPage = false;
        }

        protected override void OnDisappearingFinished()
        {
            base.OnDisappearingFinished();
        }

        public override bool VerifyLayoutCompletion()
        {
            // Delegates the completion check to the base class's stack-layout variant.
            return base.VerifyStackLayoutCompletion();
        }

        /// <summary>
        /// Disconnected means delete mode, with the sub text visible and the name taken from the
        /// registered watch. Connected means disconnect mode, with the sub text hidden and the name
        /// taken from the connecting watch. Text and Placeholder are both set so the original name
        /// is the fallback when the field is cleared.
        /// </summary>
        private void ChangeView(bool aConnectionStatus)
        {
            if (aConnectionStatus == false)
            {
                subTextLabel.IsVisible = true;
                button.Text = AppResources.delete_pairing_registration;
                message = AppResources.delete_pairing_registration_ask;
                if (mRegisteredWatch != null)
                {
                    mWatchName.Text = mRegisteredWatch.NickName;
                    mWatchName.Placeholder = mRegisteredWatch.NickName;
                }
            }
            else
            {
                subTextLabel.IsVisible = false;
                button.Text = AppResources.disconnect;
                message = AppResources.disconnect;
                if (mConnectingWatch != null)
                {
                    mWatchName.Text = mConnectingWatch.NickName;
                    mWatchName.Placeholder = mConnectingWatch.NickName;
                }
            }
        }

        /// <summary>
        /// Does nothing by default. OnClickedButton calls it with (false, null), so overrides must
        /// accept a null watch.
        /// </summary>
        protected virtual void ChangeButtonState(bool aConnectionStatus, IWatch watch) { }

        /// <summary>
        /// Disconnected with a registered watch deletes it and pops the page; disconnected with
        /// only a connecting watch does nothing. Connected resets the button state before asking
        /// BLEManager to disconnect.
        /// </summary>
        public void OnClickedButton(bool aConnectionStatus)
        {
            if (aConnectionStatus == false)
            {
                if (mRegisteredWatch != null)
                {
                    App.Model.DeleteWatch(mRegisteredWatch);
                    Navigation.Pop(true);
                }
            }
            else
            {
                ChangeButtonState(false, null);
                BLEManager.Instance.DisconnectWatch();
            }
        }

        private DordarioEntry CreateEntry(IDordarioTheme aTheme)
        {
            DordarioEntry entry = new DordarioEntry
            {
                AutomationId = "ATEntry_NickName",
                FontSize = 13,
                Margin = new Thickness(65, 0, 25, 0),
                PlaceholderColor = Color.FromRgba(255, 255, 255, 0.3)
            };

            // Validates on every change. Empty text stores the placeholder, which is the original
            // nickname, so the stored name is never blank. Invalid text shows an alert and
            // reverts; setting entry.Text raises TextChanged again with the old value, which
            // passes through the same checks.
            entry.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                if (mRegisteredWatch != null)
                {
                    if (WatchUtils.IsValidNickName(e.NewTextValue, mRegisteredWatch.WatchModel))
                    {
                        if (e.NewTextValue != "")
                        {
                            mRegisteredWatch.NickName = e.NewTextValue;
                        }
                        else
                        {
                            mRegisteredWatch.NickName = entry.Placeholder;
                        }
                    }
                    else
                    {
                        // The alert is not awaited, so the revert below happens while the alert is
                        // still showing.
                        DisplayAlert(string.Empty, AppResources.enter_using_19_or_less, AppResources.ok);
                        entry.Text = e.OldTextValue;
                        mRegisteredWatch.NickName = e.OldTextValue;
                    }
                }
                else if (mConnectingWatch != null)
                {
                    if (WatchUtils.IsValidNickName(e.NewTextValue, mConnectingWatch.WatchModel))
                    {
                        if (e.NewTextValue != "")
                        {
                            mConnectingWatch.NickName = e.NewTextValue;
                        }
                        else
                        {
                            mConnectingWatch.NickName = entry.Placeholder;
                        }
                    }
                    else
                    {
                        DisplayAlert(string.Empty, AppResources.enter_using_19_or_less, AppResources.ok);
                        entry.Text = e.OldTextValue;
                        mConnectingWatch.NickName = e.OldTextValue;
                    }
                }
            };

            // Commits the name when focus leaves. If the field is empty, the placeholder is
            // written back into both the watch and the entry, so the field is not left blank.
            entry.Unfocused += (object sender, FocusEventArgs e) =>
            {
                if (mRegisteredWatch != null)
                {
                    if (entry.Text != "")
                    {
                        mRegisteredWatch.NickName = entry.Text;

                    }
                    else
                    {
                        mRegisteredWatch.NickName = entry.Placeholder;
                        entry.Text = entry.Placeholder;
                    }
                }
                else if (mConnectingWatch != null)
                {
                    if (entry.Text != "")
                    {
                        mConnectingWatch.NickName = entry.Text;
                    }
                    else
                    {
                        mConnectingWatch.NickName = entry.Placeholder;
                        entry.Text = entry.Placeholder;
                    }
                }
            };

            return entry;
        }

        /// <summary>
        /// Returns null by default; subclasses override it to supply their app settings group.
        /// </summary>
        protected virtual StackLayout CreateAPPGroupLayout(IDordarioTheme aTheme, IWatch aWatch)
        {
            return null;
        }

        /// <summary>
        /// Returns null by default; subclasses override it to supply their watch settings group.
        /// </summary>
        protected virtual StackLayout CreateWatchGroupLayout(IDordarioTheme aTheme, IWatch watch)
        {
            return null;
        }

        /// <summary>
        /// Shared static helper for the rows that subclasses build. The label width is the content
        /// area width minus 45, for example 375 − 45 = 330. The label and the indicator image fill
        /// the button through proportional bounds (0, 0, 1, 1).
        /// </summary>
        public static DordarioSettingLineButton CreateLineButton(string aText, string aAutoMationID)
        {
            CasioTheme theme = App.Model.AppTheme();
            double width = App.Model.Navigation.ContentsArea.Width - 45;

            DordarioLabel label = new DordarioLabel
            {
                AutomationId = "ATLabel_" + aAutoMationID,
                Text = aText,
                Style = SettingsStyle.SettingCellNameStyle(),
                TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),                
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR)
            };
            StackLayout layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    label,
                    new DordarioImage {
                        Style = SettingsStyle.SettingCellIndicatorStyle(App.Model.AppTheme())
                    }
                }
            };
            AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0, 0, 1, 1));
            DordarioSettingLineButton button = new DordarioSettingLineButton
            {
                AutomationId = "ATButton_" + aAutoMationID,
                Style = SettingsStyle.SettingCaptureLineButton(label, width),
                Children = { layout }
            };
            return button;
        }
    }
}
