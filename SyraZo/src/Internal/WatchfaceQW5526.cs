/*
 * Describes a six-motor layout whose constructor picks the function motor's select step by watch
 * model. Slot 4 starts as null, and each of the three branches fills it before the constructor
 * returns. Array position equals MotorNum. FunctionMotor inherits DatewheelMotor's split of
 * hand-set data into commands for motors 4 and 5. The datewheel has no StepOnZeroAngle, and there
 * is no function disc.
 */
using System;

namespace SyraZo.Internal
{
    internal class WatchfaceQW5526 : Watchface
    {
        public WatchfaceQW5526(WatchConstants.WatchModel watchModel)
        {
            // The array is built here because slot 4 depends on watchModel.
            mMotors = new Motor[]
            {
                new HomeTimeSecondMotor(),
                new HomeTimeMinuteMotor(),
                new HomeTimeHourMotor(),
                new WorldTimeMotor(),
                null,
                new DatewheelMotor(),
            };

            // MTG_B1000 gives 47, OCW_S4000 gives 42, and any other model gives 50.
            if (watchModel == WatchConstants.WatchModel.MTG_B1000)
            {
                mMotors[4] = new FunctionMotor(47);
            }
            else if (watchModel == WatchConstants.WatchModel.OCW_S4000)
            {
                mMotors[4] = new FunctionMotor(42);
            }
            else
            {
                mMotors[4] = new FunctionMotor(50);
            }
        }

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
        /// With no StepOnZeroAngle set, the datewheel positions below start at 0 for the 1st.
        /// </summary>
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320);

        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        private Motor[] mMotors;

        private class HomeTimeSecondMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 0;

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                // 36/60 of MaxStep by integer division, for example 36 for a MaxStep of 60.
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
                var seconds = 516L;
                // 516 seconds is 8:36 into the hour. The long product is cast back to int after
                // the division. A MaxStep of 360 gives 51.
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

            public override AutomaticHandSetType AutomaticHandSetType => AutomaticHandSetType.AllAutomatic;

            public override void SetSelectHandStep()
            {
                var seconds = 79716L;
                // 79716 of 86400 seconds is 22:08:36. A MaxStep of 720 gives 664.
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
                // Moves are based on the 12-hour hand's RoundStep, not on the minute or 24-hour
                // hand.
                get { return WorldTimeHour12Hand.RoundStep; }
            }

            public override void SetSelectHandStep()
            {
                var seconds = 47280L;
                // For a MaxStep of 1440 this is exactly 788.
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
            /// <summary>
            /// Fixed at construction from the model-specific value chosen in WatchfaceQW5526's
            /// constructor.
            /// </summary>
            private readonly int mSelectHandStep;
            public override Hand[] Hands => mHands;
            public override int MotorNum => 4;

            public override int MinOneStep
            {
                get
                {
                    return 1;
                }
            }

            private Hand[] mHands = new Hand[]
            {
                FunctionHand,
            };

            internal FunctionMotor(int selectHandStep)
            {
                mSelectHandStep = selectHandStep;
            }

            public override void SetSelectHandStep()
            {
                Step = mSelectHandStep;
            }

            /// <summary>
            /// If the starting value is already above the bound, the loop does not run. Example: if
            /// GetEnabledStep returns 50 and toStep is 10, fromStep becomes -10, which is above
            /// -20. diffStep is then 20, and the date step is taken from 30.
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

                // The sum is reduced against the full 22320-step wheel, then split by the
                // inherited two-argument overload.
                var dateStep = GetEnabledStep(toStep + diffStep, DatewheelHand.RoundStep);
                return GetHandSetData(commandId, dateStep);
            }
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
                // The 1st maps to 0 and the 31st to 30 * 720 = 21600.
                StandardPositionStep = (DatewheelHand.RoundStep * (day - 1)) / (31);
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 22320 / 31 = 720 with no remainder.
                var oneDayStep = DatewheelHand.RoundStep / (31);

                var setData = new WatchSettingForHandSetData();
                // The motor numbers are fixed, so calls through FunctionMotor also address motors
                // 4 and 5.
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
