/*
 * Draws a StepProgressViewQXVN9 on Android as a slanted progress gauge in one of two layouts. The
 * renderer creates the nested native view when no control exists yet and hands it the element. It
 * calls Invalidate whenever the current, goal, date or animation-position property changes or the
 * element raises OnAnimate. Each redraw reads its values straight from the element, builds the
 * text paints lazily on the first draw for the element's Type, then fills the gauge polygons and
 * draws either the percentage (type A) or the day and weekday label (type B). Element sizes are
 * multiplied by the display density to get pixels.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using View = Android.Views.View;

[assembly: ExportRenderer(typeof(MELBEVAN.StepProgressViewQXVN9), typeof(MELBEVAN.Droid.StepProgressViewQXVN9Renderer))]

namespace MELBEVAN.Droid
{
	/// <summary>
	/// 歩数進捗ビューのレンダラー
	/// </summary>
	internal class StepProgressViewQXVN9Renderer : ViewRenderer
	{
		/// <summary>
		/// ネイティブビュー
		/// </summary>
		StepProgressView mNativeView;

		/// <summary>
		/// このメソッドは、使用しなくなったアンマネージ リソースを解放する場合、または、通常の Dispose 操作でアンマネージ リソースの解放を行う場合に呼び出されます。
		/// </summary>
		/// <param name="disposing">true の場合はマネージ リソースとアンマネージ リソースを解放し、false の場合はアンマネージ リソースのみを解放します。</param>
		protected override void Dispose(bool disposing)
		{
			// The native view is disposed after the base renderer, and the field is nulled so a
			// later OnAnimate callback or property change finds nothing to redraw.
			base.Dispose(disposing);

			if (mNativeView != null)
			{
				mNativeView.Dispose();
				mNativeView = null;
			}
		}

		/// <summary>
		/// Called when the element changes.
		/// </summary>
		/// <param name="e">The e.</param>
		protected override void OnElementChanged (ElementChangedEventArgs<Xamarin.Forms.View> e)
		{
			base.OnElementChanged (e);

			// The Control check means the native view and the OnAnimate subscription are set up
			// only while no control exists; a later element change keeps the existing native view
			// and its PclView as they are.
			if ( this.Element != null && Control == null)
			{
				var pclView = this.Element as StepProgressViewQXVN9;
				// The position argument of OnAnimate is not used, because the native view reads
				// AnimationPosition and Animate itself when it draws.
				pclView.OnAnimate += PclView_OnAnimate;
				mNativeView = new StepProgressView(base.Context);

				// Owner and PclView link the native view back to this renderer and to the element
				// it draws from; both are cleared in the native view's Dispose.
				mNativeView.Owner = this;
				mNativeView.PclView = pclView;
				SetNativeControl(mNativeView);
			}
		}

		/// <summary>
		/// Handles the <see cref="E:ElementPropertyChanged" /> event.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (mNativeView != null)
			{
				// Only these four properties change what the native view paints; any other
				// property change gets only the base handling.
				if (e.PropertyName.Equals(StepProgressViewQXVN9.CurrentValueProperty.PropertyName) ||
					e.PropertyName.Equals(StepProgressViewQXVN9.GoalValueProperty.PropertyName) ||
					e.PropertyName.Equals(StepProgressViewQXVN9.DateProperty.PropertyName) ||
					e.PropertyName.Equals(StepProgressViewQXVN9.AnimationPositionProperty.PropertyName))
				{
					mNativeView.Invalidate();
				}
			}
		}

		private void PclView_OnAnimate(double position)
		{
			if (mNativeView != null)
			{
				mNativeView.Invalidate();
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

			// Each time the renderer itself draws, it also asks the native view to redraw, so the
			// gauge repaints along with its container.
			if (mNativeView != null)
			{
				// ビューの再描画を要求します。
				mNativeView.Invalidate();
			}
		}

		/// <summary>
		/// 歩数進捗を描画するクラス
		/// </summary>
		/// <seealso cref="Android.Views.View" />
		class StepProgressView : View
		{
			/// <summary>
			/// このクラスの親です。
			/// </summary>
			public StepProgressViewQXVN9Renderer Owner;

			/// <summary>
			/// このクラスに関連付けられた<see cref="StepProgressViewQXVN9"/> です。
			/// </summary>
			public StepProgressViewQXVN9 PclView;

			/// <summary>
			/// Paint
			/// </summary>
			private Paint mPaint;

			/// <summary>
			/// Paint 大文字
			/// </summary>
			private Paint mLargeTextPaint;

			/// <summary>
			/// Paint 小文字
			/// </summary>
			private Paint mSmallTextPaint;

			/// <summary>
			/// パーセント幅
			/// </summary>
			private float mPercentWidth;

			/// <summary>
			/// 週テキスト最大幅
			/// </summary>
			private float mWeekTextMaxWidth;

			/// <summary>
			/// 日付テキスト最大幅
			/// </summary>
			private float mDateTextMaxWidth;

			/// <summary>
			/// 1週間の文字列リスト
			/// </summary>
			private static readonly string[] WeekStrings = new String[] { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

			/// <summary>
			/// 画面を初期化します。
			/// </summary>
			/// <param name="context"></param>
			public StepProgressView(Context context) : base(context)
			{
				// This single fill-and-stroke paint is reused for every gauge polygon and for the
				// weekday background; only its color changes between shapes.
				this.mPaint = new Paint();
				this.mPaint.SetStyle(Paint.Style.FillAndStroke);
			}

			/// <summary>
			/// このメソッドは、使用しなくなったアンマネージ リソースを解放する場合、または、通常の Dispose 操作でアンマネージ リソースの解放を行う場合に呼び出されます。
			/// </summary>
			/// <param name="disposing">true の場合はマネージ リソースとアンマネージ リソースを解放し、false の場合はアンマネージ リソースのみを解放します。</param>
			protected override void Dispose(bool disposing)
			{
				// The text paints are disposed, while the shared fill paint and the two back
				// references are only dropped.
				base.Dispose(disposing);
				this.Owner = null;
				this.PclView = null;
				this.mPaint = null;
				if (this.mLargeTextPaint != null)
				{
					this.mLargeTextPaint.Dispose();
					this.mLargeTextPaint = null;
				}
				if (this.mSmallTextPaint != null)
				{
					this.mSmallTextPaint.Dispose();
					this.mSmallTextPaint = null;
				}
			}

			/// <summary>
			/// 画面を描画します。
			/// </summary>
			/// <param name="canvas"></param>
			protected override void OnDraw(Android.Graphics.Canvas canvas)
			{
				// The element's background color is painted over the whole canvas first, so each
				// draw starts from a fresh surface.
				canvas.DrawColor (this.PclView.BackgroundColor.ToAndroid());
				// Density turns the element's device-independent sizes into pixels; for example, a
				// text size of 20 on a density of 3 becomes 60 px.
				float density = this.Resources.DisplayMetrics.Density;

				switch (this.PclView.Type) {
				case StepProgressViewQXVN9.ProgressType.ProgressTypeA:
					// Text paints are built only while the large paint is still null, so they are
					// made on the first draw and then reused; a later change of Type does not
					// rebuild them.
					if (this.mLargeTextPaint == null)
					{
						// The font is loaded from the app's assets by appending ".ttf" to the
						// configured name, and this one typeface serves both text sizes in this
						// layout.
						var typefase = Typeface.CreateFromAsset(this.Context.Assets, StepProgressViewQXVN9.ProgressTypeAParams.CurrentValueTextFont + ".ttf");
						// 大文字
						this.mLargeTextPaint = new Paint();
						this.mLargeTextPaint.SetTypeface(typefase);
						this.mLargeTextPaint.TextSize = (float)StepProgressViewQXVN9.ProgressTypeAParams.CurrentValueTextSize * density;
						this.mLargeTextPaint.Color = StepProgressViewQXVN9.ProgressTypeAParams.CurrentValueTextColor.ToAndroid();
						// 小文字
						this.mSmallTextPaint = new Paint();
						this.mSmallTextPaint.SetTypeface(typefase);
						this.mSmallTextPaint.TextSize = (float)StepProgressViewQXVN9.ProgressTypeAParams.CurrentPercentTextSize * density ;
						this.mSmallTextPaint.Color = this.mLargeTextPaint.Color;

						// The width of the percent sign is measured once here and later used to
						// right-align the number in front of it.
						this.mPercentWidth = this.mSmallTextPaint.MeasureText("%");
					}
					this.DrawProgressTypeA(canvas);
					break;
				case StepProgressViewQXVN9.ProgressType.ProgressTypeB:
					if (this.mLargeTextPaint == null)
					{
						var typefase = Typeface.CreateFromAsset(this.Context.Assets, StepProgressViewQXVN9.ProgressTypeBParams.DateTextFont + ".ttf");
						// 大文字（日付）
						this.mLargeTextPaint = new Paint();
						this.mLargeTextPaint.SetTypeface(typefase);
						this.mLargeTextPaint.TextSize = (float)StepProgressViewQXVN9.ProgressTypeBParams.DateTextSize * density;
						this.mLargeTextPaint.Color = StepProgressViewQXVN9.ProgressTypeBParams.DateTextColor.ToAndroid();
						// 日付テキスト最大幅
						mDateTextMaxWidth = this.mLargeTextPaint.MeasureText("00");

						// 小文字（曜日）
						typefase = Typeface.CreateFromAsset(this.Context.Assets, StepProgressViewQXVN9.ProgressTypeBParams.WeekTextFont + ".ttf");
						this.mSmallTextPaint = new Paint();
						this.mSmallTextPaint.SetTypeface(typefase);
						// Type B uses its own typeface for the weekday text and leaves this
						// paint's color unset here, because DrawProgressTypeB sets it on every
						// draw, depending on whether the day is Sunday.
						this.mSmallTextPaint.TextSize = (float)StepProgressViewQXVN9.ProgressTypeBParams.WeekTextSize * density;
						// 週テキスト最大幅
						foreach (var item in WeekStrings)
						{
							var width = this.mSmallTextPaint.MeasureText(item);
							// The widest of the seven weekday abbreviations in this font is kept
							// in mWeekTextMaxWidth.
							this.mWeekTextMaxWidth = Math.Max(this.mWeekTextMaxWidth, width);
						}
					}
					this.DrawProgressTypeB(canvas);
					break;
				default:
					break;
				}
			}

			/// <summary>
			/// タイプ「A」の進捗バー描画
			/// </summary>
			/// <param name="canvas"></param>
			private void DrawProgressTypeA(Canvas canvas)
			{
				float density = this.Resources.DisplayMetrics.Density;

				// GaugeHeight is the band's vertical thickness; every polygon below is a piece of
				// that band cut between two x positions.
				var gaugeHeight = (float)this.PclView.GaugeHeight * density;
				double angle = StepProgressViewQXVN9.GaugeAngleRadian;
				// The sum of AnimationPosition and Animate scales the fill, so 0 draws an empty
				// gauge and 1 draws the full value.
				double animationPosition = this.PclView.AnimationPosition + this.PclView.Animate;

				// value is the whole-number percent of the goal, truncated: 5000 of 8000 gives 62.
				// double.Epsilon is added so the divisor is never exactly zero.
				var value = (int)((this.PclView.CurrentValue * 100) / (this.PclView.GoalValue + double.Epsilon));
				// percent is the animated share of value, truncated again: at an animation
				// position of 0.5, the 62 above becomes 31.
				var percent = (int)(value * animationPosition);

				// The goal mark sits at GoalXRatio of the view width, for example at 800 px for a
				// ratio of 0.8 on a 1000 px view.
				float horizontalPosition = (float)(StepProgressViewQXVN9.ProgressTypeAParams.GoalXRatio * this.Width);
				float barPosition = 0f;
				if (percent < 100)
				{
					// Below the goal, each percent point moves the bar one hundredth of the goal
					// position: 31 × 8 = 248 px in the example.
					float stepValue = horizontalPosition / (float)(100f);
					barPosition = percent * stepValue;
				}
				else
				{
					// From 100 upward, the bar starts at the goal mark and spreads the remaining
					// width over MaxValue − GoalValue steps, one per percent point above 100. With
					// Max 200, Goal 100 and percent 150, it moves 50 × 2 = 100 px past 800 to 900.
					// If MaxValue is not above GoalValue, the bar stays at the goal mark.
					barPosition = horizontalPosition;
					var diffValue = this.PclView.MaxValue - this.PclView.GoalValue;
					if (diffValue > 0)
					{
						var stepValue = (this.Width - horizontalPosition) / (float)diffValue;
						barPosition += (percent - 100) * stepValue;
					}
				}

				// The band's top edge lies at y = tan(angle) × (Width − x), so it reaches y 0 at
				// the right edge and sits lower toward the left; wideHeiht is that y at the bar's
				// end, and goalHeight is the same at the goal mark.
				var wideHeiht = (float)(Math.Tan(angle) * (this.Width - barPosition));

				Path path = new Path();

				float goalHeight = (float)(Math.Tan(angle) * (this.Width - horizontalPosition));

				// Above the goal, the filled part is split in two: CurrentValueColor from the left
				// edge to the goal mark, then ExtraValueColor from the goal mark to the bar's end.
				// At exactly 100, the single-polygon branch below fills up to the goal mark.
				if (percent > 100)
				{
					path.Reset();
					// Each polygon runs top-left, top-right, bottom-right, bottom-left; its left
					// side is pinned to the bottom of the view, from Height − gaugeHeight to
					// Height.
					path.MoveTo(0f, this.Height - gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.LineTo(0f, this.Height);
					path.Close();

					this.mPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.CurrentValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);

					path.Reset();
					path.MoveTo(horizontalPosition, goalHeight);
					path.LineTo(barPosition, wideHeiht);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.ExtraValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				} else
				{
					path.Reset();
					path.MoveTo(0f, this.Height - gaugeHeight);
					path.LineTo(barPosition, wideHeiht);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.LineTo(0f, this.Height);
					path.Close();

					this.mPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.CurrentValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				// The unfilled rest, from the bar's end to the right edge, is drawn in BaseColor;
				// when the bar reaches the width, it is skipped.
				if (barPosition < this.Width)
				{
					path.Reset();
					path.MoveTo(barPosition, wideHeiht);
					path.LineTo(this.Width, 0);
					path.LineTo(this.Width, gaugeHeight);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.BaseColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				// Below 100 percent, a thin strip ExtraBorderThick wide is drawn just right of the
				// goal mark, its top raised by the same slope so it follows the band's edge; at
				// 100 or above it is not drawn.
				if (percent < 100)
				{
					// ボーダー描画
					var extraBorderThick = (float)StepProgressViewQXVN9.ExtraBorderThick * density;
					float extraVerticalPosition2 = goalHeight - (float)(extraBorderThick * Math.Tan(angle));

					path.Reset();
					path.MoveTo(horizontalPosition, goalHeight);
					path.LineTo(horizontalPosition + extraBorderThick, extraVerticalPosition2);
					path.LineTo(horizontalPosition + extraBorderThick, extraVerticalPosition2 + gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Android.Graphics.Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.ExtraBorderColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				// The number shown is value, the unanimated percent, so only the bar length and
				// the text opacity animate.
				var percentTextWidth = this.mLargeTextPaint.MeasureText(value.ToString());
				var marginRight = (float)StepProgressViewQXVN9.ProgressTypeAParams.CurrentVlueRightMargin * density;
				var ascent = this.mLargeTextPaint.GetFontMetrics().Ascent;
				// Ascent is negative, so TextSize + ascent is the small gap between the text size
				// and the ascent; adding it below the top margin plus one text size places the
				// baseline.
				var positionY = (float)(StepProgressViewQXVN9.ProgressTypeAParams.CurrentVlueTopMargin * density) + this.mLargeTextPaint.TextSize + (this.mLargeTextPaint.TextSize + ascent);

				// 数値、パーセント文字描画
				var alfa = Math.Min(1d, Math.Max(0, animationPosition * 1.5 - 0.5));
				// Opacity is 1.5 × position − 0.5, clamped to 0–1: the text is invisible up to a
				// third of the animation, at 0.25 at 0.5, and fully opaque at 1.
				this.mLargeTextPaint.Alpha = (int)(255 * alfa);
				this.mSmallTextPaint.Alpha = (int)(255 * alfa);

				// The number ends where the percent sign begins, and the sign ends marginRight
				// from the right edge.
				canvas.DrawText(value.ToString(), this.Width - marginRight - this.mPercentWidth - percentTextWidth, positionY, this.mLargeTextPaint);
				canvas.DrawText("%", this.Width - marginRight - this.mPercentWidth, positionY, this.mSmallTextPaint);
			}

			/// <summary>
			/// タイプ「B」の進捗バー描画
			/// </summary>
			/// <param name="canvas"></param>
			private void DrawProgressTypeB(Canvas canvas)
			{
				// Density
				float density = this.Resources.DisplayMetrics.Density;

				float gaugeHeight = (float)this.PclView.GaugeHeight * density;
				double angle = StepProgressViewQXVN9.GaugeAngleRadian;
				double animationPosition = this.PclView.AnimationPosition + this.PclView.Animate;

				// パーセント計算
				var percent = (int)((int)((this.PclView.CurrentValue * 100) / (this.PclView.GoalValue + double.Epsilon)) * animationPosition);

				// 水平方向 目標位置計算
				float horizontalPosition = (float)(StepProgressViewQXVN9.ProgressTypeBParams.GoalXRatio * this.Width);
				// 進捗バーの水平方向位置
				float barPosition = 0f;
				// This is the same mapping as type A, written back from the goal mark:
				// horizontalPosition + (percent − 100) × step equals percent × step, for example
				// 800 + (31 − 100) × 8 = 248.
				if (percent < 100)
				{
					float stepValue = horizontalPosition / (float)(100f);
					barPosition = horizontalPosition + (percent - 100) * stepValue;
				}
				else
				{
					// Above the goal, spacing follows type A: percent 150 with Max 200 and Goal
					// 100 on a 1000 px view ends at 900.
					barPosition = horizontalPosition;
					var diffValue = this.PclView.MaxValue - this.PclView.GoalValue;
					if (diffValue > 0)
					{
						var stepValue = (this.Width - horizontalPosition) / (float)diffValue;
						barPosition += (percent - 100) * stepValue;
					}
				}
				// Unlike type A, the bar end is clamped to the view width, so a large percent
				// cannot push the polygons past the right edge.
				if (this.Width < barPosition)
				{
					barPosition = this.Width;
				}

				var wideHeiht = (float)(Math.Tan(angle) * (this.Width - barPosition));

				Path path = new Path();

				float goalHeight = (float)(Math.Tan(angle) * (this.Width - horizontalPosition));
				// The fill, remainder and goal-border polygons below are laid out as in
				// DrawProgressTypeA.
				if (percent > 100)
				{
					path.Reset();
					path.MoveTo(0f, this.Height - gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.LineTo(0f, this.Height);
					path.Close();
					this.mPaint.SetStyle(Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.CurrentValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);

					path.Reset();
					path.MoveTo(horizontalPosition, goalHeight);
					path.LineTo(barPosition, wideHeiht);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.ExtraValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}
				else
				{
					path.Reset();
					path.MoveTo(0f, this.Height - gaugeHeight);
					path.LineTo(barPosition, wideHeiht);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.LineTo(0f, this.Height);
					path.Close();

					this.mPaint.SetStyle(Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.CurrentValueColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				if (barPosition < this.Width)
				{
					path.Reset();
					path.MoveTo(barPosition, wideHeiht);
					path.LineTo(this.Width, 0);
					path.LineTo(this.Width, gaugeHeight);
					path.LineTo(barPosition, wideHeiht + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.BaseColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				if (percent < 100)
				{
					var extraBorderThick = (float)StepProgressViewQXVN9.ExtraBorderThick * density;
					var extraVerticalPosition = goalHeight - (float)(extraBorderThick * Math.Tan(angle));

					path.Reset();
					path.MoveTo(horizontalPosition, goalHeight);
					path.LineTo(horizontalPosition + extraBorderThick, extraVerticalPosition);
					path.LineTo(horizontalPosition + extraBorderThick, extraVerticalPosition + gaugeHeight);
					path.LineTo(horizontalPosition, goalHeight + gaugeHeight);
					path.Close();

					this.mPaint.SetStyle(Paint.Style.FillAndStroke);
					this.mPaint.Color = StepProgressViewQXVN9.ExtraBorderColor.ToAndroid();
					canvas.DrawPath(path, this.mPaint);
				}

				// The date baseline is one large text size below the band's top edge at the goal
				// mark, raised by the font's bottom metric so descenders stay above that line.
				float dateVerticalPosition = goalHeight + this.mLargeTextPaint.TextSize - this.mLargeTextPaint.GetFontMetrics().Bottom;

				// DateOffset is counted from the right edge and marks the left side of a two-digit
				// slot mDateTextMaxWidth wide, measured on "00".
				float datePosition = this.Width - (float)StepProgressViewQXVN9.ProgressTypeBParams.DateOffset * density;
				int date = this.PclView.Date.Day;
				// Digits are drawn one at a time at fixed half-slot positions, so they keep their
				// place whatever the glyph widths: day 7 is drawn alone in the right half, and day
				// 23 draws 2 at the slot's left and 3 at its middle.
				if (date < 10)
				{
					var dateText = date.ToString();
					canvas.DrawText(dateText, datePosition + (mDateTextMaxWidth / 2), dateVerticalPosition, this.mLargeTextPaint);
				}
				else
				{
					var dateText = (date / 10).ToString();
					canvas.DrawText(dateText, datePosition, dateVerticalPosition, this.mLargeTextPaint);
					dateText = (date % 10).ToString();
					canvas.DrawText(dateText, datePosition + (mDateTextMaxWidth / 2), dateVerticalPosition, this.mLargeTextPaint);
				}

				var litoleRight = (float)StepProgressViewQXVN9.ProgressTypeBParams.DateRightMargin * density;

				// DayOfWeek is mapped to its abbreviation in WeekStrings, whose order starts at
				// Sunday like the enum.
				var weekText = "";
				switch (this.PclView.Date.DayOfWeek)
				{
					case DayOfWeek.Sunday:
						weekText = WeekStrings[0];
						break;
					case DayOfWeek.Monday:
						weekText = WeekStrings[1];
						break;
					case DayOfWeek.Tuesday:
						weekText = WeekStrings[2];
						break;
					case DayOfWeek.Wednesday:
						weekText = WeekStrings[3];
						break;
					case DayOfWeek.Thursday:
						weekText = WeekStrings[4];
						break;
					case DayOfWeek.Friday:
						weekText = WeekStrings[5];
						break;
					case DayOfWeek.Saturday:
						weekText = WeekStrings[6];
						break;
				}

				// The weekday label starts after the date slot plus DateRightMargin, and its
				// baseline is lined up with the date text, adjusted by the small font's descent.
				float weekTextX = datePosition + this.mDateTextMaxWidth + litoleRight;
				float weekTextY = goalHeight + this.mLargeTextPaint.TextSize - (this.mSmallTextPaint.TextSize - this.mSmallTextPaint.Descent());

				// The background box spans from the label's start to the right edge, one small
				// text size above the baseline and half a descent below it.
				RectF rect = new RectF(weekTextX, weekTextY - this.mSmallTextPaint.TextSize, this.Width, weekTextY + this.mSmallTextPaint.GetFontMetrics().Descent / 2);

				// Sunday gets its own background and text colors; the text paint's color is
				// rewritten on every draw.
				if (this.PclView.Date.DayOfWeek == DayOfWeek.Sunday)
				{
					this.mPaint.Color = StepProgressViewQXVN9.ProgressTypeBParams.SundayTextBaseColor.ToAndroid();
					canvas.DrawRect(rect, this.mPaint);
					this.mSmallTextPaint.Color = StepProgressViewQXVN9.ProgressTypeBParams.SundayTextColor.ToAndroid();
				}
				else
				{
					this.mPaint.Color = StepProgressViewQXVN9.ProgressTypeBParams.WeekTextBaseColor.ToAndroid();
					canvas.DrawRect(rect, this.mPaint);
					this.mSmallTextPaint.Color = StepProgressViewQXVN9.ProgressTypeBParams.WeekTextColor.ToAndroid();
				}

				var weekTextWidth = this.mSmallTextPaint.MeasureText(weekText);
				// The weekday text is centered in the box by shifting it left by half its measured
				// width.
				canvas.DrawText(weekText, rect.CenterX() - weekTextWidth / 2, weekTextY, this.mSmallTextPaint);
			}
		}
	}
}
