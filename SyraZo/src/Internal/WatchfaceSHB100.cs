/*
 * Defines a four-motor hand layout in which two motors each drive a pair of hands through a fine
 * counter and a coarse counter. HomeTimeSecondMinuteMotor splits a step count into a seconds
 * counter for motor 0 and a whole-minutes counter for motor 1. HomeTimeHourDatewheelMotor splits
 * one into a fine counter for motor 2 and a per-day counter for motor 3, and puts day positions
 * after a zero-angle offset. DatewheelMotor inherits that split and that date position. It changes
 * only its hands, motor number, minimum step and selection step.
 */
using System;

namespace SyraZo.Internal
{
    /// <summary>
    /// SHB-100の針定義
    /// </summary>
    class WatchfaceSHB100 : Watchface
    {
        /// <inheritdoc/>
        public override Motor[] Motors => mMotors;
        /// <summary>
        /// Array position does not equal MotorNum here: the entries report 0, 3, 2 and 4.
        /// </summary>
        private Motor[] mMotors
            = {
                new HomeTimeSecondMinuteMotor(),
                new DatewheelMotor(),
                new HomeTimeHourDatewheelMotor(),
                new WorldTimeMotor(),
            };

        private static readonly Hand HomeTimeSecondHand = new Hand(HandType.HomeTimeSecond, 60);
        private static readonly Hand HomeTimeMinuteHand = new Hand(HandType.HomeTimeMinute, 3600);
        private static readonly Hand HomeTimeHour12Hand = new Hand(HandType.HomeTimeHour12, 720);
        private static readonly Hand WorldTimeMinuteHand = new Hand(HandType.WorldTimeMinute, 60);
        private static readonly Hand WorldTimeHour12Hand = new Hand(HandType.WorldTimeHour12, 720);

        /// <summary>
        /// This StepOnZeroAngle is added to every date position below, so day 1 sits at step 720
        /// rather than 0.
        /// </summary>
        private static readonly Hand DatewheelHand = new Hand(HandType.Datewheel, 44640) { StepOnZeroAngle = 720 };

        private class HomeTimeSecondMinuteMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeSecondHand,
                HomeTimeMinuteHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 0;

            public override void SetSelectHandStep()
            {
                var secFocus = 504L;//504秒

                // With a MaxStep of 3600, 3600*504/3600 = 504.
                Step = (int)(MaxStep * secFocus / 3600);
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Takes one second-hand turn per minute. With a RoundStep of 60, step 125 gives a
                // motor 1 counter of 2. Motor 0 gets GetEnabledStep(125, 60).
                int stepPerMinute = HomeTimeSecondHand.RoundStep;

                var settingData = new WatchSettingForHandSetData();
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 0,
                    Counter = (uint)GetEnabledStep(step, stepPerMinute),
                });
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 1,
                    Counter = (uint)(step / stepPerMinute),
                });

                return settingData;
            }
        }

        private class HomeTimeHourDatewheelMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                HomeTimeHour12Hand,
                DatewheelHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 2;

            /// <summary>
            /// Twice the 12-hour hand's RoundStep. With 720 that is 1440.
            /// </summary>
            internal override int MoveHandBaseStep => HomeTimeHour12Hand.RoundStep * 2;

            public override void SetSelectHandStep()
            {
                var secFocus = 36504L;//36504秒

                // This scales the 12-hour hand's RoundStep instead of MaxStep: 720*36504/43200 =
                // 608.4, truncated to 608.
                Step = (int)(HomeTimeHour12Hand.RoundStep * secFocus / 43200);
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int day = htDateTime.Day;
                // With a RoundStep of 44640, day 1 gives 720. Day 31 gives 44640*30/31 + 720 =
                // 43920.
                StandardPositionStep
                    = DatewheelHand.RoundStep
                        * (day - 1) / 31
                        + DatewheelHand.StepOnZeroAngle;
            }

            public override WatchSettingForHandSetData GetHandSetData(HandSetCommandId commandId, int step)
            {
                // Gives 1440 steps per day with a RoundStep of 44640, so step 2900 gives a motor 3
                // counter of 2. The motor numbers 2 and 3 are fixed for both this class and its
                // subclass.
                int stepPerDayForFine = DatewheelHand.RoundStep / 31;

                var settingData = new WatchSettingForHandSetData();
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 2,
                    Counter = (uint)GetEnabledStep(step, stepPerDayForFine),
                });
                settingData.Commands.Add(new HandSetCommand
                {
                    CommandId = commandId,
                    MotorNum = 3,
                    Counter = (uint)(step / stepPerDayForFine),
                });

                return settingData;
            }
        }

        /// <summary>
        /// Does not override GetHandSetData, so it sends the same motor 2 and motor 3 pair as its
        /// base class.
        /// </summary>
        private class DatewheelMotor : HomeTimeHourDatewheelMotor
        {
            private Hand[] mHands = new Hand[]
            {
                DatewheelHand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 3;

            // 目標補正に使っています。
            public override int MinOneStep => HomeTimeHour12Hand.RoundStep;

            public override void SetSelectHandStep()
            {
                // Selection puts the wheel at its zero-angle offset, which is the same step day 1
                // maps to.
                Step = DatewheelHand.StepOnZeroAngle;
            }

            public override void UpdateStandardPositionStep(DateTime htDateTime)
            {
                int day = htDateTime.Day;
                StandardPositionStep
                    = DatewheelHand.RoundStep
                        * (day - 1) / 31
                        + DatewheelHand.StepOnZeroAngle;
            }
        }

        private class WorldTimeMotor : Motor
        {
            private Hand[] mHands = new Hand[]
            {
                WorldTimeMinuteHand,
                WorldTimeHour12Hand,
            };
            public override Hand[] Hands => mHands;

            public override int MotorNum => 4;

            public override void SetSelectHandStep()
            {
                var secFocus = 36480L;//36480秒

                // With a MaxStep of 720, 720*36480/43200 = 608 exactly.
                Step = (int)(MaxStep * secFocus / 43200);
            }
        }
    }
}
