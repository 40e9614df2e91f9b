/*
 * Connects a cross-platform world time map element to a native WorldMapView on Android. The first
 * time the renderer gets an element, it subscribes to the element's events and wraps a new native
 * map in a full-size RelativeLayout. It then pushes the view parameters, converted to pixels, and
 * starts marker image loads, which the map initialization awaits before it starts the native map
 * with the city list. Element property changes and events become native calls, while native
 * gestures, taps and start callbacks are written back into element properties and callbacks. All
 * handlers share the native map reference, which is set to null when the view is detached,
 * cancelled or finalized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Com.Dordario.Casiomap;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;
using Math = System.Math;

#pragma warning disable 1998

[assembly: ExportRenderer(typeof(BraroVex.DordarioWorldtimeMapView), typeof(BraroVex.Droid.DordarioWorldtimeMapViewRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// The renderer registers itself with the native map as the start, cancel and gesture listener,
	/// so the native map calls the interface methods below.
	/// </summary>
	public class DordarioWorldtimeMapViewRenderer : ViewRenderer<DordarioWorldtimeMapView, Android.Views.View>,
		WorldMapView.IOnMapStartListener, WorldMapView.IOnMapCancelListener, WorldMapView.IOnMapFinishListener,
		WorldMapView.IOnMapGestureEventListener
	{
		/// <summary>
		/// Element captured once in OnElementChanged; every event handler and native callback reads
		/// and writes it.
		/// </summary>
		private DordarioWorldtimeMapView mMapView;
		private WorldMapView mNativeMapView;
		/// <summary>
		/// Tracks attach and detach so OnResume and termination each run once per attach/detach
		/// pair.
		/// </summary>
		private bool mIsResumed = false;
		private float mVerticaCenterlOffset = 0f;

		/// <summary>
		/// Passed to the native map as MTapInterval in every view parameter set.
		/// </summary>
		private static readonly int NativeMapTapInterval = 350;

		/// <summary>
		/// Pending marker load started by UpdateViewParams; MMapView_OnInitializeMap awaits it and
		/// moves its bitmap into MarkerImage.
		/// </summary>
		private Task<Bitmap> mMarkerLoadTask = null;
		private float mMarkerImageSize = 0f;
		private Task<Bitmap> mSelectedMarkerLoadTask = null;
		private float mSelectedMarkerImageSize = 0f;

		/// <summary>
		/// The setter recycles the previous bitmap before it stores the new one, so assigning null
		/// frees the current bitmap.
		/// </summary>
		private Bitmap MarkerImage
		{
			get { return mMarkerImage; }
			set
			{
				if (mMarkerImage != null) {
					mMarkerImage.Recycle();
					mMarkerImage = null;
				}
				mMarkerImage = value;
			}
		}

		/// <summary>
		/// Same recycle-before-replace rule as MarkerImage, for the selected-city marker.
		/// </summary>
		private Bitmap SelectedMarkerImage
		{
			get { return mSelectedMarkerImage; }
			set
			{
				if (mSelectedMarkerImage != null) {
					mSelectedMarkerImage.Recycle();
					mSelectedMarkerImage = null;
				}
				mSelectedMarkerImage = value;
			}
		}

		/// <summary>
		/// Same rule again, for the dot bitmap drawn by CreateUnfocusedMarkerImage.
		/// </summary>
		private Bitmap UnfocusedMarkerImage
		{
			get { return mUnfocusedMarkerImage; }
			set
			{
				if (mUnfocusedMarkerImage != null) {
					mUnfocusedMarkerImage.Recycle();
					mUnfocusedMarkerImage = null;
				}
				mUnfocusedMarkerImage = value;
			}
		}

		private Bitmap mMarkerImage = null;
		private Bitmap mSelectedMarkerImage = null;
		private Bitmap mUnfocusedMarkerImage = null;
		private float mUnfocusedMarkerImageSize = 0f;

		// メモリリリース用
		// リソース管理されていないオブジェクトが残ってしまうので
		// 以下のタイミングでも必要のない参照を解除しておく
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// Pending loads are dropped first, then the bitmaps are recycled through the property
			// setters by assigning null.
			DisposeTasks();

			mNativeMapView = null;
			MarkerImage = null;
			SelectedMarkerImage = null;
			UnfocusedMarkerImage = null;
		}

		/// <summary>
		/// A Task may only be disposed once it has completed, so running loads are only abandoned.
		/// Either way the field is cleared, so MMapView_OnInitializeMap never consumes that load's
		/// result.
		/// </summary>
		private void DisposeTasks()
		{
			if (mMarkerLoadTask != null) {
				if (mMarkerLoadTask.IsCompleted) {
					mMarkerLoadTask.Dispose();
				}
				mMarkerLoadTask = null;
			}

			if (mSelectedMarkerLoadTask != null) {
				if (mSelectedMarkerLoadTask.IsCompleted) {
					mSelectedMarkerLoadTask.Dispose();
				}
				mSelectedMarkerLoadTask = null;
			}
		}

		protected override void OnElementChanged(ElementChangedEventArgs<DordarioWorldtimeMapView> e)
		{
			// Setup runs only while no native control exists, so a later element change does not
			// subscribe again or build a second map.
			if (Control == null) {
				mMapView = e.NewElement;
				mMapView.OnInitializeMap += MMapView_OnInitializeMap;
				mMapView.OnFinalizeMap += MMapView_OnFinalizeMap;
				mMapView.BackToSelectedCity += MMapView_BackToSelectedCity;
				mMapView.OnCancelSelection += MMapView_OnCancelSelection;
				mMapView.OnMoveTo += MMapView_OnMoveTo;
				mMapView.OnApplyVerticalOffset += MMapView_OnApplyVerticalOffset;
				mMapView.OnCreateCacheImage += MMapView_OnCreateCacheImage;
				mMapView.OnHighlightTimezone += MMapView_OnHighlightTimezone;
				mMapView.OnSetTimezoneHighlight += MMapView_OnSetTimezoneHighlight;

				mNativeMapView = new WorldMapView(Context);
				mNativeMapView.SetBackgroundColor(mMapView.BackgroundColor.ToAndroid());
				var relativeLayout = new Android.Widget.RelativeLayout(Context);
				relativeLayout.SetBackgroundColor(Color.Pink);
				var layoutParams = new Android.Widget.RelativeLayout.LayoutParams(
				                    Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
				relativeLayout.LayoutParameters = layoutParams;
				relativeLayout.AddView(mNativeMapView, layoutParams);
				SetNativeControl(relativeLayout);

				// Must follow the creation of mNativeMapView, because UpdateViewParams calls
				// SetViewParams on it.
				UpdateViewParams(mMapView.MapViewParams);

				mNativeMapView.SetOnMapStartListener(this);
				mNativeMapView.SetOnMapGestureEventListener(this);
				mNativeMapView.SetOnMapCancelListener(this);
			}

			base.OnElementChanged(e);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			var element = Element;

			// Changes are ignored once the native map has been terminated or cancelled.
			if (element != null && mNativeMapView != null) {
				if (e.PropertyName == DordarioWorldtimeMapView.ViewParamsProperty.PropertyName) {
					// ビューのパラメータが変更
					UpdateViewParams(element.MapViewParams);
				} else if (e.PropertyName == DordarioWorldtimeMapView.SelectedCityNoProperty.PropertyName) {
					// 選択都市が変更された
					if (mMapView.SelectedCityNo != -1) {
						// Element units become pixels: an offset of 40 at density 2.5 is passed as
						// 100.
						var density = Resources.DisplayMetrics.Density;
						var offset = mMapView.VerticalCenterOffset * density;
						mNativeMapView.SelectCity(mMapView.SelectedCityNo, offset);
						UpdateSelectedCityCoord();
					}
					// 他都市表示を変更
					mNativeMapView.SetCityVisible(mMapView.SelectedCityNo == -1);
				} else if (e.PropertyName == DordarioWorldtimeMapView.MapScaleProperty.PropertyName) {
					// 地図スケールが変更された
					if (Math.Abs(mNativeMapView.MapScale - mMapView.MapScale) > float.Epsilon) {
						mNativeMapView.MapScale = mMapView.MapScale;
					}
				} else if (e.PropertyName == DordarioWorldtimeMapView.OtherCitiesVisibleProperty.PropertyName) {
					// 他都市の表示が変更された
					mNativeMapView.SetCityVisible(mMapView.OtherCitiesVisible);
				}
			}
		}

		/// <summary>
		/// Runs when the element asks for initialization. City names go to the native map as UTF-8
		/// bytes, and the map starts only after the marker loads have settled.
		/// </summary>
		private async void MMapView_OnInitializeMap(List<DordarioWorldtimeMapView.CityInfo> cities)
		{
			var nativeCities = new List<CityInfo>();
			foreach (var city in cities) {
				var name = System.Text.Encoding.UTF8.GetBytes(city.CityName);
				var latlng = new CityInfo.LatLng(city.Latitude, city.Longitude);
				var nativeCity = new CityInfo(city.CityNo, name, city.Timezone, latlng, city.Group);
				nativeCities.Add(nativeCity);
			}

			// If UpdateViewParams replaces the task during the await, the check below fails and
			// the loop waits on the newer task. Only the latest load's bitmap is kept.
			while (mMarkerLoadTask != null) {
				var markerLoadTask = mMarkerLoadTask;
				await Task.WhenAll(markerLoadTask);
				if (markerLoadTask != mMarkerLoadTask) {
					continue;
				}
				MarkerImage = markerLoadTask.Result;
				markerLoadTask.Dispose();
				mMarkerLoadTask = null;
			}

			while (mSelectedMarkerLoadTask != null) {
				var selectedMarkerLoadTask = mSelectedMarkerLoadTask;
				await Task.WhenAll(selectedMarkerLoadTask);
				if (selectedMarkerLoadTask != mSelectedMarkerLoadTask) {
					continue;
				}
				SelectedMarkerImage = selectedMarkerLoadTask.Result;
				selectedMarkerLoadTask.Dispose();
				mSelectedMarkerLoadTask = null;
			}

			// The native map may have been terminated while the loads were awaited.
			if (mNativeMapView == null) {
				return;
			}

			// Marker sizes are already in pixels; the unfocused size is the width of its generated
			// bitmap.
			mNativeMapView.SetMarker(MarkerImage, mMarkerImageSize);
			mNativeMapView.SetSelectedMarker(SelectedMarkerImage, mSelectedMarkerImageSize);
			mNativeMapView.SetUnfocusedCityMarker(UnfocusedMarkerImage, mUnfocusedMarkerImageSize);

			// Started last, so the native map already has its markers when it begins.
			mNativeMapView.StartMapView(nativeCities);
		}

		private void MMapView_OnFinalizeMap()
		{
			// Destroys the native map before the handlers are removed, so no later element event
			// reaches it.
			TerminateNativeMapView();

			mMapView.OnInitializeMap -= MMapView_OnInitializeMap;
			mMapView.OnFinalizeMap -= MMapView_OnFinalizeMap;
			mMapView.BackToSelectedCity -= MMapView_BackToSelectedCity;
			mMapView.OnCancelSelection -= MMapView_OnCancelSelection;
			mMapView.OnMoveTo -= MMapView_OnMoveTo;
			mMapView.OnApplyVerticalOffset -= MMapView_OnApplyVerticalOffset;
			mMapView.OnCreateCacheImage -= MMapView_OnCreateCacheImage;
			mMapView.OnHighlightTimezone -= MMapView_OnHighlightTimezone;

			MarkerImage = null;
		}

		private void MMapView_BackToSelectedCity()
		{
			// Centers the native map on the selected city again with the current offset in pixels,
			// then refreshes the reported coordinates.
			var density = Resources.DisplayMetrics.Density;
			var offset = mMapView.VerticalCenterOffset * density;
			mNativeMapView.SelectCity(mMapView.SelectedCityNo, offset);
			UpdateSelectedCityCoord();
		}

		private void MMapView_OnCancelSelection() {
			mNativeMapView.CancelCitySelection();
		}

		private void MMapView_OnMoveTo(double latitude, double longitude, float verticalOffset,
		                               bool animate = false, long duration = 0, int timezone = 0)
		{
			var density = Resources.DisplayMetrics.Density;
			// The offset comes in element units and is scaled to pixels before either native move.
			verticalOffset *= density;
			if (animate) {
				mNativeMapView.MoveToAnimate(latitude, longitude, verticalOffset, duration, timezone);
			} else {
				mNativeMapView.MoveTo(latitude, longitude, verticalOffset);
			}
			UpdateSelectedCityCoord();
		}

		private void MMapView_OnApplyVerticalOffset()
		{
			var density = Resources.DisplayMetrics.Density;
			var offset = mMapView.VerticalCenterOffset * density;
			mNativeMapView.SelectCity(mMapView.SelectedCityNo, offset);
			UpdateSelectedCityCoord();
		}

		// キャッシュ保存
		private Task<string> MMapView_OnCreateCacheImage(string filename)
		{
			return Task.Run(() => {
				try {
					var directory = Context.GetDir("drawing_cache", FileCreationMode.Private);
					var file = new Java.IO.File(directory, filename);
					var path = file.AbsolutePath;
					if (!mNativeMapView.SaveScreen(path)) {
						path = null;
					}
					GC.Collect();
					return path;
				} catch (Exception) {
					GC.Collect();
					return null;
				}
			});
		}

		// フィルター効果 未実装
		private void MMapView_OnHighlightTimezone(int timezone)
		{
		}

		private void MMapView_OnSetTimezoneHighlight(bool highlight)
		{
			// The value is mirrored into the element so that the gesture handlers can see whether
			// highlighting is already on.
			mNativeMapView.SetHighlightTimezone(highlight, true);
			mMapView.IsTimezoneHighlight = highlight;
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			// After a detach mNativeMapView is null, so a later attach sets the flag but has no
			// map to resume.
			if (!mIsResumed) {
				mIsResumed = true;
				if (mNativeMapView != null) {
					mNativeMapView.OnResume();
				}
			}
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			if (mIsResumed) {
				mIsResumed = false;
				TerminateNativeMapView();
			}
		}

		private void TerminateNativeMapView()
		{
			// The field is cleared before teardown so handlers that check it stop using the view.
			// DestroyMapView runs after all listeners are removed.
			if (mNativeMapView != null) {
				WorldMapView view;
				view = mNativeMapView;
				mNativeMapView = null;
				view.SetOnMapGestureEventListener(null);
				view.SetOnMapStartListener(null);
				view.SetOnMapCancelListener(null);
				view.SetOnMapFinishListener(null);
				view.DestroyMapView();
			}
		}

		public void OnDragged(WorldMapView.GestureEventStatus status)
		{
			// Any drag turns on timezone highlighting and shows the other cities before the drag
			// is reported with a converted status.
			if (!mMapView.IsTimezoneHighlight) {
				MMapView_OnSetTimezoneHighlight(true);
			}
			mMapView.OtherCitiesVisible = true;
			mMapView.OnMapDragged(ConvertGestureStatus(status));
		}

		public void OnScaled(WorldMapView.GestureEventStatus status, float scale)
		{
			if (!mMapView.IsTimezoneHighlight) {
				MMapView_OnSetTimezoneHighlight(true);
			}
			mMapView.OtherCitiesVisible = true;
			// Clamps the scale into the element's range: a value below MIN_MAP_SCALE becomes
			// MIN_MAP_SCALE.
			scale = Math.Min(DordarioWorldtimeMapView.MAX_MAP_SCALE, Math.Max(DordarioWorldtimeMapView.MIN_MAP_SCALE, scale));
			// When the gesture ends, the handler waits 99, then reads the native map's final scale
			// on the main thread instead of using the clamped value. Scales during the gesture are
			// written straight to the element.
			if (status == WorldMapView.GestureEventStatus.End) {
				Task.Run(async () => {
					await Task.Delay(99);
					Device.BeginInvokeOnMainThread(() => {
						if (mNativeMapView != null) {
							// ズーム速度を落とし縦ズレを調整するためにEndでズーム Element更新
							mMapView.MapScale = mNativeMapView.MapScale;
							mMapView.OnMapScaled(ConvertGestureStatus(status), mNativeMapView.MapScale);
						}
					});
				});
			} else {
				mMapView.MapScale = scale;
				mMapView.OnMapScaled(ConvertGestureStatus(status), scale);
			}
		}

		public void OnMapStart()
		{
			mMapView.OnMapStarted();
		}

		public void OnMapCancel()
		{
			// ネイティブマップのインスタンス破棄
			if (mNativeMapView != null) {
				WorldMapView view;
				view = mNativeMapView;
				mNativeMapView = null;
				view.SetOnMapGestureEventListener(null);
				view.SetOnMapStartListener(null);
				view.SetOnMapCancelListener(null);
				view.SetOnMapFinishListener(null);
				mNativeMapView = null;
				GC.Collect();
			}
		}

		public void OnMapFinish()
		{
		}

		// ネイティブコールバック
		public void OnTapped(CityInfo city)
		{
			// A null city or CityNo -1 means the tap hit no city.
			if (city != null && city.CityNo != -1) {
				// 都市のタップに成功
				if (city.CityNo == mMapView.SelectedCityNo) {
					// 既に選択済の都市の場合
					if ((mNativeMapView.IsOtherCitiesVisible)) {
						// 他都市が見えている場合はフォーカスが当たり続ける
						var density = Resources.DisplayMetrics.Density;
						var offset = mMapView.VerticalCenterOffset * density;
						mNativeMapView.SelectCity(city.CityNo, offset);
						UpdateSelectedCityCoord();
						mMapView.OnCityClicked(city.CityNo);
					} else {
						// 他都市が見えていない場合は他都市を表示してフォーカスを外す
						mNativeMapView.SetCityVisible(true);
						mMapView.OnCityFocusLost();
					}
				} else {
					// 未選択の都市の場合
					mMapView.SelectedCityNo = city.CityNo;
					mMapView.OnCityClicked(city.CityNo);
				}
			} else {
				// 都市のタップに失敗
				mMapView.OnCityFocusLost();
			}
		}

		private void UpdateSelectedCityCoord()
		{
			// After a delay of 165 on a thread pool thread, reads the pixel coordinates from the
			// native map and divides them by density. For example, X = 300 at density 2 becomes
			// 150.
			Task.Run(async () => {
				await Task.Delay(165);
				var focusCoord = mNativeMapView.SelectedCityCoord;
				var density = Resources.DisplayMetrics.Density;
				mMapView.SetSelectedCityCoord(new Xamarin.Forms.Point(focusCoord.X / density, focusCoord.Y / density));
				var movedCoord = mNativeMapView.LastMovedCoord;
				mMapView.SetLastMovedCoord(new Xamarin.Forms.Point(movedCoord.X / density, movedCoord.Y / density));
			});
		}

		private void UpdateViewParams(DordarioWorldtimeMapView.ViewParams viewParams)
		{
			// Lengths in element units are multiplied by density to get pixels.
			var density = Resources.DisplayMetrics.Density;

			// Adding 0.5 before truncating rounds positive values: DotSize 3 at density 2.625
			// gives 7.875 + 0.5 = 8.375, so 8.
			var dotSize = (int)Math.Truncate(viewParams.DotSize * density + 0.5);
			var dotInnerSide = (int)Math.Truncate(viewParams.DotInnerSide * density + 0.5);
			var dotOuterSide = dotSize - dotInnerSide;
			// Keeps dotSize - dotInnerSide even. With dotSize 8 and dotInnerSide 5 the difference
			// is 3, so dotInnerSide becomes 6. A difference of 1 sets dotInnerSide to dotSize - 2.
			if (dotOuterSide % 2 != 0) {
				if (dotOuterSide > 2) {
					dotInnerSide++;
				} else {
					dotInnerSide = dotSize - 2;
				}
			}
						
			mVerticaCenterlOffset = viewParams.VerticalCenterOffset;

			var cityNameTypeface = DordarioLabelRenderer.ResolveTypeface(viewParams.CityNameTypeface);
			// If the typeface cannot be resolved, the default typeface is used.
			if (cityNameTypeface == null) {
				cityNameTypeface = Typeface.Default;
			}
			var selectedCityNameTypeface = DordarioLabelRenderer.ResolveTypeface(viewParams.SelectedCityNameTypeface);
			if (selectedCityNameTypeface == null) {
				selectedCityNameTypeface = Typeface.Default;
			}

			var cityNameBaseType = WorldMapView.CityNameBaseType.None;
			// Maps the element's enum value for value; any other value stays None.
			switch (viewParams.CityNameBaseType) {
				case DordarioWorldtimeMapView.CityNameBaseType.None:
					cityNameBaseType = WorldMapView.CityNameBaseType.None;
					break;
				case DordarioWorldtimeMapView.CityNameBaseType.Rhombus:
					cityNameBaseType = WorldMapView.CityNameBaseType.Rhombus;
					break;
				case DordarioWorldtimeMapView.CityNameBaseType.RoundRect:
					cityNameBaseType = WorldMapView.CityNameBaseType.RoundRect;
					break;
			}

			// Colors become ARGB integers and lengths are scaled to pixels. The unfocused name
			// color fills MCityNameColor, and CityNameColor fills MSelectedCityNameColor.
			var nativeViewParams = new WorldMapView.ViewParams() {
				MBackgroundColor = viewParams.BackgroundColor.ToAndroid().ToArgb(),
				MDotSeaColor = viewParams.DotSeaColor.ToAndroid().ToArgb(),
				MDotGroundColor = viewParams.DotGroundColor.ToAndroid().ToArgb(),
				MDotTzColor = viewParams.DotTzColor.ToAndroid().ToArgb(),
				MDotCityColor = viewParams.DotCityColor.ToAndroid().ToArgb(),
				MDotSize = dotSize,
				MDotInnerSide = dotInnerSide,
				MTapArea = viewParams.TapArea * density,
				MCityNameColor = viewParams.UnfocusedCityNameColor.ToAndroid().ToArgb(),
				MCityNameTypeface = cityNameTypeface,
				MCityNameTextSize = viewParams.CityNameTextSize * density,
				MCityNameMargin = viewParams.CityNameMargin * density,
				MSelectedCityNameTypeface = selectedCityNameTypeface,
				MSelectedCityNameTextSize = viewParams.SelectedCityNameTextSize * density,
				MSelectedCityNameMargin = viewParams.SelectedCityNameMargin * density,
				MUnfocusedCityNameMargin = viewParams.UnfocusedCityNameMargin * density,
				MTapInterval = NativeMapTapInterval,
				MCityNameBaseColor = viewParams.UnfocusedCityNameBaseColor.ToAndroid().ToArgb(),
				MSelectedCityNameBaseColor = viewParams.SelectedCityNameBaseColor.ToAndroid().ToArgb(),
				MSelectedCityNameColor = viewParams.CityNameColor.ToAndroid().ToArgb(),
				MCityNameBaseType = cityNameBaseType,
				MSelectedCityNameBaseBorderColor = viewParams.SelectedCityNameBaseBorderColor.ToAndroid().ToArgb(),
				MCityNameBaseBorderColor = viewParams.UnfocusedCityNameBaseBorderColor.ToAndroid().ToArgb()
			};

			mNativeMapView.SetViewParams(nativeViewParams);

			// Earlier loads are dropped before new ones start, so only these loads can reach the
			// marker fields.
			DisposeTasks();

			// Without an image no load starts, and initialization keeps the current MarkerImage.
			if (viewParams.MarkerImage != null) {
				mMarkerImageSize = viewParams.MarkerSize * density;
				var progress = BitmapUtils.CreateImageSourceHandler(viewParams.MarkerImage);
				mMarkerLoadTask = progress.LoadImageAsync(
					viewParams.MarkerImage, Context, CancellationToken.None);
			}

			if (viewParams.SelectedMarkerImage != null) {
				mSelectedMarkerImageSize = viewParams.SelectedMarkerSize * density;
				var progress = BitmapUtils.CreateImageSourceHandler(viewParams.SelectedMarkerImage);
				mSelectedMarkerLoadTask = progress.LoadImageAsync(
					viewParams.SelectedMarkerImage, Context, CancellationToken.None);
			}

			// The dot bitmap is created only once, so a later UnfocusedMarkerColor does not draw a
			// new one.
			if (UnfocusedMarkerImage == null) {
				UnfocusedMarkerImage = CreateUnfocusedMarkerImage(
					viewParams.UnfocusedMarkerColor);
				mUnfocusedMarkerImageSize = UnfocusedMarkerImage.Width;
			}
		}

		private static int CalcMapDotScale(float density)
		{
			// Truncates density, then lowers odd values above 1 by one: 3.5 becomes 2, 1.5 becomes
			// 1 and 4.0 stays 4.
			var dotScale = (int)Math.Truncate(density);
			if (dotScale > 1 && dotScale % 2 != 0) {
				dotScale--;
			}
			return dotScale;
		}

		private static GestureStatus ConvertGestureStatus(WorldMapView.GestureEventStatus status)
		{
			if (status == WorldMapView.GestureEventStatus.Start) {
				return GestureStatus.Started;
			}
			if (status == WorldMapView.GestureEventStatus.Update) {
				return GestureStatus.Running;
			}
			if (status == WorldMapView.GestureEventStatus.End) {
				return GestureStatus.Completed;
			}
			// Any status other than Start, Update or End is reported as Canceled.
			return GestureStatus.Canceled;
		}

		private Bitmap CreateUnfocusedMarkerImage(Xamarin.Forms.Color color)
		{
			// 未選択都市用マーカーイメージを作成
			var density = Resources.DisplayMetrics.Density;
			// A square of 5 units truncated to pixels: at density 3 it is 15 by 15. A filled,
			// anti-aliased circle in the given color is drawn on a transparent Argb4444 bitmap.
			var markerDotSize = (int)(5.0f * density);
			var markerSrc = Bitmap.CreateBitmap(markerDotSize, markerDotSize, Bitmap.Config.Argb4444);
			var markerCanvas = new Canvas(markerSrc);
			markerCanvas.DrawColor(Color.Transparent);
			var markerPaint = new Paint();
			markerPaint.SetStyle(Paint.Style.FillAndStroke);
			markerPaint.Color = color.ToAndroid();
			markerPaint.AntiAlias = true;
			var markerRectF = new RectF(0, 0, markerDotSize, markerDotSize);
			markerCanvas.DrawOval(markerRectF, markerPaint);
			return markerSrc;
		}
	}
}
