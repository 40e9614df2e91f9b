/*
 * Holds the settings for a slanted step-progress gauge as a Xamarin.Forms view. It exposes goal,
 * maximum, current value, date and animation position as bindable properties, and the setters
 * clamp the values into fixed ranges. It also derives the gauge geometry from the view's Width and
 * Height and one shared slant angle. Two nested parameter classes supply the size, goal position
 * and text styling for each ProgressType.
 */
using System;
using SyraZo;
using MELBEVAN.Resx;
using Xamarin.Forms;


namespace MELBEVAN
{
	/// <summary>
	/// Sets no drawing of its own: it only supplies values and derived coordinates, and its
	/// background is transparent.
	/// </summary>
	public class StepProgressViewQXVN9 : View
	{
		public enum ProgressType
		{
			ProgressTypeA = 0,
			ProgressTypeB = 1,
		}

		public delegate void OnAnimateHandler(double position);
		
		/* properties ------------------------------------------------- */
		// const
		public readonly ProgressType Type;
		/// <summary>
		/// Equals the view height minus the vertical drop of the slanted edge across the full
		/// width, which is tan(GaugeAngleRadian) times Width.
		/// </summary>
		public double GaugeHeight {
			get => Height - Math.Tan(GaugeAngleRadian) * Width;
		}
		/// <summary>
		/// Places the goal mark at Width times the type's GoalXRatio. Its y is the slant drop over
		/// the remaining width. For type A at Width 170, x = 115 and y = tan(angle) × 55.
		/// </summary>
		public Point GoalCoord {
			get {
				var x = 0.0;
				var y = 0.0;
				switch(Type) {
					case ProgressType.ProgressTypeA:
						x = Width * ProgressTypeAParams.GoalXRatio;
						y = Math.Tan(GaugeAngleRadian) * (Width - x);
						break;
					case ProgressType.ProgressTypeB:
						x = Width * ProgressTypeBParams.GoalXRatio;
						y = Math.Tan(GaugeAngleRadian) * (Width - x);
						break;
				}
				return new Point(x, y);

			}
		}

		// binding props
		public static readonly BindableProperty GoalValueProperty = BindableProperty.Create(nameof(GoalValue), typeof(int), typeof(StepProgressViewQXVN9), 100, BindingMode.TwoWay, null, null, null, null);
		/// <summary>
		/// Is read-only here, so the goal keeps its default of 100 unless it is set through
		/// GoalValueProperty.
		/// </summary>
		public int GoalValue => (int) GetValue(GoalValueProperty);

		public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(int), typeof(StepProgressViewQXVN9), 150, BindingMode.TwoWay, null, null, null, null);
		public int MaxValue {
			get => (int) GetValue(MaxValueProperty);
			set {
				// Raises the value to at least GoalValue, then caps it at 100000. A value set
				// straight through MaxValueProperty skips this clamp.
				var vvalue = Math.Max(value, GoalValue);
				vvalue = Math.Min(vvalue, 100000);
				SetValue(MaxValueProperty, vvalue);
			}
		}

		public static readonly BindableProperty CurrentValueProperty = BindableProperty.Create(nameof(CurrentValue), typeof(int), typeof(StepProgressViewQXVN9), 0, BindingMode.TwoWay, null, null, null, null);
		public int CurrentValue {
			get => (int) GetValue(CurrentValueProperty);
			// Clamps the value into the range 0 to 100000 before storing it. For example, -5 is
			// stored as 0.
			set => SetValue(CurrentValueProperty, Math.Min(100000, Math.Max(0, value)));
		}

		/// <summary>
		/// Evaluates the DateTime.Now default once, when the static field is initialized. Every
		/// instance that never sets Date shares that moment.
		/// </summary>
		public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime), typeof(StepProgressViewQXVN9), DateTime.Now, BindingMode.TwoWay, null, null, null, null);
		public DateTime Date {
			get => (DateTime) GetValue(DateProperty);
			set => SetValue(DateProperty, value);
		}

		// event
		public event OnAnimateHandler OnAnimate = (position) => {};

		// animation
		public static readonly BindableProperty AnimationPositionProperty = BindableProperty.Create(nameof(AnimationPosition), typeof(double), typeof(StepProgressViewQXVN9), 1.0, BindingMode.TwoWay, null, null, null, null);


		/// <summary>
		/// Stores the offset and then raises OnAnimate with AnimationPosition plus that offset. For
		/// example, a position of 1.0 and an offset of -0.25 report 0.75.
		/// </summary>
		public double Animate {
			get => mAnimate;
			set {
				mAnimate = value;
				OnAnimate(AnimationPosition + mAnimate);
			}
		}

		private double mAnimate { get; set; }

		public double AnimationPosition {
			get => (double) GetValue(AnimationPositionProperty);
			set => SetValue(AnimationPositionProperty, value);
		}
		
		// const value
		public static readonly Color BaseColor = Color.FromRgba(255, 255, 255, 192);
		public static readonly Color CurrentValueColor = Color.FromRgba(0, 0, 0, 153);
		public static readonly Color ExtraValueColor = Color.FromRgba(1, 170, 89, 179);
		public static readonly double GaugeAngleRadian = 0.3490658503988659;
		public static readonly Color ExtraBorderColor = Color.FromRgb(187, 187, 187);
		public static readonly double ExtraBorderThick = 0.5;

		public static class ProgressTypeAParams {
			/// <summary>
			/// Makes the height the slant drop over 170 units plus 58 units of fixed extra space.
			/// </summary>
			public static readonly Size DesiredSize = new Size(170.0, Math.Tan(GaugeAngleRadian) * 170.0 + 58.0);
			/// <summary>
			/// Puts the goal at 115 of the 170 units of width.
			/// </summary>
			public static readonly double GoalXRatio = 115.0 / 170.0;

			public static readonly string CurrentValueTextFont = "Oswald-Medium";
			public static readonly double CurrentValueTextSize = 15.0;
			public static readonly double CurrentPercentTextSize = 9.0;
			public static readonly Color CurrentValueTextColor = Color.Black;
			public static readonly double CurrentVlueRightMargin = 10.0;
			public static readonly double CurrentVlueTopMargin = 15.0;

			/// <summary>
			/// Gives a point on the animation scale, one third of the way, for fading in the value
			/// text.
			/// </summary>
			public static readonly double TextFadeInAnimPosition = 1.0 / 3.0;
		}

		public static class ProgressTypeBParams {
			/// <summary>
			/// Makes the height the slant drop over 110 units plus 21 units of fixed extra space.
			/// The goal ratio below puts the goal at 65 of those 110 units.
			/// </summary>
			public static readonly Size DesiredSize = new Size(110, Math.Tan(GaugeAngleRadian) * 110.0 + 21.0);
			public static readonly double GoalXRatio = 65.0 / 110.0;

			public static readonly string DateTextFont = "Oswald-Medium";
			public static readonly double DateTextSize = 18.0;
			public static readonly Color DateTextColor = Color.Black;

			public static readonly string WeekTextFont = "Oswald-Medium";
			public static readonly double WeekTextSize = 9.0;
			public static readonly Color WeekTextColor = Color.White;
			public static readonly Color WeekTextBaseColor = Color.Black;
			public static readonly Color SundayTextColor = Color.White;
			public static readonly Color SundayTextBaseColor = Color.FromRgb(16, 92, 30);
			public static readonly double DateOffset = 38.0;
			public static readonly double DateRightMargin = 1.0;
		}
		
		/// <summary>
		/// Fixes the type at construction, because Type is readonly and GoalCoord branches on it.
		/// </summary>
		public StepProgressViewQXVN9(ProgressType type)
		{
			Type = type;
			BackgroundColor = Color.Transparent;
		}
	}
}
