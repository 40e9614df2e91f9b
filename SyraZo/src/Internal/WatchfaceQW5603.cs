/*
 * Describes a five-motor watch face: home seconds, home minute with 12- and 24-hour hands, world
 * time, a function hand and a datewheel on motors 0 to 4. The constructor gives the two home-time
 * motors AllAutomatic for OCW_S5000 and Unsupport otherwise; the other motors are identical. The
 * home minute/hour motor maps clock times over a 24-hour round and offers AM and PM reference
 * steps. FunctionMotor derives from DatewheelMotor and turns a from/to move into a datewheel step
 * that the inherited method sends to motors 3 and 4 together.
 */
using TelmeTec;
using System;

namespace SyraZo.Internal
{
    // Caution!
    // Hand/Motor definition of this class must be same as native code.

    class WatchfaceQW5603 : Watchface
    {
        readonly Motor[] mMotors;

        public WatchfaceQW5603(WatchConstants.WatchModel watchModel)
        {
            if(watchModel == WatchConstants.WatchModel.OCW_S5000)
            {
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

        /// <summary>
        /// 30 * 288 = 8640 steps, twice the 12-hour hand's 4320.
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
        /// 133920 steps per round; this is the only hand here given IsCW = false.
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

            readonly AutomaticHandSetType mAutomaticHandSetType;
            /// <summary>
            /// Set by the constructor from the watch model.
            /// </summary>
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
                HomeTimeHour24Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 1;
            /// <summary>
            /// The base step is the 12-hour hand's 4320-step round.
            /// </summary>
            internal override int MoveHandBaseStep => HomeTimeHour12Hand.RoundStep;

            readonly AutomaticHandSetType mAutomaticHandSetType;
            public override AutomaticHandSetType AutomaticHandSetType => mAutomaticHandSetType;

            /// <summary>
            /// A new object is built on each read. AmStep is 2:11:00 = 7860 s and PmStep is
            /// 14:11:00 = 51060 s, both as fractions of the 86400-second round, so they lie exactly
            /// half a round apart.
            /// </summary>
            public override HandSetHour24AfterAutomatic HandSetHour24AfterAutomatic =>
                new HandSetHour24AfterAutomatic
                {
                    // 24Hの時刻を設定する。
                    // Hour24表示方式の時刻は前後半日の情報しか持たないため、12:00 から 24:00 の間の任意の位置に設定する必要がある。
                    // ここで選択した位置は前半日と後半日どちらの時刻となるかを示している。
                    // ここで選択している時刻は設定しようとしている時刻よりも前の時刻であれば形の上では正しくなるのだが、
                    // 調整した時刻の境界が綺麗な時刻になるように決めている。

                    // 2:00 と 14:00 で区分する
                    AmStep = GetStepFromTime(2, 11, 0),
                    PmStep = GetStepFromTime(14, 11, 0),
                };
            
            public HomeTimeMinuteHourMotor(AutomaticHandSetType type)
            {
                mAutomaticHandSetType = type;
            }

            /// <summary>
            /// Divides by 86400, so a full MaxStep corresponds to 24:00; the select time 22:08:36 =
            /// 79716 s gives MaxStep * 79716 / 86400.
            /// </summary>
            private int GetStepFromTime(int hour, int minute, int second)
            {
                long time = ((hour * 60 + minute) * 60 + second);
                return (int)(MaxStep * time / (long)(24 * 60 * 60));
            }

            public override void SetSelectHandStep()
            {
                // 22:08:36
                Step = GetStepFromTime(22, 8, 36);
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int hour = htDateTime.Hour;
                // Still counts in 360-step minute rounds per hour, so hour 14 gives 5400 before
                // GetEnabledStep.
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
            /// <summary>
            /// The base step is the 12-hour world hand's 720-step round.
            /// </summary>
            internal override int MoveHandBaseStep => WorldTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                long presetTimeS = ((10L * 60 + 8) * 60 + 36);
                // 10:08:36 = 36516 s over a 24-hour round, giving MaxStep * 36516 / 86400.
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
                Step = 162;
            }

            /// <summary>
            /// Turns a function-hand move into a datewheel target for the inherited two-argument
            /// GetHandSetData. With a 360-step round, midOfStop is toStep - 180. fromStep is pulled
            /// back one round, then stepped forward by 360 until it exceeds midOfStop, so whenever
            /// the loop runs it ends in (toStep - 180, toStep + 180]. Example: with an adjusted
            /// start of 0 and toStep 500, midOfStop is 320 and fromStep goes 0, 360. The gap is
            /// then 140, so 640 is passed to GetEnabledStep with the 133920 round.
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
        /// Also FunctionMotor's base; FunctionMotor inherits this standard position and command
        /// building.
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
                // 133920 * 4 / 31 = 17280.
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int day = htDateTime.Day;
                // Day 15 gives 133920 * 14 / 31 = 60480, which becomes 60642 after the offset
                // below.
                StandardPositionStep = DatewheelHand.RoundStep * (day - 1) / 31;
                StandardPositionStep += 162; // 比較的強くかかる磁石が鳴る位置にする
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // 133920 / 31 = 4320 steps per unit, taken from the datewheel round.
                int FunctionHandStep = DatewheelHand.RoundStep / 31;
                var handSetData = new WatchSettingForHandSetData();

                var commandFn = new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 3,
                    Counter = (uint)GetEnabledStep(step, FunctionHandStep),
                };
                handSetData.Commands.Add(commandFn);

                // Integer division, so step 9000 gives counter 2; this command follows motor 3's.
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
