/*
 * Describes a two-motor watch face with a fixed motor array and no model choice. Motor 0 carries
 * the 60-step second hand, and motor 1 carries the 360-step minute and 4320-step 12-hour hands
 * together. Each motor sets a preset select step; only motor 1 also derives a standard position
 * from the hour.
 */
using System;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5594 : Watchface
    {
        readonly Motor[] mMotors = new Motor[]
        {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteHourMotor(),
        };

        public override Motor[] Motors => mMotors;

        //
        // Definition of Hand
        //

        static readonly Hand HomeTimeSecondHand = new Hand
            (HandType.HomeTimeSecond,
             30 * 2);

        static readonly Hand HomeTimeMinuteHand = new Hand
            (HandType.HomeTimeMinute,
             30 * 12);

        static readonly Hand HomeTimeHour12Hand = new Hand
            (HandType.HomeTimeHour12,
             30 * 144);

        //
        // Definition of Motor
        //
        
        class HomeTimeSecondMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                HomeTimeSecondHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 0;

            public override void SetSelectHandStep()
            {
                // Takes 36/60 of MaxStep, multiplying first so integer division loses only the
                // final remainder.
                Step = (MaxStep * 36) / 60;
            }
        }
        
        class HomeTimeMinuteHourMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 1;

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 36);
                // 10:08:36 is 36516 of the 43200 seconds in a 12-hour round, computed in long
                // before the cast.
                Step = (int)(MaxStep * presetTimeS / (long)(12 * 60 * 60));
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // One 360-step minute round per hour plus one, so hour 9 gives 3600 before
                // GetEnabledStep.
                StandardPositionStep = GetEnabledStep((HomeTimeMinuteHand.RoundStep * (hour + 1)));
            }
        }
    }
}
