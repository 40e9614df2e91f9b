/*
 * Defines one watch model's hand layout for the hand-setting code. It has six motors, numbered 0
 * to 5, and each owns one or more of the shared static Hand definitions. Each motor's
 * SetSelectHandStep puts Step at a fixed selection position. The function and date-wheel motors
 * are coupled. DatewheelMotor's GetHandSetData splits one step count into a fine counter for motor
 * 4 and a per-day counter for motor 5. FunctionMotor derives from it: it first turns a
 * function-hand target into a date-wheel step count, then passes that on to this split.
 */
using System;

namespace SyraZo.Internal
{
    /// <summary>
    /// QW-5652の針定義
    /// </summary>
    class WatchfaceQW5652 : Watchface
    {
        /// <inheritdoc/>
        public override Motor[] Motors => mMotors;
        /// <summary>
        /// The entries are listed in MotorNum order 0 to 5. The Hand objects they use are static,
        /// so every instance shares them.
        /// </summary>
        private Motor[] mMotors
            = {
                new HomeTimeSecondMotor(),
                new HomeTimeMinuteMotor(),
                new HomeTimeHourMotor(),
                new WorldTimeMotor(),
                new FunctionMotor(),
                new DatewheelMotor(),
            };

        /// <summary>
        /// These are shared across all motors and instances. The second argument is 1440 for the
        /// 24-hour hands, twice the 720 of the matching 12-hour hands.
        /// </summary>
        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 720);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 720);
        private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 1440);
        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 1440);

        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 60);

        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320);

        private class HomeTimeSecondMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeSecondHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 0;

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // Multiplies before dividing so integer division loses less. For example, a
                // MaxStep of 60 gives 60*36/60 = 36.
                Step = MaxStep * 36 / 60;
            }
        }

        private class HomeTimeMinuteMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 1;

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // フォーカス秒デフォルト値を36とする

                var secFocusDefaut = 516L;//516秒（8分36秒）
                // The long literal makes the product 64-bit before the division. With a MaxStep of
                // 720, 720*516/3600 = 103.2, truncated to 103.
                Step = (int)(MaxStep * secFocusDefaut / 3600);
            }
        }

        private class HomeTimeHourMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeHour12Hand,
                HomeTimeHour24Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                var secFocus = 79716L;//79716秒

                // 79716 of the 86400 seconds in a day. With a MaxStep of 1440, 1440*79716/86400 =
                // 1328.6, truncated to 1328.
                Step = (int)(MaxStep * secFocus / 86400);
            }
        }

        private class WorldTimeMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                WorldTimeMinuteHand,
                WorldTimeHour12Hand,
                WorldTimeHour24Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 3;

            /// <summary>
            /// The base for moves on this motor is the 12-hour world-time hand's RoundStep, even
            /// though the motor also carries the minute and 24-hour hands.
            /// </summary>
            internal override int MoveHandBaseStep => WorldTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                var secFocus = 36516L;//36516秒

                // With a MaxStep of 1440, 1440*36516/86400 = 608.6, truncated to 608.
                Step = (int)(MaxStep * secFocus / 86400);
            }
        }

        private class FunctionMotor : DatewheelMotor
        {
            private Hand[] mHands = new Hand[]
            {
                FunctionHand,
            };
            public override Hand[] Hands => mHands;
            public override int MotorNum => 4;

            /// <summary>
            /// Returns 1 instead of the FunctionHand.RoundStep inherited from DatewheelMotor.
            /// </summary>
            public override int MinOneStep => 1;

            public override void SetSelectHandStep()
            {
                // A fixed step, not a fraction of MaxStep as on the time motors.
                Step = 51;
            }

            /// <summary>
            /// Picks the function-hand turn boundary nearest to toStep. The boundary lands within
            /// half a turn below or above it. The gap between toStep and that boundary becomes
            /// extra travel, which is added to toStep before the date-wheel split. The incoming
            /// fromStep is used only to seed that search.
            /// </summary>
            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                int fstepPerHand = FunctionHand.RoundStep;// 1回転のステップ数（小数点なし）
                // Here is a trace with a RoundStep of 60, fromStep 130 and toStep 200, taking
                // GetEnabledStep(130, 60) as 120. The start is 60 and mergin is 170. The loop
                // raises the start to 120 and then 180. wheelStep is 20, and 220 is snapped
                // against the date-wheel turn.
                int mergin = toStep - fstepPerHand / 2;// ↓のwhileループ用

                // Steps back one full turn so the loop below can walk forward to the first
                // boundary above mergin.
                fromStep = GetEnabledStep(fromStep, fstepPerHand) - fstepPerHand;// 現位置
                while (fromStep <= mergin)
                {
                    // 現位置以後で0ラインに寄せたい目標位置（ここから+1ステップ可能）
                    fromStep += fstepPerHand;
                }

                int wheelStep = toStep - fromStep;
                // The target plus the offset, snapped against the date-wheel RoundStep, is the one
                // count that the inherited GetHandSetData splits into motor 4 and motor 5
                // commands.
                int fstepRelate = GetEnabledStep(toStep + wheelStep, DatewheelHand.RoundStep);

                return GetHandSetData(commandId, fstepRelate);
            }
        }

        private class DatewheelMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                DatewheelHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 5;

            // 目標補正に使っています。

            public override int MinOneStep => FunctionHand.RoundStep;

            public override void SetSelectHandStep()
            {
                // Four thirty-firsts of a turn. With a RoundStep of 22320, 22320*4/31 = 2880.
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int mday = htDateTime.Day;
                // Day 1 maps to 0, and each later day adds a thirty-first of a turn. For day 15
                // with a RoundStep of 22320, 22320*14/31 = 10080.
                StandardPositionStep = DatewheelHand.RoundStep * (mday - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Gives 720 steps per day with a RoundStep of 22320. Motor 4 gets the step snapped
                // by GetEnabledStep, and motor 5 gets the whole days, so step 10100 gives a motor
                // 5 counter of 14. The motor numbers are fixed, whichever subclass calls this.
                int stepPerDayForFine = DatewheelHand.RoundStep / 31;

                var settingData = new WatchSettingForHandSetData();
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)GetEnabledStep(step, stepPerDayForFine),
                });
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 5,
                    Counter = (uint)(step / stepPerDayForFine),
                });

                return settingData;
            }
        }
    }
}
