/*
 * Returns platform-dependent bar heights for layout calculations and compares sizes for equality.
 * STATUS_BAR_HEIGHT reads DordarioNavigationPage.ContentsAreaMargin on each access, so on iOS its
 * value follows that margin.
 */
using System;

using Xamarin.Forms;

namespace BraroVex
{
    public sealed class DordarioViewConstants
    {
        /// <summary>
        /// ステータスバーの高さを返す
        /// </summary>
        public static double STATUS_BAR_HEIGHT
        {
            get
            {
               if(Device.RuntimePlatform == Device.iOS )
                {
                    // On iOS, a positive top margin makes the status bar height 0; a top margin of
                    // 0 or less gives 20.
                    if(DordarioNavigationPage.ContentsAreaMargin.Top > 0.0f)
                    {
                        return 0.0f;
                    }
                    return 20.0f;
                }
				if (Device.RuntimePlatform == Device.Android)
				{
					return 0.0f;
				}
				return 0;
            }
        }
        /// <summary>
        /// ナビゲーションバーの高さを返す
        /// </summary>
        public static double NAVIGATION_BAR_HEIGHT
        {
            get
            {
				if (Device.RuntimePlatform == Device.iOS)
				{
					return 44.0f;
				}
				if (Device.RuntimePlatform == Device.Android)
				{
					return 48;
				}
                return 48.0f;
            }
        }
    }

    public class DordarioViewUtils
    {
        public static bool IsSameSize( double size1, double size2)
        {
            // double.Epsilon is the smallest positive double, so this is true only for exactly
            // equal values or values one subnormal step apart; 100.0 and 100.0000001 count as
            // different, and NaN never matches.
            return Math.Abs(size1 - size2) <= double.Epsilon;
        }
        public static bool IsSameSize(double width1, double height1, double width2, double height2)
        {
            return IsSameSize(width1, width2) && IsSameSize(height1, height2);
        }
    }
}
