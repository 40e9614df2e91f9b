/*
 * Shows the watch's home-time city on a world map and lets the user set that city's summer-time
 * setting to auto, on or off, then write it to the connected watch. On first appearance while
 * connected, the page reads the home city from the watch, remembers its summer-time value and
 * subscribes to write responses. Picking a value from the action sheet is compared with that
 * remembered value: a match gives the Default mode, where the send button is slid off the bottom,
 * and a difference gives the Sendable mode, where the button slides up. Pressing send writes the
 * value and enters Sending, which shows a loading overlay until OnSendingCompleted moves the page
 * to Default on success or Sendable on failure and shows the result alert. Views are rebuilt on
 * every appearance and torn down on every disappearance, while the city view, the watch
 * subscription and the home city last until the back button marks the page Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyraZo;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    /// <summary>
    /// The page is also the IWatchProvider passed to the home-time and world-time providers in the
    /// constructor, so those providers reach the watch through GetWatch.
    /// </summary>
    class SettingsHomeTimePage : GarrezoAppPage, IWatchProvider
    {
        // 離脱時の表示モードを記録する。
        private enum DisplayMode
        {
            /// <summary>
            /// Initial is never kept as a steady state: TransitViewMode lays out the city view for
            /// it and immediately records Default instead, and it is restored only when the page
            /// closes.
            /// </summary>
            Initial, // ページが初めて表示された時のモード
            Default, // デフォルトモード
            Sendable, // 時計へ送信できるモード
            Sending, // 時計に送信中
            /// <summary>
            /// Set only by OnBackButtonPressed; OnDisappearingFinished checks for it to drop the
            /// home city and the write subscription and to reset the mode to Initial.
            /// </summary>
            Close, // ページを閉じる
        }

        protected override string ScreenNameForAnalytics
        {
            get
            {
                return Resx.ScreenNameResources.summer_time_setting_for_home_time;
            }
        }

        /// <summary>
        /// Captured once at construction and used to read HTCity, write the setting and hold the
        /// OnWriteResponse subscription; GetWatch looks the watch up again instead of returning
        /// this field.
        /// </summary>
        private readonly ConnectingWatch mWatch;
        /// <summary>
        /// The city view is registered here with a TimeProvoder built from the current home city,
        /// so whenever the home city or its summer-time setting changes, the registration is
        /// replaced to keep the shown time in step.
        /// </summary>
        private readonly DordarioClockUpdater mClockTick;

        // 都市リスト
        private List<DordarioWorldtimeMapView.CityInfo> mCityList;

        // ホームタイムの都市情報
        private City mHomeCity;

        // 遷移直前のサマータイム設定（値に変更があるか比較するため）
        private CityConstants.DstSetting mOriginalDST;

        // 前回の送信結果（最後の画面遷移でレスポンスを知る必要があるため）
        private WatchConstants.GattResult mLatestResult = WatchConstants.GattResult.Success;

        // ダイアログメニュー
        private readonly string[] mMenuContents =
        {
            Resx.AppResources.auto,
            Resx.AppResources.on_a,
            Resx.AppResources.off_a
        };

        // ダイアログキャンセルキャプション
        private readonly string mCancelCaption = Resx.AppResources.cancel;

        // ローディングオーバーレイ
        private LoadingOverlay mLoadingOverlay;

        // メインレイアウト
        private AbsoluteLayout mDefaultLayout;

        // 地図
        private IWorldtimeMapView mMapView;

        // サマータイム設定表示
        private HomeTimeCityView mCityView;

        // 送信ボタン
        private DordarioButton mSendButton;

        // 現在のモード
        private DisplayMode mDisplayMode = DisplayMode.Initial;

        // 画面が表示されているか
        private bool mForeground;

        // 現在地
        private readonly LocationManager mLocationManager = LocationManager.Instance;

        // 中国語判定
        private bool IsChina => mLocationManager.GetCountryCode() == CountryCode.CN || mLocationManager.GetCountryCode() == CountryCode.TW;

        /// <summary>
        /// Only fetches the watch and builds the clock updater; every view is created in
        /// OnAppearingStarted, because OnDisappearingFinished discards them and they must be
        /// rebuilt on each appearance.
        /// </summary>
        public SettingsHomeTimePage()
        {
            this.Title = Resx.AppResources.summer_time_setting_for_home_time;
            this.mWatch = BLEManager.Instance.ConnectingWatch;

            var homeTimeProvider = new HometimeProvider(this);
            var worldtimeProvider = new WorldtimeProvider(this);
            this.mClockTick = new DordarioClockUpdater(homeTimeProvider, worldtimeProvider);
        }

        /// <summary>
        /// Releases what outlives a single appearance: the map if still held, the city view's
        /// handler, the clock updater and the write-response subscription. Removing an event
        /// handler that is not attached does nothing in C#, so this is harmless after a Close
        /// disappearance has already removed it.
        /// </summary>
        public override void Dispose()
        {
            (mMapView as IDisposable)?.Dispose();

            if (mCityView != null)
            {
                this.mCityView.DSTButtonClicked -= SummertimeButton_Clicked;
                mCityView = null;
            }

            this.mClockTick?.Dispose();

            if (mWatch != null)
            {
                this.mWatch.OnWriteResponse -= OnSendingCompleted;
            }

            base.Dispose();
        }

        // ポップアップアニメーション開始前の処理（フィールドの初期化もここで行うこと）
        protected override void OnAppearingStarted()
        {
            Log.Debug("", "SettingsHomeTimePage.OnAppearingStarted()");

            base.OnAppearingStarted();

            var theme = App.Model.AppTheme();

            // 表示初回時はFromWatchでサマータイム設定を確認する
            if (mWatch != null && mWatch.ConnectionState != SyraZo.Native.ConnectionState.Disconnected && mDisplayMode == DisplayMode.Initial)
            {
                // Subscribing only in Initial mode attaches the handler once per open;
                // OnDisappearingFinished removes it only on Close, which also resets the mode to
                // Initial, so subscribe and unsubscribe stay paired across reopenings.
                mWatch.OnWriteResponse += OnSendingCompleted;

                // mOriginalDST is the baseline that SummertimeButton_Clicked compares against; it
                // changes only here and after a successful write.
                mHomeCity = mWatch.HTCity;
                mOriginalDST = mHomeCity.DstSetting;
            }

            // ビュー表示領域
            var mapHeight = Navigation.ContentsArea.Height - DordarioViewConstants.STATUS_BAR_HEIGHT - DordarioViewConstants.NAVIGATION_BAR_HEIGHT;
            // The map area is the contents area minus the status and navigation bar heights;
            // mapRect also sizes the city view, the send button and the whole layout.
            var mapRect = new Rectangle(0, 0, Navigation.ContentsArea.Width, mapHeight);

            // 地図
            if (IsChina)
            {
                // For the CN and TW country codes a map view built with App.Model.AMapApiKey is
                // used, elsewhere the page's own map view; both start disabled.
                mMapView = new AlbWorldtimeMapView(mapRect, App.Model.AMapApiKey)
                {
                    IsEnabled = false,
                    LogoPosition = new Point(0, 10)
                };
            }
            else
            {
                mMapView = new DordarioWorldtimeMapView(mapRect)
                {
                    IsEnabled = false
                };
            }

            this.mMapView.MapStarted += MapView_MapStarted;
            var mapView = mMapView as View;
            // Size-proportional bounds of (0,0,1,1) make the map fill the whole layout whatever
            // mapRect is.
            AbsoluteLayout.SetLayoutFlags(mapView, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(mapView, new Rectangle(0, 0, 1, 1));

            // 地図タップ抑止用
            var tapPreventor = new DordarioCompoundControl();
            // Same full-size bounds as the map and added right after it in Children, so it lies
            // over the map in z-order.
            AbsoluteLayout.SetLayoutFlags(tapPreventor, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(tapPreventor, new Rectangle(0, 0, 1, 1));

            // The city view is created once and reused across appearances, keeping its
            // DSTButtonClicked subscription; only Dispose clears it. It is still added to each
            // newly built layout.
            if (mCityView == null)
            {
                Log.Debug("", "SettingsHomeTimePage.OnAppearingStarted() : created HomeTimeCityView class");

                // サマータイム設定表示
                mCityView = new HomeTimeCityView(Navigation.ContentsArea.Width, IsChina)
                {
                    TranslationY = 65,
                    City = mHomeCity
                };
                AbsoluteLayout.SetLayoutFlags(mCityView, AbsoluteLayoutFlags.PositionProportional);
                // Anchored to the bottom edge (y=1 with PositionProportional) and 65 taller than
                // its content, matching the 65-high send button anchored at the same edge. Its
                // starting TranslationY of 65 pushes that extra band below the layout, which is
                // the Default position.
                var cityViewRect = new Rectangle(0, 1, mapRect.Width, mCityView.HeightRequest + 65);
                AbsoluteLayout.SetLayoutBounds(mCityView, cityViewRect);

                this.mCityView.DSTButtonClicked += SummertimeButton_Clicked;
            }

            // サマータイム設定表示をタイムチックに追加
            this.mClockTick.RegisterClock(this.mCityView, new TimeProvoder(this.mHomeCity));
            // Registration repeats on every appearance and is undone in OnDisappearingFinished;
            // UpdateClocks refreshes the time at once, since ticking only begins after Start in
            // OnAppearingFinished.
            this.mClockTick.UpdateClocks();

            // 送信ボタン
            this.mSendButton = new DordarioButton
            {
                AutomationId = "ATButton_Send"
            };
            this.mSendButton.Style = SettingsStyle.SettingButtonStyle();
            this.mSendButton.Spacing = 15;
            this.mSendButton.BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_SEND_WATCH);
            this.mSendButton.FontSize = 14;
            this.mSendButton.TextColor = theme.GetTextColor(AppTheme.COLOR_SEND_WATCH);
            // The icon depends on both the theme and the connected watch's model.
            this.mSendButton.Source = ImageOfSendWatch(theme, this.mWatch.WatchModel);
            this.mSendButton.Text = Resx.AppResources.send_setting_to_watch;
            AbsoluteLayout.SetLayoutFlags(mSendButton, AbsoluteLayoutFlags.PositionProportional);
            // Same bottom anchoring as the city view with a height of 65; it is created visible
            // and its first TransitViewMode call positions it.
            AbsoluteLayout.SetLayoutBounds(mSendButton, new Rectangle(0, 1, mapRect.Width, 65));
            this.mSendButton.Clicked += this.SendButton_Clicked;

            // Child order sets z-order: map, tap blocker, city view, then the send button on top,
            // so the raised button covers the lower 65-high band of the city view.
            this.mDefaultLayout = new AbsoluteLayout
            {
                Children =
                {
                    mapView,
                    tapPreventor,
                    this.mCityView,
                    this.mSendButton
                }
            };
            AbsoluteLayout.SetLayoutFlags(mDefaultLayout, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(mDefaultLayout, new Rectangle(0, 0, mapRect.Width, mapRect.Height));

            // Must run after mCityView exists, because the map's vertical offset is derived from
            // the city view's HeightRequest.
            this.InitMapViewParams(this.mMapView);

            mapView.BackgroundColor = this.mMapView.MapViewParams.BackgroundColor;

            Content = mDefaultLayout;

            // mForeground gates TransitViewMode: modes changed while the page is hidden are only
            // recorded, then applied by the TransitViewMode(mDisplayMode) call in
            // OnAppearingFinished.
            this.mForeground = true;
        }

        // ポップアップアニメーション終了後の処理
        protected override void OnAppearingFinished()
        {
            Log.Debug("", "SettingsHomeTimePage.OnAppearingFinished()");

            base.OnAppearingFinished();

            // If the watch disconnected during the pop-up animation, the page returns home before
            // starting the clock or the map.
            if (!App.Model.IsConnected)
            {
                App.Model.BackToHomePage(null, null, false);
                return;
            }

            // Started here and stopped in OnDisappearingStarted, so the city view ticks only while
            // the page is fully shown.
            this.mClockTick.Start();

            // Rebuilt on each appearance and released in OnDisappearingStarted; ShowCityOnMap and
            // StartMapView both receive it.
            this.mCityList = this.CreateCityList();

            // 地図表示
            this.mMapView.MapScale = 5.0f;
            this.mMapView.OtherCitiesVisible = false;
            this.mMapView.IsTimezoneHighlight = true;
            this.mMapView.SetTimezoneHighlight(true);

            // Keeps the reused city view in step with mHomeCity, which may have been re-read from
            // the watch since the view was last shown.
            this.mCityView.City = this.mHomeCity;

            Log.Debug("", "SettingsHomeTimePage.OnAppearingFinished() : call to TransitViewMode({0})", mDisplayMode);
            // Re-applies the stored mode with prevMode equal to it: Initial lays out the city view
            // and becomes Default, Default and Sendable only set TranslationY without animating,
            // and Sending creates no new overlay.
            this.TransitViewMode(mDisplayMode);

            // 条件に従い都市情報のマーキング
            this.ShowCityOnMap(this.mCityList);

            // 地図開始
            this.mMapView.StartMapView(this.mCityList);
        }

        // Stack.Pushの直前でレイアウトを再計算させる
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Recomputes the city view's internal layout whenever the page receives a new size.
            this.mCityView.ApplyLayout();
        }

        // ポップアウトアニメーション開始前の処理（フィールドの解放もここで行うこと）
        protected override void OnDisappearingStarted()
        {
            Log.Debug("", "SettingsHomeTimePage.OnDisappearingStarted()");
            // Map and clock stop as soon as the pop-out begins, and mForeground turns false so a
            // write response arriving later only records its mode in TransitViewMode.
            this.mMapView?.StopMapView();

            this.mCityList = null;
            this.mClockTick?.Stop();

            this.mForeground = false;

            base.OnDisappearingStarted();
        }

        // ポップアウトアニメーション終了後の処理
        protected override void OnDisappearingFinished()
        {
            Log.Debug("", "SettingsHomeTimePage.OnDisappearingFinished()");

            // CityView
            this.mClockTick.UnregisterClock(this.mCityView);

            // MapView
            if (this.mMapView != null)
            {
                // Handler removed before disposal; a new map is created on the next appearance.
                this.mMapView.MapStarted -= MapView_MapStarted;
                ((IDisposable)this.mMapView).Dispose();
                this.mMapView = null;
            }

            // SendButton
            if (this.mSendButton != null)
            {
                this.mSendButton.Clicked -= SendButton_Clicked;
                this.mSendButton = null;
            }

            // LoadingCover
            if (this.mLoadingOverlay != null)
            {
                // An overlay still showing because the page left during Sending is removed here,
                // so the next appearance starts without one.
                Navigation.HideOverlay(this.mLoadingOverlay);
                this.mLoadingOverlay = null;
            }

            // Layout
            this.mDefaultLayout = null;
            // Only per-appearance views are dropped; mCityView is kept for reuse.
            Content = null;

            // 画面クローズ時は1回しか呼ばれない
            if (mDisplayMode == DisplayMode.Close)
            {
                // Close returns the page to a first-time state: the home city is forgotten, the
                // write subscription removed and the mode set to Initial, so the next
                // OnAppearingStarted re-reads the city from the watch and subscribes again.
                this.mHomeCity = null;

                if (this.mWatch != null)
                {
                    this.mWatch.OnWriteResponse -= OnSendingCompleted;
                }

                this.mDisplayMode = DisplayMode.Initial;
            }

            base.OnDisappearingFinished();
        }

        protected override bool OnBackButtonPressed()
        {
            // The base handler runs first and its result is returned unchanged; the mode becomes
            // Close whatever wasHandled is.
            bool wasHandled = base.OnBackButtonPressed();

            // 最後に呼ばれるバックボタン処理なので、ここでCloseモードに遷移する。
            mDisplayMode = DisplayMode.Close;

            return wasHandled;
        }

        // 地図のビュー
        private void MapView_MapStarted()
        {
            if (!mForeground)
            {
                return;
            }
        }

        // サマータイム設定ダイアログ表示
        private async void SummertimeButton_Clicked(object aSender, EventArgs aArg)
        {
            // DisplayActionSheet yields the chosen button's text, or null when dismissed; answers
            // are matched by string equality against mMenuContents, so entries 0, 1 and 2 give
            // Auto, ON and OFF. Cancel or null leaves DstSetting unchanged.
            string answer = await DisplayActionSheet(null, mCancelCaption, null, mMenuContents);
            if (answer == mMenuContents[0])
            {
                // 自動
                mHomeCity.DstSetting = CityConstants.DstSetting.Auto;
            }
            else if (answer == mMenuContents[1])
            {
                // ON
                mHomeCity.DstSetting = CityConstants.DstSetting.ON;
            }
            else if (answer == mMenuContents[2])
            {
                // OFF
                mHomeCity.DstSetting = CityConstants.DstSetting.OFF;
            }

            // 再描画
            if (answer != null && answer != mCancelCaption)
            {
                // A new TimeProvoder built from the updated city replaces the registration, so the
                // displayed time reflects the new setting at once.
                this.mClockTick.UnregisterClock(this.mCityView);
                this.mClockTick.RegisterClock(this.mCityView, new TimeProvoder(this.mHomeCity));
                this.mClockTick.UpdateClocks();
            }

            // Compared with the value last read from the watch, not with the previous choice: with
            // an original of Auto, picking ON gives Sendable and picking Auto again gives Default
            // and hides the button. A cancel also reaches here and re-applies the current mode.
            if (mHomeCity.DstSetting != mOriginalDST)
            {
                Log.Debug("", "SettingsHomeTimePage.SummertimeButton_Clicked() : call to TransitViewMode(Sendable)");
                this.TransitViewMode(DisplayMode.Sendable);
            }
            else
            {
                Log.Debug("", "SettingsHomeTimePage.SummertimeButton_Clicked() : call to TransitViewMode(Default)");
                this.TransitViewMode(DisplayMode.Default);
            }
        }

        // 送信ボタン押下
        private void SendButton_Clicked(object aSender, EventArgs aArg)
        {
            // Writes only the summer-time setting; the outcome arrives later through
            // OnWriteResponse in OnSendingCompleted, while Sending shows the loading overlay.
            mWatch.WriteHTCityDstSetting(mHomeCity.DstSetting);
            Log.Debug("", "SettingsHomeTimePage.SendButton_Clicked() : call to mWatch.WriteHTCityDstSetting()");
            Log.Debug("", "SettingsHomeTimePage.SendButton_Clicked() : call to TransitViewMode(Sending)");
            TransitViewMode(DisplayMode.Sending);
        }

        // 送信結果の通知
        private void OnSendingCompleted(object aSender, WriteResponseEventArgs aArg)
        {
            Log.Debug("", "SettingsHomeTimePage.OnSendingCompleted() : aArg.Result = {0}", aArg.Result);

            // Stored before the target check, so a response for another target also updates
            // mLatestResult, which the overlay's hide callback later shows.
            mLatestResult = aArg.Result;

            // ホームタイム以外は通知を無視する
            if (aArg.Target != WatchConstants.GattTarget.HTCityDstSetting)
            {
                return;
            }

            // エラーがあれば送信不可能な状態に戻す（エラー発生時の画面表示はonGattWriteProgressへ渡す）
            if (aArg.Result != WatchConstants.GattResult.Success)
            {
                // The changed value stays on screen and the page stays Sendable for another try;
                // because prevMode is Sending, TransitViewMode hides the overlay and shows the
                // result alert.
                Log.Debug("", "SettingsHomeTimePage.OnSendingCompleted() : call to TransitViewMode(DisplayMode.Sendable)");
                TransitViewMode(DisplayMode.Sendable);
                return;
            }

            // On success the city is re-read from the watch and becomes the new baseline, so the
            // value just sent no longer counts as a change.
            mHomeCity = mWatch.HTCity;
            mOriginalDST = mHomeCity.DstSetting;

            // 反映する
            this.mCityView.City = this.mHomeCity;
            this.mClockTick.UnregisterClock(this.mCityView);
            this.mClockTick.RegisterClock(this.mCityView, new TimeProvoder(this.mHomeCity));

            Log.Debug("", "SettingsHomeTimePage.OnSendingCompleted() : call to TransitViewMode(DisplayMode.Default)");
            // Moving from Sending to Default hides the overlay, shows the result alert and slides
            // the button away.
            this.TransitViewMode(DisplayMode.Default);
        }

        // 地図の表示パラメータを設定する
        private void InitMapViewParams(IWorldtimeMapView aWatchView)
        {
            var theme = App.Model.AppTheme();
            var viewParams = aWatchView.MapViewParams;
            // Shifts the map centre by minus half the city view's height; a HeightRequest of 200
            // gives -100.
            viewParams.VerticalCenterOffset = (float)(-this.mCityView.HeightRequest / 2);
            viewParams.DotGroundColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_UNSELECT);
            viewParams.DotTzColor = theme.GetTextColor(AppTheme.COLOR_WORLD_HOME_UNSELECT);
            viewParams.DotSeaColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_DOT_SEA);
            viewParams.BackgroundColor = viewParams.DotSeaColor;

            // 都市名のフォント（iOSでは太字を通常に置き換える）
            var typeface = theme.GetDesignFont(AppTheme.FONT_WORLD_CITY_NAME);
            // Bold city-name fonts become regular only on iOS outside CN and TW.
            if (Device.RuntimePlatform == Device.iOS && typeface == DordarioLabel.ROBOTO_BOLD && !IsChina)
            {
                typeface = DordarioLabel.ROBOTO_REGULAR;
            }

            viewParams.SelectedMarkerImage = App.WorldtimeSelectedMarkerFilepath;
            viewParams.SelectedMarkerSize = 40f;
            viewParams.SelectedCityNameTypeface = typeface;
            viewParams.SelectedCityNameTextSize = (float)theme.GetSize(AppTheme.SIZE_WORLD_CITY_NAME);
            viewParams.SelectedCityNameMargin = 20f;
            viewParams.CityNameTypeface = typeface;
            viewParams.CityNameColor = theme.GetTextColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY);
            viewParams.SelectedCityNameBaseColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE);
            viewParams.SelectedCityNameBaseBorderColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE);
            viewParams.CityNameBaseType = DordarioWorldtimeMapView.CityNameBaseType.RoundRect;

            if (IsChina)
            {
                viewParams.CityNameColor = Color.Black;
                viewParams.SelectedCityNameBaseColor = Color.Transparent;
                viewParams.UnfocusedCityNameBaseColor = Color.Transparent;
            }

            // The net margin is 16 outside CN and TW and stays 20 inside them.
            viewParams.SelectedCityNameMargin -= IsChina ? 0f : 4f;
            // All changes above are applied by assigning viewParams back to the view's
            // MapViewParams.
            aWatchView.MapViewParams = viewParams;
        }

        // 地図の表示に使う都市リストを生成する
        private List<DordarioWorldtimeMapView.CityInfo> CreateCityList()
        {
            var mapCities = new List<DordarioWorldtimeMapView.CityInfo>();
            // Keeps only WTApp and WTAppVirtual cities with a non-zero number, ordered by CityNo,
            // so aCityList[0] in ShowCityOnMap is the lowest-numbered map city.
            var cityList = CityData.Instance.WTAppCityList.Where(city => IsMapCity(city)).OrderBy(city => city.CityNo);
            foreach (var city in cityList)
            {
                // A clone with summer time set to OFF yields the standard time zone; ShowCityOnMap
                // computes the home city's zone the same way so the two can be matched.
                var summerTimeCity = city.Clone;
                summerTimeCity.DstSetting = CityConstants.DstSetting.OFF;
                var timezone = summerTimeCity.CityTimeInfo.TimeZone;
                var mapCity = new DordarioWorldtimeMapView.CityInfo
                {
                    Group = (int)city.WTGroupNo,
                    CityNo = (int)city.CityNo,
                    CityName = city.CityName,
                    Timezone = timezone,
                    Latitude = city.Latitude,
                    Longitude = city.Longitude
                };
                mapCities.Add(mapCity);
            }
            return mapCities;
        }

        // 地図にマーキング可能な種別かどうか
        private static bool IsMapCity(City city)
        {
            // City number 0 stands for no city and is excluded before either type lookup.
            return city.CityNo != 0 &&
                (CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTApp ||
                CityUtils.GetCityType(city.CityNo) == CityConstants.CityType.WTAppVirtual);
        }

        // 条件に従い都市情報のマーキング
        private void ShowCityOnMap(List<DordarioWorldtimeMapView.CityInfo> aCityList)
        {
            // 都市無し
            if (mHomeCity.CityNo == 0)
            {
                // キャンセル選択時
                mMapView.CancelSelection();
                // マップスケールを世界地図に戻す
                mMapView.MapScale = 2.0f;
                // 他のマップ画面と表示同期を取るため、既存画面の設定を踏襲する
                mMapView.IsTimezoneHighlight = true;
                mMapView.SetTimezoneHighlight(true);
                mMapView.MoveTo(50, -11, 0, true, 0L, 0);
                return;
            }

            // 都市種別取得
            var cityType = CityUtils.GetCityType(mHomeCity.CityNo);

            // 世界地図の都市は地図表示
            if (cityType == CityConstants.CityType.WTApp)
            {
                // A world-time city is selected directly and keeps the scale of 5 set in
                // OnAppearingFinished.
                mMapView.SelectedCityNo = (int)mHomeCity.CityNo;
            }
            // 中国の場合、都市は選択しない
            else if (cityType == CityConstants.CityType.WTAppVirtual)
            {
                // サマータイム所属時間帯都市を探してタイムゾーンを表示する
                var cityClone = mHomeCity.Clone;
                // The home city's standard time zone is matched against the list's standard zones,
                // but only among virtual cities.
                cityClone.DstSetting = CityConstants.DstSetting.OFF;
                var timezone = cityClone.CityTimeInfo.TimeZone;
                var findItem = aCityList.Find(item => item.Timezone == timezone && CityUtils.GetCityType((uint)item.CityNo) == CityConstants.CityType.WTAppVirtual);
                if (findItem == null)
                {
                    // サマータイム所属時間帯都市が存在しないので、世界地図の時間帯表示を解除する。
                    mMapView.MapScale = 2.0f;
                    mMapView.IsTimezoneHighlight = false;
                    mMapView.SetTimezoneHighlight(false);
                    // Without a matching virtual city the map falls back to the scale-2 world view
                    // at a fixed position with highlighting off.
                    mMapView.MoveTo(50.0, -11.0, 0, false, 0L, int.MinValue);
                }
                else
                {
                    // マーキング
                    mMapView.MapScale = 1.0f;
                    // With a match, that virtual city is selected at scale 1; CancelSelection
                    // follows in both branches.
                    mMapView.SelectedCityNo = findItem.CityNo;
                }
                // キャンセル選択時
                mMapView.CancelSelection();
            }
            // 上記以外は設定都市を選択する
            else
            {
                // 都市No対応都市がワールドタイム都市リストに存在する場合、都市Noを表示する
                var wtCity = CityUtils.GetWTAppCityOnSameCity(mHomeCity.CityNo);
                // Other city types first look for the same city in the world-time list and select
                // it; otherwise the same time-zone match used for virtual cities applies.
                if (wtCity != null)
                {
                    mMapView.SelectedCityNo = (int)wtCity.CityNo;
                }
                else
                {
                    // サマータイム所属時間帯都市を探してタイムゾーンを表示する
                    var cityClone = mHomeCity.Clone;
                    cityClone.DstSetting = CityConstants.DstSetting.OFF;
                    var timezone = cityClone.CityTimeInfo.TimeZone;
                    var findItem = aCityList.Find(item => item.Timezone == timezone && CityUtils.GetCityType((uint)item.CityNo) == CityConstants.CityType.WTAppVirtual);
                    if (findItem == null)
                    {
                        // サマータイム所属時間帯都市が存在しないので、先頭要素の都市選択表示する。
                        mMapView.IsTimezoneHighlight = false;
                        mMapView.SetTimezoneHighlight(false);
                        // Last resort selects the first, lowest-numbered map city with
                        // highlighting off, keeping the current scale.
                        mMapView.SelectedCityNo = aCityList[0].CityNo;
                    }
                    else
                    {
                        mMapView.MapScale = 1.0f;
                        mMapView.SelectedCityNo = findItem.CityNo;
                    }
                    // キャンセル選択時
                    mMapView.CancelSelection();
                }
            }
        }

        // 画面表示モードを変更する
        private async void TransitViewMode(DisplayMode aMode)
        {
            //レイアウト用位置・サイズ
            Rectangle rect;
            // The new mode is recorded before the foreground check, so a change made while hidden
            // is kept and replayed by OnAppearingFinished; prevMode decides which animation runs.
            var prevMode = mDisplayMode;
            mDisplayMode = aMode;

            // アプリが稼働していない場合はアニメーションを無効にする（アサーション回避）
            if (!mForeground)
            {
                Log.Debug("", "SettingsHomeTimePage.TransitViewMode() : mForeground = false");
                return;
            }

            // 表示モード別の表示位置
            switch (aMode)
            {
                case DisplayMode.Initial:

                    // Initial only positions the city view and hides the button, then records
                    // Default as the actual mode.
                    AbsoluteLayout.SetLayoutFlags(this.mCityView, AbsoluteLayoutFlags.PositionProportional);
                    rect = new Rectangle(0, 1, Navigation.ContentsArea.Width, this.mCityView.HeightRequest + 65);
                    AbsoluteLayout.SetLayoutBounds(this.mCityView, rect);
                    this.mDefaultLayout.ForceLayout();

                    this.mSendButton.IsVisible = false;
                    mDisplayMode = DisplayMode.Default;

                    break;

                case DisplayMode.Default:
                    // Leaving Sending: the overlay's hide callback removes the overlay, awaits the
                    // alert for mLatestResult, then clears the field. The true argument here
                    // versus false in Sendable is the only difference between the two paths.
                    if (prevMode == DisplayMode.Sending && mLoadingOverlay != null)
                    {
                        this.mLoadingOverlay.RequestHide(
                            async () =>
                            {
                                // 送信結果の画面表示
                                this.Navigation.HideOverlay(this.mLoadingOverlay);
                                await DisplayWriteResponseAlert(mLatestResult);
                                this.mLoadingOverlay = null;
                            },
                            true);
                    }

                    // From Sendable or Sending both views slide 65 down over 200 ms; the button is
                    // hidden only after the animation ends so it stays visible while moving.
                    if (prevMode != DisplayMode.Default)
                    {
                        var taskMove1 = this.mCityView.TranslateTo(0, 65, 200, Easing.CubicIn);
                        var taskMove2 = this.mSendButton.TranslateTo(0, 65, 200, Easing.CubicIn);
                        await Task.WhenAll(taskMove1, taskMove2);

                        this.mSendButton.IsVisible = false;
                    }

                    // Final positions are set explicitly so the state is right even when no
                    // animation ran.
                    this.mCityView.TranslationY = 65;
                    this.mSendButton.TranslationY = 65;

                    break;

                case DisplayMode.Sendable:
                    // From Sending the views are already raised, so only the overlay is dismissed;
                    // from Default the button is shown first and both slide up to 0; from Sendable
                    // neither branch runs.
                    if (prevMode == DisplayMode.Sending)
                    {
                        if (this.mLoadingOverlay != null)
                        {
                            this.mLoadingOverlay.RequestHide(
                                async () =>
                                {
                                    // 送信結果の画面表示
                                    this.Navigation.HideOverlay(this.mLoadingOverlay);
                                    await DisplayWriteResponseAlert(mLatestResult);
                                    this.mLoadingOverlay = null;
                                },
                                false);
                        }
                    }

                    else if (prevMode == DisplayMode.Default)
                    {
                        this.mSendButton.IsVisible = true;
                        var taskMove1 = this.mCityView.TranslateTo(0, 0, 200, Easing.CubicOut);
                        var taskMove2 = this.mSendButton.TranslateTo(0, 0, 200, Easing.CubicOut);
                        await Task.WhenAll(taskMove1, taskMove2);
                    }

                    this.mCityView.TranslationY = 0;
                    this.mSendButton.TranslationY = 0;

                    break;

                case DisplayMode.Sending:
                    // A repeated Sending call does not create a second overlay;
                    // OnDisappearingFinished hides and clears the current one.
                    if (prevMode != DisplayMode.Sending)
                    {
                        this.mLoadingOverlay = new LoadingOverlay();
                        Navigation.ShowOverlay(this.mLoadingOverlay);
                    }

                    break;
            }
        }
        public IWatch GetWatch()
        {
            // Returns the watch BLEManager currently reports on each call, which may differ from
            // the mWatch captured at construction.
            return BLEManager.Instance.ConnectingWatch;
        }
    }
}
