using System;

namespace SyraZo.Internal
{
	/// <summary>
	/// バーゼルスタイル取り外し可能なモジュールQW-5636
	/// </summary>
	class WatchfaceQW5636 : Watchface
	{
		#region フィールド

		/// <summary>
		/// Set once in the constructor. Each motor's index here equals its MotorNum (0 to 5), so
		/// reordering the array breaks that match.
		/// </summary>
		private Motor[] mMotors;

		#endregion

		#region プロパティ

		/// <summary>
		/// 搭載モーターリストを取得
		/// </summary>
		public override Motor[] Motors
		{
			get
			{
				return mMotors;
			}
		}

		#endregion


		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WatchfaceQW5636()
		{
			#region モジュール搭載モータ設定

			//モジュールQW-5636はモータ6個。モジュール固有の情報は、モータ基準として
			mMotors = new Motor[]
			{
				//モジュール側モータ0
				new HomeTimeSecondMotor(),

				//モジュール側モータ1
				new HomeTimeMinuteMotor(),

				//モジュール側モータ2
				new HomeTimeHourMotor(),

				//モジュール側モータ3
				new WorldTimeMotor(),

				//モジュール側モータ4：機能
				new FunctionMotor(),

				//モジュール側モータ5：日付車
				new DatewheelMotor()
			};

			#endregion
		}

		#endregion

		#region 定数

		/// <summary>
		///HOME秒針
		/// </summary>
		private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);

		/// <summary>
		/// HOME　分針
		/// </summary>
		private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 12 * 60);

		/// <summary>
		/// HOME　12時間針
		/// </summary>
		private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 12 * 60);

		/// <summary>
		/// HOME　24時間時針
		/// </summary>
		private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 24 * 60);

		/// <summary>
		/// 世界時刻　分針
		/// </summary>
		private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);

		/// <summary>
		/// 世界時刻　12時間針
		/// </summary>
		private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 12 * 60);

		/// <summary>
		/// 世界時刻　24時間時針
		/// </summary>
		private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 24 * 60);

		/// <summary>
		/// 機能針
		/// </summary>
		private static readonly Hand FunctionHand = new Hand(HandType.Function1, 60);

		/// <summary>
		/// 日付車
		/// </summary>
		private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 12 * 60 * 31);

		#endregion


		#region 内部クラス

		/// <summary>
		///モジュールQW-5636(モジュール付き5359)用、HOME秒針モータ
		/// </summary>
		private class HomeTimeSecondMotor : Motor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 0;
				}
			}

			/// <summary>
			/// 時刻修正時のスキン動作タイプを取得
			/// </summary>
			public override AutomaticHandSetType AutomaticHandSetType
			{
				get
				{
					return AutomaticHandSetType.AllAutomatic;
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//秒針位置設定 +36s
				Step = MaxStep * 36 / 60;
			}

			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.HomeTimeSecondHand };

		}
		/// <summary>
		/// Motor 1 drives only the home-time minute hand.
		/// </summary>
		private class HomeTimeMinuteMotor : Motor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 1;
				}
			}

			/// <summary>
			/// 時刻修正時のスキン動作タイプを取得
			/// </summary>
			public override AutomaticHandSetType AutomaticHandSetType
			{
				get
				{
					return AutomaticHandSetType.AllAutomatic;
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//分針位置設定 +8m36s
				long sec = 8 * 60 + 36;
				// sec is long, so MaxStep * sec is computed in 64 bits before dividing. 8m36s is
				// 516 of 3600 seconds, giving MaxStep * 516 / 3600, truncated.
				Step = (int)(MaxStep * sec / (60 * 60));
			}

			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.HomeTimeMinuteHand };

		}
		/// <summary>
		/// Motor 2 drives both the 12-hour and 24-hour home hands, so one step count positions
		/// both.
		/// </summary>
		private class HomeTimeHourMotor : Motor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 2;
				}
			}

			/// <summary>
			/// 時刻修正時のスキン動作タイプを取得
			/// </summary>
			public override AutomaticHandSetType AutomaticHandSetType
			{
				get
				{
					return AutomaticHandSetType.AllAutomatic;
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//時針位置設定 +22h08m36s
				long sec = 22 * 60 * 60 + 8 * 60 + 36;
				// 22h08m36s is 79716 of the 86400 seconds in a 24-hour turn. The long product
				// keeps the multiplication from overflowing int.
				Step = (int)(MaxStep * sec / (24 * 60 * 60));
			}

			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.HomeTimeHour12Hand, WatchfaceQW5636.HomeTimeHour24Hand };

		}
		/// <summary>
		/// Motor 3 drives the world-time minute, 12-hour and 24-hour hands together.
		/// </summary>
		private class WorldTimeMotor : Motor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 3;
				}
			}

			/// <summary>
			/// モータ移動最小単位. 0x7fffffff:無効
			/// </summary>
			internal override int MoveHandBaseStep
			{
				get
				{
					// The movement unit follows the world-time 12-hour hand, not the minute or
					// 24-hour hand that this motor also drives.
					return WatchfaceQW5636.WorldTimeHour12Hand.RoundStep;
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//時針位置設定 +10h08m36s
				long sec = 10 * 60 * 60 + 8 * 60 + 36;
				// 10h08m36s is 36516 of 86400 seconds of a 24-hour turn, truncated toward zero.
				Step = (int)(MaxStep * sec / (24 * 60 * 60));
			}

			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.WorldTimeMinuteHand, WatchfaceQW5636.WorldTimeHour12Hand, WatchfaceQW5636.WorldTimeHour24Hand };

		}
		/// <summary>
		///モジュールQW-5636(モジュール付き5359)用、機能針モータ
		/// </summary>
		private class FunctionMotor : DatewheelMotor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 4;
				}
			}

			/// <summary>
			/// モータ移動最小単位
			/// </summary>
			public override int MinOneStep
			{
				get
				{
					return 1; //1ステップ
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//機能針位置設定：+57s
				Step = 114 / 2; //無効ステップなので半ステップ
			}

			/// <summary>
			/// スキン修正時に必要な部位移動設定を作成
			/// </summary>
			/// <param name="commandId">コマンドID(0=自動スキン, 1=ボタン操作)</param>
			/// <param name="fromStep">現在位置</param>
			/// <param name="toStep">修正時刻位置</param>
			/// <returns>スキン修正設定データ</returns>
			public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
			{
				// Because FunctionMotor derives from DatewheelMotor, the two-argument
				// GetHandSetData called at the end and the date-based UpdateStandardPositionStep
				// both come from that class.
				int handRoundStep = WatchfaceQW5636.FunctionHand.RoundStep;

				//戻りステップを考慮して、toStepを0.6s修正する
				int basestep = toStep - handRoundStep / 2;
				// Start one function-hand turn below the aligned current position, so the loop
				// below can always walk upward to the right turn.
				fromStep = Motor.GetEnabledStep(fromStep, handRoundStep) - handRoundStep;
				// Stops at the first position strictly above toStep minus half a turn. fromStep
				// then ends more than half a turn below toStep and at most about half a turn above
				// it.
				while (fromStep <= basestep)
				{
					fromStep += handRoundStep;
				}

				//トータルずれ量
				int diff = toStep - fromStep;

				//移動先ステップ。(必ず日付車の1ステップ位置)
				int newstep = Motor.GetEnabledStep(toStep + diff, WatchfaceQW5636.DatewheelHand.RoundStep);

				// Resolves to DatewheelMotor's overload, so one step value yields commands for
				// both motor 4 and motor 5.
				return GetHandSetData(commandId, newstep);
			}
			
			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.FunctionHand };

		}
		/// <summary>
		/// Also the base of FunctionMotor. Its smallest move is one function-hand turn, and its
		/// date-wheel turn is split into 31 day positions.
		/// </summary>
		private class DatewheelMotor : Motor
		{
			/// <summary>
			/// 制御針リストを取得
			/// </summary>
			public override Hand[] Hands
			{
				get
				{
					return mHands;
				}
			}

			/// <summary>
			/// 搭載モータ番号を取得
			/// </summary>
			public override int MotorNum
			{
				get
				{
					return 5;
				}
			}

			/// <summary>
			/// モータ移動最小単位
			/// </summary>
			public override int MinOneStep
			{
				get
				{
					return WatchfaceQW5636.FunctionHand.RoundStep; //機能針の1ステップ
				}
			}

			/// <summary>
			///モーター位置更新：ボタン対象となる時計針の位置設定
			/// </summary>
			public override void SetSelectHandStep()
			{
				//日付車針位置：4/31として設定してある
				Step = WatchfaceQW5636.DatewheelHand.RoundStep * 4 / 31;
			}

			/// <summary>
			/// 現在の時刻を使用して、基準となるmotorの位置を更新する
			/// </summary>
			/// <param name="htDateTime">HOME TIME時刻</param>
			/// <remarks>日付車の基準位置を日付からオーバーライド</remarks>
			public override void UpdateStandardPositionStep(DateTime htDateTime)
			{
				int day = htDateTime.Day;
				// Day 1 maps to 0 and day 31 to 30/31 of a turn. The multiply runs before the
				// divide, so only the final result is truncated.
				StandardPositionStep = (int)(WatchfaceQW5636.DatewheelHand.RoundStep * (day - 1) / 31);
			}

			/// <summary>
			/// 時刻修正情報から、スキン修正設定情報を作成
			/// </summary>
			/// <param name="commandId">コマンドID(0=自動スキン, 1=ボタン操作)</param>
			/// <param name="step">移動位置</param>
			/// <returns>枠付き設定データ</returns>
			public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
			{
				//日付から、31ｘ針の一番近い位置を作成する
				int stepunit = WatchfaceQW5636.DatewheelHand.RoundStep / 31;

				//データを作る
				WatchSettingForHandSetData wsd = new WatchSettingForHandSetData();
				HandSetCommand cmd;

				//motor4スキン設定
				cmd = new HandSetCommand();
				cmd.CommandId = commandId;
				cmd.MotorNum = 4;
				// Motor 4 gets the step snapped to a whole day unit (one 31st of a date-wheel
				// turn) by GetEnabledStep.
				cmd.Counter = (uint)Motor.GetEnabledStep(step, stepunit);
				wsd.Commands.Add(cmd);

				//motor5スキン設定
				cmd = new HandSetCommand();
				cmd.CommandId = commandId;
				cmd.MotorNum = 5;
				// Motor 5 gets the day index. Integer division truncates any step that falls
				// between two day units.
				cmd.Counter = (uint)(step / stepunit);
				wsd.Commands.Add(cmd);

				// Always holds two commands, motor 4 first and then motor 5.
				return wsd;
			}

			//内部データ

			/// <summary>
			/// 制御針リスト
			/// </summary>
			private Hand[] mHands = new Hand[] { WatchfaceQW5636.DatewheelHand };

		}

		#endregion

	}
}
