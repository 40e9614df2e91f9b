/*
 * Steps one motor's hand on a timer tick. Move counts each call, but only every mUpdateInterval-th
 * call changes Motor.Step. With no target (ToStep below zero, the default -1), the hand keeps
 * moving by mMoveStep in the StepAdd direction. Once ToStep is set, the hand heads for that step
 * and lands on it exactly when it comes within one move.
 */
using System;

namespace SyraZo.Internal
{

    internal class HandMoveController
    {
        private readonly int mMoveStep;
        private readonly uint mUpdateInterval;
        private uint mCount;

        public HandMoveController(Motor motor, int moveStep, uint updateInterval)
        {
            Motor = motor;
            mMoveStep = moveStep;
            mUpdateInterval = updateInterval;
        }

        public Motor Motor { get; private set; }

        private int mToStep = -1;

        public int ToStep
        {
            get
            {
                return mToStep;
            }
            set
            {
                Motor motor = Motor;
                // Setting ToStep also picks the direction. If the distance that GetEnabledStep
                // returns is at most two thirds of MaxStep, the step count rises; otherwise it
                // falls. For example, MaxStep 60 gives a limit of 40, so a distance of 30 adds and
                // 50 subtracts.
                mToStep = motor.GetEnabledStep(value);
                int maxStep = motor.MaxStep;
                int moveStep = motor.GetEnabledStep(mToStep - motor.Step);
                StepAdd = (moveStep <= (maxStep * 2 / 3));
            }
        }

        public bool EqualsToStep
        {
            get
            {
                return ToStep == Motor.Step;
            }
        }

        public bool StepAdd { get; set; } = true;

        public bool Move()
        {
            // Moves on calls 0, interval, 2×interval and so on. An interval of 0 makes the uint
            // modulo throw DivideByZeroException.
            bool move = mCount % mUpdateInterval == 0;
            if (move) {
                if (ToStep < 0) {
                    Motor.Step += mMoveStep * (StepAdd ? 1 : -1);
                } else {
                    MoveToStep();
                }
            }
            mCount++;
            return move;
        }

        private void MoveToStep()
        {
            Motor motor = Motor;
            int nowStep = motor.Step;
            int maxStep = motor.MaxStep;
            int moveStep = mMoveStep;
            int toStep = ToStep;
            if (Math.Abs(nowStep - ToStep) < moveStep) {
                motor.Step = toStep;
                return;
            }

            // Landing also counts across the wrap at MaxStep. With MaxStep 60, moveStep 5, now 2
            // and target 59, |2+60-59| is 3, so the hand jumps straight to 59.
            if (nowStep < toStep) {
                if (Math.Abs(nowStep + maxStep - toStep) < moveStep) {
                    motor.Step = toStep;
                    return;
                }
            } else {
                if (Math.Abs(toStep + maxStep - nowStep) < moveStep) {
                    motor.Step = toStep;
                    return;
                }
            }

            motor.Step = nowStep + (moveStep * (StepAdd ? 1 : -1));
        }

    }
}
