/*
 * Describes a fixed six-motor layout built by a field initializer, with array position equal to
 * MotorNum. Each motor groups static hands and gives a select-hand step. The function motor
 * inherits the datewheel's split of hand-set data into commands for motors 4 and 5. No motor
 * overrides AutomaticHandSetType, and the world-time select position is 36480 seconds into the
 * day.
 */
using System;

namespace SyraZo.Internal
{
    internal class WatchfaceQW5526LIWB1000 : Watchface
    {
        public override Motor[] Motors => mMotors;

        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 360);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 360);
        private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 720);

        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 1440);

        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 60);
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320);

        /// <summary>
        /// Positions 0 to 5 equal each motor's MotorNum.
        /// </summary>
        private Motor[] mMotors = new Motor[]
        {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteMotor(),
            new HomeTimeHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
        };

        private class HomeTimeSecondMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 0;

            public override void SetSelectHandStep()
            {
                // 36/60 of MaxStep by integer division.
                Step = (MaxStep * 36) / (60);
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeSecondHand,
            };
        }
        private class HomeTimeMinuteMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 1;

            public override void SetSelectHandStep()
            {
                var seconds = 516L;
                // 516 of 3600 seconds. A MaxStep of 360 gives 51, with 51.6 truncated.
                Step = (int)(MaxStep * seconds / (60 * 60));
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
            };
        }

        private class HomeTimeHourMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 2;

            public override void SetSelectHandStep()
            {
                var seconds = 79716L;
                // 79716 of 86400 seconds. A MaxStep of 720 gives 664.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeHour12Hand,
                HomeTimeHour24Hand,
            };
        }

        private class WorldTimeMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 3;

            internal override int MoveHandBaseStep
            {
                // Moves use the 12-hour hand's RoundStep.
                get { return WorldTimeHour12Hand.RoundStep; }
            }

            public override void SetSelectHandStep()
            {
                var seconds = 36480L;
                // 36480 seconds is 10:08:00. For a MaxStep of 1440 this is exactly 608.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }

            private Hand[] mHands = new Hand[]
            {
                WorldTimeMinuteHand,
                WorldTimeHour12Hand,
                WorldTimeHour24Hand,
            };
        }

        private class FunctionMotor : DatewheelMotor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 4;

            /// <summary>
            /// This overrides the datewheel base's MinOneStep of FunctionHand.RoundStep.
            /// </summary>
            public override int MinOneStep
            {
                get
                {
                    return 1;
                }
            }

            public override void SetSelectHandStep()
            {
                Step = 50;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                var stepMod = FunctionHand.RoundStep;

                var harfStep = toStep - (stepMod / 2);
                // The value is lowered by one round so the loop can settle on the round just
                // below. The loop then stops at the first value above toStep - 30. If
                // GetEnabledStep returns 100 and toStep is 250, fromStep ends at 280.
                fromStep = GetEnabledStep(fromStep, stepMod) - stepMod;
                while (fromStep <= harfStep)
                {
                    fromStep = fromStep + stepMod;
                }

                // In the example, 250 - 280 = -30, so the date step comes from 220.
                var diffStep = toStep - fromStep;

                var dateStep = GetEnabledStep(toStep + diffStep, DatewheelHand.RoundStep);
                return GetHandSetData(commandId, dateStep);
            }

            private Hand[] mHands = new Hand[]
            {
                FunctionHand,
            };
        }
        private class DatewheelMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 5;

            public override int MinOneStep
            {
                get
                {
                    return FunctionHand.RoundStep;
                }
            }

            public override void SetSelectHandStep()
            {
                var day = 4;
                // Day 4: 22320 * 4 / 31 = 2880.
                Step = (DatewheelHand.RoundStep * day) / (31);
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                var day = htDateTime.Day;
                // Day of month 1 to 31 maps to 0 to 21600 in 720-step days.
                StandardPositionStep = (DatewheelHand.RoundStep * (day - 1)) / (31);
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 22320 / 31 = 720 exactly.
                var oneDayStep = DatewheelHand.RoundStep / (31);

                var setData = new WatchSettingForHandSetData();
                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)GetEnabledStep(step, oneDayStep),
                });

                // Whole days: a step of 2880 gives 4.
                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 5,
                    Counter = (uint)(step / oneDayStep),
                });
                return setData;
            }

            private Hand[] mHands = new Hand[]
            {
                DatewheelHand,
            };
        }
    }
}
