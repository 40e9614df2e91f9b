/*
 * Holds the data for a step gauge view: current, goal and maximum step counts, a date, a fixed
 * layout variant and an animation position, plus fixed colours, fonts and sizes for each of the
 * two variants. The class itself has no drawing logic; it exposes these values, and changes to the
 * animation value are sent out through the OnAnimate event. The gauge's top edge slopes at 20
 * degrees, so the rise tan(20°)·x over a horizontal distance x sets the gauge height and the goal
 * cursor's vertical position. Each variant's DesiredSize is that rise over its width plus a fixed
 * text band.
 */
using SyraZo;
using BraroVex;
using PT_EXTRA_Lib;
using System;
using Xamarin.Forms;

namespace MELBEVAN
{
	public class StepProgressViewQXVN8 : View
	{
		// ゲージの色
		public static readonly Color BaseColor = Color.FromRgba(255, 255, 255, 192);

		// 現在の歩数テキスト色 (000000)
		public static readonly Color CurrentValueColor = Color.FromRgba(0, 0, 0, 153);

		//  延長したゲージの色 (01AA59)
		public static readonly Color ExtraValueColor = Color.FromRgba(1, 170, 89, 179);

		// ゲージ角度 (20度を弧度で表したもの)
		public static readonly double GaugeAngleRadian = 2.0 * System.Math.PI * (20.0 / 360.0);

		// ゲージプロパティ
		public readonly ProgressType Type;

		// ゲージの高さ
		public double GaugeHeight { get { return Height - System.Math.Tan(GaugeAngleRadian) * Width; } }

		// 目標カーソルの座標
		public Point GoalCoord
		{
			// Places the goal cursor at a fixed fraction of the width, lowered by the slope's rise
			// over the width to its right: for type A at width 170, x = 170·115/170 = 115 and y =
			// tan(20°)·55 ≈ 20.0. A Type outside the two enum members yields (0, 0).
			get
			{
				var coordX = 0.0;
				var coordY = 0.0;
				switch (Type)
				{
				case ProgressType.ProgressTypeA:
					coordX = Width * ProgressTypeAParams.GoalXRatio;
					coordY = System.Math.Tan(GaugeAngleRadian) * (Width - coordX);
					break;
				case ProgressType.ProgressTypeB:
					coordX = Width * ProgressTypeBParams.GoalXRatio;
					coordY = System.Math.Tan(GaugeAngleRadian) * (Width - coordX);
					break;
				default:
					break;
				}
				return new Point(coordX, coordY);
			}
		}

		//ゲージラインの枠線 (BBBBBB)
		public static readonly Color ExtraBorderColor = Color.FromRgb(187, 187, 187);

		// ゲージラインの枠線の太さ (0.5)
		public static readonly double ExtraBorderThick = 0.5;

		// 目標の歩数
		public static readonly BindableProperty GoalValueProperty =
			BindableProperty.Create(
				propertyName:nameof(GoalValue),
				returnType:typeof(int),
				declaringType:typeof(StepProgressViewQXVN8),
				defaultValue:100,
				defaultBindingMode:BindingMode.TwoWay);

		/// <summary>
		/// There is no setter here, so the value changes only through the bindable property;
		/// MaxValue's setter uses it as a lower bound.
		/// </summary>
		public int GoalValue { get { return (int)GetValue(GoalValueProperty); } }

		// ゲージの最大値 (～100'000歩)
		public static readonly BindableProperty MaxValueProperty =
			BindableProperty.Create(
				propertyName:nameof(MaxValue),
				returnType:typeof(int),
				declaringType:typeof(StepProgressViewQXVN8),
				defaultValue:150,
				defaultBindingMode:BindingMode.TwoWay);

		public int MaxValue {
			get
			{
				return (int)GetValue(MaxValueProperty);
			}
			set
			{
				// Clamps to GoalValue..100000: with GoalValue 100, setting 50 stores 100 and
				// setting 250000 stores 100000; if GoalValue were above 100000, the Min step would
				// still store 100000.
				var val = System.Math.Max(value, GoalValue);
				val = System.Math.Min(val, 100_000);
				SetValue(MaxValueProperty, val);
			}
		}

		// 現在の歩数 (0～100'000歩)
		public static readonly BindableProperty CurrentValueProperty =
			BindableProperty.Create(
				propertyName:nameof(CurrentValue),
				returnType:typeof(int),
				declaringType:typeof(StepProgressViewQXVN8),
				defaultValue:0,
				defaultBindingMode:BindingMode.TwoWay);

		public int CurrentValue
		{
			get
			{
				return (int)GetValue(CurrentValueProperty);
			}
			set
			{
				// Clamps to 0..100000, so -5 stores 0 and 120000 stores 100000.
				var val = System.Math.Min(100_000, System.Math.Max(0, value));
				SetValue(CurrentValueProperty, val);
			}
		}

		// 日時
		public static readonly BindableProperty DateProperty =
			BindableProperty.Create(
				propertyName:nameof(Date),
				returnType:typeof(DateTime),
				declaringType:typeof(StepProgressViewQXVN8),
				defaultValue:DateTime.Now,
				defaultBindingMode:BindingMode.TwoWay);

		/// <summary>
		/// The default is DateTime.Now read once, when the static property is created, so every
		/// instance without its own Date starts with that same moment.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return (DateTime)GetValue(DateProperty);
			}
			set
			{
				SetValue(DateProperty, value);
			}
		}

		// 日付フォント用のパラメータ
		public static class ProgressTypeBParams
		{
			/// <summary>
			/// The height is the slope's rise over the 110 width plus a 21-unit date band:
			/// tan(20°)·110 ≈ 40.0, giving about 61.0.
			/// </summary>
			public static readonly Size DesiredSize = new Size(110, 
				System.Math.Tan(GaugeAngleRadian) * 110 + 21);

			/// <summary>
			/// The goal cursor sits 65 of 110 units from the left; GoalCoord multiplies this ratio
			/// by the actual Width.
			/// </summary>
			public static readonly double GoalXRatio = 65.0 / 110;

			public static readonly string DateTextFont = "Oswald-Medium";
			public static readonly double DateTextSize = 18;
			public static readonly Color DateTextColor = Color.Black;

			public static readonly string WeekTextFont = "Oswald-Medium";
			public static readonly double WeekTextSize = 9;
			public static readonly Color WeekTextColor = Color.White;
			public static readonly Color WeekTextBaseColor = Color.Black;

			public static readonly Color SundayTextColor = Color.White;
			public static readonly Color SundayTextBaseColor = Color.FromRgb(16, 92, 30);

			public static readonly double DateOffset = 38.0;
			public static readonly double DateRightMargin = 1.0;

		}

		// 歩数割合表示用のパラメータ
		public static class ProgressTypeAParams
		{
			/// <summary>
			/// tan(20°)·170 ≈ 61.9, so the height is about 119.9; at exactly this size GaugeHeight
			/// returns 119.9 − 61.9 = 58, the text band.
			/// </summary>
			public static readonly Size DesiredSize = new Size(170, 
				System.Math.Tan(GaugeAngleRadian) * 170 + 58);

			public static readonly double GoalXRatio = 115.0 / 170;

			public static readonly string CurrentValueTextFont = "Oswald-Medium";
			public static readonly double CurrentValueTextSize = 15;
			public static readonly double CurrentPercentTextSize = 9;
			public static readonly Color CurrentValueTextColor = Color.Black;
			public static readonly double CurrentVlueRightMargin = 10;
			public static readonly double CurrentVlueTopMargin = 15;
			public static readonly double TextFadeInAnimPosition = 1.0 / 3;

		}

		// ゲージアニメーション用デリゲード
		public delegate void OnAnimateHandler(double position);

		/// <summary>
		/// Starts with an empty handler so the Animate setter can raise the event without a null
		/// check when nothing is subscribed.
		/// </summary>
		public event OnAnimateHandler OnAnimate = (position) => { };

		// ゲージ進行状態
		public static readonly BindableProperty AnimationPositionProperty =
			BindableProperty.Create(
				propertyName: nameof(AnimationPosition),
				returnType: typeof(double),
				declaringType: typeof(StepProgressViewQXVN8),
				defaultValue: 1.0,
				defaultBindingMode: BindingMode.TwoWay);

		public double Animate
		{
			get
			{
				return mAnimate;
			}
			// Stores the value first, then raises OnAnimate with the sum of AnimationPosition and
			// the new value: with the default position 1.0, setting Animate to 0.5 reports 1.5.
			set
			{
				mAnimate = value;
				OnAnimate(AnimationPosition + mAnimate);
			}
		}
		/// <summary>
		/// Backing value for Animate, kept outside the bindable-property system, so it sends no
		/// property change notification.
		/// </summary>
		double mAnimate { get; set; }

		public double AnimationPosition
		{
			get { return (double)GetValue(AnimationPositionProperty); }
			set { SetValue(AnimationPositionProperty, value); }
		}

		/// <summary>
		/// Type is fixed here for the view's lifetime; the transparent background lets whatever is
		/// behind the view show through.
		/// </summary>
		public StepProgressViewQXVN8(ProgressType type)
		{
			Type = type;

			this.BackgroundColor = Color.Transparent;
		}

		// ゲージグラフの種別
		public enum ProgressType
		{
			// 歩数割合は右上に表示する
			ProgressTypeA,
			// 日付は右下に表示する
			ProgressTypeB
		}
	}
}
