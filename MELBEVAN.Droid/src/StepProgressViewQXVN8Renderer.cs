/*
 * Draws a slanted step gauge with its labels on a nested Android view, using one of two layouts
 * chosen by the element's Type. The renderer attaches the nested view as its native control and
 * hands it the shared element. It then invalidates the nested view when the current value, goal,
 * date or animation position changes and on each OnAnimate tick. The nested view reads all its
 * values from the element at draw time. Text paints are built on the first draw from that layout's
 * parameters and then kept, so a later change of Type reuses paints built for the first layout.
 * Both layouts map percent of goal to an x position, with the goal at GoalXRatio of the width, and
 * draw the bar as quadrilaterals under a top edge sloped by GaugeAngleRadian.
 */
using System;
using Android.Content;
using Android.Graphics;
using MELBEVAN.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MELBEVAN;
using View = Android.Views.View;
using Path = Android.Graphics.Path;
using PT_EXTRA_Lib;

[assembly: ExportRenderer(typeof(StepProgressViewQXVN8), typeof(StepProgressViewQXVN8Renderer))]

namespace MELBEVAN.Droid
{
	/// <summary>
	/// Renders StepProgressViewQXVN8 through a nested custom View. Property changes and animation
	/// ticks invalidate the nested view directly.
	/// </summary>
	internal class StepProgressViewQXVN8Renderer : ViewRenderer
	{
		StepProgressView mNativeView;

		/// <summary>
		/// After disposal mNativeView is null, so later animation ticks and property changes skip
		/// the invalidate.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (mNativeView != null)
			{
				mNativeView.Dispose();
				mNativeView = null;
			}
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged(e);

			// The nested view is created only when no native control exists yet, so the element is
			// wired to one view and subscribed once.
			if ((Element != null) && (Control == null))
			{
				StepProgressViewQXVN8 pclView = Element as StepProgressViewQXVN8;
				pclView.OnAnimate += PclView_OnAnimate;

				mNativeView = new StepProgressView(Context);
				mNativeView.Owner = this;
				mNativeView.PclView = pclView;

				SetNativeControl(mNativeView);
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (mNativeView != null)
			{
				if (e.PropertyName.Equals(StepProgressViewQXVN8.CurrentValueProperty.PropertyName) ||
				    e.PropertyName.Equals(StepProgressViewQXVN8.GoalValueProperty.PropertyName) ||
				    e.PropertyName.Equals(StepProgressViewQXVN8.DateProperty.PropertyName) ||
				    e.PropertyName.Equals(StepProgressViewQXVN8.AnimationPositionProperty.PropertyName))
				{
					mNativeView.Invalidate();
				}
			}
		}

		void PclView_OnAnimate(double position)
		{
			if (mNativeView != null)
			{
				mNativeView.Invalidate();
			}
		}

		/// <summary>
		/// Each draw of the renderer also schedules a redraw of the nested view.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

			if (mNativeView != null)
			{
				mNativeView.Invalidate ();
			}
		}

		class StepProgressView : View
		{
			/// <summary>
			/// The index order matches DayOfWeek, which runs from Sunday to Saturday.
			/// </summary>
			static readonly string[] WeekStrings = new string[] { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

			public StepProgressViewQXVN8Renderer Owner;
			public StepProgressViewQXVN8 PclView;

			Paint mPaint;
			Paint mLargeTextPaint;
			Paint mSmallTextPaint;
			/// <summary>
			/// Width of the "%" sign in the small paint, measured once and used to right-align the
			/// percent figure.
			/// </summary>
			float mPercentWidth;
			float mWeekTextMaxWidth;
			/// <summary>
			/// Width of "00" in the date paint; each digit of the day gets half of it as a fixed
			/// column.
			/// </summary>
			float mDateTextMaxWidth;

			public StepProgressView(Context context) : base(context)
			{
				mPaint = new Paint();
				mPaint.SetStyle (Paint.Style.FillAndStroke);
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose (disposing);

				Owner = null;
				PclView = null;
				mPaint = null;
				if (mLargeTextPaint != null)
				{
					mLargeTextPaint.Dispose ();
					mLargeTextPaint = null;
				}
				if (mSmallTextPaint != null)
				{
					mSmallTextPaint.Dispose ();
					mSmallTextPaint = null;
				}
			}

			protected override void OnDraw(Canvas canvas)
			{
				canvas.DrawColor(PclView.BackgroundColor.ToAndroid());
				// Sizes from the element are in dp and are multiplied by this density to get
				// pixels.
				float dp = Resources.DisplayMetrics.Density;

				switch (PclView.Type)
				{
					case StepProgressViewQXVN8.ProgressType.ProgressTypeA:
					{
						// The null check means these paints are set up on the first draw only;
						// later draws reuse the same size, color and typeface.
						if (mLargeTextPaint == null)
						{
							Typeface tf = Typeface.CreateFromAsset(Context.Assets, StepProgressViewQXVN8.ProgressTypeAParams.CurrentValueTextFont + ".ttf");
							mLargeTextPaint = new Paint();
							mLargeTextPaint.SetTypeface(tf);
							mLargeTextPaint.TextSize = (float)(StepProgressViewQXVN8.ProgressTypeAParams.CurrentValueTextSize * dp);
							mLargeTextPaint.Color = StepProgressViewQXVN8.ProgressTypeAParams.CurrentValueTextColor.ToAndroid();

							mSmallTextPaint = new Paint();
							mSmallTextPaint.SetTypeface(tf);
							mSmallTextPaint.TextSize = (float)(StepProgressViewQXVN8.ProgressTypeAParams.CurrentPercentTextSize * dp);
							mSmallTextPaint.Color = mLargeTextPaint.Color;

							mPercentWidth = mSmallTextPaint.MeasureText ("%");
						}

						DrawProgressTypeA (canvas);
						break;
					}

					case StepProgressViewQXVN8.ProgressType.ProgressTypeB:
					{
						if (mLargeTextPaint == null)
						{
							Typeface tf = Typeface.CreateFromAsset(Context.Assets, StepProgressViewQXVN8.ProgressTypeBParams.DateTextFont + ".ttf");
							mLargeTextPaint = new Paint();
							mLargeTextPaint.SetTypeface(tf);
							mLargeTextPaint.TextSize = (float)(StepProgressViewQXVN8.ProgressTypeBParams.DateTextSize * dp);
							mLargeTextPaint.Color = StepProgressViewQXVN8.ProgressTypeBParams.DateTextColor.ToAndroid();

							mDateTextMaxWidth = mLargeTextPaint.MeasureText ("00");

							tf = Typeface.CreateFromAsset(Context.Assets, StepProgressViewQXVN8.ProgressTypeBParams.WeekTextFont + ".ttf");
							mSmallTextPaint = new Paint();
							mSmallTextPaint.SetTypeface(tf);
							mSmallTextPaint.TextSize = (float)(StepProgressViewQXVN8.ProgressTypeBParams.WeekTextSize * dp);

							foreach (var itemString in WeekStrings)
							{
								float strW = mSmallTextPaint.MeasureText(itemString);
								mWeekTextMaxWidth = Math.Max (mWeekTextMaxWidth, strW);
							}
						}

						DrawProgressTypeB (canvas);
						break;
					}
				}
			}

			void DrawProgressTypeA(Canvas canvas)
			{
				float dp = Resources.DisplayMetrics.Density;
				float gaugeHeightPx = (float)PclView.GaugeHeight * dp;
				double gaugeAngle = StepProgressViewQXVN8.GaugeAngleRadian;
				// The two values are summed into a progress factor that scales the percent; at 1
				// the full percent is shown.
				double animatePosition = PclView.AnimationPosition + PclView.Animate;

				// For example, CurrentValue 6500 and GoalValue 10000 give percent 65; with
				// animatePosition 0.5 the gauge fills to 32. Both casts truncate.
				int percent = (int)((PclView.CurrentValue * 100) / (PclView.GoalValue + double.Epsilon));
				int animatePercent = (int)(percent * animatePosition);

				float goalX = (float)(StepProgressViewQXVN8.ProgressTypeAParams.GoalXRatio * Width);
				float animatedX = 0.0f;
				// Below the goal, x grows linearly to goalX. For example, Width 1000 and
				// GoalXRatio 0.8 give goalX 800 and ratio 8, so 32 percent gives x = 256.
				if (animatePercent < 100)
				{
					float ratio = goalX / 100;
					animatedX = animatePercent * ratio;
				}
				else
				{
					animatedX = goalX;

					// Past the goal, the remaining width is spread over MaxValue minus GoalValue.
					// The overshoot is in percent points, as are MaxValue and GoalValue: the card passes
					// percent of the goal and leaves GoalValue at 100.
					// If MaxValue is not above the goal, the bar stops at goalX.
					int overMax = PclView.MaxValue - PclView.GoalValue;
					if (overMax > 0)
					{
						// For example, with MaxValue 200, GoalValue 100 and animatePercent 150,
						// overMax is 100 and the ratio is 200 / 100 = 2, so x = 800 + 50 * 2 =
						// 900.
						float overMaxRatio = (Width - goalX) / overMax; 
						animatedX += ((animatePercent - 100) * overMaxRatio);
					}
				}

				// The gauge's top edge runs down-left from (Width, 0), so y is tan(angle) times
				// the distance from the right edge. For example, with tan 0.1 and x 256, y is
				// 74.4.
				float animatedY = (float)(Math.Tan (gaugeAngle) * (Width - animatedX));
				Path path = new Path();

				float goalY = (float)(Math.Tan (gaugeAngle) * (Width - goalX));
				// Past the goal, two segments are drawn: the current color up to goalX and the
				// extra color from goalX to animatedX. At exactly 100 the else branch draws a
				// single segment ending at goalX.
				if (animatePercent > 100)
				{
					path.Reset();
					path.MoveTo(0.0f, Height - gaugeHeightPx);
					path.LineTo(goalX, goalY);
					path.LineTo(goalX, goalY + gaugeHeightPx);
					path.LineTo(0.0f, Height);
					path.Close();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.CurrentValueColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);

					path.Reset ();
					path.MoveTo (goalX, goalY);
					path.LineTo (animatedX, animatedY);
					path.LineTo (animatedX, animatedY + gaugeHeightPx);
					path.LineTo (goalX, goalY + gaugeHeightPx);
					path.Close ();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.ExtraValueColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);
				}
				else
				{
					path.Reset();
					path.MoveTo(0.0f, Height - gaugeHeightPx);
					path.LineTo(animatedX, animatedY);
					path.LineTo(animatedX, animatedY + gaugeHeightPx);
					path.LineTo(0.0f, Height);
					path.Close();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.CurrentValueColor.ToAndroid();
					canvas.DrawPath(path, mPaint);
				}

				// The base color fills the remaining bar from the progress end to the right edge.
				// It is skipped once the progress reaches Width.
				if (animatedX < Width)
				{
					path.Reset();
					path.MoveTo(animatedX, animatedY);
					path.LineTo(Width, 0);
					path.LineTo(Width, gaugeHeightPx);
					path.LineTo(animatedX, animatedY + gaugeHeightPx);
					path.Close();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.BaseColor.ToAndroid();
					canvas.DrawPath(path, mPaint);
				}

				// Below the goal, a thin border of ExtraBorderThick marks goalX. Its top edge
				// follows the same slope, so it rises by thickness times tan(angle).
				if (animatePercent < 100)
				{
					float extraBorder = (float)StepProgressViewQXVN8.ExtraBorderThick * dp;
					float y = goalY - (float)(extraBorder * Math.Tan (gaugeAngle));

					path.Reset();
					path.MoveTo(goalX, goalY);
					path.LineTo(goalX + extraBorder, y);
					path.LineTo(goalX + extraBorder, y + gaugeHeightPx);
					path.LineTo(goalX, goalY + gaugeHeightPx);
					path.Close();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.ExtraBorderColor.ToAndroid();
					canvas.DrawPath(path, mPaint);
				}

				string current = percent.ToString ();
				float currentTextWidth = mLargeTextPaint.MeasureText (current);
				float right = (float)StepProgressViewQXVN8.ProgressTypeAParams.CurrentVlueRightMargin * dp;
				// The baseline sits below the top margin. The bracketed term adds the gap between
				// the text size and the font's (negative) ascent.
				float currentTop = (float)StepProgressViewQXVN8.ProgressTypeAParams.CurrentVlueTopMargin * dp + mLargeTextPaint.TextSize + (mLargeTextPaint.TextSize + mLargeTextPaint.GetFontMetrics ().Ascent);

				// The text fades in during the last two thirds of the animation. Positions up to
				// 1/3 give alpha 0, 0.5 gives 0.25, and 1 or more gives full opacity.
				double alpha = Math.Min (1, Math.Max (0, 1.5 * animatePosition - 0.5));
				mLargeTextPaint.Alpha = (int)(255 * alpha);
				mSmallTextPaint.Alpha = (int)(255 * alpha);

				// The number ends where the "%" begins, and the "%" ends at the right margin.
				canvas.DrawText (current, Width - right - mPercentWidth - currentTextWidth, currentTop, mLargeTextPaint);

				canvas.DrawText ("%", Width - right - mPercentWidth, currentTop, mSmallTextPaint);								
			}

			void DrawProgressTypeB(Canvas canvas)
			{
				float dp = Resources.DisplayMetrics.Density;
				float gaugeHeightPx = (float)PclView.GaugeHeight * dp;
				double gaugeAngle = StepProgressViewQXVN8.GaugeAngleRadian;
				double animatePosition = PclView.AnimationPosition + PclView.Animate;
				// Same percent as layout A, truncated to an integer before it is scaled by the
				// animation position.
				int animatePercent = (int)(((int)(PclView.CurrentValue * 100 / (PclView.GoalValue + double.Epsilon)))*animatePosition);

				float goalX = (float)(StepProgressViewQXVN8.ProgressTypeBParams.GoalXRatio * Width);
				float animatedX = 0.0f;
				if (animatePercent < 100)
				{
					float ratio = goalX / 100;
					// This works out to animatePercent * ratio, the same x as layout A.
					animatedX = goalX + (animatePercent - 100) * ratio;
				}
				else
				{
					animatedX = goalX;

					int overMax = PclView.MaxValue - PclView.GoalValue;
					if (overMax > 0)
					{
						float overMaxRatio = (Width - goalX) / overMax; 
						animatedX += ((animatePercent - 100) * overMaxRatio);
					}
				}

				// Unlike layout A, x is clamped to Width, so an overshoot beyond MaxValue stops at
				// the right edge and the base segment below is not drawn.
				animatedX = Math.Min(Width, animatedX);

				float animatedY = (float)(Math.Tan (gaugeAngle) * (Width - animatedX));
				Path path = new Path();

				float goalY = (float)(Math.Tan (gaugeAngle) * (Width - goalX));

				if (animatePercent > 100)
				{
					path.Reset();
					path.MoveTo(0.0f, Height - gaugeHeightPx);
					path.LineTo(goalX, goalY);
					path.LineTo(goalX, goalY + gaugeHeightPx);
					path.LineTo(0.0f, Height);
					path.Close();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.CurrentValueColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);

					path.Reset ();
					path.MoveTo (goalX, goalY);
					path.LineTo (animatedX, animatedY);
					path.LineTo (animatedX, animatedY + gaugeHeightPx);
					path.LineTo (goalX, goalY + gaugeHeightPx);
					path.Close ();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.ExtraValueColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);
				}
				else
				{
					path.Reset ();
					path.MoveTo (0.0f, Height - gaugeHeightPx);
					path.LineTo (animatedX, animatedY);
					path.LineTo (animatedX, animatedY + gaugeHeightPx);
					path.LineTo (0.0f, Height);
					path.Close ();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.CurrentValueColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);
				}

				if (animatedX < Width)
				{
					path.Reset ();
					path.MoveTo (animatedX, animatedY);
					path.LineTo (Width, 0);
					path.LineTo (Width, gaugeHeightPx);
					path.LineTo (animatedX, animatedY + gaugeHeightPx);
					path.Close ();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.BaseColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);
				}
					
				if (animatePercent < 100)
				{
					float extraBorder = (float)StepProgressViewQXVN8.ExtraBorderThick * dp;
					float y = goalY - (float)(extraBorder * Math.Tan (gaugeAngle));

					path.Reset ();
					path.MoveTo (goalX, goalY);
					path.LineTo (goalX + extraBorder, y);
					path.LineTo (goalX + extraBorder, y + gaugeHeightPx);
					path.LineTo (goalX, goalY + gaugeHeightPx);
					path.Close ();

					mPaint.SetStyle (Paint.Style.FillAndStroke);
					mPaint.Color = StepProgressViewQXVN8.ExtraBorderColor.ToAndroid ();
					canvas.DrawPath (path, mPaint);
				}

				var textX = Width - (float)StepProgressViewQXVN8.ProgressTypeBParams.DateOffset * dp;
				// The date baseline is placed relative to the goal's y, so the date sits next to
				// the gauge at the goal.
				var textY = goalY + mLargeTextPaint.TextSize - mLargeTextPaint.GetFontMetrics ().Bottom;

				int day = PclView.Date.Day;
				// A single digit goes in the second half-column so it lines up with the ones digit
				// of two-digit days. For example, 7 is drawn at textX + half, while 23 draws "2"
				// at textX and "3" at textX + half.
				if(day < 10)
				{
					var str = day.ToString ();

					canvas.DrawText (str, textX + mDateTextMaxWidth/2, textY, mLargeTextPaint);
				}
				else
				{
					var str = (day / 10).ToString ();
					canvas.DrawText (str, textX, textY, mLargeTextPaint);

					str = (day%10).ToString ();
					canvas.DrawText (str, textX + mDateTextMaxWidth/2, textY, mLargeTextPaint);
				}

				var dateWeekPading = (float)StepProgressViewQXVN8.ProgressTypeBParams.DateRightMargin * dp;

				string weekString = "";
				switch (PclView.Date.DayOfWeek) 
				{
					case DayOfWeek.Sunday:  		weekString = WeekStrings[0];  break;
					case DayOfWeek.Monday:  		weekString = WeekStrings[1];  break;
					case DayOfWeek.Tuesday: 		weekString = WeekStrings[2]; break;
					case DayOfWeek.Wednesday:   	weekString = WeekStrings[3];  break;
					case DayOfWeek.Thursday:    	weekString = WeekStrings[4];  break;
					case DayOfWeek.Friday:  		weekString = WeekStrings[5];  break;
					case DayOfWeek.Saturday:  		weekString = WeekStrings[6];  break;
				}

				// The weekday area starts after the two-digit date column plus DateRightMargin and
				// runs to the right edge.
				float weekX = textX + mDateTextMaxWidth + dateWeekPading;
				float weekAreaY = textY + mLargeTextPaint.TextSize - (mSmallTextPaint.TextSize - mSmallTextPaint.Descent());

				var weekRect = new RectF (weekX, weekAreaY - mSmallTextPaint.TextSize, Width, weekAreaY + mSmallTextPaint.GetFontMetrics().Descent/2);

				// Sunday gets its own background and text colors. The small paint's color is set
				// on every draw because it changes with the day.
				if (PclView.Date.DayOfWeek == DayOfWeek.Sunday) 
				{
					mPaint.Color = StepProgressViewQXVN8.ProgressTypeBParams.SundayTextBaseColor.ToAndroid ();
					canvas.DrawRect (weekRect, mPaint);

					mSmallTextPaint.Color = StepProgressViewQXVN8.ProgressTypeBParams.SundayTextColor.ToAndroid ();
				}
				else
				{
					mPaint.Color = StepProgressViewQXVN8.ProgressTypeBParams.WeekTextBaseColor.ToAndroid ();
					canvas.DrawRect (weekRect, mPaint);

					mSmallTextPaint.Color = StepProgressViewQXVN8.ProgressTypeBParams.WeekTextColor.ToAndroid ();
				}

				var weekTextWidth = mSmallTextPaint.MeasureText (weekString);
				// The weekday label is centered horizontally in its background rectangle.
				canvas.DrawText(weekString, weekRect.CenterX() - weekTextWidth/2, weekAreaY, mSmallTextPaint);
			}
		}
	}
}
