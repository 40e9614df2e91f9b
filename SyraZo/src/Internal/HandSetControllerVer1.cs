/*
 * Drives hand setting for watch models on this hand-set protocol. The constructor picks a
 * Watchface for the model, and the methods send HandSetCommand lists through WriteHandSetData and
 * report each outcome through the completion events. Manual setting runs WriteEnterHandSetMode,
 * moves through HandMoveController, then WriteHandSet and WriteLeaveHandSetMode, with mTargetMotor
 * marking the selected motor. Automatic setting runs WritePrepareAutomaticHandSet and then
 * WriteStartAutomaticHandSet, linked through mAutomaticHandSetMotor. Where the watch answers later
 * with an update response, an action is added to WatchUpdatedActionList before the write and
 * removed again if the write itself fails.
 */
using System;
using System.Collections.Generic;

namespace SyraZo.Internal
{
    internal class HandSetControllerVer1 : HandSetController
    {
        private readonly Watchface mWatchface;
        /// <summary>
        /// Motor being set by hand. It is non-null from the start of WriteEnterHandSetMode until
        /// that entry fails or WriteLeaveHandSetMode completes, and the manual methods check it.
        /// </summary>
        private Motor mTargetMotor;
        /// <summary>
        /// Motor stored by a successful WritePrepareAutomaticHandSet. WriteEnterHandSetMode clears
        /// it, and WriteStartAutomaticHandSet falls back to the base class while it is null.
        /// </summary>
        private Motor mAutomaticHandSetMotor;
        /// <summary>
        /// Signature of the completion callback that AppWatchApointment calls once both halves of
        /// WriteHandSet are done.
        /// </summary>
        private delegate void AppWatchApointmentCallback(WatchConstants.GattResult result);

        /// <summary>
        /// Raised after the 24-hour hand has been positioned following an automatic search. Its
        /// empty default delegate lets it be invoked with no subscriber.
        /// </summary>
        private EventHandler<EventArgs> OnWatchHomeTimeHour24HandAmPmAsked = delegate { };

        public HandSetControllerVer1(ConnectingWatch watch) : base(watch)
        {
            // Several models share one Watchface class. The classes built with watch.WatchModel
            // cover more than one model and get it passed in.
            switch (watch.WatchModel) {
            case WatchConstants.WatchModel.EQB_501:
                mWatchface = new WatchfaceEQB501();
                break;
            case WatchConstants.WatchModel.SHB_100:
                mWatchface = new WatchfaceSHB100();
                break;
            case WatchConstants.WatchModel.GPW_2000:
                mWatchface = new WatchfaceGPW2000();
                break;
            case WatchConstants.WatchModel.OCW_G2000:
                mWatchface = new WatchfaceOCWG2000();
                break;
            case WatchConstants.WatchModel.MRG_G2000:
                mWatchface = new WatchfaceMRGG2000();
                break;
            case WatchConstants.WatchModel.MRG_B1000:
            case WatchConstants.WatchModel.OCW_S4000:
            case WatchConstants.WatchModel.MTG_B1000:
            case WatchConstants.WatchModel.OCW_T3000:
                mWatchface = new WatchfaceQW5526(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.LIW_B1000:
                mWatchface = new WatchfaceQW5526LIWB1000();
                break;
            case WatchConstants.WatchModel.GBA_800:
            case WatchConstants.WatchModel.BSA_B100:
            case WatchConstants.WatchModel.GMA_B800:
                mWatchface = new WatchfaceQW5554();
                break;
            case WatchConstants.WatchModel.GST_B100:
                mWatchface = new WatchfaceQW5513();
                break;
            case WatchConstants.WatchModel.GR_B100:
            case WatchConstants.WatchModel.ECB_800:
            case WatchConstants.WatchModel.ECB_900:
            case WatchConstants.WatchModel.GST_B200:
            case WatchConstants.WatchModel.GST_B300:
                mWatchface = new WatchfaceQW5536(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.GWR_B1000:
            case WatchConstants.WatchModel.OCW_T200:
            case WatchConstants.WatchModel.LIW_B1100:
                mWatchface = new WatchfaceQW5588(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.OCW_S5000:
            case WatchConstants.WatchModel.OCW_B1200:
                mWatchface = new WatchfaceQW5603(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.GG_B100:
            case WatchConstants.WatchModel.PRT_B50:
            case WatchConstants.WatchModel.PRT_B70:
            case WatchConstants.WatchModel.GR_B200:
                mWatchface = new WatchfaceQW5594();
                break;
            case WatchConstants.WatchModel.OCW_B1300:
            case WatchConstants.WatchModel.OCW_B1400:
                mWatchface = new WatchfaceQW5597(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.EQB_1000:
            case WatchConstants.WatchModel.EQB_1100:
            case WatchConstants.WatchModel.EQB_1200:
                mWatchface = new WatchfaceQW5604();
                break;
            case WatchConstants.WatchModel.ECB_10:
            case WatchConstants.WatchModel.ECB_20:
                mWatchface = new WatchfaceQW5618(watch.WatchModel);
                break;
            case WatchConstants.WatchModel.GWF_A1000:
                mWatchface = new WatchfaceQW5623();
                break;
            case WatchConstants.WatchModel.OCW_P2000:
                mWatchface = new WatchfaceQW5624();
                break;
            case WatchConstants.WatchModel.MTG_B2000:
                mWatchface = new WatchfaceQW5636();
                break;
            case WatchConstants.WatchModel.MRG_B2000:
                mWatchface = new WatchfaceQW5625();
                break;
            case WatchConstants.WatchModel.GST_B400:
            case WatchConstants.WatchModel.MSG_B100:
                mWatchface = new WatchfaceQW5657();
                break;
            case WatchConstants.WatchModel.OCW_T4000:
                mWatchface = new WatchfaceQW5652();
                break;
            case WatchConstants.WatchModel.ECB_S100:
                mWatchface = new WatchfaceQW5658();
                break;
            default:
                // Any model not listed here cannot be handled by this controller, so construction
                // fails instead of leaving mWatchface null.
                throw new NotSupportedException("HandSetControllerVer1 Unsupported. model=" + watch.WatchModel.ToString());
            }
        }

        internal override Watchface Watchface {
            get {
                return mWatchface;
            }
        }

        /// <summary>
        /// Each completion event starts with an empty delegate, so NotifyWriteEventHandler can
        /// invoke it without a null check.
        /// </summary>
        public override event EventHandler<WriteHandSetResponseEventArgs> OnWatchEnterHandSetModeCompleted = delegate (object sender, WriteHandSetResponseEventArgs e) { };

        public override event EventHandler<WriteHandSetResponseEventArgs> OnWatchLeaveHandSetModeCompleted = delegate (object sender, WriteHandSetResponseEventArgs e) { };

        public override event EventHandler<WriteHandSetResponseEventArgs> OnWatchHandSetCompleted = delegate (object sender, WriteHandSetResponseEventArgs e) { };

        public override event EventHandler<WriteHandSetResponseEventArgs> OnWatchPrepareAutomaticHandSetCompleted = delegate (object sender, WriteHandSetResponseEventArgs e) { };

        private void NotifyWriteEventHandler(EventHandler<WriteHandSetResponseEventArgs> handler, WatchConstants.GattResult result)
        {
            WriteHandSetResponseEventArgs args = new WriteHandSetResponseEventArgs();
            args.Result = result;
            handler(this, args);
        }

        /// <summary>
        /// Returns the first motor in Watchface.Motors that carries a hand of this type, or null if
        /// no motor does.
        /// </summary>
        private Motor GetMotorFromHand(SyraZo.HandType handType)
        {
            foreach (Motor motor in Watchface.Motors) {
                foreach (Hand hand in motor.Hands) {
                    if (hand.HandType == handType) {
                        return motor;
                    }
                }
            }

            return null;
        }

        public override void WriteEnterHandSetMode(SyraZo.HandType handType)
        {
            // Only one motor can be in hand-set mode at a time. Calling again before a leave, or
            // while an earlier entry is still pending, throws.
            if (mTargetMotor != null) {
                throw new InvalidOperationException("WriteEnterHandSetMode() Already HandSetMode.");
            }

            mAutomaticHandSetMotor = null;
            Motor targetMotor = GetMotorFromHand(handType);
            if (targetMotor == null) {
                throw new ArgumentException("WriteEnterHandSetMode() Invalid HandType. handType=" + handType.ToString());
            }

            // mTargetMotor is set before any write, so a second call throws at once. Every failure
            // path below resets it to null.
            mTargetMotor = targetMotor;
            // The hand is first moved locally to the standard position derived from the home-city
            // time, and listeners are told, before the watch is asked to do the same.
            targetMotor.UpdateStandardPositionStep(mWatch.HTCityTimeInfo.DateTime);
            targetMotor.Step = targetMotor.StandardPositionStep;
            NotifyOnHandAngleUpdatedOnMotor(targetMotor);
            NotifyOnHandStandardPositionUpdated(true);
            WatchSettingForHandSetData setPositionSetting = new WatchSettingForHandSetData();
            setPositionSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.SetPosition, MotorNum = targetMotor.MotorNum, Counter = 0 });
            // The first write selects the motor. Only if it succeeds is the standard position
            // sent, and a failure here ends entry with that result.
            WriteHandSetData(setPositionSetting, (WatchConstants.GattResult id2Result) => {
                if (id2Result != WatchConstants.GattResult.Success) {
                    mTargetMotor = null;
                    NotifyWriteEventHandler(OnWatchEnterHandSetModeCompleted, id2Result);
                    return;
                }
                // Completion of a successful entry is reported from the watch's update response,
                // not from the write callback. A failed response also leaves hand-set mode.
                Action<UpdatedResponseEventArgs> sendSetPositionDataCallback = delegate (UpdatedResponseEventArgs args) {
                    if (args.Result != WatchConstants.GattResult.Success) {
                        mTargetMotor = null;
                    }
                    NotifyWriteEventHandler(OnWatchEnterHandSetModeCompleted, args.Result);
                };
                WatchUpdatedActionList.Add(sendSetPositionDataCallback);
                WatchSettingForHandSetData sendSetPositionSetting = targetMotor.GetHandSetData(HandSetCommandId.SendSetPosition, targetMotor.StandardPositionStep);
                // A successful write raises nothing here, because the response action above
                // reports completion. A failed write removes that action so it cannot fire later.
                WriteHandSetData(sendSetPositionSetting, (WatchConstants.GattResult id8Result) => {
                    if (id8Result != WatchConstants.GattResult.Success) {
                        mTargetMotor = null;
                        WatchUpdatedActionList.Remove(sendSetPositionDataCallback);
                        NotifyWriteEventHandler(OnWatchEnterHandSetModeCompleted, id8Result);
                    }
                });
            });
        }

        public override void WriteLeaveHandSetMode()
        {
            if (mTargetMotor == null) {
                throw new InvalidOperationException("WriteLeaveHandSetMode() not enter HandSetMode.");
            }
            WatchSettingForHandSetData normalPositionSetting = new WatchSettingForHandSetData();
            normalPositionSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.NormalPosition, MotorNum = 0, Counter = 0 });
            // Hand-set mode ends whatever the write result, so mTargetMotor is cleared before the
            // result is reported.
            WriteHandSetData(normalPositionSetting, delegate (WatchConstants.GattResult result) {
                mTargetMotor = null;
                NotifyWriteEventHandler(OnWatchLeaveHandSetModeCompleted, result);
            });
        }

        /// <summary>
        /// Returns null with a warning instead of throwing when no motor is in hand-set mode, so
        /// callers must check the result.
        /// </summary>
        internal override HandMoveController GetHandMoveController(HandMoveLevel level, bool moveRight)
        {
            Motor motor = mTargetMotor;
            if (motor == null) {
                Log.Warn(Library.TAG, "GetHandMoveController() not enter HandSetMode.");
                return null;
            }
            HandMoveController result = motor.GetHandMoveController(level);
            // Maps the on-screen direction to the motor's step direction. Moving right adds steps
            // when AddStepOnMoveRight is true; moving left then subtracts them, and the reverse
            // when it is false.
            result.StepAdd = moveRight ? motor.AddStepOnMoveRight : !motor.AddStepOnMoveRight;
            return result;
        }

        /// <summary>
        /// Runs two things in parallel: writes to the watch and an on-screen animation back to the
        /// standard position. OnWatchHandSetCompleted fires through the appointment only after both
        /// have finished.
        /// </summary>
        public override void WriteHandSet()
        {
            Motor motor = mTargetMotor;
            if (motor == null) {
                throw new InvalidOperationException("WriteHandSet() not enter HandSetMode.");
            }
            AppWatchApointment appointment = new AppWatchApointment(delegate (WatchConstants.GattResult result) {
                NotifyWriteEventHandler(OnWatchHandSetCompleted, result);
            });

            // After the watch answers the position write, the normal-position command is sent. Its
            // result becomes the appointment's watch half. A failed answer is reported directly,
            // and the appointment then never completes.
            Action<UpdatedResponseEventArgs> resultDataCallback = delegate (UpdatedResponseEventArgs args) {
                if (args.Result != WatchConstants.GattResult.Success) {
                    NotifyWriteEventHandler(OnWatchHandSetCompleted, args.Result);
                    return;
                }
                WatchSettingForHandSetData setPosition = motor.GetHandSetData(HandSetCommandId.SendNormalPosition, motor.StandardPositionStep);
                WriteHandSetData(setPosition, delegate (WatchConstants.GattResult id9Result) {
                    appointment.OnWatchFinish(id9Result);
                });
            };
            WatchUpdatedActionList.Add(resultDataCallback);

            // Sends the current step together with the standard position. On a successful write,
            // the response action above continues the sequence.
            WatchSettingForHandSetData setting = motor.GetHandSetData(HandSetCommandId.SendSetPosition, motor.Step, motor.StandardPositionStep);
            WriteHandSetData(setting, (WatchConstants.GattResult id8Result) => {
                if (id8Result != WatchConstants.GattResult.Success) {
                    WatchUpdatedActionList.Remove(resultDataCallback);
                    NotifyWriteEventHandler(OnWatchHandSetCompleted, id8Result);
                }
            });

            // Level3 controller with a target, so the animation stops exactly on
            // StandardPositionStep. It runs even when the write fails.
            HandMoveController animateController = motor.GetHandMoveController(HandMoveLevel.Level3);
            animateController.ToStep = motor.StandardPositionStep;
            AnimateHandAngle(animateController, delegate () {
                appointment.OnAppFinish();
                NotifyOnHandStandardPositionUpdated(true);
            });
        }

        /// <summary>
        /// False when no motor carries the hand or when that motor's AutomaticHandSetType is
        /// Unsupport.
        /// </summary>
        public override bool IsEnableAutomaticHandSet(SyraZo.HandType handType)
        {
            Motor motor = GetMotorFromHand(handType);
            return motor != null && motor.AutomaticHandSetType != AutomaticHandSetType.Unsupport;
        }

        public override void WritePrepareAutomaticHandSet(SyraZo.HandType handType)
        {
            Motor targetMotor = GetMotorFromHand(handType);
            // Hands that cannot be set automatically are passed to the base implementation.
            if (targetMotor == null || IsEnableAutomaticHandSet(handType) == false) {
                base.WritePrepareAutomaticHandSet(handType);
                return;
            }
            // An EachAutomatic motor is searched alone. Otherwise every motor of type AllAutomatic
            // is included.
            List<Motor> automaticSearchMotors = new List<Motor>();
            if (targetMotor.AutomaticHandSetType == AutomaticHandSetType.EachAutomatic) {
                automaticSearchMotors.Add(targetMotor);
            } else {
                foreach (Motor motor in Watchface.Motors) {
                    if (motor.AutomaticHandSetType == AutomaticHandSetType.AllAutomatic) {
                        automaticSearchMotors.Add(motor);
                    }
                }
            }
            List<HandAngle> handAngles = new List<HandAngle>();
            // A hand type found on several motors is reported once, with the angle from the first
            // motor listed.
            HashSet<SyraZo.HandType> handTypes = new HashSet<SyraZo.HandType>();
            foreach (Motor motor in automaticSearchMotors) {
                foreach (Hand hand in motor.Hands) {
                    if (handTypes.Contains(hand.HandType) == false) {
                        HandAngle handAngle = new HandAngle { HandType = hand.HandType, Angle = motor.GetAngle(hand) };
                        handAngles.Add(handAngle);
                        handTypes.Add(hand.HandType);
                    }
                }
            }
            // The current hand angles are sent to listeners before the prepare command is written.
            NotifyOnHandAngleUpdated(handAngles);
            WatchSettingForHandSetData prepareSetting = new WatchSettingForHandSetData();
            prepareSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.SetPosition, MotorNum = targetMotor.MotorNum, Counter = 0 });
            WriteHandSetData(prepareSetting, delegate (WatchConstants.GattResult result) {
                if (result == WatchConstants.GattResult.Success) {
                    // The motor is remembered only on success, so a failed prepare leaves
                    // WriteStartAutomaticHandSet using the base implementation.
                    mAutomaticHandSetMotor = targetMotor;
                }
                NotifyWriteEventHandler(OnWatchPrepareAutomaticHandSetCompleted, result);
            });

        }

        public override void WriteStartAutomaticHandSet()
        {
            Motor motor = mAutomaticHandSetMotor;
            if (motor == null) {
                base.WriteStartAutomaticHandSet();
                return;
            }
            // EachAutomatic searches only this motor's number. Any other type starts the search
            // for all motors with motor number 0.
            WatchSettingForHandSetData startSetting = new WatchSettingForHandSetData();
            AutomaticHandSetType automaticHandSetType = motor.AutomaticHandSetType;
            if (automaticHandSetType == AutomaticHandSetType.EachAutomatic) {
                startSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.StartEachAutomaticSearch, MotorNum = motor.MotorNum, Counter = 0 });
            } else {
                startSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.StartAllAutomaticSearch, MotorNum = 0, Counter = 0 });
            }
            // Handles the watch's answer when the search ends. The connection check switched off
            // at start is switched back on first, whatever the result.
            Action<UpdatedResponseEventArgs> resultDataCallback = delegate (UpdatedResponseEventArgs args) {
                mWatch.EnableCheckConnectionProcess = true;
                if (args.Result != WatchConstants.GattResult.Success) {
                    NotifyWriteEventHandler(OnWatchHandSetCompleted, args.Result);
                    return;
                }
                WatchSettingForHandSetData automaticSearchResult = new WatchSettingForHandSetData(args.Value);
                HandSetCommandId automaticSearchResultCommandId = HandSetCommandId.Result;

                // Only the first command of the response is checked. An empty response, or any
                // other command id, keeps the value Result and is treated as an unknown answer.
                if (0 < automaticSearchResult.Commands.Count) {
                    HandSetCommand command = automaticSearchResult.Commands[0];
                    if (command.CommandId == HandSetCommandId.ResultAutomaticSearchSucceed ||
                        command.CommandId == HandSetCommandId.ResultAutomaticSearchFailed) {
                        automaticSearchResultCommandId = command.CommandId;
                    }
                }

                if (automaticSearchResultCommandId == HandSetCommandId.Result) {
                    Log.Warn(Library.TAG, "WriteStartAutomaticHandSet unknown handset command.");
                    NotifyWriteEventHandler(OnWatchHandSetCompleted, WatchConstants.GattResult.Failed);
                    return;
                }

                WatchSettingForHandSetData normalPositionSetting = new WatchSettingForHandSetData();
                normalPositionSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.NormalPosition, MotorNum = 0, Counter = 0 });
                WriteHandSetData(normalPositionSetting, delegate (WatchConstants.GattResult normalPosResult) {
                    // The hands are returned to normal position after either outcome. A failed
                    // search reports Failed even when that write succeeds; a successful search
                    // reports the write's result.
                    WatchConstants.GattResult result = (automaticSearchResultCommandId == HandSetCommandId.ResultAutomaticSearchSucceed) ? normalPosResult : WatchConstants.GattResult.Failed;
                    Motor homeTimeHour24Motor = GetMotorFromHand(SyraZo.HandType.HomeTimeHour24);

                    // When the search succeeded and the home-time 24-hour hand's motor has
                    // HandSetHour24AfterAutomatic set, that hand is positioned next.
                    // OnWatchHandSetCompleted is then left to the follow-up instead of being
                    // raised here.
                    if (result == WatchConstants.GattResult.Success && homeTimeHour24Motor != null && homeTimeHour24Motor.HandSetHour24AfterAutomatic != null) {
                        // 24時針の位置あわせ
                        WatchSettingForHandSetData setPositionSetting = new WatchSettingForHandSetData();
                        setPositionSetting.Commands.Add(new HandSetCommand { CommandId = HandSetCommandId.SetPosition, MotorNum = homeTimeHour24Motor.MotorNum, Counter = 0 });
                        WriteHandSetData(setPositionSetting, OnWatchHomeTimeHour24SetPositionResult);
                    } else {
                        NotifyWriteEventHandler(OnWatchHandSetCompleted, result);
                    }
                });
            };
            WatchUpdatedActionList.Add(resultDataCallback);
            // The connection check is off only while the search runs. If the start write fails, it
            // is never switched off, and the response action is removed.
            WriteHandSetData(startSetting, delegate (WatchConstants.GattResult startResult) {
                if (startResult == WatchConstants.GattResult.Success) {
                    mWatch.EnableCheckConnectionProcess = false;
                } else {
                    WatchUpdatedActionList.Remove(resultDataCallback);
                    NotifyWriteEventHandler(OnWatchHandSetCompleted, startResult);
                }
            });
        }

        /// <summary>
        /// A successful positioning raises the AM/PM request event instead of
        /// OnWatchHandSetCompleted. A failure ends the hand set with that result.
        /// </summary>
        private void OnWatchHomeTimeHour24SetPositionResult(WatchConstants.GattResult setPosResult)
        {
            if (setPosResult == WatchConstants.GattResult.Success) {
                // 24時針の針位置で午前/午後情報を取得する.
                OnWatchHomeTimeHour24HandAmPmAsked(this, new EventArgs());
            } else {
                NotifyWriteEventHandler(OnWatchHandSetCompleted, setPosResult);
            }
        }

        /// <summary>
        /// Joins the app animation and the watch writes of WriteHandSet. Either may finish first,
        /// and the result passed on is always the one given to OnWatchFinish.
        /// </summary>
        private class AppWatchApointment
        {
            private AppWatchApointmentCallback mCallback;
            private bool mAppFlag;
            private bool mWatchFlag;
            private WatchConstants.GattResult mResult;

            public AppWatchApointment(AppWatchApointmentCallback callback)
            {
                mCallback = callback;
            }

            public void OnAppFinish()
            {
                mAppFlag = true;
                NotifyCallbackIfNeeded();
            }

            public void OnWatchFinish(WatchConstants.GattResult result)
            {
                mWatchFlag = true;
                mResult = result;
                NotifyCallbackIfNeeded();
            }

            private void NotifyCallbackIfNeeded()
            {
                // The callback fires when the second of the two finish calls arrives, not before.
                if (mAppFlag && mWatchFlag) {
                    mCallback(mResult);
                }
            }
        }
    }
}
