/*
 * Describes a three-motor watch face: the second hand on motor 0, the minute and 12-hour hands on
 * motor 1, and a datewheel on motor 4. The constructor gives the two time motors AllAutomatic for
 * OCW_B1300 and Unsupport for every other model, while the datewheel motor is the same in both.
 * The array holds no motor numbered 3, yet DatewheelMotor.GetHandSetData emits a command for motor
 * 3 alongside motor 4, so each datewheel move yields two commands.
 */
using TelmeTec;
using System;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5597 : Watchface
    {
        readonly Motor[] mMotors;

        public WatchfaceQW5597(WatchConstants.WatchModel watchModel)
        {
            if(watchModel == WatchConstants.WatchModel.OCW_B1300)
            {
                mMotors = new Motor[]
                {
                    new HomeTimeSecondMotor(AutomaticHandSetType.AllAutomatic),
                    new HomeTimeMinuteHourMotor(AutomaticHandSetType.AllAutomatic),
                    new DatewheelMotor(),
                };
                return;
            }
                
            mMotors = new Motor[]
            {
                new HomeTimeSecondMotor(AutomaticHandSetType.Unsupport),
                new HomeTimeMinuteHourMotor(AutomaticHandSetType.Unsupport),
                new DatewheelMotor(),
            };
        }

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

        /// <summary>
        /// Used here only as DatewheelMotor's MinOneStep of 360 steps; no motor lists it in its
        /// Hands.
        /// </summary>
        static readonly Hand FunctionHand = new Hand
            (HandType.Function1,
             30 * 12);

        /// <summary>
        /// 30 * 24 * 186 = 133920 steps per round, split by DatewheelMotor into 31 units of 4320.
        /// </summary>
        static readonly Hand DatewheelHand = new Hand
            (HandType.Datewheel,
             30 * 24 * 186);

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

            /// <summary>
            /// Set per instance by the constructor from the watch model.
            /// </summary>
            readonly AutomaticHandSetType mAutomaticHandSetType;
            public override AutomaticHandSetType AutomaticHandSetType => mAutomaticHandSetType;

            public HomeTimeSecondMotor(AutomaticHandSetType type)
            {
                mAutomaticHandSetType = type;
            }
            
            public override void SetSelectHandStep()
            {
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
            /// <summary>
            /// The base step is the 12-hour hand's 4320-step round, not the minute hand's.
            /// </summary>
            internal override int MoveHandBaseStep => HomeTimeHour12Hand.RoundStep;

            readonly AutomaticHandSetType mAutomaticHandSetType;
            public override AutomaticHandSetType AutomaticHandSetType => mAutomaticHandSetType;

            public HomeTimeMinuteHourMotor(AutomaticHandSetType type)
            {
                mAutomaticHandSetType = type;
            }

            /// <summary>
            /// Maps a clock time onto a 12-hour round. 10:09:36 is 36576 s, so the result is
            /// MaxStep * 36576 / 43200, truncated; time is long, so the product stays in 64 bits.
            /// </summary>
            private int GetStepFromTime(int hour, int minute, int second)
            {
                long time = ((hour * 60 + minute) * 60 + second);
                return (int)(MaxStep * time / (long)(12 * 60 * 60));
            }

            public override void SetSelectHandStep()
            {
                // 10:09:36(=10.16 hour)
                Step = GetStepFromTime(10, 9, 36);
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // Hour h gives 360 * (h + 1) before GetEnabledStep, so hour 5 gives 2160.
                StandardPositionStep = GetEnabledStep((HomeTimeMinuteHand.RoundStep * (hour + 1)));
            }
        }

        class DatewheelMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                DatewheelHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 4;
            public override int MinOneStep => FunctionHand.RoundStep;

            public override void SetSelectHandStep()
            {
                // 133920 * 4 / 31 = 17280, four 4320-step units.
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int day = htDateTime.Day;
                // Day 1 maps to 0; day 15 gives 133920 * 14 / 31 = 60480.
                StandardPositionStep = DatewheelHand.RoundStep * (day - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 133920 / 31 = 4320 steps per unit; the value comes from the datewheel round, not
                // from FunctionHand.
                int FunctionHandStep = DatewheelHand.RoundStep / 31;
                var handSetData = new WatchSettingForHandSetData();

                var commandDay = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 3,
                    Counter = (uint)GetEnabledStep(step, FunctionHandStep),
                };
                handSetData.Commands.Add(commandDay);

                // Whole units by integer division, so step 9000 gives counter 2; this command
                // follows motor 3's.
                var commandDate = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)(step / FunctionHandStep),
                };
                handSetData.Commands.Add(commandDate);

                return handSetData;
            }
        }
    }
}
