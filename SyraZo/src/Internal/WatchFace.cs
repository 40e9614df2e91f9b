/*
 * Models the analog movements of three watch models as stepper motors driving hands, converting
 * between motor step counts, hand angles and hand-set commands. Each Watchface subclass holds one
 * array of Motor instances, in which array position equals MotorNum, plus static Hand definitions
 * giving each hand's steps per turn, direction and zero offset. A Motor keeps its Step wrapped
 * into [0, MaxStep), where MaxStep is the largest RoundStep among its hands, and derives hand
 * angles, move pacing and WatchSettingForHandSetData commands from it. The function hand and date
 * wheel are driven as a pair: FunctionMotor derives from DatewheelMotor, so a step for either is
 * split into a function-motor remainder and a date-wheel day count.
 */
using System;

namespace SyraZo.Internal
{
    /// <summary>
    /// Only the names matter outside this file: Hand converts each member to the public
    /// SyraZo.HandType by name, so these hex values are not carried across and every name here must
    /// also exist there.
    /// </summary>
    internal enum HandType
    {
        HomeTimeSecond = 0x00,
        HomeTimeMinute = 0x01,
        HomeTimeHour12 = 0x02,
        HomeTimeHour24 = 0x03,
        HomeTimeTimeZone = 0x04,
        ExclusiveCW = 0x05,
        ExclusiveCCW = 0x06,
        Datewheel = 0x07,
        Hands10 = 0x08,
        Function1 = 0x09,
        Hands11 = 0x0a,
        FunctionDisc1 = 0x0b,
        WorldTimeHour12 = 0x0d,
        WorldTimeHour24 = 0x0e,
        WorldTimeMinute = 0x0f
    }

    /// <summary>
    /// One hand on a motor: RoundStep is the number of motor steps in one full turn,
    /// StepOnZeroAngle is the step that shows 0°, and IsCW picks the sign of the angle in
    /// Motor.GetAngle.
    /// </summary>
    internal sealed class Hand
    {
        public bool IsCW { get; set; } = true;

        public SyraZo.HandType HandType { get; }
        public int RoundStep { get; }

        public int StepOnZeroAngle { get; set; }

        /// <summary>
        /// Enum.Parse throws if the name has no match in SyraZo.HandType; since every Hand here is
        /// created in a static field initializer, such a failure would surface as a
        /// TypeInitializationException on first use of the watchface class.
        /// </summary>
        public Hand(HandType handType, int roundStep)
        {
            // The public HandType names the same hands as this motor-code enum; the callers work with the public one.
            HandType = (SyraZo.HandType)Enum.Parse(typeof(SyraZo.HandType), handType.ToString());
            RoundStep = roundStep;
        }
    }

    /// <summary>
    /// Holds two step values; Motor.HandSetHour24AfterAutomatic returns null by default and no
    /// motor in these watchfaces overrides it.
    /// </summary>
    internal class HandSetHour24AfterAutomatic
    {
        internal int AmStep;
        internal int PmStep;
    }


    /// <summary>
    /// Abstract stepper motor that may carry several hands; all its hands turn with one shared
    /// Step, each hand reducing it by its own RoundStep.
    /// </summary>
    internal abstract class Motor
    {
        private int mStep;

        public abstract Hand[] Hands { get; }
        public abstract int MotorNum { get; }
        public abstract void SetSelectHandStep();

        /// <summary>
        /// Every write is wrapped into [0, MaxStep): on a 60-step motor, Step = -1 stores 59 and
        /// Step = 125 stores 5.
        /// </summary>
        public int Step { get { return mStep; } set { mStep = GetEnabledStep(value); } }
        public int StandardPositionStep { get; protected set; }

        /// <summary>
        /// Compares with the wrapped standard position, so a StandardPositionStep of MaxStep or
        /// more still matches; until UpdateStandardPositionStep runs, StandardPositionStep is 0.
        /// </summary>
        public bool IsStepOnStandardPosition { get { return Step == GetEnabledStep(StandardPositionStep); } }
        public virtual bool AddStepOnMoveRight { get { return true; } }
        /// <summary>
        /// Unsupport by default; only the second, minute and hour motors of the GPW2000 and
        /// MRGG2000 faces override it to AllAutomatic.
        /// </summary>
        public virtual AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.Unsupport; } }
        public virtual HandSetHour24AfterAutomatic HandSetHour24AfterAutomatic { get { return null; } }
        public virtual int MinOneStep { get { return 1; } }
        /// <summary>
        /// -1 marks MaxStep as not yet computed.
        /// </summary>
        private int mMaxRoundStep = -1;

        public int MaxStep
        {
            get
            {
                // Computed once from Hands and then cached, since each motor's Hands array is set
                // at construction. For the EQB501 minute/hour motor with hands of 360, 4320 and
                // 8640 steps this gives 8640. A motor with no hands would get 0, and every
                // GetEnabledStep would then divide by zero.
                if (mMaxRoundStep < 0)
                {
                    int maxRoundStep = 0;
                    foreach (Hand hand in Hands)
                    {
                        if (maxRoundStep < hand.RoundStep)
                        {
                            maxRoundStep = hand.RoundStep;
                        }
                    }
                    mMaxRoundStep = maxRoundStep;
                }
                return mMaxRoundStep;
            }
        }
        /// <summary>
        /// Base step count that GetHandMoveController divides to size each move; the EQB501
        /// minute/hour motor and the world-time motors replace MaxStep here with their 12-hour
        /// hand's RoundStep.
        /// </summary>
        internal virtual int MoveHandBaseStep { get { return MaxStep; } }

        public int GetEnabledStep(int step)
        {
            return GetEnabledStep(step, MaxStep);
        }

        /// <summary>
        /// C# % keeps the sign of the dividend, so a negative remainder is raised by maxStep: (-5,
        /// 60) gives -5, then 55; (125, 60) gives 5. A maxStep of 0 throws DivideByZeroException.
        /// </summary>
        public static int GetEnabledStep(int step, int maxStep)
        {
            int modulo = step % maxStep;
            if (modulo >= 0)
            {
                return modulo;
            }
            else
            {
                return modulo + maxStep;
            }
        }

        public double GetAngle(Hand hand)
        {
            int roundStep = hand.RoundStep;
            // The hand's own RoundStep sets the turn, not MaxStep: on the EQB501 minute/hour
            // motor, Step 7977 puts the 360-step minute hand at 7977 % 360 = 57, that is 57°. A
            // Step below StepOnZeroAngle gives a negative remainder and angle, e.g. Step 0 with
            // offset 5 gives -5°; counter-clockwise hands then flip the sign.
            double angle = ((360.0 * ((Step - hand.StepOnZeroAngle) % roundStep)) / roundStep);
            if (!hand.IsCW) { angle = -angle; }
            return angle;
        }

        /// <summary>
        /// Standard position is step 0 whatever the time; EQB501's minute/hour motor and the date
        /// wheel motors override this from the hour or the day.
        /// </summary>
        public virtual void UpdateStandardPositionStep(DateTime htDateTime)
        {
            StandardPositionStep = 0;
        }

        /// <summary>
        /// Levels other than Level2 and Level3 move MinOneStep per tick at interval 1; Level2
        /// splits MoveHandBaseStep into 4320 moves and Level3 into 180.
        /// </summary>
        public virtual HandMoveController GetHandMoveController(HandMoveLevel level)
        {
            int minusStepPerMove = MinOneStep;
            int stepPerMove = minusStepPerMove;
            uint moveInterval = 1;
            int quotient = 0;
            if (level == HandMoveLevel.Level2)
            {
                quotient = 4320;
            }
            else if (level == HandMoveLevel.Level3)
            {
                quotient = 180;
            }
            if (quotient > 0)
            {
                // Trace for the EQB501 date wheel (MoveHandBaseStep and MaxStep 133920, MinOneStep
                // 360) at Level2: 133920 / 4320 = 31, rounded down to a multiple of 360 gives 0,
                // raised to 360; the interval 360 / 31 = 11.6 lies within 1 to 20 and truncates to
                // 11. At Level3, 744 rounds down to 720 and the interval 360 / 744 is clamped up
                // to 1.
                stepPerMove = MoveHandBaseStep / quotient;
                stepPerMove -= stepPerMove % minusStepPerMove;
                stepPerMove = Math.Max(stepPerMove, minusStepPerMove);
                float calcMoveInterval = minusStepPerMove / (MaxStep / (float)quotient);
                calcMoveInterval = Math.Max(calcMoveInterval, 1.0f);
                calcMoveInterval = Math.Min(calcMoveInterval, 20.0f);
                // The cast truncates, so the interval is a whole number from 1 to 20.
                moveInterval = (uint)(calcMoveInterval);
            }
            return new HandMoveController(this, stepPerMove, moveInterval);
        }

        /// <summary>
        /// One command for this motor with the step wrapped into [0, MaxStep); the DatewheelMotor
        /// classes override this to split a step across two motors.
        /// </summary>
        public virtual WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
        {
            WatchSettingForHandSetData data = new WatchSettingForHandSetData();
            data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = MotorNum, Counter = (uint)GetEnabledStep(step) });
            return data;
        }

        public virtual WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
        {
            // アナログ時計のように、振動子の動きで逆回転した距離を分からなくすため、進んだ分の距離を戻ったように見せる
            int diffStep = toStep - fromStep;
            // Sends 2 × toStep − fromStep, wrapped: on a 60-step motor, 10 to 20 sends 30 and 50
            // to 5 sends -40 wrapped to 20. The call goes to the virtual one-step overload, so a
            // date wheel override of it splits the result.
            int step = GetEnabledStep(toStep + diffStep);
            return GetHandSetData(commandId, step);
        }
    }


    /// <summary>
    /// Root of one model's movement layout; every motor is reached through Motors.
    /// </summary>
    internal abstract class Watchface
    {
        public abstract Motor[] Motors { get; }
    }

    /// <summary>
    /// EQB501 layout: five motors with array position equal to MotorNum, the home-time minute and
    /// both hour hands sharing motor 1.
    /// </summary>
    internal class WatchfaceEQB501 : Watchface
    {
        public override Motor[] Motors { get { return mMotors; } }

        private Motor[] mMotors = {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor()
            };

        private class HomeTimeSecondMotor : Motor
        {
            private Hand[] mHands = { HomeTimeSecondHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 0; } }
            public override void SetSelectHandStep()
            {
                // 60 × 34 / 60 = 34, so the second hand stops at step 34 of 60.
                Step = HomeTimeSecondHand.RoundStep * 34 / 60;
            }
        }

        private class HomeTimeMinuteHourMotor : Motor
        {
            private Hand[] mHands = { HomeTimeMinuteHand, HomeTimeHour12Hand, HomeTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 1; } }
            /// <summary>
            /// Pacing follows the 4320-step 12-hour hand rather than the 8640-step MaxStep, so
            /// Level3 moves 4320 / 180 = 24 steps per tick.
            /// </summary>
            internal override int MoveHandBaseStep { get { return HomeTimeHour12Hand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                long seconds = 79774;
                // Scales the constant over 86400 against MaxStep: 8640 × 79774 / 86400 = 7977.4,
                // truncated to 7977.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int htHour = htDateTime.Hour;
                // 360 steps per hour, shifted by one hour and wrapped at 8640: hour 10 gives 3960,
                // hour 23 gives 8640, which wraps to 0.
                StandardPositionStep = GetEnabledStep(HomeTimeMinuteHand.RoundStep * (htHour + 1));
            }
        }

        private class WorldTimeMotor : Motor
        {
            private Hand[] mHands = { WorldTimeMinuteHand, WorldTimeHour12Hand, WorldTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 2; } }
            internal override int MoveHandBaseStep { get { return WorldTimeHour12Hand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                long seconds = 81360;
                // 1440 × 81360 / 86400 = 1356 exactly, since 1440 / 86400 is 1/60.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }
        }

        /// <summary>
        /// Derives from DatewheelMotor so that the one-step GetHandSetData, reached from the
        /// override below, emits the paired motor 3 and motor 4 commands; it also inherits the
        /// day-based UpdateStandardPositionStep, which IsStepOnStandardPosition wraps by this
        /// motor's 360-step MaxStep.
        /// </summary>
        private class FunctionMotor : DatewheelMotor
        {
            private Hand[] mHands = new Hand[] { FunctionHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 3; } }
            /// <summary>
            /// Brings the minimum move back to one step from the 360 set by DatewheelMotor.
            /// </summary>
            public override int MinOneStep { get { return 1; } }

            public override void SetSelectHandStep()
            {
                // 240 − 5 = 235; GetAngle then gives (235 − 5) × 360 / 360 = 230°.
                Step = 240 - FunctionHand.StepOnZeroAngle;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                // アナログ時計のように、振動子の動きで逆回転した距離を分からなくすため、進んだ分の距離を戻ったように見せる
                int fromToHalfStep = FunctionHand.RoundStep;
                // Chooses the copy of fromStep, by whole 360-step turns, within half a turn of
                // toStep: fromStep is first brought into [-360, 0), then raised until it exceeds
                // toStep − 180, so it ends in (toStep − 180, toStep + 180].
                int halfMaxStep = toStep - fromToHalfStep / 2;
                fromStep = GetEnabledStep(fromStep, fromToHalfStep) - fromToHalfStep;
                while (fromStep <= halfMaxStep)
                {
                    fromStep += fromToHalfStep;
                }
                // Trace: from 350 to 100, fromStep becomes -10, already above -80, so diffStep is
                // 110 and step is 210; the date wheel split then sends 210 % 4320 = 210 to motor 3
                // and 0 to motor 4.
                int diffStep = toStep - fromStep;
                int fromToStep = DatewheelHand.RoundStep;
                // Wraps at the date wheel's 133920 steps, not this motor's 360, so the value can
                // carry whole days into motor 4.
                int step = GetEnabledStep(toStep + diffStep, fromToStep);
                return GetHandSetData(commandId, step);
            }
        }

        /// <summary>
        /// Date wheel with 133920 / 31 = 4320 steps per day; the function motor provides the
        /// position within a day.
        /// </summary>
        private class DatewheelMotor : Motor
        {
            private Hand[] mHands = new Hand[] { DatewheelHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 4; } }
            /// <summary>
            /// Moves in whole turns of the 360-step function hand.
            /// </summary>
            public override int MinOneStep { get { return FunctionHand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                // Puts the wheel at its 0° step, 2010.
                Step = DatewheelHand.StepOnZeroAngle;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int htDay = htDateTime.Day;
                // Day 1 gives 2010 and day 15 gives 133920 × 14 / 31 + 2010 = 62490; for days 1 to
                // 31 the result stays below 133920.
                StandardPositionStep = DatewheelHand.RoundStep * (htDay - 1) / 31 + DatewheelHand.StepOnZeroAngle;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // The remainder within a day goes to motor 3 and the day count to motor 4; these
                // numbers must match FunctionMotor's and this class's MotorNum. Step 9000 sends
                // 360 and 2.
                int stepPerDay = DatewheelHand.RoundStep / 31;
                WatchSettingForHandSetData data = new WatchSettingForHandSetData();
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 3, Counter = (uint)GetEnabledStep(step, stepPerDay) });
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 4, Counter = (uint)(step / stepPerDay) });
                return data;
            }
        }

        /// <summary>
        /// The hands are static, so one object per hand is shared by every motor and every
        /// WatchfaceEQB501 instance, and any IsCW or StepOnZeroAngle change applies to all.
        /// </summary>
        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 360);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 4320);
        private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 8640);
        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 1440);
        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 360) { StepOnZeroAngle = 5 };
        /// <summary>
        /// Counter-clockwise, with 0° at step 2010; 133920 is 31 × 4320.
        /// </summary>
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 133920) { IsCW = false, StepOnZeroAngle = 2010 };
    }


    /// <summary>
    /// GPW2000 layout: seven motors with array position equal to MotorNum, split minute and hour
    /// motors, and a function disc on motor 6.
    /// </summary>
    internal class WatchfaceGPW2000 : Watchface
    {
        public override Motor[] Motors { get { return mMotors; } }

        private Motor[] mMotors = {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteMotor(),
            new HomeTimeHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
            new FunctionDiscMotor()
            };

        private class HomeTimeSecondMotor : Motor
        {
            private Hand[] mHands = { HomeTimeSecondHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 0; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                // 60 × 36 / 60 = 36.
                Step = MaxStep * 36 / 60;
            }
        }

        private class HomeTimeMinuteMotor : Motor
        {
            private Hand[] mHands = { HomeTimeMinuteHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 1; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                long seconds = 516;
                // 360 × 516 / 3600 = 51.6, truncated to 51.
                Step = (int)(MaxStep * seconds / (60 * 60));
            }
        }

        private class HomeTimeHourMotor : Motor
        {
            private Hand[] mHands = { HomeTimeHour12Hand, HomeTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 2; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                long seconds = 79716;
                // MaxStep is 720, the larger of the two hour hands; 720 × 79716 / 86400 = 664.3,
                // truncated to 664.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }
        }

        private class WorldTimeMotor : Motor
        {
            private Hand[] mHands = { WorldTimeMinuteHand, WorldTimeHour12Hand, WorldTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 3; } }
            internal override int MoveHandBaseStep { get { return WorldTimeHour12Hand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                long seconds = 47280;
                // 1440 × 47280 / 86400 = 788.
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }
        }

        private class FunctionMotor : DatewheelMotor
        {
            private Hand[] mHands = new Hand[] { FunctionHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 4; } }
            public override int MinOneStep { get { return 1; } }

            public override void SetSelectHandStep()
            {
                // Step 42 of 60, which GetAngle turns into 252°.
                Step = 42;
            }

            /// <summary>
            /// Same wrap as the EQB501 function motor but with a 60-step hand, so fromStep lands in
            /// (toStep − 30, toStep + 30]; the result wraps at the 22320-step date wheel and is
            /// split across motors 4 and 5.
            /// </summary>
            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                // アナログ時計のように、振動子の動きで逆回転した距離を分からなくすため、進んだ分の距離を戻ったように見せる
                int fromToHalfStep = FunctionHand.RoundStep;
                int halfMaxStep = toStep - fromToHalfStep / 2;
                fromStep = GetEnabledStep(fromStep, fromToHalfStep) - fromToHalfStep;
                while (fromStep <= halfMaxStep)
                {
                    fromStep += fromToHalfStep;
                }
                int diffStep = toStep - fromStep;
                int fromToStep = DatewheelHand.RoundStep;
                int step = GetEnabledStep(toStep + diffStep, fromToStep);
                return GetHandSetData(commandId, step);
            }
        }

        private class DatewheelMotor : Motor
        {
            private Hand[] mHands = new Hand[] { DatewheelHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 5; } }
            /// <summary>
            /// Moves in whole turns of the 60-step function hand; 22320 / 31 = 720 steps per day.
            /// </summary>
            public override int MinOneStep { get { return FunctionHand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                // 22320 × 4 / 31 = 2880, four days of 720 steps, the same value
                // UpdateStandardPositionStep gives for day 5.
                Step = DatewheelHand.RoundStep * 4 / 31;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int htDay = htDateTime.Day;
                // No zero-angle offset on this face: day 15 gives 22320 × 14 / 31 = 10080.
                StandardPositionStep = DatewheelHand.RoundStep * (htDay - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                int stepPerDay = DatewheelHand.RoundStep / 31;
                WatchSettingForHandSetData data = new WatchSettingForHandSetData();
                // Step 2900 sends 2900 % 720 = 20 to motor 4 and 2900 / 720 = 4 to motor 5.
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 4, Counter = (uint)GetEnabledStep(step, stepPerDay) });
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 5, Counter = (uint)(step / stepPerDay) });
                return data;
            }
        }

        private class FunctionDiscMotor : Motor
        {
            private Hand[] mHands = new Hand[] { FunctionDisc };
            public override Hand[] Hands { get { return mHands; } }
            /// <summary>
            /// These disc motors are the only ones in these watchfaces that override this to false.
            /// </summary>
            public override bool AddStepOnMoveRight { get { return false; } }
            public override int MotorNum { get { return 6; } }
            public override void SetSelectHandStep()
            {
                // 1840 of 2400 steps; GetAngle gives 360 × 1840 / 2400 = 276, negated to -276°
                // since the disc is counter-clockwise.
                Step = 1840;
            }
        }

        /// <summary>
        /// Shared static hands as on the EQB501; the hour hands here have 360 and 720 steps, so
        /// HomeTimeHourMotor's MaxStep is 720.
        /// </summary>
        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 360);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 360);
        private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 720);
        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 1440);
        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 60);
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320);
        private static readonly Hand FunctionDisc = new Hand(HandType.FunctionDisc1, 2400) { IsCW = false };
    }

    /// <summary>
    /// MRGG2000 layout: the same seven motors, numbering and hand step counts as the GPW2000; only
    /// the function hand and disc select positions differ.
    /// </summary>
    internal class WatchfaceMRGG2000 : Watchface
    {
        public override Motor[] Motors { get { return mMotors; } }

        private Motor[] mMotors = {
            new HomeTimeSecondMotor(),
            new HomeTimeMinuteMotor(),
            new HomeTimeHourMotor(),
            new WorldTimeMotor(),
            new FunctionMotor(),
            new DatewheelMotor(),
            new FunctionDiscMotor()
            };

        private class HomeTimeSecondMotor : Motor
        {
            private Hand[] mHands = { HomeTimeSecondHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 0; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                Step = MaxStep * 36 / 60;
            }
        }

        private class HomeTimeMinuteMotor : Motor
        {
            private Hand[] mHands = { HomeTimeMinuteHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 1; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                long seconds = 516;
                Step = (int)(MaxStep * seconds / (60 * 60));
            }
        }

        private class HomeTimeHourMotor : Motor
        {
            private Hand[] mHands = { HomeTimeHour12Hand, HomeTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 2; } }
            public override AutomaticHandSetType AutomaticHandSetType { get { return AutomaticHandSetType.AllAutomatic; } }
            public override void SetSelectHandStep()
            {
                long seconds = 79716;
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }
        }

        private class WorldTimeMotor : Motor
        {
            private Hand[] mHands = { WorldTimeMinuteHand, WorldTimeHour12Hand, WorldTimeHour24Hand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 3; } }
            internal override int MoveHandBaseStep { get { return WorldTimeHour12Hand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                long seconds = 47280;
                Step = (int)(MaxStep * seconds / (60 * 60 * 24));
            }
        }

        private class FunctionMotor : DatewheelMotor
        {
            private Hand[] mHands = new Hand[] { FunctionHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 4; } }
            public override int MinOneStep { get { return 1; } }

            public override void SetSelectHandStep()
            {
                // 52 of 60 steps, which GetAngle turns into 312°.
                Step = 52;  // STPの上とSTMの上の時間になる
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int fromStep, int toStep)
            {
                // アナログ時計のように、振動子の動きで逆回転した距離が皆無になるように、fromStep→toStepから進んだ分の距離を加算したstepをモータを動かす時間に使う
                int fromToHalfStep = FunctionHand.RoundStep;
                int halfMaxStep = toStep - fromToHalfStep / 2;
                fromStep = GetEnabledStep(fromStep, fromToHalfStep) - fromToHalfStep;
                while (fromStep <= halfMaxStep)
                {
                    fromStep += fromToHalfStep;
                }
                int diffStep = toStep - fromStep;
                int fromToStep = DatewheelHand.RoundStep;
                int step = GetEnabledStep(toStep + diffStep, fromToStep);
                // Ends in DatewheelMotor's split across motors 4 and 5 at 720 steps per day.
                return GetHandSetData(commandId, step);
            }
        }

        private class DatewheelMotor : Motor
        {
            private Hand[] mHands = new Hand[] { DatewheelHand };
            public override Hand[] Hands { get { return mHands; } }
            public override int MotorNum { get { return 5; } }
            public override int MinOneStep { get { return FunctionHand.RoundStep; } }
            public override void SetSelectHandStep()
            {
                Step = DatewheelHand.RoundStep * 4 / 31;  // 4日の時間になる
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int htDay = htDateTime.Day;
                StandardPositionStep = DatewheelHand.RoundStep * (htDay - 1) / 31;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                int stepPerDay = DatewheelHand.RoundStep / 31;
                WatchSettingForHandSetData data = new WatchSettingForHandSetData();
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 4, Counter = (uint)GetEnabledStep(step, stepPerDay) });
                data.Commands.Add(new HandSetCommand() { CommandId = commandId, MotorNum = 5, Counter = (uint)(step / stepPerDay) });
                return data;
            }
        }

        private class FunctionDiscMotor : Motor
        {
            private Hand[] mHands = new Hand[] { FunctionDisc };
            public override Hand[] Hands { get { return mHands; } }
            public override bool AddStepOnMoveRight { get { return false; } }
            public override int MotorNum { get { return 6; } }
            public override void SetSelectHandStep()
            {
                // Step 0 puts the disc at 0°.
                Step = 0;
            }
        }

        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 360);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 360);
        private static readonly Hand HomeTimeHour24Hand = new Hand(HandType.HomeTimeHour24, 720);
        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);
        private static readonly Hand WorldTimeHour24Hand = new Hand(HandType.WorldTimeHour24, 1440);
        private static readonly Hand FunctionHand = new Hand(HandType.Function1, 60);
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 22320);
        private static readonly Hand FunctionDisc = new Hand(HandType.FunctionDisc1, 2400) { IsCW = false };  // スリースターMR-G用DISC 120*20
    }
}
