/*
 * Describes a three-motor layout: seconds, a shared home minute and 12-hour motor, and a 180-step
 * function hand. The constructor picks the function motor's select step from the watch model.
 * There is no world time or date wheel, and no motor overrides GetHandSetData, so hand-set data
 * comes from Motor's own implementation.
 */
using System;

namespace SyraZo.Internal
{
    internal class WatchfaceQW5536 : Watchface
    {
        public WatchfaceQW5536(WatchConstants.WatchModel watchModel)
        {
            // Slot 2 starts as null, and each of the four branches fills it. Array position equals
            // MotorNum.
            mMotors = new Motor[]
            {
                new HomeTimeSecondMotor(),
                new HomeTimeMinuteHourMotor(),
                null,
            };

            // ECB_800 gives 90, ECB_900 gives 99, GST_B200 and GST_B300 give 144, and any other
            // model gives 131.
            if (watchModel == WatchConstants.WatchModel.ECB_800)
            {
                mMotors[2] = new FunctionMotor(90);
            }
            else if (watchModel == WatchConstants.WatchModel.ECB_900)
            {
                mMotors[2] = new FunctionMotor(99);
            }
            else if ((watchModel == WatchConstants.WatchModel.GST_B200)
                || (watchModel == WatchConstants.WatchModel.GST_B300))
            {
                mMotors[2] = new FunctionMotor(144);
            }
            else
            {
                mMotors[2] = new FunctionMotor(131);
            }
        }

        public override Motor[] Motors => mMotors;

        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 360);
        /// <summary>
        /// 12 * 360 = 4320 steps per revolution.
        /// </summary>
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 12 * 360);

        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 180);

        private Motor[] mMotors;

        private class HomeTimeSecondMotor : Motor
        {
            public override Hand[] Hands => mHands;
            public override int MotorNum => 0;

            public override void SetSelectHandStep()
            {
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
                var seconds = 36516L;
                // 36516 of 43200 seconds. A MaxStep of 4320 gives 3651.
                Step = (int)(MaxStep * seconds / (60 * 60 * 12));
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                var h = htDateTime.Hour;
                // Hours 0 to 23 give an argument from 360 to 8640. The one-argument GetEnabledStep
                // sets the final value.
                StandardPositionStep = GetEnabledStep(HomeTimeMinuteHand.RoundStep * (h + 1));
            }

            private Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
            };
        }
        /// <summary>
        /// This derives from Motor directly, so unlike the other faces' function motors it has no
        /// datewheel split and no MinOneStep override.
        /// </summary>
        private class FunctionMotor : Motor
        {
            private readonly int mSelectHandStep;
            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;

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
        }
    }
}
