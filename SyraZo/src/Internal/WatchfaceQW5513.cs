/*
 * Describes a six-motor layout in which the home minute hand and the 12-hour hand share motor 1.
 * Motor 1 splits its hand-set data into a command for motor 1 and one for motor 2, the same way
 * the date wheel splits into motors 4 and 5. The function and datewheel hands carry
 * StepOnZeroAngle offsets, and the datewheel offset is added to both its select and standard
 * positions. No second, minute or hour motor overrides AutomaticHandSetType here.
 */
using System;

namespace SyraZo.Internal
{
    internal class WatchfaceQW5513 : Watchface
    {
        public override Motor[] Motors => mMotors;

        private static readonly Hand HomeTimeSecondHand     = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand     = new Hand(HandType.HomeTimeMinute, 360);
        /// <summary>
        /// 12 * 360 = 4320 steps: one revolution of the 360-step minute hand per hour, which
        /// matches the hourStep of 360 used in the split.
        /// </summary>
        private static readonly Hand HomeTimeHour12Hand     = new Hand(HandType.HomeTimeHour12, 12 * 360);

        private static readonly Hand WorldTimeMinuteHand    = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand    = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand    = new Hand(HandType.WorldTimeHour24, 1440);

        private static readonly Hand FunctionHand           = new Hand(HandType.Function1, 60) { StepOnZeroAngle = 29 };
        private static readonly Hand DatewheelHand          = new Hand(HandType.Datewheel, 22320) { StepOnZeroAngle = 360 };
        private static readonly Hand FunctionDisc           = new Hand(HandType.FunctionDisc1, 360);

        /// <summary>
        /// The entries hold MotorNum 0, 1, 3, 4, 5 and 6, so position and MotorNum differ from the
        /// third entry on. No entry has MotorNum 2, yet HomeTimeMinuteHourMotor sends commands to
        /// motor 2.
        /// </summary>
        private Motor[] mMotors = {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
            new FunctionDiscMotor(),
        };

        private class HomeTimeSecondMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 0;

            public override void SetSelectHandStep()
            {
                // 36/60 of MaxStep by integer division, for example 216 for a MaxStep of 360.
                Step = (MaxStep * 36) / (60);
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeSecondHand,
            };
        }
        private class HomeTimeMinuteHourMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 1;

            public override void SetSelectHandStep()
            {
                // 36516 of the 43200 seconds in 12 hours is 10:08:36. For a MaxStep of 4320:
                // 157749120 / 43200 = 3651, with 3651.6 truncated.
                var seconds = 36516L;
                Step = (int)(MaxStep * seconds / (60 * 60 * 12));
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                var h = htDateTime.Hour;
                // Hours 0 to 23 give an argument from 360 to 8640; hour 9 gives 3600. For hours 12
                // and up the argument passes one 4320-step revolution, and the one-argument
                // GetEnabledStep sets the final value.
                StandardPositionStep = GetEnabledStep(HomeTimeMinuteHand.RoundStep * (h + 1));
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Motor 1 gets GetEnabledStep(step, 360) and motor 2 gets whole hours, step / 360.
                // A step of 3651 gives motor 2 a counter of 10.
                var hourStep = HomeTimeMinuteHand.RoundStep;

                var setData = new WatchSettingForHandSetData();
                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 1,
                    Counter = (uint)GetEnabledStep(step, hourStep),
                });

                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 2,
                    Counter = (uint)(step / hourStep),
                });
                return setData;
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
            };
        }

        private class WorldTimeMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 3;

            internal override int MoveHandBaseStep
            {
                // Moves are based on the 12-hour hand's RoundStep, although this motor also
                // carries the minute and 24-hour hands.
                get { return WorldTimeHour12Hand.RoundStep; }
            }

            public override void SetSelectHandStep()
            {
                var seconds = 47280L;
                // For a MaxStep of 1440 this is exactly 788, i.e. 13:08:00.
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

            public override int MinOneStep
            {
                get
                {
                    return 1;
                }
            }

            public override void SetSelectHandStep()
            {
                Step = 36;
            }

            /// <summary>
            /// This follows the same rounding as elsewhere: it settles on the round nearest above
            /// toStep minus 30, takes diffStep = toStep - fromStep, reduces toStep + diffStep
            /// against 22320 steps, and passes the result to the datewheel split.
            /// </summary>
            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                var stepMod = FunctionHand.RoundStep;

                var harfStep = toStep - (stepMod / 2);
                fromStep = GetEnabledStep(fromStep, stepMod) - stepMod;
                while (fromStep <= harfStep)
                {
                    fromStep = fromStep + stepMod;
                }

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
                // Day 4 plus the 360-step offset: 2880 + 360 = 3240.
                Step = (DatewheelHand.RoundStep * day) / (31) + DatewheelHand.StepOnZeroAngle;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                var day = htDateTime.Day;
                // The 1st gives 360 and the 31st gives 21600 + 360 = 21960.
                StandardPositionStep = (DatewheelHand.RoundStep * (day - 1)) / (31) + DatewheelHand.StepOnZeroAngle;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Here the offset added above is not removed, so a step of 3240 gives motor 5 a
                // counter of 3240 / 720 = 4.
                var oneDayStep = DatewheelHand.RoundStep / (31);

                var setData = new WatchSettingForHandSetData();
                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)GetEnabledStep(step, oneDayStep),
                });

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
        /// <summary>
        /// The disc has 360 steps, no IsCW setting and no AddStepOnMoveRight override, and it
        /// selects at step 0.
        /// </summary>
        private class FunctionDiscMotor : Motor
        {
            public override Hand[] Hands => mHands;

            public override int MotorNum => 6;

            public override void SetSelectHandStep()
            {
                Step = 0;
            }

            private Hand[] mHands = new Hand[]
            {
                FunctionDisc,
            };
        }
    }
}
