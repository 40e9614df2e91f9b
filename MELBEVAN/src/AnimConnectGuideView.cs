/*
 * Shows a target mark with a leader line below it and fades them in over a 1500 ms timeline. The
 * mark scales up and fades in, then the line grows by clipping and fades in, then an optional
 * balloon view fades in. The constructor sets the size before calling the virtual Initialize, so
 * HeightRequest is already set when StartAnimation computes the line length.
 */
using System;
using SyraZo;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN;

namespace MELBEVAN
{
	abstract class AnimConnectGuideView : AbsoluteLayout
	{
		DordarioImage mConnect;
		CasioAnimatableImage mPopLine;

		protected AnimConnectGuideView(double aWidth, double aHeight)
		{
			WidthRequest = aWidth;
			HeightRequest = aHeight;

			Initialize();
		}

		/// <summary>
		/// The model argument is not used; this always returns AnimConnectGuideViewQXVN8.
		/// </summary>
		public static AnimConnectGuideView Create(WatchConstants.WatchModel aWatchModel)
		{
			return new AnimConnectGuideViewQXVN8();
		}

		protected virtual void Initialize()
		{
			CasioTheme theme = App.Model.AppTheme();

			// アニメーションを行うImageViewを作成する.
			mConnect = new DordarioImage() { Source = theme.GetImageString(AppTheme.IMAGE_TARGET_MARK) };
			AbsoluteLayout.SetLayoutFlags(mConnect, AbsoluteLayoutFlags.XProportional);
			AbsoluteLayout.SetLayoutBounds(mConnect, new Rectangle(0.5, 0, 56, 56));
			Children.Add(mConnect);


			// 矢印の画像.
			mPopLine = new CasioAnimatableImage(20, 118) { Source = theme.GetImageString(AppTheme.IMAGE_LEADER_LINE) };
			AbsoluteLayout.SetLayoutFlags(mPopLine, AbsoluteLayoutFlags.XProportional);
			// The line starts at y=26, so it overlaps the lower half of the 56-high mark.
			AbsoluteLayout.SetLayoutBounds(mPopLine, new Rectangle(0.5, 26, 20, 118));
			Children.Add(mPopLine);

		}

		public virtual void StartAnimation(View aBalloon)
		{
			Layout parent = this as Layout;

			var animation = new Animation();

			mConnect.Opacity = 0;
			mPopLine.Opacity = 0;

			// f_01
			var a = new Action<double>((v) => mConnect.Scale = v);
			AnimUtils.AddAnimation(animation, a, 1500, 300, 700, 0.9, 1, Easing.CubicOut);

			// f_02
			var b = new Action<double>((v) => mConnect.Opacity = v);
			AnimUtils.AddAnimation(animation, b, 1500, 300, 700, 0, 1, Easing.Linear);

			// f_03
			double length = (HeightRequest - 28+2);
			var c = new Action<double>((v) => mPopLine.ClippingRect = new Rectangle(0, 0, 20, v));
			AnimUtils.AddAnimation(animation, c, 1500, 800, 300, 0.1 * length, length, Easing.CubicOut);

			// f_04
			var d = new Action<double>((v) => mPopLine.Opacity = v);
			AnimUtils.AddAnimation(animation, d, 1500, 800, 300, 0, 1, Easing.Linear);

			if (aBalloon != null)
			{
				aBalloon.Opacity = 0;
				// f_05
				var e = new Action<double>((v) => aBalloon.Opacity = v);
				// The balloon fades in during the last 400 ms (1100–1500), after the line is
				// complete.
				AnimUtils.AddAnimation(animation, e, 1500, 1100, 400, 0, 1, Easing.Linear);
			}

			// Runs at a 20 ms rate for 1500 ms under the name that AbortAnimation cancels.
			animation.Commit(this, "ANIMATION_CONNECT_VIEW", 20, 1500, Easing.Linear, null, null);
		}

		public virtual void AbortAnimation()
		{
			this.AbortAnimation("ANIMATION_CONNECT_VIEW");
		}

	}


}
