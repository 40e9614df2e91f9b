/*
 * Describes a five-motor watch face with a fixed motor array and no model choice. Home seconds sit
 * on motor 0, home minute with 12- and 24-hour hands on motor 1, world time on motor 2, a function
 * hand on motor 3 and a datewheel on motor 4. Each motor sets a preset select step; the home-time
 * and datewheel motors also compute a standard position from the hour or day. FunctionMotor
 * extends DatewheelMotor, turning a from/to move into a datewheel step whose commands go to motors
 * 3 and 4 together.
 */
using TelmeTec;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5604 : Watchface
    {
        readonly Motor[] mMotors = new Motor[]
        {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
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

        /// <summary>
        /// 8640 steps, twice the 12-hour hand's 4320.
        /// </summary>
        static readonly Hand HomeTimeHour24Hand = new Hand
            (HandType.HomeTimeHour24,
             30 * 288);

        static readonly Hand WorldTimeMinuteHand = new Hand
            (HandType.WorldTimeMinute,
             30 * 2);

        static readonly Hand WorldTimeHour12Hand = new Hand
            (HandType.WorldTimeHour12,
             30 * 24);

        static readonly Hand WorldTimeHour24Hand = new Hand
            (HandType.WorldTimeHour24,
             30 * 48);

        static readonly Hand FunctionHand = new Hand
            (HandType.Function1,
             30 * 12);

        /// <summary>
        /// 133920 steps per round, flagged IsCW = false; DatewheelMotor splits it into 31 units of
        /// 4320.
        /// </summary>
        static readonly Hand DatewheelHand = new Hand
            (HandType.Datewheel,
             30 * 24 * 186)
        { IsCW = false };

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
                // Uses the hand's own 60-step round rather than MaxStep: 60 * 36 / 60 = 36.
                Step = HomeTimeSecondHand.RoundStep * 36 / 60;
            }
        }
        
        class HomeTimeMinuteHourMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                HomeTimeMinuteHand,
                HomeTimeHour12Hand,
                HomeTimeHour24Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 1;
            /// <summary>
            /// The base step is the 12-hour hand's 4320-step round.
            /// </summary>
            internal override int MoveHandBaseStep => HomeTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((22L * 60 + 8) * 60 + 36);
                // 22:08:36 = 79716 s over a 24-hour round, giving MaxStep * 79716 / 86400 computed
                // in long.
                Step = (int)(MaxStep * presetTimeS / (long)(24 * 60 * 60));
            }

            public override void UpdateStandardPositionStep(System.DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // Hour h gives 360 * (h + 1) before GetEnabledStep, so hour 23 gives 8640.
                StandardPositionStep = GetEnabledStep((HomeTimeMinuteHand.RoundStep * (hour + 1)));
            }
        }

        class WorldTimeMotor : Motor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                WorldTimeMinuteHand,
                WorldTimeHour12Hand,
                WorldTimeHour24Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;
            internal override int MoveHandBaseStep => WorldTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 0);
                // 10:08:00 = 36480 s, scaled over 86400 s.
                Step = (int)(MaxStep * presetTimeS / (long)(24 * 60 * 60));
            }
        }

        class FunctionMotor : DatewheelMotor
        {
            static readonly Hand[] mHands = new Hand[]
            {
                FunctionHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 3;
            /// <summary>
            /// Replaces the inherited MinOneStep of 360 with 1.
            /// </summary>
            public override int MinOneStep => 1;

            public override void SetSelectHandStep()
            {
                Step = 237;
            }

            /// <summary>
            /// Builds a datewheel target from the function hand's move. fromStep drops one 360-step
            /// round, then rises by 360 until it passes toStep - 180. The gap toStep - fromStep is
            /// added to toStep and snapped with GetEnabledStep against 133920 before the inherited
            /// GetHandSetData runs. Example: an adjusted start of 720 and toStep 1000 give
            /// midOfStop 820, fromStep 720 then 1080, a gap of -80 and a target of 920.
            /// </summary>
            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                int functionHandStep = FunctionHand.RoundStep;
                int midOfStop = toStep - (functionHandStep / 2);

                // 枠Cの移動開始位置を、必ずWatchファイルの針の回転位置より手前にする
                fromStep = GetEnabledStep(fromStep, functionHandStep) - functionHandStep;
                
                while (fromStep <= midOfStop)
                {
                    fromStep += functionHandStep;
                }

                // 枠Aの移動量を、回転前と回転後で同じにする
                // 理由：ぴったりした位置に見せたい。回転幅分の余分なステップを移動することで
                //       枠Aが同じ速度で移動するように見える。
                int functionFrameMoveStep = toStep - fromStep;
                int datewheelHandStep = GetEnabledStep(toStep + functionFrameMoveStep, DatewheelHand.RoundStep);

                return GetHandSetData(commandId, datewheelHandStep);
            }
        }

        /// <summary>
        /// Shared by FunctionMotor, which inherits its standard position and command building.
        /// </summary>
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
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(System.DateTime htDateTime)
            {
                int day = htDateTime.Day;
                // Day 1 maps to 0; day 31 gives 133920 * 30 / 31 = 129600.
                StandardPositionStep = DatewheelHand.RoundStep * (day - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 133920 / 31 = 4320, derived from the datewheel round.
                int FunctionHandStep = DatewheelHand.RoundStep / 31;
                var handSetData = new WatchSettingForHandSetData();

                var commandFn = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 3,
                    Counter = (uint)GetEnabledStep(step, FunctionHandStep),
                };
                handSetData.Commands.Add(commandFn);

                // Integer division gives whole units: step 4319 gives 0 and 4320 gives 1.
                var command1 = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 4,
                    Counter = (uint)(step / FunctionHandStep),
                };
                handSetData.Commands.Add(command1);

                return handSetData;
            }
        }
    }
}
