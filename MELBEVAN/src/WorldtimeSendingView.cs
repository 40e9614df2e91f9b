/*
 * Plays a two-phase full-screen animation that hands over the world time from one city to another.
 * The constructor builds the layered overlay, shows the source city's time and hides every part.
 * StartView fades the map in and marks a city point. FinishView supplies the closing callback. The
 * closing phase moves the map toward the destination city, rolls the clock forward to that city's
 * time and shows the done message. The closing phase runs only after both the opening animation
 * has ended and FinishView has been called, in either order.
 */
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib;
using System;
using Xamarin.Forms;

namespace MELBEVAN {
	class WorldtimeSendingView : ContentView, IDisposable 
	{
		private readonly IDependencyUtils mUtil = DependencyService.Get<IDependencyUtils>();
		private readonly LocationManager mLocationManager = LocationManager.Instance;

		/// <summary>
		/// Page that runs both animation timelines; its State gates the closing phase.
		/// </summary>
		private readonly DordarioContentPage mOwner;
		private readonly City mFromCity;
		private readonly bool mIsFromPointerVisible;
		private readonly City mToCity;

		/// <summary>
		/// Caller's callback from FinishView, invoked after the closing timeline ends.
		/// </summary>
		private Action mFinishAction;
		/// <summary>
		/// Handshake flag: whichever of the opening animation's end and the FinishView call comes
		/// first sets it, and the second one then starts FinishAnimation.
		/// </summary>
		private bool mWaitFinishAnimation;

		public bool IsSendingAnimationFinished { get; private set; }

		// UI components

		private View mMapImage;
		private DordarioDateView mDateView;
		private DordarioDigitalClockView mClockView;
		private DordarioLabel mSendingMessageLabel;
		private DordarioLabel mSentMessageLabel;
		private AnimLoadingView mLoadingView;
		private Layout mDateTimeLayout;

		private AbsoluteLayout mMapPoint;
		private DordarioLabel mMapPointLabel;
		private DordarioShapeView mMapPointShape;
		/// <summary>
		/// Point.Zero means the map point has not been placed yet; StartView's first tick replaces
		/// it once.
		/// </summary>
		private Point mCityCoord = Point.Zero;
		private View mBlackView;
		private IWorldtimeMapView mMapView;
		private float mVerticalOffset;
		private bool mIsChina;

		public WorldtimeSendingView(DordarioContentPage owner, View mapCoverView, City fromCity, bool isFromPointerVisible, City toCity, bool isChina) 
		{
			mOwner = owner;
			mFromCity = fromCity;
			mIsFromPointerVisible = isFromPointerVisible;
			mToCity = toCity;
			mMapImage = mapCoverView;
			mIsChina = isChina;

			Content = MakeSendView();

			var time = mFromCity.CityTimeInfo.DateTime;
			mDateView.Update(time);
			mClockView.Update(time);

			// Every part starts hidden. The -10 offset matches the value the opening slide-in
			// starts from, so the label does not jump on its first frame.
			mSendingMessageLabel.Opacity = 0;
			mSendingMessageLabel.TranslationY = -10;
			mSentMessageLabel.Opacity = 0;
			mSentMessageLabel.TranslationY = -10;
			mDateTimeLayout.Opacity = 0;
			mMapPoint.Opacity = 0;
			mMapPointLabel.Opacity = 0;
			mMapPointShape.Opacity = 0;
			mBlackView.Opacity = 0;
			mLoadingView.Opacity = 0;
		}
		
		public void Dispose()
		{
			// mLoadingView is set to null when the closing timeline finishes, so it may already be
			// gone here.
			if(mLoadingView != null) mLoadingView.AbortAnimation();

            mMapImage = null;
		}

		public void StartView(long startOffset, IWorldtimeMapView mapView, float verticalOffset)
		{
			IsSendingAnimationFinished = false;
			mMapView = mapView;
			mVerticalOffset = verticalOffset;

			// The caller's offset is capped at 200, which shortens the timeline and moves every
			// start earlier. For example, startOffset 150 gives totalTime 2750, and the first fade
			// starts at 50 instead of 200; any offset of 200 or more starts it at 0.
			var offsetTime = Math.Min(startOffset, 200);
			var totalTime = (uint)(2600 + 300 - offsetTime);
			mLoadingView.StartAnimation();
			var javaAni = new Animation();

			var mapViewView = mMapView as View;

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					// Placed on the first tick, using the map view's current Width, rather than in
					// the constructor.
					if(mCityCoord == Point.Zero) {
						// With no visible source pointer, or a city numbered 0, the point goes to
						// fixed screen spot: horizontally centred and 22% down the area below the
						// status bar. With a bar of 20 and a content height of 620, that is y = 20
						// + 600 * 0.22 = 152.
						if(!mIsFromPointerVisible || mFromCity.CityNo == 0) {
							double mapY = DordarioViewConstants.STATUS_BAR_HEIGHT;
							double mapHeight = mOwner.Navigation.ContentsArea.Height - mapY;
							double citCoordY = mapY + mapHeight * 0.22;
							mCityCoord = new Point(mapViewView.Width / 2, citCoordY);
							LayoutMapPoint(mCityCoord);
						} else {
							mCityCoord = mMapView.LastMovedCoord;
							LayoutMapPoint(mCityCoord);
						}
					}
					// Cross-fade: the overlay rises to 0.7 opacity while the cover image fades out
					// and the live map fades in.
					mBlackView.Opacity = v * 0.7;
					mMapImage.Opacity = 1 - v;
					mapViewView.Opacity = v;
				}, totalTime, 200 - offsetTime, 600, 0, 1, Easing.Linear
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mDateTimeLayout.Opacity = v;
					mMapPoint.Opacity = v;
					// The city label and its backing shape appear only when a source pointer is
					// shown; otherwise only the circle and loading ring appear.
					if(mIsFromPointerVisible) {
						mMapPointLabel.Opacity = v;
						mMapPointShape.Opacity = v;
					}
					mSendingMessageLabel.Opacity = v;
					mLoadingView.Opacity = v;
				}, totalTime, 1000 - offsetTime, 300, 0, 1, Easing.Linear
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mSendingMessageLabel.TranslationY = -10 * (1 - v);
				}, totalTime, 1000 - offsetTime, 300, 0, 1, Easing.CubicOut
			);

			// Runs when the opening timeline completes. If FinishView was already called, it
			// continues straight into the closing phase; otherwise it leaves the flag for
			// FinishView.
			Action finishAction = () => {
				IsSendingAnimationFinished = true;
				if(mWaitFinishAnimation) {
					FinishAnimation();
				} else  {
					mWaitFinishAnimation = true;
				}
			};

			mOwner.StartAnimation(javaAni, totalTime, null, finishAction);
		}


		/// <summary>
		/// Stores the closing callback, then either starts the closing phase or waits for the
		/// opening animation to end.
		/// </summary>
		public void FinishView(Action finish)
		{
			mFinishAction = finish;

			if(mWaitFinishAnimation) {
				FinishAnimation();
			} else {
				mWaitFinishAnimation = true;
			}
		}

		private void FinishAnimation() 
		{
			// If the page is not loaded, nothing runs, and mFinishAction is not invoked either.
			if (mOwner.State != DordarioContentPage.PageState.Loaded) return;

			var javaAni = new Animation();

			var mapAnimStarted = false;

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					// The map move is started once, from the first tick, and it runs for 1300 of
					// the 5000 timeline.
					if(!mapAnimStarted) {
						mapAnimStarted = true;
						// Works on a clone with DST forced on, so the time zone passed to MoveTo
						// comes from that copy and not from mToCity itself.
						var city = mToCity.Clone;
						city.DstSetting = CityConstants.DstSetting.ON; // always on
						double lat;
						double lng;
						// A city numbered 0 has no coordinates of its own here, so these fixed
						// values are used.
						if(city.CityNo == 0) {
							lat = 50;
							lng = -11;
						} else {
							lat = city.Latitude;
							lng = city.Longitude;
						}

						mMapView.MoveTo(lat, lng, mVerticalOffset, true, 1300, city.CityTimeInfo.TimeZone);
					}

					mSendingMessageLabel.Opacity = v;
				}, 5000, 0, 900, 1, 0, Easing.Linear
			);

			AnimUtils.AddAnimation(				
				javaAni, (v) => {
					mSendingMessageLabel.TranslationY = v;
				}, 5000, 0, 900, 0, 10, Easing.CubicOut
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mMapPointLabel.Opacity = v;
					mMapPointShape.Opacity = v;
				}, 5000, 0, 300, 1, 0, Easing.Linear
			);

			// At 1300, when the map move ends, the label is renamed to the destination city and
			// re-laid out around the same point, then fades back in. City 0 keeps the label
			// hidden.
			if(mToCity.CityNo != 0) {
				var setCityName = false;

				AnimUtils.AddAnimation(
					javaAni, (v) => {
						if(!setCityName) {
							setCityName = true;
							mMapPointLabel.Text = mToCity.CityName;
							LayoutMapPoint(mCityCoord);
						}

						mMapPointLabel.Opacity = v;
						mMapPointShape.Opacity = v;
					}, 5000, 1300, 300, 0, 1, Easing.Linear
				);
			}

			var fTimeSpan = mFromCity.CityTimeInfo.DateTime;
			var sTimeSpan = mToCity.CityTimeInfo.DateTime;
			// Difference between the destination's and the source's current time, computed once
			// before the timeline starts.
			var javaSpan = (sTimeSpan - fTimeSpan);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					var from = mFromCity.CityTimeInfo.DateTime;
					// Linear roll from the source time to the destination time. For example, 10:00
					// with a +9 h difference shows 14:30 at v = 0.5. The source time is read again
					// on every tick.
					var diffHour = javaSpan.TotalHours * v;
					var toMovedTime = from.AddHours(diffHour);
					mDateView.Update(toMovedTime);
					mClockView.Update(toMovedTime);
				}, 5000, 1600, 500, 0, 1, Easing.Linear
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mLoadingView.Opacity = v;
				}, 5000, 2100, 500, 1, 0, Easing.Linear
			);

			// The loading ring fades out while growing to six times its size over the same 500.
			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mLoadingView.Scale = v;
				}, 5000, 2100, 500, 1, 6, Easing.CubicIn
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mSentMessageLabel.Opacity = v;
				}, 5000, 3000, 300, 0, 1, Easing.Linear
			);

			AnimUtils.AddAnimation(
				javaAni, (v) => {
					mSentMessageLabel.TranslationY = v;
				}, 5000, 3000, 300, -10, 0, Easing.CubicOut
			);

			// Stops the ring and drops it, so Dispose skips it later, then hands control back to
			// the caller.
			Action finishAction = () => {
				mLoadingView.AbortAnimation();
				mLoadingView = null;

				mFinishAction?.Invoke();
			};

			mOwner.StartAnimation(javaAni, 5000, null, finishAction);
		}

		private Layout<View> MakeSendView()
		{
			var theme = App.Model.AppTheme();

			// Full-size overlay; the opening animation takes it to 0.7 opacity.
			mBlackView = new BoxView() {
				BackgroundColor = Color.White
			};

			AbsoluteLayout.SetLayoutFlags(mBlackView, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(mBlackView, new Rectangle(0.0, 0.0, 1.0, 1.0));

			mMapPoint = new AbsoluteLayout();
			var mapCircle = new DordarioImage() { Source = "cmn_figure_map_select" };
			AbsoluteLayout.SetLayoutFlags(mapCircle, AbsoluteLayoutFlags.PositionProportional);
			// 40×40 selection circle centred in mMapPoint; LayoutMapPoint later sizes mMapPoint to
			// 40×40 around the city coordinate.
			AbsoluteLayout.SetLayoutBounds(mapCircle, new Rectangle(0.5, 0.5, 40, 40));
			mMapPoint.Children.Add(mapCircle);

			mLoadingView = new AnimLoadingView();
			AbsoluteLayout.SetLayoutFlags(mLoadingView, AbsoluteLayoutFlags.PositionProportional);
			// The 128×128 ring is centred on the 40×40 point and extends beyond it.
			AbsoluteLayout.SetLayoutBounds(mLoadingView, new Rectangle(0.5, 0.5, 128, 128));
			mLoadingView.Initialize("cmn_figure_loading_connect_green", 128, 128);
			mMapPoint.Children.Add(mLoadingView);

			mMapPointShape = new DordarioShapeView() {
				BackgroundColor = theme.GetBackgroundColor(AppTheme.COLOR_WORLD_MAP_SELECTED_CITY_BASE),
				BorderWidth = 0,
				CornerRadius = 4,
			};

			mMapPointLabel = new DordarioLabel() {
				AutomationId = "ATLabel_MapPoint",
				Text = mIsFromPointerVisible ? mFromCity.CityName : "",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_WORLD_CITY_NAME),
				FontSize = 12,
				TextColor = Color.White
			};

			// In this mode the label has no coloured backing and uses black text.
			if(mIsChina) {
				mMapPointShape.BackgroundColor = Color.Transparent;
				mMapPointLabel.TextColor = Color.Black;
			}

			mDateView = new DordarioDateView() {
				AutomationId = "ATLabel_Date",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_WORLD_SENDING_DATE),
				FontSize = 15,
				TextColor = Color.Black,
				HorizontalOptions = LayoutOptions.Center,
               
			};

			mClockView = new DordarioDigitalClockView() {
				AutomationId = "ATLabel_Clock",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_CITY_VIEW_TIME),
				FontSize = 38,
				IsSecondTimeVisible = false,
				TextColor = Color.Black,
			};

			mDateTimeLayout = new StackLayout() {
				Orientation = StackOrientation.Vertical,
				Spacing = 10,
				Children = { mDateView, mClockView }
			};

			AbsoluteLayout.SetLayoutFlags(mDateTimeLayout, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mDateTimeLayout, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			mSendingMessageLabel = new DordarioLabel() {
				AutomationId = "ATLabel_Wait",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				FontSize = 13,
				TextColor = Color.FromHex("#333333"),
				HorizontalOptions = LayoutOptions.Center,
				Text = Resx.AppResources.please_wait,
				Margin = new Thickness(0, 0, 0, 150),
				Opacity = 0,
			};

			// The sending and sent labels share the same bottom-centred position with a 150 bottom
			// margin, so the second takes the first's place as it fades out.
			AbsoluteLayout.SetLayoutFlags(mSendingMessageLabel, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mSendingMessageLabel, new Rectangle(0.5, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			mSentMessageLabel = new DordarioLabel() {
				AutomationId = "ATLabel_Set",
				DesignFont = theme.GetDesignFont(AppTheme.FONT_ALPHA_REGULAR),
				FontSize = 13,
				TextColor = Color.FromHex("#333333"),
				HorizontalOptions = LayoutOptions.Center,
				Text = Resx.AppResources.world_time_was_set,
				Margin = new Thickness(0, 0, 0, 150),
			};

			AbsoluteLayout.SetLayoutFlags(mSentMessageLabel, AbsoluteLayoutFlags.PositionProportional);
			AbsoluteLayout.SetLayoutBounds(mSentMessageLabel, new Rectangle(0.5, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			// Child order sets the drawing order: overlay at the back, the map point next, then
			// the label's backing shape under the label, and the texts on top.
			var layout = new AbsoluteLayout {
				BackgroundColor = Color.Transparent,
				Children = { mBlackView, mMapPoint, mMapPointShape, mMapPointLabel, mDateTimeLayout, mSendingMessageLabel, mSentMessageLabel },
			};

			AbsoluteLayout.SetLayoutFlags(layout, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(layout, new Rectangle(0.0, 0.0, 1.0, 1.0));

			return layout; 
		}


		/// <summary>
		/// Places the circle, label and backing shape around a screen point in absolute
		/// coordinates. This replaces the proportional flags, so it must run again after the label
		/// text changes.
		/// </summary>
		private void LayoutMapPoint(Point aPosCityCoord)
		{
			AbsoluteLayout.SetLayoutFlags(mMapPoint, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(mMapPoint, new Rectangle(aPosCityCoord.X - 20, aPosCityCoord.Y - 20, 40, 40));

			var labelWidth = mUtil.GetMeasureText(mMapPointLabel);
			var labelHeight = mUtil.GetHeight2(mMapPointLabel, -1);
			var labelDescent = mUtil.GetFontMetricsDescent(mMapPointLabel.DesignFont, mMapPointLabel.FontSize);
			AbsoluteLayout.SetLayoutFlags(mMapPointLabel, AbsoluteLayoutFlags.None);
			// The label is centred on the point, and its baseline, after adding the font descent,
			// sits just above the 40-pixel circle's top edge.
			AbsoluteLayout.SetLayoutBounds(mMapPointLabel, new Rectangle(aPosCityCoord.X - labelWidth / 2, aPosCityCoord.Y - 20 - labelHeight + labelDescent, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

			AbsoluteLayout.SetLayoutFlags(mMapPointShape, AbsoluteLayoutFlags.None);
			// The pill is 18 high with 9 of padding on each side, centred vertically on the label.
			// For a 60-wide label at (200,152), it spans x 161 to 239.
			AbsoluteLayout.SetLayoutBounds(mMapPointShape, new Rectangle(aPosCityCoord.X - labelWidth / 2 - 9, aPosCityCoord.Y - 20 - 18 + (18 - labelHeight + labelDescent) / 2, labelWidth + 18, 18));
		}
	}
}
