/*
 * Describes a watch face with one motor, number 0, that turns the minute and 12-hour hands
 * together. The hands have 180 and 2160 steps per round. The motor supplies a preset select
 * position and an hour-based standard position.
 */
using TelmeTec;
using System;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5554 : Watchface
    {
        readonly Motor[] mMotors = new Motor[]
        {
            new HomeTimeMinuteHourMotor(),
        };

        public override Motor[] Motors => mMotors;

        //
        // Definition of Motor
        //

        class HomeTimeMinuteHourMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 0;
            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 36);
                // 10:08:36 is 36516 seconds, so Step is MaxStep scaled by 36516/43200 and
                // truncated; presetTimeS is long, so the product is computed in 64 bits before the
                // cast back to int.
                Step = (int)(MaxStep * presetTimeS / (long)(12 * 60 * 60));
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // Counts one 180-step minute round per hour plus one, so hour 3 gives 720 before
                // GetEnabledStep.
                StandardPositionStep = GetEnabledStep((HomeTimeMinuteHand.RoundStep * (hour + 1)));
            }
        }
        
        //
        // Definition of Hand
        //

        static readonly Hand HomeTimeMinuteHand = new Hand
            (HandType.HomeTimeMinute,
             120 * 180 / 120);

        static readonly Hand HomeTimeHour12Hand = new Hand
            (HandType.HomeTimeHour12,
             120 * 2160 / 120);
    }
}
