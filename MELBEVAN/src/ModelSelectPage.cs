/*
 * Shows a page where the user picks one of two watch models; tapping a row switches the app theme
 * to that model and pushes a Bluetooth guidance page. While the page is visible it listens for BLE
 * manager state updates and forwards each one to the app model's reboot popup check. When the page
 * disappears it records whether a Bluetooth-off popup applies, and offers that popup once on the
 * next appearance. Back presses look at the page directly below: a home page whose watch is no
 * longer registered is replaced in place, and with no registered watches at all the stack is
 * unwound to a model select page at the bottom.
 */
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using System;
using System.Linq;
using SyraZo.Native;

namespace MELBEVAN
{
    internal class ModelSelectPage : GarrezoAppPage
    {
        protected override string ScreenNameForAnalytics => Resx.ScreenNameResources.sr_brand_model_select;
        /// <summary>
        /// Only chooses whether the navigation bar shows a back image; the back-press handling
        /// below runs the same either way.
        /// </summary>
        private readonly bool mBackButtonVisible;
        private readonly BLEManager mBLEManager = BLEManager.Instance;
        /// <summary>
        /// Recorded when the page disappears, so the Bluetooth-off popup is offered again on the
        /// next appearance.
        /// </summary>
        private bool mIsShowBtOffOverlay;
        /// <summary>
        /// Limits the popup to one showing per appearance. On the very first appearance nothing is
        /// shown, because mIsShowBtOffOverlay stays false until the page has disappeared once.
        /// </summary>
        private bool mIsFirstTime = true;

        public ModelSelectPage(bool aBackButtonVisible = false)
        {
            mBackButtonVisible = aBackButtonVisible;
            ExpandContentToNavigationBar = true;
            SettingsNavigationEnabled = true;

            // The content is built once here and is not rebuilt on later appearances.
            this.Content = this.InitContent();
        }

        protected override void OnAppearingStarted()
        {
            base.OnAppearingStarted();

            //遷移アニメーションを開始する前にナビゲーションバーの白線を消す
            this.NavigationBar.SeparatorColor = Color.Transparent;

            if (mBackButtonVisible)
            {
                var theme = App.Model.AppTheme();
                this.NavigationBar.LeftImage = theme.GetImageString(AppTheme.IMAGE_BARBUTTON_BACK);
            }
            else
            {
                this.NavigationBar.LeftImage = null;
            }

            if (mIsShowBtOffOverlay && mIsFirstTime)
            {
                mIsFirstTime = false;
                // Whether the popup actually appears is decided by the app model, not by this
                // page.
                App.Model.ShowBluetoothOffPopupIfNeed();
            }
        }

        protected override void OnAppearingFinished()
        {
            base.OnAppearingFinished();

            //タイトル＆ナビゲーション部分のアニメーションが終了してから操作化する
            this.Navigation.IsUserInteractionEnable = true;

            // Subscribed here and removed in OnDisappearingStarted so the handler is attached only
            // while the page is visible.
            mBLEManager.OnBLEManagerStateUpdated += OnBLEManagerStateUpdated;
        }

        protected override void OnDisappearingStarted()
        {
            mIsShowBtOffOverlay = IsBtOffPopup();
            // Reset so the popup can be shown once on each return to this page.
            mIsFirstTime = true;

            mBLEManager.OnBLEManagerStateUpdated -= OnBLEManagerStateUpdated;

            base.OnDisappearingStarted();
        }

        private void OnBLEManagerStateUpdated(object sender, BLEManagerStateUpdateEventArgs e)
        {
            // Every state update is forwarded, and ShowBluetoothRebootPopupIfNeed decides whether
            // anything is shown.
            App.Model.ShowBluetoothRebootPopupIfNeed();
        }

        public override bool VerifyLayoutCompletion()
        {
            return VerifyStackLayoutCompletion();
        }

        protected override bool OnBackButtonPressed()
        {
            //back skip
            bool commit = false;

            // With a single page on the stack there is nothing below to inspect, so control goes
            // straight to the default handling.
            var num = this.Navigation.CountPages;
            // Only a HomePage directly below this page gets special back handling.
            if (num > 1)
            {
                // Index num - 2 is the page just below this one. For example, with 3 pages this
                // page is at index 2 and the page below it is at index 1.
                var before = this.Navigation.PageAt(num - 2);
                if (before is HomePage c)
                {
                    var list = BLEManager.Instance.RegisteredWatches;
                    if (list.Count > 0)
                    {
                        var watchId = c.Watch.Identifier;
                        // Matches on Identifier alone, so the home page counts as valid while any
                        // registered watch has the same identifier.
                        var registerWatch = list.Where((SyraZo.RegisteredWatch w) => w.Identifier == watchId);
                        // The home page's watch is no longer registered, so it is replaced with a
                        // home page for the last connected watch at the same index.
                        if (registerWatch.Count() == 0)
                        {
                            // Removing and then inserting at the same index keeps the replacement
                            // home page in the old page's position in the stack. commit stays
                            // false here, so the default back handling still runs after the swap.
                            var pageId = (uint)this.Navigation.PageIndex(c);
                            this.Navigation.RemovePage(pageId);
                            var last = mBLEManager.LastConnectedWatch;
                            var homePage = HomePage.Create(last, false);
                            this.Navigation.InsertPage(homePage, pageId);
                        }
                    }
                    else
                    {
                        //全削除して当ページを挿入する
                        DordarioContentPage target;
                        // With no watches registered, the stack is unwound to a model select page
                        // at the bottom, reusing one there if present.
                        if (this.Navigation.PageAt(0) is ModelSelectPage under)
                        {
                            target = under;
                        }
                        else
                        {
                            target = new ModelSelectPage(false);
                            // Index 0 puts the new page beneath every other page, so PopTo removes
                            // everything above it.
                            this.Navigation.InsertPage(target, 0);
                        }
                        this.Navigation.PopTo(target, true);
                        // Set so the default back handling does not also run.
                        commit = true;
                    }
                }
            }

            //nomal process
            if (!commit)
            {
                // Reached when the page below is not a home page, or when it is one and registered
                // watches exist.
                commit = base.OnBackButtonPressed();
            }

            return commit;
        }

        private ScrollView InitContent()
        {
            var theme = App.Model.AppTheme();
            var imgSelectWatch = new DordarioImage
            {
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, DordarioViewConstants.STATUS_BAR_HEIGHT + 40, 0, 0),
                Source = theme.GetImageString(AppTheme.IMAGE_MODEL_SELECT),
            };

            var selectWatch = new DordarioLabel
            {
                AutomationId = "ATLabel_SubText",
                Style = SettingsStyle.DescriptionTextStyle(),
                Margin = new Thickness(15, 0),
                DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                Text = Resx.AppResources.please_select_the_model
            };
            // One row is created per supported model, and both rows are added to the stack below
            // with separators between them.
            var labelModelG = this.CreateModelLineButton(WatchConstants.WatchModel.QXVN8);
            var labelModelGMS = this.CreateModelLineButton(WatchConstants.WatchModel.QXVN9);

            var mainStack = new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    imgSelectWatch,
                    new BoxView { HeightRequest = 20.0 },
                    selectWatch,
                    new BoxView { HeightRequest = 8.0 },
                    new DordarioSeparator(),
                    labelModelG,
                    new DordarioSeparator(),
                    labelModelGMS,
                    new DordarioSeparator(),
                }
            };

            var mainScrollView = new ScrollView
            {
                BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_BACKGROUND),
                Content = mainStack
            };

            return mainScrollView;
        }

        /// <summary>
        /// Builds a tappable row showing the model's image, its short name and an indicator.
        /// Tapping the row selects that model.
        /// </summary>
        private DordarioSettingLineButton CreateModelLineButton(WatchConstants.WatchModel aWatchModel)
        {
            var theme = App.Model.AppTheme();
            // The short name also forms the AutomationIds, so each model's IDs depend on it.
            var desc = WatchUtils.GetShortModelName(aWatchModel); // 補足：モデル名は長さ調整の関係で略称モデル名を使う

            const string DESC_PREFIX = "ATLabel_";
            const string SETTING_PREFIX = "ATButton_";

            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center,
                Children = {
                    new DordarioImage() { Source = ImageOfWatchModel(theme, aWatchModel), Style = SettingsStyle.SettingCellImageStyle() },
                    new DordarioLabel()
                    {
                        AutomationId = DESC_PREFIX + desc,
                        HeightRequest = 15.0,
                        Style = SettingsStyle.SettingCellNameStyle(),
                        Margin = new Thickness(5, 0, 0, 0),
                        DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
                        TextColor = theme.GetTextColor(AppTheme.COLOR_CELL_TEXT),
                        Text = desc,
                    },
                    new DordarioImage() { Style = SettingsStyle.SettingCellIndicatorStyle(theme) }
                }
            };

            // With all flags proportional, the bounds (0, 0, 1, 1) make the inner stack fill the
            // whole button.
            AbsoluteLayout.SetLayoutFlags(stack, AbsoluteLayoutFlags.All); // 複数指定
            AbsoluteLayout.SetLayoutBounds(stack, new Rectangle(0, 0, 1, 1));

            var label = new DordarioSettingLineButton()
            {
                AutomationId = SETTING_PREFIX + desc,
                Style = SettingsStyle.SettingCellSingleStyle(),
                Children = {
                    stack // Layoutのサイズを調整する為
                }
            };
            // The handler captures aWatchModel, so each row always acts on its own model, however
            // many times it is tapped.
            label.Clicked += (s, a) =>
            {
                // The theme is switched before the guidance page is created so that page is built
                // with the chosen model's look.
                App.Model.ChangeTheme(aWatchModel);

                var guide = BtOnGuidancePage.Create(aWatchModel, BtOnGuidancePage.ShowType.Push);
                // The guidance page is pushed on top of this page, so going back from it returns
                // here.
                this.Navigation.Push(guide, AppModel.CreateBackgroundView());
            };
            return label;
        }
    }
}
