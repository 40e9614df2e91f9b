/*
 * Describes a two-motor watch face: the minute and 12-hour hands share motor 1, and a function
 * hand sits on motor 2. The constructor picks that motor's hand and select step from the model, so
 * each FunctionMotor instance carries its own hand array instead of a static one.
 */
using TelmeTec;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5618 : Watchface
    {
        readonly Motor[] mMotors;

        public WatchfaceQW5618(WatchConstants.WatchModel watchModel)
        {
            mMotors = new Motor[]
            {
                new HomeTimeMinuteHourMotor(),
                null, // set later
            };
            // Both paths below fill slot 1, replacing the null placeholder before the constructor
            // returns.
            if(watchModel == WatchConstants.WatchModel.ECB_20)
            {
                // 180 * 216 / 360 + 60 = 108 + 60 = 168.
                mMotors[1] = new FunctionMotor(FunctionHand_ECB_20, FunctionHand_ECB_20.RoundStep * 216 / 360 + FunctionHand_ECB_20.StepOnZeroAngle);
                return;
            }

            // Other models use the hand with StepOnZeroAngle 45 and select step 0.
            mMotors[1] = new FunctionMotor(FunctionHand, 0);
        }

        public override Motor[] Motors => mMotors;

        //
        // Definition of Hand
        //

        static readonly Hand HomeTimeMinuteHand = new Hand
            (HandType.HomeTimeMinute,
             12 * 15);

        static readonly Hand HomeTimeHour12Hand = new Hand
            (HandType.HomeTimeHour12,
             12 * 180);

        static readonly Hand FunctionHand = new Hand(HandType.Function1,
             12 * 15)
        {
            StepOnZeroAngle = 45,
        };

        static readonly Hand FunctionHand_ECB_20 = new Hand(HandType.Function1,
             12 * 15)
        {
            StepOnZeroAngle = 60,
        };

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

            public override int MotorNum => 1;
            
            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 36);
                // 10:08:36 = 36516 of the 43200 seconds in a 12-hour round.
                Step = (int)(MaxStep * presetTimeS / (long)(12 * 60 * 60));
            }

            public override void UpdateStandardPositionStep(System.DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // Hour h gives 180 * (h + 1) before GetEnabledStep, so hour 10 gives 1980.
                StandardPositionStep = GetEnabledStep((HomeTimeMinuteHand.RoundStep * (hour + 1)));
            }
        }

        class FunctionMotor : Motor
        {
            /// <summary>
            /// Per instance, set once in the constructor to the single hand passed in.
            /// </summary>
            Hand[] mHands;
            readonly int mSelectHandStep;

            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;

            internal FunctionMotor(Hand functionHand, int selectHandStep)
            {
                mHands = new Hand[]
                {
                    functionHand,
                };
                mSelectHandStep = selectHandStep;
            }

            public override void SetSelectHandStep()
            {
                Step = mSelectHandStep;
            }
        }
    }
}
