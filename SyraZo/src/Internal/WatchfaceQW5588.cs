/*
 * Describes a watch face whose motor set depends on the model passed in. OCW_T200 gets second,
 * minute/hour and datewheel motors, and GWR_B1000 adds world-time and function motors; both use
 * AllAutomatic hand setting. Any other model gets all five motors with Unsupport. FunctionMotor
 * derives from DatewheelMotor: it turns a from/to move of its hand into a datewheel step and
 * passes it to the inherited two-argument GetHandSetData, which emits commands for motor numbers 3
 * and 4 together.
 */
using TelmeTec;
using System;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5588 : Watchface
    {
        /// <summary>
        /// Filled once by the constructor: 3 motors for OCW_T200, 5 otherwise.
        /// </summary>
        readonly Motor[] mMotors;

        public WatchfaceQW5588(WatchConstants.WatchModel watchModel)
        {
            if(watchModel == WatchConstants.WatchModel.OCW_T200)
            {
                mMotors = new Motor[]
                {
                    new HomeTimeSecondMotor(AutomaticHandSetType.AllAutomatic),
                    new HomeTimeMinuteHourMotor(AutomaticHandSetType.AllAutomatic), 
                    new DatewheelMotor(),
                };
                return;
            }
            
            if(watchModel == WatchConstants.WatchModel.GWR_B1000) {
                mMotors = new Motor[]
                {
                    new HomeTimeSecondMotor(AutomaticHandSetType.AllAutomatic),
                    new HomeTimeMinuteHourMotor(AutomaticHandSetType.AllAutomatic),
                    new WorldTimeMotor(),
                    new FunctionMotor(),
                    new DatewheelMotor(),
                };
                return;
            }
            
            // Fallback for every other model: the same five motors as GWR_B1000, but with
            // Unsupport for the two home-time motors.
            mMotors = new Motor[] {
                new HomeTimeSecondMotor(AutomaticHandSetType.Unsupport),
                new HomeTimeMinuteHourMotor(AutomaticHandSetType.Unsupport),
                new WorldTimeMotor(),
                new FunctionMotor(),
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
             30 * 2);

        /// <summary>
        /// 30 * 24 * 31 = 22320 steps per round, which DatewheelMotor splits into 31 units of 720.
        /// </summary>
        static readonly Hand DatewheelHand = new Hand
            (HandType.Datewheel,
             30 * 24 * 31);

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
            /// Chosen per instance by the constructor, so the same motor class reports AllAutomatic
            /// or Unsupport depending on the model.
            /// </summary>
            readonly AutomaticHandSetType mAutomaticHandSetType;
            public override AutomaticHandSetType AutomaticHandSetType => mAutomaticHandSetType;

            public HomeTimeSecondMotor(AutomaticHandSetType type)
            {
                mAutomaticHandSetType = type;
            }

            public override void SetSelectHandStep()
            {
                // Multiplying before dividing keeps integer precision: a MaxStep of 60 gives 36.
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

            readonly AutomaticHandSetType mAutomaticHandSetType;
            public override AutomaticHandSetType AutomaticHandSetType => mAutomaticHandSetType;

            public HomeTimeMinuteHourMotor(AutomaticHandSetType type)
            {
                mAutomaticHandSetType = type;
            }

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 36);
                // 10:08:36 = 36516 s over a 12-hour round of 43200 s; the long operand keeps
                // MaxStep * 36516 in 64-bit math.
                Step = (int)(MaxStep * presetTimeS / (long)(12 * 60 * 60));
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
            /// <summary>
            /// The base step is the 12-hour world hand's 720-step round.
            /// </summary>
            internal override int MoveHandBaseStep => WorldTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 0);
                // 10:08:00 = 36480 s, scaled over a 24-hour round of 86400 s, so Step is
                // 36480/86400 of MaxStep.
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
            /// Replaces the MinOneStep of 60 (FunctionHand.RoundStep) inherited from DatewheelMotor
            /// with 1.
            /// </summary>
            public override int MinOneStep => 1;

            public override void SetSelectHandStep()
            {
                Step = 52;
            }

            /// <summary>
            /// Converts a move of the 60-step function hand into a datewheel target, then lets the
            /// inherited two-argument GetHandSetData build the commands. Example: with an adjusted
            /// start of 0 and toStep 100, midOfStop is 70 and fromStep runs 0, 60, 120. The gap is
            /// then -20, so 80 goes to GetEnabledStep with the 22320-step datewheel round.
            /// </summary>
            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                int functionHandStep = FunctionHand.RoundStep;
                int midOfStop = toStep - (functionHandStep / 2);

                // 枠Cの移動開始位置を、必ずWatchファイルの針の回転位置より手前にする
                fromStep = GetEnabledStep(fromStep, functionHandStep) - functionHandStep;

                // The loop stops at the first whole-round value above toStep - 30, so whenever it
                // runs at least once, fromStep ends in (toStep - 30, toStep + 30].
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
        /// Also the base of FunctionMotor, which inherits this standard position and command
        /// building; MinOneStep here is FunctionHand's 60-step round.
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
                // 22320 * 4 / 31 = 2880, four 720-step units.
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int day = htDateTime.Day;
                // Day 1 maps to 0 and each later day adds 720: day 15 gives 22320 * 14 / 31 =
                // 10080.
                StandardPositionStep = DatewheelHand.RoundStep * (day - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Holds DatewheelHand.RoundStep / 31 = 720, not FunctionHand's 60.
                int FunctionHandStep = DatewheelHand.RoundStep / 31;
                var handSetData = new WatchSettingForHandSetData();

                // Motor 3 gets GetEnabledStep of the step against the 720 unit and is added before
                // motor 4.
                var commandFn = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 3,
                    Counter = (uint)GetEnabledStep(step, FunctionHandStep),
                };
                handSetData.Commands.Add(commandFn);

                // Motor 4 gets whole units by integer division, so step 1500 gives counter 2.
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
