/*
 * Shows the Xamarin.Forms world clock map as an Android map view with a black cover view on top,
 * and draws city markers whose bitmaps combine a city name, an optional base shape and a marker
 * icon. The Forms element drives the renderer through its events (initialize, finalize, move,
 * select, cache image) and through property changes. Native touch, camera and marker-click
 * callbacks flow the other way as scale, drag, click and focus notifications on the element.
 * mGestureType carries the gesture between callbacks: a touch sets TouchDown, the first camera
 * change turns it into Scale or Pan, and the camera-finish callback reports Completed and resets
 * it. The map is revealed only after the view is attached and the markers are ready, and
 * screenshot requests block the caller on a semaphore until the screenshot callback has written
 * the PNG.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using Com.Amap.Api.Maps;
using Com.Amap.Api.Maps.Model;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using Font = Xamarin.Forms.Font;
using View = Android.Views.View;
using Point = Xamarin.Forms.Point;
using CameraUpdate = Com.Amap.Api.Maps.CameraUpdate;
using GestureStatus = Xamarin.Forms.GestureStatus;
using System.IO;
using System.ComponentModel;
using BraroVex;

[assembly: ExportRenderer(typeof(AlbWorldtimeMapView), typeof(BraroVex.Droid.AlbWorldtimeMapViewRenderer))]
namespace BraroVex.Droid
{
    /// <summary>
    /// 世界時計地図カスタムビューレンダラー
    /// </summary>
    public class AlbWorldtimeMapViewRenderer : ViewRenderer<AlbWorldtimeMapView, View>, AMap.IOnMapScreenShotListener
    {
        /// <summary>
        /// ズーム幅
        /// </summary>
        private static readonly double ZoomSpanX1 = 126.0;

        /// <summary>
        /// ズームレベルの最大値  
        /// </summary>
        private static readonly float MaxZoomLevel = 8.29f;

        /// <summary>
        /// マーカ下部の余白距離(dp単位)
        /// </summary>
        private static readonly float BaseSideWidth = 7.0f;
        /// <summary>
        /// ベースの高さ(dp単位)
        /// </summary>
        private static readonly float BaseHeight = 13.0f;

        /// <summary>
        /// マーカ下部の余白距離(dp単位)
        /// </summary>
        private static readonly float SelectedBaseSideWidth = 7.0f;
        /// <summary>
        /// 選択都市ベースの高さ(dp単位)
        /// </summary>
        private static readonly float SelectedBaseHeight = 15.0f;

        /// <summary>
        /// マーカ下部の余白距離(dp単位)
        /// </summary>
        private static readonly float MarkerBottomMargin = 15.0f;

        /// <summary>
        /// 都市選択の間隔(ミリ秒単位)
        /// </summary>
        private static readonly int CitySelectionInterval = 300;

        /// <summary>
        /// ジェスチャーの種類
        /// </summary>
        enum GestureType
        {
            /// <summary>
            /// なし
            /// </summary>
            None = 0,
            /// <summary>
            /// タッチ
            /// </summary>
            TouchDown = 1,
            /// <summary>
            /// 拡大
            /// </summary>
            Scale = 2,
            /// <summary>
            /// パン
            /// </summary>
            Pan = 3,
            /// <summary>
            /// 選択をキャンセル
            /// </summary>
            CancelSelection = 4,
        }

        /// <summary>
        /// ネイティブビューのラッパークラス
        /// </summary>
        private class NativeViewHolder : Java.Lang.Object
        {
            /// <summary>
            /// 地図ビューアクティビティ
            /// </summary>
            private MapView mMapView;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="mapView">地図ビューアクティビティ</param>
            public NativeViewHolder(MapView mapView)
            {
                // The holder ties the native map view's OnDestroy to the holder's own disposal.
                // OnElementChanged registers it in DordarioApplicationActivity.Disposables, and
                // the renderer's Dispose never calls OnDestroy itself.
                mMapView = mapView;
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                // Clearing the field after OnDestroy makes any later Dispose of the same holder
                // skip the map view.
                if (mMapView != null)
                {
                    mMapView.OnDestroy();
                    mMapView = null;
                }
            }
        }

        /// <summary>
        /// 都市マーカーアイテム
        /// </summary>
        private class CityMarkerItem
        {
            /// <summary>
            /// 都市情報
            /// </summary>
            public DordarioWorldtimeMapView.CityInfo CityInfo { get; set; }
            /// <summary>
            /// マーカ
            /// </summary>
            public Marker Marker { get; set; }
        }

        /// <summary>
        /// キャンセルされた選択の時間
        /// </summary>
        private DateTime mCancelSelectionTime = DateTime.MinValue;

        /// <summary>
        /// 現在のジェスチャーステータス
        /// </summary>
        private GestureStatus mGestureStatus = GestureStatus.Completed;
        /// <summary>
        /// 最後にズームされたマップ倍率
        /// </summary>
        /// <remarks>
        /// ネイティブビュー開始直後はズームイベントを出さないようにするために使用する
        /// </remarks>
        private float mLastNativeMapScale = -1.0f;

        /// <summary>
        /// 直近のマップ倍率
        /// </summary>
        private float mLastMapScale = -1.0f;

        /// <summary>
        /// ジェスチャータイプ
        /// </summary>
        private GestureType mGestureType;

        /// <summary>
        /// 地図ビュー
        /// </summary>
        private AlbWorldtimeMapView mMapView;
        /// <summary>
        /// ネイティブビュー
        /// </summary>
        private MapView mNativeMapView;
        /// <summary>
        /// 都市マーカー辞書
        /// </summary>
        /// <remarks>
        /// Keyは都市番号
        /// </remarks>
        private Dictionary<int, CityMarkerItem> mCityMarkerItems = new Dictionary<int, CityMarkerItem>();

        /// <summary>
        /// マーカーの画像
        /// </summary>
        private Bitmap mMarkerImage;
        /// <summary>
        /// 選択済の都市のマーカ画像
        /// </summary>
        private Bitmap mSelectedMarkerImage;
        /// <summary>
        /// マーカの画像をロードするタスク
        /// </summary>
        private Task<Bitmap> mMarkerLoadTask;
        /// <summary>
        /// マーカーの画像サイズ
        /// </summary>
        private float mMarkerImageSize;
        /// <summary>
        /// 選択済の都市のマーカ画像をロードするタスク
        /// </summary>
        private Task<Bitmap> mSelectedMarkerLoadTask;
        /// <summary>
        /// 選択済の都市のマーカーの画像サイズ
        /// </summary>
        private float mSelectedMarkerImageSize;

        /// <summary>
        /// マーカーの画像
        /// </summary>
        private Bitmap MarkerImage
        {
            get
            {
                return mMarkerImage;
            }
            set
            {
                // The previous bitmap is recycled before the new one is stored, so it must no
                // longer be drawn anywhere. Assigning null, as Dispose does, only frees the
                // current bitmap.
                if (mMarkerImage != null)
                {
                    mMarkerImage.Recycle();
                    mMarkerImage = null;
                }

                mMarkerImage = value;
            }
        }

        /// <summary>
        /// 選択されたマーカーの画像
        /// </summary>
        private Bitmap SelectedMarkerImage
        {
            get
            {
                return mSelectedMarkerImage;
            }
            set
            {
                // Same recycle-before-replace rule as MarkerImage, applied to the selected-city
                // icon.
                if (mSelectedMarkerImage != null)
                {
                    mSelectedMarkerImage.Recycle();
                    mSelectedMarkerImage = null;
                }

                mSelectedMarkerImage = value;
            }
        }

        /// <summary>
        /// フォーカスされていないマーカーの画像
        /// </summary>
        private Bitmap mUnfocusedMarkerImage;
        /// <summary>
        /// フォーカスされていないマーカーの画像
        /// </summary>
        private Bitmap UnfocusedMarkerImage
        {
            get
            {
                return mUnfocusedMarkerImage;
            }
            set
            {
                // Same recycle-before-replace rule, applied to the small dot generated by
                // CreateUnfocusedMarkerImage.
                if (mUnfocusedMarkerImage != null)
                {
                    mUnfocusedMarkerImage.Recycle();
                    mUnfocusedMarkerImage = null;
                }

                mUnfocusedMarkerImage = value;
            }
        }
        /// <summary>
        /// フォーカスされていないマーカーの画像のサイズ
        /// </summary>
        private float mUnfocusedMarkerImageSize;

        /// <summary>
        /// デンシティ
        /// </summary>
        private float mDensity;
        /// <summary>
        /// 選択済日時文字列の時計で使用するペイント
        /// </summary>
        private Paint mSelectedCityNameTextPaint = null;
        /// <summary>
        /// フォーカスされた都市の地名テキストペイント
        /// </summary>
        private Paint mFocusedCityNameTextPaint = null;
        /// <summary>
        /// 非フォーカスの都市の地名テキストペイント
        /// </summary>
        private Paint mUnfocusedCityNameTextPaint = null;
        /// <summary>
        /// 塗りつぶし用ペイント
        /// </summary>
        private Paint mBasePaint = null;

        /// <summary>
        /// 地図ビュー自身が選択した都市
        /// </summary>
        private CityMarkerItem mSelectedCity = null;
        /// <summary>
        /// フォーカスされている都市
        /// </summary>
        private CityMarkerItem mFocusedCity = null;
        /// <summary>
        /// ロード中などの覆いをするビュー
        /// </summary>
        private View mCoverView = null;

        /// <summary>
        /// ロゴの位置
        /// </summary>
        private Point mLogoPosition = Point.Zero;

        /// <summary>
        /// 都市が選択できるか
        /// </summary>
        private bool mIsCitySelectionEnabled = true;

        /// <summary>
        /// 現在可視状態の都市グループ
        /// </summary>
        private int mCurrentVisibleCityGroup = -1;

        /// <summary>
        /// スクリーンショットのセマフォ
        /// </summary>
        private SemaphoreSlim mScreenShotSemaphore = new SemaphoreSlim(0, 1);

        /// <summary>
        /// スクリーンショットロックオブジェクト
        /// </summary>
        private object mSaveScreenShotLock = new object();

        /// <summary>
        /// スクリーンショットファイルパス
        /// </summary>
        private string mScreenShotFilePath;

        protected override void Dispose(bool disposing)
        {
            // Teardown order: drop pending image loads, unhook native map events and clear the
            // map, detach from the Forms element, destroy the two standalone markers, then recycle
            // the cached bitmaps.
            base.Dispose(disposing);

            DisposeTasks();

            // イベント解除と地図ビューの破棄
            if (mNativeMapView.Map != null)
            {
                mNativeMapView.Map.MapLoaded -= AMap_MapLoaded;
                mNativeMapView.Map.CameraChange -= AMap_CameraChange;
                mNativeMapView.Map.CameraChangeFinish -= AMap_CameraChangeFinish;
                mNativeMapView.Map.MarkerClick -= AMap_MarkerClick;
                mNativeMapView.Map.MapTouch -= AMap_MapTouch;

                // Clear removes the markers on the native map, so the entries in mCityMarkerItems
                // are dropped below without destroying each marker one by one.
                mNativeMapView.Map.Clear();
            }

            // Resetting the start flag makes IsNativeMapViewStarted false and stops any pending
            // StartMapIfReady retry at its next check.
            mIsMapStartRequested = false;

            // ハンドラ解除
            mMapView.OnInitializeMap -= MMapView_OnInitializeMap;
            mMapView.OnFinalizeMap -= MMapView_OnFinalizeMap;
            mMapView.BackToSelectedCity -= MMapView_BackToSelectedCity;
            mMapView.OnCancelSelection -= MMapView_OnCancelSelection;
            mMapView.OnMoveTo -= MMapView_OnMoveTo;
            mMapView.OnApplyVerticalOffset -= MMapView_OnApplyVerticalOffset;
            mMapView.OnCreateCacheImage -= MMapView_OnCreateCacheImage;

            // 都市情報の削除
            mCityMarkerItems.Clear();

            // The selected and focused markers are made by AddCityMarker but never stored in
            // mCityMarkerItems, so they are destroyed separately here.
            if (mSelectedCity != null)
            {
                mSelectedCity.Marker.Destroy();
                mSelectedCity = null;
            }

            if (mFocusedCity != null)
            {
                mFocusedCity.Marker.Destroy();
                mFocusedCity = null;
            }

            // Assigning null through the properties recycles each cached marker bitmap.
            MarkerImage = null;
            SelectedMarkerImage = null;
            UnfocusedMarkerImage = null;
        }

        /// <summary>
        /// 選択された都市の座標
        /// </summary>
        public PointF SelectedCityCoord
        {
            get
            {
                // Returns the selected marker's position in screen pixels. It returns (-1, -1)
                // when nothing is selected or the marker lies outside the visible bounds.
                // UpdateSelectedCityCoord divides the result by density, so on a density-2 screen
                // the off-screen value reaches the element as (-0.5, -0.5).
                if (mSelectedCity != null)
                {
                    Projection projection = mNativeMapView.Map.Projection;
                    
                    if (projection.VisibleRegion.LatLngBounds.Contains(mSelectedCity.Marker.Position))
                    {
                        return new PointF(projection.ToScreenLocation(mSelectedCity.Marker.Position));
                    }
                }
                
                return new PointF(-1.0f, -1.0f);
            }
        }

        /// <summary>
        /// 最後に移動した座標
        /// </summary>
        public PointF LastMovedCoord
        {
            get
            {
                // The camera target sits at the view centre, and MoveToAnimate places the
                // requested point VerticalCenterOffset below it. Example: a 1080x1920 view with an
                // offset of 50 dp at density 3 gives (540, 960 + 150) = (540, 1110).
                float x = mNativeMapView.Width / 2.0f;
                float y = mNativeMapView.Height / 2.0f;

                return new PointF(x, y + mMapView.VerticalCenterOffset * mDensity);
            }
        }

        /// <summary>
        /// ネイティブビューが開始しているかどうか
        /// </summary>
        private bool IsNativeMapViewStarted
        {
            get
            {
                // All three conditions must hold: the view is attached, the markers are ready, and
                // StartMapIfReady has hidden the cover as its last reveal step.
                // MMapView_OnFinalizeMap pauses the map only in that state.
                return mIsMapViewResumed && mIsMapStartRequested && mCoverView.Visibility == Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// リソースを描画するハンドラ
        /// </summary>
        private Handler mHandler;
        /// <summary>
        /// 地図ビューの再生フラグ
        /// </summary>
        private bool mIsMapViewResumed = false;
        /// <summary>
        /// 地図ビューの開始フラグ
        /// </summary>
        private bool mIsMapStartRequested = false;

        /// <summary>
        /// 地図ビューのデフォルトズーム倍率を求める
        /// </summary>
        /// <returns>ズーム倍率</returns>
        private float GetMapScale()
        {
            // The scale is ZoomSpanX1 divided by the longitude span across the top edge of the
            // view, clamped to [1, 50]. Example: a 63° span gives 2.0, a 252° span gives 0.5 and
            // clamps to 1, and a 1° span gives 126 and clamps to 50. A zero span divides to
            // infinity, which also clamps to 50.
            VisibleRegion visibleRegion = mNativeMapView.Map.Projection.VisibleRegion;
            double spanLeft = visibleRegion.FarLeft.Longitude;
            double spanRight = visibleRegion.FarRight.Longitude;
            // Taking the absolute difference makes the result independent of which corner has the
            // larger longitude.
            double spanX = spanLeft < spanRight ? spanRight - spanLeft : spanLeft - spanRight;
            double spanScale = AlbWorldtimeMapViewRenderer.ZoomSpanX1 / spanX;

            return (float)Math.Max(1.0, Math.Min(50.0, spanScale));
        }

        /// <summary>
        /// マップ倍率の更新
        /// </summary>
        private void UpdateMapScale()
        {
            // Works as the inverse of GetMapScale. It builds bounds that are ZoomSpanX1 / MapScale
            // degrees wide, centred on the current target, with zero latitude extent, and fits the
            // camera to them with no padding. Example: a MapScale of 2 gives a 63° span, from
            // center - 31.5° to center + 31.5°.
            LatLng center = mNativeMapView.Map.CameraPosition.Target;
            double spanX = AlbWorldtimeMapViewRenderer.ZoomSpanX1 / mMapView.MapScale;
            LatLng southWest = new LatLng(center.Latitude, center.Longitude - (spanX / 2.0));
            LatLng northEast = new LatLng(center.Latitude, center.Longitude + (spanX / 2.0));
            CameraUpdate camera = CameraUpdateFactory.NewLatLngBounds(new LatLngBounds(southWest, northEast), 0);

            mNativeMapView.Map.MoveCamera(camera);

            // mLastMapScale lets the MapScale property handler skip values that are already
            // applied. mLastNativeMapScale is read back from the camera, not assumed, so the next
            // touch-driven camera change is compared against what the map actually shows.
            mLastMapScale = mMapView.MapScale;
            mLastNativeMapScale = GetMapScale();
        }

        /// <summary>
        /// 選択された都市の座標の更新
        /// </summary>
        private void UpdateSelectedCityCoord()
        {
            // Pixel positions are converted to Forms device-independent units before they are
            // pushed to the element. Each property getter runs once for X and again for Y,
            // querying the projection each time.
            mMapView.SetSelectedCityCoord(new Point(SelectedCityCoord.X / mDensity, SelectedCityCoord.Y / mDensity));
            mMapView.SetLastMovedCoord(new Point(LastMovedCoord.X / mDensity, LastMovedCoord.Y / mDensity));
        }

        /// <summary>
        /// 指定地点に視点を移動します。
        /// </summary>
        /// <param name="latitude">緯度(-90から90)</param>
        /// <param name="longitude">経度(-180から180)</param>
        /// <param name="verticalOffset">垂直オフセット(px単位)。上方を正方向とする</param>
        public void MoveTo(double latitude, double longitude, float verticalOffset)
        {
            // A duration of 0 makes MoveToAnimate use MoveCamera, so the move is immediate.
            MoveToAnimate(latitude, longitude, verticalOffset, 0, -1);
        }

        /// <summary>
        /// 指定地点に視点を移動します。
        /// </summary>
        /// <remarks>
        /// アニメーション指定が可能
        /// </remarks>
        /// <param name="latitude">緯度(-90から90)</param>
        /// <param name="longitude">経度(-180から180)</param>
        /// <param name="verticalOffset">垂直オフセット(px単位)。上方を正方向とする</param>
        /// <param name="duration">アニメーション時間</param>
        public void MoveToAnimate(double latitude, double longitude, float verticalOffset, long duration, int timezone)
        {
            // Clearing the gesture keeps the camera callbacks from this programmatic move from
            // being reported as a user drag or scale.
            mGestureType = GestureType.None;

            LatLng ll = new LatLng(latitude, longitude);
            Projection projection = mNativeMapView.Map.Projection;
            // The offset is applied in screen space using the current projection. The target's
            // screen point is moved up by verticalOffset pixels and converted back to a
            // coordinate, and centring the camera there draws the target verticalOffset pixels
            // below the view centre (above it for a negative offset).
            Android.Graphics.Point pt = projection.ToScreenLocation(ll);

            pt.Offset(0, (int)-verticalOffset);

            Com.Amap.Api.Maps.CameraUpdate cameraUpdate = Com.Amap.Api.Maps.CameraUpdateFactory.NewLatLng(projection.FromScreenLocation(pt));

            // Durations of 0 or less jump the camera; only a positive duration animates it.
            if (duration > 0)
            {
                mNativeMapView.Map.AnimateCamera(cameraUpdate, duration, null);
            }
            else
            {
                mNativeMapView.Map.MoveCamera(cameraUpdate);
            }
        }
        /// <summary>
        /// スクリーンショットを撮る
        /// </summary>
        /// <param name="absoluteFilepath">フルパスファイル名</param>
        /// <returns></returns>
        public bool SaveScreen(string absoluteFilepath)
        {
            // ファイル削除
            System.IO.File.Delete(absoluteFilepath);

            // The file is deleted first so that the final File.Exists reflects only this request.
            // The path is assigned inside the task, before the screenshot is requested, so the
            // callback finds it set.
            Task.Run(() => {
                mScreenShotFilePath = absoluteFilepath;
                try
                {
                    this.mNativeMapView.Map.GetMapScreenShot(this);
                }
                catch (Exception)
                {
                    // A failed request ends as a callback without a bitmap does: nothing is saved
                    // and the waiting thread is released.
                    OnMapScreenShot(null, 0);
                }
            });

            // The semaphore starts at count 0 with a maximum of 1, so this waits until
            // OnMapScreenShot calls Release. Release is reached once for each request with a
            // path set, whether or not a bitmap was saved.
            mScreenShotSemaphore.Wait();

            // True only when OnMapScreenShot received a bitmap with status 1 and compressing it
            // succeeded, because a failed compression deletes the file.
            return System.IO.File.Exists(absoluteFilepath);
        }

        /// <summary>
        /// 都市選択
        /// </summary>
        /// <param name="verticalOffset">垂直オフセット(px単位)。上方を正方向とする</param>
        public void SelectCity(int cityNo, float verticalOffset)
        {
            // Does nothing while mIsCitySelectionEnabled is false. The gesture handlers clear it
            // around OnMapDragged and OnCityFocusLost, so element code that reacts to those calls
            // cannot reselect a city. Unknown city numbers, including -1, are also ignored.
            if (mIsCitySelectionEnabled)
            {
                if (mCityMarkerItems.ContainsKey(cityNo))
                {
                    // ジェスチャーをクリア
                    mGestureType = GestureType.None;

                    CityMarkerItem item = mCityMarkerItems[cityNo];
                    DordarioWorldtimeMapView.CityInfo cityInfo = item.CityInfo;

                    // Both standalone markers are destroyed before a new selection is built, so at
                    // most one selected and one focused marker exist at a time.
                    if (mSelectedCity != null)
                    {
                        mSelectedCity.Marker.Destroy();
                        mSelectedCity = null;
                    }

                    if (mFocusedCity != null)
                    {
                        mFocusedCity.Marker.Destroy();
                        mFocusedCity = null;
                    }

                    // item.Marker is null for city number 0 or a city that IsWorldtimeCity
                    // rejects. In that case no selected marker is made, and the city is only
                    // centred further down.
                    if (item.Marker != null)
                    {
                        // 都市選択マーカーを表示
                        Tuple<Bitmap, float> result = CreateCityNameImage(cityInfo, true, false);
                        // The selected style uses the selected paint, icon and size, and the
                        // marker is anchored with the offset returned by CreateCityNameImage.
                        mSelectedCity = AddCityMarker(cityInfo, result.Item1, mSelectedMarkerImageSize, result.Item2);
                    }

                    // Hides every dictionary marker and shows only the selected one, so the chosen
                    // city is drawn once.
                    SetCityVisible(false);

                    // 中心座標を変更
                    LatLng latLng;

                    // With a selected marker, the vertical offset is applied the same way as in
                    // MoveToAnimate. Without one, the city is centred exactly and the offset is
                    // ignored.
                    if (mSelectedCity != null)
                    {
                        Projection projection = mNativeMapView.Map.Projection;
                        LatLng ll = new LatLng(cityInfo.Latitude, cityInfo.Longitude);
                        Android.Graphics.Point pt = projection.ToScreenLocation(ll);

                        pt.Offset(0, (int)-verticalOffset);
                        latLng = projection.FromScreenLocation(pt);
                    }
                    else
                    {
                        // 選択した都市をそのまま中央にもってくる
                        latLng = new LatLng(cityInfo.Latitude, cityInfo.Longitude);
                    }

                    CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLng(latLng);

                    mNativeMapView.Map.MoveCamera(cameraUpdate);
                }
            }
        }

        /// <summary>
        /// 都市の表示変更
        /// </summary>
        /// <param name="isVisible">表示の場合はtrue、非表示の場合はfalse</param>
        public void SetCityVisible(bool isVisible)
        {
            // Showing cities first runs CancelCitySelection(true). If no focused marker exists,
            // that turns the selected marker into a focused-style marker for the same city, so the
            // last choice stays highlighted.
            if (isVisible)
            {
                int focusedCityNo = -1;

                // 都市選択解除
                CancelCitySelection(true);

                // フォーカスされている都市を表示
                if (mFocusedCity != null)
                {
                    focusedCityNo = mFocusedCity.CityInfo.CityNo;
                    // The focused marker stands in for its city, so the city's dictionary marker
                    // is hidden in the loop below to avoid drawing it twice.
                    mFocusedCity.Marker.Visible = true;
                }

                foreach (int no in mCityMarkerItems.Keys)
                {
                    // City number 0 and non-world-time cities never get a native marker, so they
                    // are skipped.
                    if ((no != 0) && DordarioWorldtimeMapView.IsWorldtimeCity(no))
                    {
                        // フォーカスされている都市以外を表示
                        CityMarkerItem item = mCityMarkerItems[no];

                        // ネイティブビューが開始されていない場合はマーカーがないので実行しない
                        if (item.Marker != null)
                        {
                            // Unlike UpdateCityVisibilities, this branch does not read
                            // OtherCitiesVisible. Example: with VisibleCityGroup 2, cities in
                            // groups 0 to 2 are shown, group 3 and the focused city are hidden.
                            item.Marker.Visible = no != focusedCityNo && item.CityInfo.Group <= mMapView.VisibleCityGroup;
                        }
                    }
                }
            }
            else
            {
                // 選択されている都市を表示
                if (mSelectedCity != null)
                {
                    // Only the selected marker stays visible. Every dictionary marker is hidden,
                    // including the selected city's own one; the focused marker is left as it is.
                    mSelectedCity.Marker.Visible = true;
                }

                foreach (int no in mCityMarkerItems.Keys)
                {
                    // ネイティブビューが開始されていない場合はマーカーがないので実行しない
                    if (mCityMarkerItems[no].Marker != null)
                    {
                        // すべての都市を非表示にする
                        mCityMarkerItems[no].Marker.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 都市フォーカスを外す
        /// </summary>
        private void UnFocusCity()
        {
            if (mFocusedCity != null)
            {
                mFocusedCity = null;
                mMapView.OnCityFocusLost();
            }
        }

        /// <summary>
        /// 都市の表示更新
        /// </summary>
        private void UpdateCityVisibilities()
        {
            // The selected city takes precedence over the focused one. Whichever of them stands in
            // for a city has its dictionary marker hidden here.
            int selectedCityNo = -1;

            if (mSelectedCity != null)
            {
                selectedCityNo = mSelectedCity.CityInfo.CityNo;
            }
            else if (mFocusedCity != null)
            {
                selectedCityNo = mFocusedCity.CityInfo.CityNo;
            }

            // The group is read once before the loop, so all markers are judged against the same
            // VisibleCityGroup.
            int group = mMapView.VisibleCityGroup;

            foreach (int cityNo in mCityMarkerItems.Keys)
            {
                CityMarkerItem item = mCityMarkerItems[cityNo];
                bool visible;

                if (selectedCityNo == item.CityInfo.CityNo)
                {
                    // 選択・フォーカスされている都市は非表示
                    visible = false;
                }
                else
                {
                    // その他の都市が表示フラグON、かつ表示グループ数の範囲内なら表示
                    visible = mMapView.OtherCitiesVisible && !(item.CityInfo.Group > group);
                }

                // Items whose marker was never created keep their computed visibility unused.
                if (item.Marker != null)
                {
                    item.Marker.Visible = visible;
                }
            }
        }

        /// <summary>
        /// 都市選択キャンセル
        /// </summary>
        /// <param name="showFocusedCity">フォーカスしている都市を表示する場合はtrue、そうでないならfalse</param>
        private void CancelCitySelection(bool showFocusedCity)
        {
            // Both modes destroy the selected marker. With true, a focused-style marker (the
            // normal icon and focused paint) is created for the city if none exists. With false,
            // the focused marker is removed and the city's plain dictionary marker is shown in its
            // place.
            DordarioWorldtimeMapView.CityInfo cityInfo = null;

            if (mSelectedCity != null)
            {
                cityInfo = mSelectedCity.CityInfo;
                mSelectedCity.Marker.Destroy();
                mSelectedCity = null;
            }

            if (showFocusedCity)
            {
                // 非表示のフォーカス都市をデフォルトの表示に戻す
                if (mFocusedCity == null && cityInfo != null)
                {
                    Tuple<Bitmap, float> result = CreateCityNameImage(cityInfo, false, true);
                    mFocusedCity = AddCityMarker(cityInfo, result.Item1, mMarkerImageSize, result.Item2);
                }
            }
            else
            {
                // デフォルトの状態からフォーカス表示状態に変える
                if (mFocusedCity != null)
                {
                    cityInfo = mFocusedCity.CityInfo;
                    mFocusedCity.Marker.Destroy();
                    mFocusedCity = null;

                    // The lookup is guarded because the focused city may have no dictionary entry.
                    if (mCityMarkerItems.ContainsKey(cityInfo.CityNo))
                    {
                        CityMarkerItem item = mCityMarkerItems[cityInfo.CityNo];

                        // ネイティブビューが開始されていない場合はマーカーがないので実行しない
                        if (item.Marker != null)
                        {
                            item.Marker.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// マーカーを作る
        /// </summary>
        /// <param name="cityInfo">都市情報</param>
        /// <param name="bmp">マーカー画像</param>
        /// <param name="markerSize">マーカーのサイズ</param>
        /// <param name="offset">アンカーからの位置のオフセット値</param>
        /// <returns>都市マーカー情報</returns>
        private CityMarkerItem AddCityMarker(DordarioWorldtimeMapView.CityInfo cityInfo, Bitmap bmp, float markerSize, float offset)
        {
            // The anchor is the fraction of the bitmap height, measured from the top, that is
            // pinned to the city's coordinate. Example: with a height of 73, a markerSize of 20
            // and an offset of 56.5, the anchor is (73 - 10 - 28.25) / 73 ≈ 0.476.
            int height = bmp.Height;
            float anchor = (height - markerSize / 2 - offset / 2) / height;
            Marker marker = null;

            // Cities with number 0, or rejected by IsWorldtimeCity, get an item whose Marker is
            // null. Every caller checks Marker before using it.
            if ((cityInfo.CityNo != 0) && DordarioWorldtimeMapView.IsWorldtimeCity(cityInfo.CityNo))
            {
                MarkerOptions markerOptions = new MarkerOptions();

                markerOptions.InvokeIcon(BitmapDescriptorFactory.FromBitmap(bmp));

                LatLng latLng = new LatLng(cityInfo.Latitude, cityInfo.Longitude);

                markerOptions.InvokePosition(latLng);

                // マーカーのアンカー（足の位置）を指定（0.5，0.5）で，マーカーのまん中になります
                markerOptions.Anchor(0.5f, anchor);

                // The marker is added to the native map immediately and is visible by default
                // until a visibility pass changes it.
                marker = mNativeMapView.Map.AddMarker(markerOptions);
            }

            return new CityMarkerItem() { CityInfo = cityInfo, Marker = marker };
        }

        /// <summary>
        /// フォーカスなしのマーカーを作る
        /// </summary>
        /// <param name="cityInfo"></param>
        private void AddUnfocusedCityMarker(DordarioWorldtimeMapView.CityInfo cityInfo)
        {
            // 既に作成済の場合はリターン
            if (mCityMarkerItems.ContainsKey(cityInfo.CityNo))
            {
                // Cities already in the dictionary are skipped, so a repeated initialize with the
                // same cities keeps the existing markers and their bitmaps.
                return;
            }

            Tuple<Bitmap, float> result = CreateCityNameImage(cityInfo, false, false);
            Bitmap bmp = result.Item1;
            float offset = result.Item2;

            // 既に作成済の場合はリターン
            if (mCityMarkerItems.ContainsKey(cityInfo.CityNo))
            {
                return;
            }

            // Unfocused markers are anchored using the size of the generated dot, not a size taken
            // from the view parameters.
            CityMarkerItem item = AddCityMarker(cityInfo, bmp, mUnfocusedMarkerImageSize, offset);

            // nullの場合は追加しない
            if (item != null)
            {
                // The item is stored even when its Marker is null, which is why the visibility and
                // click code checks Marker.
                mCityMarkerItems.Add(cityInfo.CityNo, item);
            }
        }

        /// <summary>
        /// 地図の開始が可能であれば開始する
        /// </summary>
        private void StartMapIfReady()
        {
            // Both flags are needed: mIsMapViewResumed comes from OnAttachedToWindow and
            // mIsMapStartRequested from OnInitializeMap, so whichever arrives last triggers the
            // start. The visible region has zero area until the map has been laid out, hence the
            // area test.
            if (mIsMapViewResumed && mIsMapStartRequested)
            {
                VisibleRegion region = mNativeMapView.Map.Projection.VisibleRegion;

                // 可視状態のリージョンがあるか
                if (AMapUtils.CalculateArea(region.FarLeft, region.NearRight) > float.Epsilon)
                {
                    // If the selected city is already on screen, the map is revealed straight
                    // away. Otherwise SelectCity re-centres it first on the main thread.
                    // mSelectedCity is read when the lambda runs, not when it is queued.
                    if (mSelectedCity != null)
                    {
                        // 選択されている都市が可視領域に入っているか
                        LatLngBounds bounds = mNativeMapView.Map.Projection.VisibleRegion.LatLngBounds;
                        LatLng target = new LatLng(mSelectedCity.CityInfo.Latitude, mSelectedCity.CityInfo.Longitude);

                        if (bounds.Contains(target))
                        {
                            // Reveal order: resume the native map, hide the black cover, then tell
                            // the element the map has started.
                            mNativeMapView.OnResume();
                            mCoverView.Visibility = Android.Views.ViewStates.Gone;
                            mMapView.OnMapStarted();
                        }
                        else
                        {
                            // 選択しなおす
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                SelectCity(mSelectedCity.CityInfo.CityNo, mMapView.VerticalCenterOffset * mDensity);
                                mNativeMapView.OnResume();
                                mCoverView.Visibility = Android.Views.ViewStates.Gone;
                                mMapView.OnMapStarted();
                            });
                        }
                    }
                    else
                    {
                        mNativeMapView.OnResume();
                        mCoverView.Visibility = Android.Views.ViewStates.Gone;
                        mMapView.OnMapStarted();
                    }
                }
                else
                {
                    // 100ms後に再チャレンジ
                    Task.Run(async () => {
                        // Retries every 100 ms on the main thread for as long as the region stays
                        // empty. Each retry re-checks both flags, so a finalize or dispose in
                        // between ends the loop.
                        await Task.Delay(100);

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            StartMapIfReady();
                        });
                    });
                }
            }
        }

        /// <summary>
        /// 地図のMapScaledのイベントハンドラ
        /// </summary>
        /// <param name="cities">都市情報リスト</param>
        private async void MMapView_OnInitializeMap(List<DordarioWorldtimeMapView.CityInfo> cities)
        {
            // Waits for the icon load started by UpdateViewParams. The field is re-read after each
            // await: if UpdateViewParams replaced the task, the old result is discarded and the
            // new task is awaited; if DisposeTasks cleared it, the loop ends without assigning
            // anything.
            while (mMarkerLoadTask != null)
            {
                var markerLoadTask = mMarkerLoadTask;
                await Task.WhenAll(markerLoadTask);
                if (markerLoadTask != mMarkerLoadTask)
                {
                    continue;
                }
                // Only the result of the task still held in the field is stored, and storing it
                // recycles the previous icon.
                MarkerImage = markerLoadTask.Result;
                markerLoadTask.Dispose();
                mMarkerLoadTask = null;
            }

            while (mSelectedMarkerLoadTask != null)
            {
                // Same wait-and-recheck loop for the selected-city icon.
                var selectedMarkerLoadTask = mSelectedMarkerLoadTask;
                await Task.WhenAll(selectedMarkerLoadTask);
                if (selectedMarkerLoadTask != mSelectedMarkerLoadTask)
                {
                    continue;
                }
                SelectedMarkerImage = selectedMarkerLoadTask.Result;
                selectedMarkerLoadTask.Dispose();
                mSelectedMarkerLoadTask = null;
            }

            // Markers, scale and the initial selection are applied only if a native map exists.
            // The start flag below is set either way.
            if (mNativeMapView.Map != null)
            {
                // マーカ作成
                foreach (DordarioWorldtimeMapView.CityInfo city in cities)
                {
                    AddUnfocusedCityMarker(city);
                }

                // The element's MapScale is applied after the markers are added, so the fitted
                // camera is in place before a selection or a reveal.
                UpdateMapScale();

                // -1 means no city is selected.
                if (mMapView.SelectedCityNo != -1)
                {
                    SelectCity(mMapView.SelectedCityNo, mMapView.VerticalCenterOffset * mDensity);
                }
            }

            // 都市情報が準備できたので開始フラグON
            mIsMapStartRequested = true;

            StartMapIfReady();
        }

        /// <summary>
        /// 地図のFinalizeMapイベントイベントハンドラ
        /// </summary>
        private void MMapView_OnFinalizeMap()
        {
            // Pauses only a map that was fully revealed. Clearing the flag means a later attach
            // will not reveal the map until OnInitializeMap runs again; mIsMapViewResumed is left
            // as it is.
            if (IsNativeMapViewStarted)
            {
                mNativeMapView.OnPause();
            }

            mIsMapStartRequested = false;
        }

        /// <summary>
        /// 地図のBackToSelectedCityイベントハンドラ
        /// </summary>
        private void MMapView_BackToSelectedCity()
        {
            // Re-centres on the element's selected city, converting VerticalCenterOffset from dp
            // to pixels, then pushes the new screen coordinates.
            SelectCity(mMapView.SelectedCityNo, mMapView.VerticalCenterOffset * mDensity);
            UpdateSelectedCityCoord();
        }

        /// <summary>
        /// 地図のCancelSelectionイベントハンドラ
        /// </summary>
        private void MMapView_OnCancelSelection()
        {
            // false means the focused marker is removed and its city's plain marker is shown
            // again.
            CancelCitySelection(false);
        }

        /// <summary>
        /// 地図のMoveToイベントハンドラ
        /// </summary>
        /// <param name="latitude">終着点の緯度</param>
        /// <param name="longitude">終着点の経度</param>
        /// <param name="verticalOffset">垂直オフセット</param>
        /// <param name="animate">アニメーションするかどうか</param>
        /// <param name="duration">アニメーション時間</param>
        private void MMapView_OnMoveTo(double latitude, double longitude, float verticalOffset, bool animate, long duration, int timezone)
        {
            // The element gives the offset in dp, and MoveTo and MoveToAnimate expect pixels.
            // Example: 40 dp at density 2.625 becomes 105 px, and the later int cast truncates any
            // fraction.
            verticalOffset *= mDensity;

            if (animate)
            {
                MoveToAnimate(latitude, longitude, verticalOffset, duration, timezone);
            }
            else
            {
                MoveTo(latitude, longitude, verticalOffset);
            }

            // LastMovedCoord depends only on view size and offset, so it is already final here.
            // SelectedCityCoord reads the projection at this moment, which is before an animated
            // move has finished.
            UpdateSelectedCityCoord();
        }

        /// <summary>
        /// 地図のVerticalOffsetイベントハンドラ
        /// </summary>
        private void MMapView_OnApplyVerticalOffset()
        {
            // Running SelectCity again is how a changed VerticalCenterOffset is applied. With no
            // selection (-1), SelectCity does nothing and only the coordinates are pushed.
            SelectCity(mMapView.SelectedCityNo, mMapView.VerticalCenterOffset * mDensity);
            UpdateSelectedCityCoord();
        }

        /// <summary>
        /// 地図のOnCreateCacheImageイベントハンドラ
        /// </summary>
        /// <param name="filename">保存ファイル名</param>
        private Task<string> MMapView_OnCreateCacheImage(string filename)
        {
            // Runs on a pool thread because SaveScreen blocks on its semaphore until the
            // screenshot callback arrives. The result is the saved file's absolute path, or null
            // when nothing was written or an exception occurred.
            return Task.Run(() =>
            {
                try
                {
                    // Context.GetDir creates the app-private directory if it does not exist yet.
                    // The named file sits inside it and is overwritten by each request with the
                    // same name.
                    string filepath = new Java.IO.File(Context.GetDir("drawing_cache", FileCreationMode.Private), filename).AbsolutePath;
                    
                    // 地図のキャッシュを作成
                    if (!SaveScreen(filepath))
                    {
                        filepath = null;
                    }

                    // メモリ解放
                    GC.Collect();

                    return filepath;
                }
                catch (Exception)
                {
                    // メモリ解放
                    GC.Collect();

                    return null;
                }
            });
        }

        public void AMap_MapLoaded(object sender, EventArgs eventArgs)
        {
        }

        public void AMap_CameraChange(object sender, AMap.CameraChangeEventArgs eventArgs)
        {
            // The first camera change after a touch decides the gesture. Any selection is
            // cancelled and its time recorded. If the native scale differs from the last known
            // one, the gesture is a Scale; otherwise it is a Pan.
            if (mGestureType == GestureType.TouchDown)
            {
                if (mSelectedCity != null)
                {
                    // AMap_MarkerClick compares against this time to ignore focused-marker taps
                    // within CitySelectionInterval (300 ms) of a cancellation.
                    mCancelSelectionTime = DateTime.Now;
                }

                // 選択している都市が中央に表示されていなかったらキャンセルする
                SetCityVisible(true);

                // 拡大・縮小の場合
                float newScale = GetMapScale();

                // float.Epsilon is the smallest positive float, so any change in scale counts.
                // Example: a last native scale of 2.0 and a new one of 2.4 start a Scale.
                if (Math.Abs(mLastNativeMapScale - newScale) > float.Epsilon)
                {
                    // mLastMapScale is updated before MapScale is set, so the MapScale property
                    // handler sees no difference and does not move the camera back.
                    mLastMapScale = newScale;
                    mLastNativeMapScale = newScale;
                    mMapView.MapScale = newScale;

                    // Markers are refreshed only when the element's VisibleCityGroup, read after
                    // MapScale is set, differs from the last group applied.
                    if (mCurrentVisibleCityGroup != mMapView.VisibleCityGroup)
                    {
                        UpdateCityVisibilities();
                        mCurrentVisibleCityGroup = mMapView.VisibleCityGroup;
                    }

                    mMapView.OnMapScaled(GestureStatus.Started, newScale);

                    mGestureType = GestureType.Scale;
                }
                else
                {
                    // パンイベント開始
                    mIsCitySelectionEnabled = false;

                    mMapView.OnMapDragged(GestureStatus.Started);

                    mIsCitySelectionEnabled = true;

                    // 以降はパンジェスチャーとみなす
                    mGestureType = GestureType.Pan;
                }
            }
            else if (mGestureType == GestureType.Pan)
            {
                // Each further camera change during a pan reports Running; the map moves without
                // any renderer-side adjustment.
                mMapView.OnMapDragged(GestureStatus.Running);

            }
            else if (mGestureType == GestureType.Scale)
            {
                float mapScale = GetMapScale();

                // 地図倍率
                mLastMapScale = mapScale;
                // Same order as the gesture start: the last-known scales are updated before
                // MapScale is assigned.
                mLastNativeMapScale = mapScale;
                mMapView.MapScale = mapScale;

                if (mCurrentVisibleCityGroup != mMapView.VisibleCityGroup)
                {
                    UpdateCityVisibilities();
                    mCurrentVisibleCityGroup = mMapView.VisibleCityGroup;
                }

                mMapView.OnMapScaled(GestureStatus.Running, GetMapScale());
            }
        }

        public void AMap_CameraChangeFinish(object sender, AMap.CameraChangeFinishEventArgs eventArgs)
        {
            // Only Scale and Pan report Completed. TouchDown (a touch that never moved the
            // camera), CancelSelection and None end silently. The gesture is reset to None in
            // every case.
            switch (mGestureType)
            {
                case GestureType.Scale:
                    {
                        float mapScale = GetMapScale();

                        // 地図倍率
                        mLastNativeMapScale = mapScale;
                        // The final scale is pushed so that the element ends the pinch at exactly
                        // the camera's scale.
                        mMapView.MapScale = mapScale;

                        if (mCurrentVisibleCityGroup != mMapView.VisibleCityGroup)
                        {
                            UpdateCityVisibilities();
                            mCurrentVisibleCityGroup = mMapView.VisibleCityGroup;
                        }

                        mMapView.OnMapScaled(GestureStatus.Completed, mapScale);
                    }
                    break;
                case GestureType.Pan:
                    {
                        mMapView.OnMapDragged(GestureStatus.Completed);
                    }
                    break;

                default:
                    break;
            }

            mGestureType = GestureType.None;
        }

        public void AMap_MapTouch(object sender, AMap.MapTouchEventArgs eventArgs)
        {
            Android.Views.MotionEvent e = eventArgs.P0;
            
            // Pointer2Down also marks TouchDown, so a second finger joining a touch is classified
            // afresh by the next camera change.
            if (e.Action == Android.Views.MotionEventActions.Down || e.Action == Android.Views.MotionEventActions.Pointer2Down)
            {
                mGestureType = GestureType.TouchDown;
            }
            else if (e.Action == Android.Views.MotionEventActions.Up || e.Action == Android.Views.MotionEventActions.Pointer2Up)
            {
                // An Up still in TouchDown means the touch never moved the camera, so it was a tap
                // on the map. If AMap_MarkerClick has already run for this tap, it has reset the
                // state to None and this branch does nothing.
                if (mGestureType == GestureType.TouchDown)
                {
                    // 都市が選択されていたら解除
                    if (mSelectedCity != null)
                    {
                        // 都市選択の解除
                        SetCityVisible(true);
                        // Selection is disabled while the element handles OnCityFocusLost, so it
                        // cannot reselect a city from inside that call.
                        mIsCitySelectionEnabled = false;
                        mMapView.OnCityFocusLost();
                        mIsCitySelectionEnabled = true;
                        // CancelSelection is ignored by AMap_MarkerClick and AMap_CameraChange
                        // until the next Down. The recorded time also suppresses focused-marker
                        // taps for 300 ms.
                        mGestureType = GestureType.CancelSelection;
                        mCancelSelectionTime = DateTime.Now;
                    }
                }
            }
        }

        public void AMap_MarkerClick(object sender, AMap.MarkerClickEventArgs eventArgs)
        {
            Marker marker = eventArgs.P0;
            // Marks the click as consumed by this handler.
            eventArgs.Handled = true;

            // MarkerClickはScaleやPanより先に呼ばれるのでチェックが必要
            if (mGestureType == GestureType.None || mGestureType == GestureType.TouchDown)
            {
                mGestureType = GestureType.None;
                // 選択されている都市がクリックされた場合
                if (mSelectedCity != null && mSelectedCity.Marker.Id == marker.Id)
                {
                    // 都市選択の解除
                    SetCityVisible(true);
                    mIsCitySelectionEnabled = false;
                    mMapView.OnCityFocusLost();
                    mIsCitySelectionEnabled = true;
                }
                else if (mFocusedCity != null && mFocusedCity.Marker.Id == marker.Id)
                {
                    if ((DateTime.Now - mCancelSelectionTime).TotalMilliseconds > AlbWorldtimeMapViewRenderer.CitySelectionInterval)
                    {
                        // フォーカスされた都市がクリックされた場合
                        int cityNo = mFocusedCity.CityInfo.CityNo;
                        SelectCity(cityNo, mMapView.VerticalCenterOffset * mDensity);
                        UpdateSelectedCityCoord();
                        // The element's SelectedCityNo is set only after the renderer has already
                        // moved the markers and camera, and OnCityClicked is raised last.
                        mMapView.SelectedCityNo = cityNo;
                        mMapView.OnCityClicked(cityNo);
                    }
                }
                else
                {
                    // フォーカスされていない都市がクリックされた場合
                    CityMarkerItem item = null;

                    // Linear search over the dictionary. Items without a native marker are
                    // skipped, and a marker that matches no item is ignored.
                    foreach (int cityNo in mCityMarkerItems.Keys)
                    {
                        CityMarkerItem itm = mCityMarkerItems[cityNo];

                        if (itm.Marker != null && itm.Marker.Id == marker.Id)
                        {
                            item = itm;
                            break;
                        }
                    }

                    // 該当マーカが見つかった場合
                    if (item != null)
                    {
                        DordarioWorldtimeMapView.CityInfo cityInfo = item.CityInfo;

                        SelectCity(cityInfo.CityNo, mMapView.VerticalCenterOffset * mDensity);
                        UpdateSelectedCityCoord();
                        mMapView.SelectedCityNo = cityInfo.CityNo;
                        mMapView.OnCityClicked(cityInfo.CityNo);
                    }
                }
            }
        }

        public void UpdateViewParams(DordarioWorldtimeMapView.ViewParams viewParams)
        {
            // 都市名テキストペイントの初期化
            Typeface cityNameTypeface = DordarioLabelRenderer.ResolveTypeface(viewParams.CityNameTypeface);

            if (cityNameTypeface == null)
            {
                cityNameTypeface = Typeface.Default;
            }

            Typeface selectedCityNameTypeface = DordarioLabelRenderer.ResolveTypeface(viewParams.SelectedCityNameTypeface);

            if (selectedCityNameTypeface == null)
            {
                selectedCityNameTypeface = Typeface.Default;
            }

            mSelectedCityNameTextPaint = new Paint();
            mSelectedCityNameTextPaint.AntiAlias = true;
            mSelectedCityNameTextPaint.SetTypeface(selectedCityNameTypeface);
            // Text sizes are given in dp and scaled to pixels with mDensity. The selected paint
            // uses CityNameColor, the same colour as the focused paint.
            mSelectedCityNameTextPaint.TextSize = viewParams.SelectedCityNameTextSize * mDensity;
            mSelectedCityNameTextPaint.Color = viewParams.CityNameColor.ToAndroid();

            mFocusedCityNameTextPaint = new Paint();
            mFocusedCityNameTextPaint.AntiAlias = true;
            mFocusedCityNameTextPaint.SetTypeface(cityNameTypeface);
            mFocusedCityNameTextPaint.TextSize = viewParams.CityNameTextSize * mDensity;
            mFocusedCityNameTextPaint.Color = viewParams.CityNameColor.ToAndroid();

            mUnfocusedCityNameTextPaint = new Paint();
            mUnfocusedCityNameTextPaint.AntiAlias = true;
            mUnfocusedCityNameTextPaint.SetTypeface(cityNameTypeface);
            mUnfocusedCityNameTextPaint.TextSize = viewParams.CityNameTextSize * mDensity;
            mUnfocusedCityNameTextPaint.Color = viewParams.UnfocusedCityNameColor.ToAndroid();

            // The base paint's colour is set separately for each bitmap in CreateCityNameImage.
            mBasePaint = new Paint();
            mBasePaint.StrokeWidth = 0.0f;
            mBasePaint.AntiAlias = true;

            // Pending loads from an earlier call are abandoned before new ones start. The new
            // bitmaps are taken up only by the next OnInitializeMap, so markers created before
            // then keep their old images.
            DisposeTasks();

            // マーカーの画像読み込み
            if (viewParams.MarkerImage != null)
            {
                // The sizes are updated only when an image is supplied; otherwise the previous
                // values are kept.
                mMarkerImageSize = viewParams.MarkerSize * mDensity;

                var imageSourceHandler = BitmapUtils.CreateImageSourceHandler(viewParams.MarkerImage);
                mMarkerLoadTask = imageSourceHandler.LoadImageAsync(viewParams.MarkerImage, Context);
            }

            // 選択都市のマーカーの画像読み込み
            if (viewParams.SelectedMarkerImage != null)
            {
                mSelectedMarkerImageSize = viewParams.SelectedMarkerSize * mDensity;

                var imageSourceHandler = BitmapUtils.CreateImageSourceHandler(viewParams.SelectedMarkerImage);
                mSelectedMarkerLoadTask = imageSourceHandler.LoadImageAsync(viewParams.SelectedMarkerImage, Context);
            }

            // フォーカスされていない都市のマーカーの画像読み込み（都市がOffの時に使用する）
            if (UnfocusedMarkerImage == null)
            {
                UnfocusedMarkerImage = CreateUnfocusedMarkerImage(viewParams.UnfocusedMarkerColor);
                // The dot is square, so its width in pixels is also its marker size.
                mUnfocusedMarkerImageSize = UnfocusedMarkerImage.Width;
            }
        }

        /// <summary>
        /// フォーカスされていない都市のマーカーの画像作成
        /// </summary>
        /// <param name="color">背景色</param>
        /// <returns>画像</returns>
        private Bitmap CreateUnfocusedMarkerImage(Xamarin.Forms.Color color)
        {
            // Draws a filled circle in a square 5 dp across, for example 15 px at density 3. The
            // background is transparent and the bitmap uses 4 bits per ARGB channel.
            float density = Resources.DisplayMetrics.Density;
            int len = (int)(5 * density);
            Bitmap bmp = Bitmap.CreateBitmap(len, len, Bitmap.Config.Argb4444);
            Canvas canvas = new Canvas(bmp);
            canvas.DrawColor(Color.Transparent);

            Paint paint = new Paint();
            paint.SetStyle(Paint.Style.FillAndStroke);
            paint.Color = color.ToAndroid();
            paint.AntiAlias = true;
            canvas.DrawOval(new RectF(0.0f, 0.0f, len, len), paint);

            return bmp;
        }

        /// <summary>
        /// 地名画像作成
        /// </summary>
        /// <param name="cityInfo">都市情報</param>
        /// <param name="selected">選択されているかどうか</param>
        /// <param name="focused">フォーカスされているかどうか</param>
        /// <returns>地名画像とオフセット値のタプル</returns>
        private Tuple<Bitmap, float> CreateCityNameImage(DordarioWorldtimeMapView.CityInfo cityInfo, bool selected, bool focused)
        {
            // Builds one bitmap per marker: the base shape with the city name at the top, a
            // margin, the icon, then bottom padding. It returns the bitmap with the offset that
            // AddCityMarker uses for its anchor. An empty or null city name gives (null, 0).
            Bitmap bmp = null;
            float offset = 0.0f;
            float bottom = MarkerBottomMargin * mDensity;
            DordarioWorldtimeMapView.ViewParams viewParams = mMapView.MapViewParams;
            float cityNameMargin = viewParams.CityNameMargin;

            float fontSize = 0;
            float margin = 0;
            Bitmap markerImage = null;
            float markerSize = 0;
            Paint cityNameTextPaint = null;

            Xamarin.Forms.Color baseColor;
            // Selected and focused styles share the selected base colour; the unfocused style has
            // its own base colour.
            if (selected || focused)
            {
                baseColor = viewParams.SelectedCityNameBaseColor;
            }
            else
            {
                baseColor = viewParams.UnfocusedCityNameBaseColor;
            }

            if (selected)
            {
                cityNameTextPaint = mSelectedCityNameTextPaint;
                fontSize = (float)(viewParams.SelectedCityNameTextSize * mDensity);
                margin = viewParams.SelectedCityNameMargin * mDensity;
                markerImage = SelectedMarkerImage;
                markerSize = viewParams.SelectedMarkerSize * mDensity;
            }
            else
            {
                if (focused)
                {
                    // A focused city drawn on a visible base uses the selected paint (its typeface
                    // and text size) but is laid out with CityNameTextSize.
                    cityNameTextPaint = (baseColor == Xamarin.Forms.Color.Transparent ? mFocusedCityNameTextPaint : mSelectedCityNameTextPaint);
                    fontSize = (float)(viewParams.CityNameTextSize * mDensity);
                    margin = viewParams.CityNameMargin * mDensity;
                    markerImage = MarkerImage;
                    markerSize = viewParams.MarkerSize * mDensity;
                }
                else
                {
                    cityNameTextPaint = mUnfocusedCityNameTextPaint;
                    fontSize = (float)(viewParams.CityNameTextSize * mDensity);
                    margin = viewParams.UnfocusedCityNameMargin * mDensity;
                    markerImage = UnfocusedMarkerImage;
                    markerSize = mUnfocusedMarkerImageSize;
                }
            }

            // ベースの整形に使用する値
            float baseSideWidth = 0;
            float baseHeight = 0;
            float baseHeightOffset = 0;
            // A transparent base leaves all three base values at 0, so no base is drawn and the
            // text sits at the top. Example: at density 2, a base height of 13 gives 26 px, and
            // with a 12 dp font (24 px) baseHeightOffset is 2.
            if (baseColor != Xamarin.Forms.Color.Transparent)
            {
                baseSideWidth = (selected ? AlbWorldtimeMapViewRenderer.SelectedBaseSideWidth : AlbWorldtimeMapViewRenderer.BaseSideWidth) * mDensity;
                baseHeight = (selected ? AlbWorldtimeMapViewRenderer.SelectedBaseHeight : AlbWorldtimeMapViewRenderer.BaseHeight) * mDensity;
                baseHeightOffset = baseHeight - fontSize;
                mBasePaint.Color = baseColor.ToAndroid();
            }

            string cityName = cityInfo.CityName;

            if (!String.IsNullOrEmpty(cityName))
            {
                float length = cityNameTextPaint.MeasureText(cityName);
                // Example: text 80 px wide, a cityNameMargin of 4 and a side width of 14 px give
                // 80 + 8 + 28 = 116 px. The marker size is the minimum width.
                float width = Math.Max(length + (cityNameMargin * 2.0f) + (baseSideWidth * 2), markerSize);

                // ベースイメージサイズ
                float height = fontSize + margin + markerSize / 2.0f + baseHeightOffset / 2.0f + bottom;
                RectF rect = new RectF(0.0f, 0.0f, width, height);

                bmp = Bitmap.CreateBitmap((int)rect.Width(), (int)rect.Height(), Bitmap.Config.Argb4444);
                Canvas canvas = new Canvas(bmp);
                // The icon is centred horizontally and ends `bottom` pixels above the bitmap's
                // lower edge. In the 73 px example it spans y 23 to 43.
                float markerX = (canvas.Width - markerSize) / 2.0f;
                float markerY = canvas.Height - bottom - markerSize;
                RectF markerRect = new RectF(markerX, markerY, markerX + markerSize, markerY + markerSize);

                // マーカーの描画
                canvas.DrawBitmap(markerImage, null, markerRect, null);

                if (baseHeight > 0)
                {
                    Android.Graphics.Path path = new Android.Graphics.Path();

                    // The base is a slanted quadrilateral: its top edge runs from one side width
                    // minus 1 dp to the full width, its bottom edge from 0 to the width minus a
                    // side width minus 1 dp. Filling the path closes it.
                    path.MoveTo(baseSideWidth - mDensity, 0.0f);
                    path.LineTo(width, 0.0f);
                    path.LineTo(width - baseSideWidth - mDensity, baseHeight);
                    path.LineTo(0.0f, baseHeight);

                    // ベースの描画
                    canvas.DrawPath(path, mBasePaint);
                }

                // The text is centred horizontally. The baseline starts at TextSize, is shifted by
                // half the gap between fontSize and the measured font height, and is lowered by
                // half of baseHeightOffset.
                float fontHeight = cityNameTextPaint.GetFontMetrics().Bottom - cityNameTextPaint.GetFontMetrics().Top;

                // 地名の描画
                canvas.DrawText(cityName, (width - length) / 2.0f, cityNameTextPaint.TextSize + (fontSize - fontHeight) / 2.0f + baseHeightOffset / 2.0f, cityNameTextPaint);
            }

            if (bmp != null)
            {
                // offset = H - m/2 - H/2 + bottom. For H 73, m 20 and bottom 30 this is 73 - 10 -
                // 36.5 + 30 = 56.5.
                float anchorHeight = bmp.Height / 2.0f;

                offset = bmp.Height - (markerSize / 2.0f) - anchorHeight + bottom;
            }

            return new Tuple<Bitmap, float>(bmp, offset);
        }

        /// <summary>
        /// タスク破棄
        /// </summary>
        private void DisposeTasks()
        {
            // Only completed tasks are disposed, since Task.Dispose throws for a task that is
            // still running; pending tasks are simply dropped. Clearing the fields also ends the
            // wait loops in MMapView_OnInitializeMap.
            if (mMarkerLoadTask != null)
            {
                if (mMarkerLoadTask.IsCompleted)
                {
                    mMarkerLoadTask.Dispose();
                }
                mMarkerLoadTask = null;
            }

            if (mSelectedMarkerLoadTask != null)
            {
                if (mSelectedMarkerLoadTask.IsCompleted)
                {
                    mSelectedMarkerLoadTask.Dispose();
                }
                mSelectedMarkerLoadTask = null;
            }
        }

        /// <summary>
        /// レイアウトデフォルトパラメータの変更
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<AlbWorldtimeMapView> e)
        {
            // The native setup runs only while there is no Control. A later element change is
            // passed straight to the base class.
            if (Control == null)
            {
                // 端末のデンシティを取得
                mDensity = Context.Resources.DisplayMetrics.Density;

                mMapView = e.NewElement;
                mMapView.OnInitializeMap += MMapView_OnInitializeMap;
                mMapView.OnFinalizeMap += MMapView_OnFinalizeMap;
                mMapView.BackToSelectedCity += MMapView_BackToSelectedCity;
                mMapView.OnCancelSelection += MMapView_OnCancelSelection;
                mMapView.OnMoveTo += MMapView_OnMoveTo;
                mMapView.OnApplyVerticalOffset += MMapView_OnApplyVerticalOffset;
                mMapView.OnCreateCacheImage += MMapView_OnCreateCacheImage;

                // The API key is set before the MapView is constructed, and only when the element
                // provides one.
                if (mMapView.ApiKey != null)
                {
                    MapsInitializer.SetApiKey(mMapView.ApiKey);
                }

                // Compass, rotation, tilt and zoom buttons are turned off. Scroll and pinch follow
                // IsMapEnabled as it stands at creation; later changes take effect through
                // OnInterceptTouchEvent.
                AMapOptions options = new AMapOptions().InvokeCompassEnabled(false)
                                                       .InvokeRotateGesturesEnabled(false)
                                                       .InvokeTiltGesturesEnabled(false)
                                                       .InvokeZoomControlsEnabled(false)
                                                       .InvokeScrollGesturesEnabled(mMapView.IsMapEnabled)
                                                       .InvokeZoomGesturesEnabled(mMapView.IsMapEnabled);

                mNativeMapView = new MapView(Context, options);
                Android.Widget.RelativeLayout layout = new Android.Widget.RelativeLayout(Context);
                layout.SetBackgroundColor(Android.Graphics.Color.Black);

                // The holder destroys this MapView when the activity's disposables are disposed.
                DordarioApplicationActivity.Disposables.Add(new NativeViewHolder(mNativeMapView));
                mNativeMapView.Clickable = false;
                mNativeMapView.Enabled = false;
                mNativeMapView.Focusable = false;

                Android.Widget.RelativeLayout.LayoutParams layoutParams;

                // -1 is MATCH_PARENT for both dimensions. The map and the black cover fill the
                // same layout, and the cover is added last, so it sits on top until
                // StartMapIfReady hides it.
                layoutParams = new Android.Widget.RelativeLayout.LayoutParams(-1, -1);
                layout.LayoutParameters = layoutParams;
                layout.AddView(mNativeMapView, layoutParams);

                // 覆いビュー
                mCoverView = new View(Context);
                mCoverView.SetBackgroundColor(Android.Graphics.Color.Black);
                layout.AddView(mCoverView, layoutParams);

                SetNativeControl(layout);

                // ネイティブビューでイベントを受け取る設定（ネイティブのライフサイクルに応じた処理に必要）
                Android.App.Activity activity = Xamarin.Forms.Forms.Context as Android.App.Activity;

                // OnCreate, map configuration and the event hooks run only when the current
                // activity is a bundle holder; otherwise no native map events reach this renderer.
                if (activity != null && activity is DordarioApplicationActivity.IBundleHolder)
                {
                    DordarioApplicationActivity.IBundleHolder bundleHolder = activity as DordarioApplicationActivity.IBundleHolder;
                    mNativeMapView.OnCreate(bundleHolder.Bundle);
                    // Caps the camera zoom at MaxZoomLevel, which also limits how far a pinch can
                    // raise the scale that GetMapScale reports.
                    mNativeMapView.Map.MaxZoomLevel = AlbWorldtimeMapViewRenderer.MaxZoomLevel;

                    // 地図文字列の表示OFF
                    mNativeMapView.Map.ShowMapText(false);
                    // 建物の表示OFF
                    mNativeMapView.Map.ShowBuildings(false);
                    // 屋内時の地図表示OFF
                    mNativeMapView.Map.ShowIndoorMap(false);

                    // 地図のイベントをフック
                    mNativeMapView.Map.MapLoaded += AMap_MapLoaded;
                    mNativeMapView.Map.CameraChange += AMap_CameraChange;
                    mNativeMapView.Map.CameraChangeFinish += AMap_CameraChangeFinish;
                    mNativeMapView.Map.MarkerClick += AMap_MarkerClick;
                    mNativeMapView.Map.MapTouch += AMap_MapTouch;

                    UpdateLogoPosition();
                }

                // mDensity is already set at this point, which the paint sizes and marker sizes
                // depend on.
                UpdateViewParams(mMapView.MapViewParams);
            }

            base.OnElementChanged(e);
        }

        /// <summary>
        /// Formsのプロパティ変更のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // The handler dispatches on the property name. Width and Height changes reposition the
            // logo, and an IsMapEnabled change needs no work here.
            AlbWorldtimeMapView worldtimeMapView = Element;

            if (worldtimeMapView != null)
            {
                if (e.PropertyName == AlbWorldtimeMapView.ViewParamsProperty.PropertyName)
                {
                    UpdateViewParams(worldtimeMapView.MapViewParams);
                }
                else if (e.PropertyName == AlbWorldtimeMapView.SelectedCityNoProperty.PropertyName)
                {
                    // -1 means no selection. A number selects that city using the current density,
                    // then SetCityVisible shows the other cities only when nothing is selected;
                    // showing them also cancels any selection still drawn.
                    mGestureType = GestureType.None;

                    // 都市選択
                    if (mMapView.SelectedCityNo != -1)
                    {
                        float density = this.Resources.DisplayMetrics.Density;

                        SelectCity(mMapView.SelectedCityNo, mMapView.VerticalCenterOffset * density);
                        UpdateSelectedCityCoord();
                    }

                    SetCityVisible(mMapView.SelectedCityNo == -1);
                }
                else if (e.PropertyName == AlbWorldtimeMapView.MapScaleProperty.PropertyName)
                {
                    mGestureType = GestureType.None;

                    // Values the renderer pushed itself already match mLastMapScale, so only
                    // outside changes move the camera.
                    if (Math.Abs(mLastMapScale - mMapView.MapScale) > float.Epsilon)
                    {
                        UpdateMapScale();
                    }

                    if (mCurrentVisibleCityGroup != mMapView.VisibleCityGroup)
                    {
                        UpdateCityVisibilities();
                        mCurrentVisibleCityGroup = mMapView.VisibleCityGroup;
                    }
                }
                else if (e.PropertyName == AlbWorldtimeMapView.OtherCitiesVisibleProperty.PropertyName)
                {
                    // false hides every dictionary marker and keeps the selected one. true runs
                    // SetCityVisible(true), which also cancels any current selection.
                    SetCityVisible(mMapView.OtherCitiesVisible);
                }
                else if (e.PropertyName == AlbWorldtimeMapView.IsMapEnabledProperty.PropertyName)
                {
                }
                else if (e.PropertyName == "Width" || e.PropertyName == "Height")
                {
                    UpdateLogoPosition();
                }
                else if (e.PropertyName == AlbWorldtimeMapView.LogoPositionProperty.PropertyName)
                {
                    UpdateLogoPosition();
                }
            }
        }

        /// <summary>
        /// アクティビティ開始
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if (mNativeMapView != null)
            {
                // Marks the view as resumed, resumes the native map and tries to reveal it. If
                // OnInitializeMap has not run yet, StartMapIfReady does nothing until it does.
                mIsMapViewResumed = true;
                mNativeMapView.OnResume();
                StartMapIfReady();
            }
        }

        // ネイティブビュー表示前にマップタッチイベントをフックするためのオーバーライド
        /// <summary>
        /// タッチイベントのインターセプト
        /// </summary>
        /// <param name="ev"></param>
        /// <returns></returns>
        public override bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
        {
            // While the map is disabled, every touch is intercepted, so the map never receives
            // one; otherwise the default decision applies.
            return !mMapView.IsMapEnabled || base.OnInterceptTouchEvent(ev);
        }

        /// <summary>
        /// ロゴの表示位置を更新
        /// </summary>
        private void UpdateLogoPosition()
        {
            // Converts LogoPosition, given in dp from the element's top-left corner, into
            // bottom-left margins in pixels. Example: Height 300, Y 280 and density 2 give a
            // bottom margin of 40 px. It runs only once the element has a size.
            if (mMapView.Width > 0 && mMapView.Height > 0 && mLogoPosition.Distance(mMapView.LogoPosition) > double.Epsilon)
            {
                mNativeMapView.Map.UiSettings.LogoPosition = Com.Amap.Api.Maps.AMapOptions.LogoPositionBottomLeft;
                int left = (int)(mMapView.LogoPosition.X * mDensity);
                mNativeMapView.Map.UiSettings.SetLogoLeftMargin(left);
                int bottom = (int)((mMapView.Height - mMapView.LogoPosition.Y) * mDensity);
                mNativeMapView.Map.UiSettings.SetLogoBottomMargin(bottom);
            }
        }

        public void OnMapScreenShot(Android.Graphics.Bitmap bitmap)
        {
            // The single-argument callback is treated as a success (status 1) and handled only
            // while a request is pending. The lock can be entered again by the same thread, so the
            // nested call does not block.
            lock (mSaveScreenShotLock)
            {
                if (mScreenShotFilePath != null)
                {
                    OnMapScreenShot(bitmap, 1);
                }
            }
        }

        public void OnMapScreenShot(Android.Graphics.Bitmap bitmap, int status)
        {
            lock (mSaveScreenShotLock)
            {
                // A PNG is written only for a non-null bitmap with status 1 and a pending path.
                // The quality value is ignored for PNG.
                if (bitmap != null && status == 1 && mScreenShotFilePath != null)
                {
                    using (FileStream fileStream = new FileStream(mScreenShotFilePath, FileMode.Create))
                    {
                        if (bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, fileStream))
                        {
                        }
                        else
                        {
                            // A failed compression deletes the partial file, so SaveScreen returns
                            // false.
                            System.IO.File.Delete(mScreenShotFilePath);
                        }
                    }
                }

                // Each pending request releases the semaphore once. Clearing the path afterwards
                // makes any second callback for the same request release nothing, which keeps the
                // count within its maximum of 1; exceeding it would throw.
                if (mScreenShotFilePath != null)
                {
                    mScreenShotSemaphore.Release();
                }

                mScreenShotFilePath = null;
            }
        }
    }
}
