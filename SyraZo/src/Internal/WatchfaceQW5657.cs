/*
 * Defines a two-motor hand layout. Motor 2 drives one function hand whose StepOnZeroAngle is 45
 * and whose selection step is 0. Motor 1 drives the minute and 12-hour hands together. It selects
 * at a fixed time fraction and derives its standard position from the current hour. The Motors
 * array lists the function motor first.
 */
using System;

namespace SyraZo.Internal
{
    /// <summary>
    /// QW-5657の針定義
    /// </summary>
    class WatchfaceQW5657 : Watchface
    {
        /// <inheritdoc/>
        public override Motor[] Motors => mMotors;

        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 180);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 2160);

        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 180) { StepOnZeroAngle = 45 };

        private Motor[] mMotors = new Motor[]
        {
            new FunctionMotor(),
            new HomeTimeMinuteHourMotor(),
        };

        private class HomeTimeMinuteHourMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 1;

            public override void SetSelectHandStep()
            {
                var secFocusDefaut = 36516L;//36516秒
                // 36516 of the 43200 seconds in 12 hours. With a MaxStep of 2160, 2160*36516/43200
                // = 1825.8, truncated to 1825.
                Step = (int)(MaxStep * secFocusDefaut / 43200);
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // The hour plus one, times the minute hand's RoundStep, then snapped by
                // GetEnabledStep. At 9 o'clock with a RoundStep of 180, the input is 1800.
                StandardPositionStep
                    = GetEnabledStep(HomeTimeMinuteHand.RoundStep
                        * (hour + 1));
            }
        }

        private class FunctionMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                FunctionHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;

            public override void SetSelectHandStep()
            {
                // Selection puts the function hand at step 0.
                Step = 0;
            }
        }
    }
}
