/*
 * Holds a map image with its size and a projection that turns longitude/latitude points into pixel
 * positions on that image. Setting Coord or AnchorPoint stores the value and writes the current
 * time into LastRefreshed, so anything bound to that property sees a change.
 */
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
	public class HomeMapView : AbsoluteLayout
	{
		public static readonly BindableProperty LastRefreshedProperty =
			BindableProperty.Create("LastRefreshed", typeof(long), typeof(HomeMapView), 0L);

        /// <summary>
        /// Writes the current tick count, so the property normally takes a new value on every set,
        /// even when the point is unchanged.
        /// </summary>
        private void Refresh()
		{
            SetValue(LastRefreshedProperty, DateTime.Now.Ticks);
        }

        private Point mCoord = Point.Zero;
        private Point mAnchorPoint = Point.Zero;
        public Point Coord
        {
            get { return mCoord; }
            set
            {
                mCoord = value;
                Refresh();
            }
        }
        public Point AnchorPoint
        {
            get { return mAnchorPoint; }
            set
            {
                mAnchorPoint = value;
                Refresh();
            }
        }
        public string MapImageSource { get; private set; }
        public Size MapSize { get; private set; }
        public MapProjection Projection { get; private set; }

		public HomeMapView(string mapImageSource, double mapWidth, double mapHeight)
		{
			MapImageSource = mapImageSource;
			MapSize = new Size(mapWidth, mapHeight);
			Projection = new GallPetersProjection(mapWidth, mapHeight);
		}

		public interface MapProjection
		{
            Point Project(Point coord);
		}

		internal class GallPetersProjection : MapProjection
		{
			/// <summary>
			/// Divisor chosen so that latitude 45 lands exactly one radius above the vertical
			/// offset, since tan(45°/2) equals tan(22.5°).
			/// </summary>
			static readonly double TANGENT_PI_8TH = Math.Tan(22.5 * Math.PI / 180);

			readonly double mWidth, mHeight, mRadius, mOffsetX, mOffsetY;

			public GallPetersProjection(double aWidth, double aHeight)
			{
				mWidth = aWidth;
				mHeight = aHeight;
				// The radius is the width over 2π; the offsets put longitude 0 at the centre and
				// the equator at 62.7% of the height.
				mRadius = mWidth / Math.PI / 2;
				mOffsetX = mWidth * 0.5;
				mOffsetY = mHeight * 0.627;
			}

			public Point Project(Point coord)
			{
                Point result = new Point(-1, -1);
                double latitude = coord.Y;
                double longitude = coord.X;
				// X is longitude and Y is latitude; the poles are excluded, and any out-of-range
				// input returns (-1, -1).
				if (-90 < latitude && latitude < 90 && -180 <= longitude && longitude <= 180)
				{
					result.X = mOffsetX + mWidth / 360 * longitude;
					// Example: on a 360-wide map, longitude 90 gives x = 180 + 90 = 270, and
					// latitude 45 gives y = offsetY − radius.
					result.Y = mOffsetY - mRadius * Math.Tan(Math.PI / 180 * 0.5 * latitude) / TANGENT_PI_8TH;
                    // Clamps the projected point to the map bounds.
                    result.X = Math.Max(0, Math.Min(mWidth, result.X));
					result.Y = Math.Max(0, Math.Min(mHeight, result.Y));
				}
				return result;
			}
		}
	}
}
