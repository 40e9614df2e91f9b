/*
 * Describes a seven-motor hand layout. Static Hand objects fix each hand's type and its steps per
 * revolution, and nested Motor subclasses group those hands, give each group a MotorNum and a
 * select-hand step, and for the date wheel turn dates and requested steps into hand-set commands.
 * FunctionMotor inherits DatewheelMotor, so a function-hand move ends in the date wheel's output:
 * one command for motor 4 and one for motor 5. The two-argument GetHandSetData addresses both
 * motors whichever instance calls it.
 */
using System;

namespace SyraZo.Internal
{
    internal class WatchfaceOCWG2000 : Watchface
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
        /// <summary>
        /// The 22320 steps per revolution split into 31 days of exactly 720 steps, which is the
        /// oneDayStep the datewheel motor computes. StepOnZeroAngle is 2 * 1440 = 2880.
        /// </summary>
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320) { StepOnZeroAngle = 2*1440 };
        /// <summary>
        /// Only the function disc has IsCW set to false. It has 2400 steps per revolution.
        /// </summary>
        private static readonly Hand FunctionDisc  = new Hand(HandType.FunctionDisc1, 2400){IsCW = false};

        /// <summary>
        /// Each motor's position in this array equals its MotorNum, 0 to 6.
        /// </summary>
        private Motor[] mMotors = {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteMotor(),
            new HomeTimeHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
            new FunctionDiscMotor(),
        };

        private class HomeTimeSecondMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 0;

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // Integer division puts the select position at 36/60 of MaxStep. For a MaxStep of
                // 60 this is step 36, and for 360 it is 216.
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

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // 516 seconds is 8 min 36 s into the hour. Because seconds is a long, MaxStep *
                // seconds is computed in long before the cast back to int. For a MaxStep of 360:
                // 360 * 516 / 3600 = 51, with 51.6 truncated.
                var seconds = 516L;
                Step = (int)(MaxStep * seconds / (60*60));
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

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // 79716 of the 86400 seconds in a day is 22:08:36. For a MaxStep of 720: 57395520
                // / 86400 = 664.
                var seconds = 79716L;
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

            /// <summary>
            /// Moves are based on the world 12-hour hand's RoundStep, even though this motor also
            /// carries the minute and 24-hour hands.
            /// </summary>
            internal override int MoveHandBaseStep
            {
                get { return WorldTimeHour12Hand.RoundStep; }
            }

            public override void SetSelectHandStep()
            {
                // 47280 seconds is 13:08:00. For a MaxStep of 1440 the division is exact: 68083200
                // / 86400 = 788.
                var seconds = 47280L;
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }

            private Hand[] mHands = new Hand[]
            {
                WorldTimeMinuteHand,
                WorldTimeHour12Hand,
                WorldTimeHour24Hand,
            };
        }
        /// <summary>
        /// The datewheel base supplies the two-argument GetHandSetData that ends the three-argument
        /// one below. MinOneStep is overridden back to 1 from the datewheel's
        /// FunctionHand.RoundStep.
        /// </summary>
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
                Step = 40;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                var stepMod = FunctionHand.RoundStep;

                // The loop below stops at the first value above toStep minus half a round (30
                // steps). If the start is at or below that bound, diffStep ends between -30 and
                // 29.
                var harfStep = toStep - (stepMod / 2);
                // The value is lowered by one round before the loop so the loop can settle on the
                // round just below the enabled fromStep. Example: if GetEnabledStep returns 100
                // and toStep is 250, the loop starts at 40 and passes 100, 160 and 220 to stop at
                // 280.
                fromStep = GetEnabledStep(fromStep, stepMod) - stepMod;
                while (fromStep <= harfStep)
                {
                    fromStep = fromStep + stepMod;
                }

                // Continuing the example, diffStep = 250 - 280 = -30, so the date step is taken
                // from 220.
                var diffStep = toStep - fromStep;

                // The sum is reduced against the full 22320-step wheel before being split into the
                // two motor commands.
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
                // Maps day of month 1 to 31 onto whole days of 720 steps. The 1st gives 0, the
                // 15th 10080 and the 31st 21600. The largest product, 22320 * 30 = 669600, fits in
                // an int.
                StandardPositionStep = (DatewheelHand.RoundStep * (day - 1)) / (31);
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 22320 / 31 = 720 with no remainder.
                var oneDayStep = DatewheelHand.RoundStep / (31);

                var setData = new WatchSettingForHandSetData();
                setData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)GetEnabledStep(step, oneDayStep),
                });

                // Integer division gives whole days, so a step of 3240 gives a counter of 4.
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
        /// The disc selects at step 0 and sets AddStepOnMoveRight to false. Like the function and
        /// datewheel motors, it leaves AutomaticHandSetType to Motor's default.
        /// </summary>
        private class FunctionDiscMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override bool AddStepOnMoveRight => false;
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
