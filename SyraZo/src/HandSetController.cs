/*
 * Runs a hand-setting session with a connected watch. Init turns on notifications for the hand-set
 * target and then writes a HandSetIn command; Close writes HandSetOut and then turns notifications
 * off. Each write queues its completion callback in a first-in-first-out list, and the matching
 * response handler takes callbacks from the front, so responses are matched to requests by order
 * alone. Update notifications run a list of one-shot callbacks and then clear it. Manual moves run
 * on a 10 ms Device timer whose step level grows with the time on a shared stopwatch, and angle,
 * level and standard-position changes are raised as events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using SyraZo.Internal;
using Xamarin.Forms;

namespace SyraZo {
  /// <summary>
  ///   針位置修正を行うHandSetControllerに関するクラス
  /// </summary>
  public abstract class HandSetController {
    /// <summary>
    /// Connection through which every write and every response subscription passes; subclasses use
    /// it too.
    /// </summary>
    protected readonly ConnectingWatch mWatch;

    public event EventHandler<HandAngleUpdateEventArgs> OnHandAngleUpdated = delegate {};
    public event EventHandler<HandMoveLevelUpdateEventArgs> OnHandMoveLevelUpdated = delegate{};
    public event EventHandler<HandStandardPositionUpdateEventArgs> OnHandStandardPositionUpdated = delegate{};

    public event EventHandler<WriteHandSetResponseEventArgs> OnHandSetInitialized = delegate {};
    /// <summary>
    /// This is a private delegate field, not a public event, so only this class can attach to it;
    /// every dump log built below is sent through it.
    /// </summary>
    private EventHandler<HandSetDumpLogEventArgs> OnHandSetDumpLogUpdated = delegate {};

    public event EventHandler<WriteHandSetResponseEventArgs> OnHandSetClosed = delegate {};
    public abstract event EventHandler<WriteHandSetResponseEventArgs> OnWatchEnterHandSetModeCompleted;
    public abstract event EventHandler<WriteHandSetResponseEventArgs> OnWatchLeaveHandSetModeCompleted;
    public abstract event EventHandler<WriteHandSetResponseEventArgs> OnWatchHandSetCompleted;
    public abstract event EventHandler<WriteHandSetResponseEventArgs> OnWatchPrepareAutomaticHandSetCompleted;

    /// <summary>
    /// The write-response and CCC-response lists hold pending callbacks in request order. The two
    /// Write helpers below append to them, and the response handlers remove from the front.
    /// Matching is by position, so a write that never gets a response moves every later callback
    /// onto the wrong response.
    /// </summary>
    private readonly List<Action<WatchConstants.GattResult>> mWatchWriteResponseActionList = new List<Action<WatchConstants.GattResult>>();
    private readonly List<Action<WatchConstants.GattResult>> mWatchWriteCCCResponseActionList = new List<Action<WatchConstants.GattResult>>();

    /// <summary>
    /// One-shot callbacks that run on the next hand-set update notification, after which the whole
    /// list is cleared.
    /// </summary>
    internal List<Action<UpdatedResponseEventArgs>> WatchUpdatedActionList { get; } = new List<Action<UpdatedResponseEventArgs>>();

    /// <summary>
    /// Runs only while a hand is being moved by hand. Its elapsed milliseconds choose the move
    /// level. The timer callback reads it and Start/StopMoveHand change it, so every access goes
    /// through mMoveHandStopwatchLock.
    /// </summary>
    private readonly Stopwatch mMoveHandStopwatch = new Stopwatch();
    private readonly object mMoveHandStopwatchLock = new object();

    /// <summary>
    /// Last known standard-position state. It starts true, changes during moves, and StopMoveHand
    /// and InvokeOnHandAngleUpdated report it again.
    /// </summary>
    private bool mIsHandOnStandardPosition = true;

    protected HandSetController(ConnectingWatch watch) {
      mWatch = watch;
    }

    public abstract void WriteEnterHandSetMode(HandType handType);

    public abstract void WriteLeaveHandSetMode();

    internal abstract Watchface Watchface { get; }

    internal abstract HandMoveController GetHandMoveController(HandMoveLevel level, bool moveRight);

    public abstract void WriteHandSet();

    /// <summary>
    /// Returns HandSetControllerVer1 whatever the watch is.
    /// </summary>
    public static HandSetController CreateHandSetController(ConnectingWatch watch) {
      return new HandSetControllerVer1(watch);
    }

    internal void NotifyOnHandAngleUpdated(List<HandAngle> handAngleList) {
      HandAngleUpdateEventArgs args = new HandAngleUpdateEventArgs();
      args.HandAngleList = handAngleList;
      OnHandAngleUpdated(this, args);
    }

    /// <summary>
    /// A null motor raises no event. Otherwise this raises a partial update with one angle for each
    /// hand on that motor only.
    /// </summary>
    internal void NotifyOnHandAngleUpdatedOnMotor(Motor motor) {
      if (motor == null) {
        return;
      }

      List<HandAngle> list = new List<HandAngle>();
      foreach (Hand hand in motor.Hands) {
        HandAngle handAngle = new HandAngle {
          HandType = hand.HandType,
          Angle = motor.GetAngle(hand)
        };
        list.Add(handAngle);
      }

      NotifyOnHandAngleUpdated(list);
    }

    internal void NotifyOnHandStandardPositionUpdated(bool isHandOnStandardPosition) {
      // The value is stored before the event is raised, so later reports of the cached state match
      // what subscribers last saw.
      mIsHandOnStandardPosition = isHandOnStandardPosition;

      HandStandardPositionUpdateEventArgs args = new HandStandardPositionUpdateEventArgs();
      args.IsHandOnStandardPosition = isHandOnStandardPosition;
      OnHandStandardPositionUpdated(this, args);
    }

    internal void NotifyOnHandSetDumpLogUpdated(string log) {
      HandSetDumpLogEventArgs args = new HandSetDumpLogEventArgs();
      args.Log = log;
      OnHandSetDumpLogUpdated(this, args);
    }

    /// <summary>
    /// Builds the prefix followed by the data bytes as space-separated hex pairs, then one line per
    /// command with its index, numeric id, motor and counter. For example, bytes 0x01 0xAB with
    /// prefix "write " start the log as "write 01 AB".
    /// </summary>
    private void NotifyOnHandSetDumpLogUpdated(string prefix, WatchSettingForHandSetData data) {
      StringBuilder sb = new StringBuilder();
      sb.Append(prefix);
      sb.Append(BitConverter.ToString(data.Value).Replace("-"," "));
      // List commands
      for (int i = 0 ; i < data.Commands.Count ; i++) {
        HandSetCommand command = data.Commands[i];
        sb.Append(Environment.NewLine);
        sb.Append("   Command").Append(i);
        sb.Append(" command-id:").Append((int)command.CommandId);
        sb.Append(" motor:").Append(command.MotorNum);
        sb.Append(" counter:").Append(command.Counter);
      }
      NotifyOnHandSetDumpLogUpdated(sb.ToString());
    }

    /// <summary>
    /// Once each stage finishes, OnHandSetInitialized carries the result of the stage that ended
    /// the sequence.
    /// </summary>
    public void Init() {
      NotifyOnHandSetDumpLogUpdated("--- Init ---");

      // The handler is subscribed before the CCC write is sent so that its response is not missed.
      mWatch.OnWriteCCCResponse += WatchOnWriteCCCResponse;
      WriteEnabledCCCDescriptor(true, cccResult => {
        if (cccResult == WatchConstants.GattResult.Success) {
          mWatch.OnWriteResponse += WatchOnWriteResponse;

          WatchSettingForHandSetData data = new WatchSettingForHandSetData();
          // From japanese manual
          data.Commands.Add(new HandSetCommand {
            CommandId = HandSetCommandId.HandSetIn
          });

          // For these models the watch answers HandSetIn with an update notification, so
          // initialization finishes on that update and not on the write response.
          if (WatchUtils.IsAlwaysConnectWatchModel(mWatch.WatchModel)) {
            // 6Hの移動はwriteでHandSetIn送った後受信される

            // Watchが自動的に次のイベントを発火する場合、updateのイベント待ち
            // HandSetIn -> updated(id=6)
            Action<WatchConstants.GattResult> finishAction = result => {
              // On failure all three subscriptions are removed, so a failed init leaves no
              // handlers attached. On success they stay until Close.
              if (result != WatchConstants.GattResult.Success) {
                mWatch.OnUpdatedResponse -= WatchOnUpdatedResponse;
                mWatch.OnWriteCCCResponse -= WatchOnWriteCCCResponse;
                mWatch.OnWriteResponse -= WatchOnWriteResponse;
              }

              WriteHandSetResponseEventArgs args = new WriteHandSetResponseEventArgs();
              args.Result = result;
              OnHandSetInitialized(this, args);
            };
            // HandSetIn -> updated(id=6)
            Action<UpdatedResponseEventArgs> id6DataCallback = args => {
              finishAction(args.Result);
            };
            // Queued before the write is sent. It can only fire after WatchOnUpdatedResponse is
            // subscribed on write success. It is removed if the write fails, so a later update
            // cannot report a second initialization.
            WatchUpdatedActionList.Add(id6DataCallback);

            WriteHandSetData(data, result => {
              if (result == WatchConstants.GattResult.Success) {
                // Wait updated(id=6)
                mWatch.OnUpdatedResponse += WatchOnUpdatedResponse;
              } else {
                WatchUpdatedActionList.Remove(id6DataCallback);
                finishAction(result);
              }
            });
          } else {
            // For other models the write response itself completes initialization. The update
            // handler is still subscribed for later notifications.
            WriteHandSetData(data, result => {
              if (result == WatchConstants.GattResult.Success) {
                mWatch.OnUpdatedResponse += WatchOnUpdatedResponse;
              } else {
                mWatch.OnWriteCCCResponse -= WatchOnWriteCCCResponse;
                mWatch.OnWriteResponse -= WatchOnWriteResponse;
              }

              WriteHandSetResponseEventArgs args = new WriteHandSetResponseEventArgs();
              args.Result = result;
              OnHandSetInitialized(this, args);
            });
          }
        } else {
          // Only the CCC handler was attached at this point, so only that one is removed before
          // the failure is reported.
          mWatch.OnWriteCCCResponse -= WatchOnWriteCCCResponse;

          WriteHandSetResponseEventArgs args = new WriteHandSetResponseEventArgs();
          args.Result = cccResult;
          OnHandSetInitialized(this, args);
        }
      });
    }

    public void Close() {
      NotifyOnHandSetDumpLogUpdated("--- Close ---");

      // Update notifications are detached first, so nothing arriving during shutdown runs the
      // queued update callbacks.
      mWatch.OnUpdatedResponse -= WatchOnUpdatedResponse;

      WatchSettingForHandSetData data = new WatchSettingForHandSetData();

      // From japanese manual
      data.Commands.Add(new HandSetCommand {
        CommandId = HandSetCommandId.HandSetOut
      });

      WriteHandSetData(data, result => {
        // The HandSetOut result is ignored. Notifications are turned off either way, and
        // OnHandSetClosed reports only the CCC result.
        mWatch.OnWriteResponse -= WatchOnWriteResponse;

        WriteEnabledCCCDescriptor(false, cccResult => {
          mWatch.OnWriteCCCResponse -= WatchOnWriteCCCResponse;
          WriteHandSetResponseEventArgs args = new WriteHandSetResponseEventArgs();
          args.Result = cccResult;
          OnHandSetClosed(this, args);
        });
      });
    }

    /// <summary>
    /// Each motor is moved to its select-hand step before its angles are read. A hand type that
    /// appears on several motors is reported once, from the first motor that has it in
    /// Watchface.Motors order.
    /// </summary>
    public void SetSelectHandAngle() {
      List<HandAngle> list = new List<HandAngle>();

      HashSet<HandType> handTypeList = new HashSet<HandType>();
      foreach (Motor motor in Watchface.Motors) {
        motor.SetSelectHandStep();

        foreach (Hand hand in motor.Hands) {
          if (!handTypeList.Contains(hand.HandType)) {
            HandAngle handAngle = new HandAngle {
              HandType = hand.HandType,
              Angle = motor.GetAngle(hand)
            };
            list.Add(handAngle);
            handTypeList.Add(hand.HandType);
          }
        }
      }

      NotifyOnHandAngleUpdated(list);
    }

    /// <summary>
    /// Uses the same one-entry-per-hand-type rule without moving anything, then reports the cached
    /// standard-position flag again, so listeners can redraw from the current state.
    /// </summary>
    public void InvokeOnHandAngleUpdated() {
      List<HandAngle> list = new List<HandAngle>();

      HashSet<HandType> handTypeList = new HashSet<HandType>();
      foreach (Motor motor in Watchface.Motors) {
        foreach (Hand hand in motor.Hands) {
          if (!handTypeList.Contains(hand.HandType)) {
            HandAngle handAngle = new HandAngle {
              HandType = hand.HandType,
              Angle = motor.GetAngle(hand)
            };
            list.Add(handAngle);
            handTypeList.Add(hand.HandType);
          }
        }
      }

      NotifyOnHandAngleUpdated(list);
      NotifyOnHandStandardPositionUpdated(mIsHandOnStandardPosition);
    }

    public void StartMoveHandLeft() {
      StartMoveHand(false);
    }

    public void StartMoveHandRight() {
      StartMoveHand(true);
    }

    private void StartMoveHand(bool moveRight) {
      lock (mMoveHandStopwatchLock) {
        if (mMoveHandStopwatch.IsRunning) {
          // StopMoveHand takes the same lock. C# locks are reentrant for the owning thread, so
          // this call does not deadlock.
          StopMoveHand();
        }

        HandMoveLevel moveLevel = HandMoveLevel.Level1;
        HandMoveController handMoveController = GetHandMoveController(moveLevel, moveRight);
        if (handMoveController == null) {
          // With no controller for Level1 nothing starts and the stopwatch stays stopped.
          return;
        }

        // The stopwatch starts before the timer, so the first tick already sees it running.
        mMoveHandStopwatch.Start();
        bool first = true;
        StartMainThreadTimer(() => {
          long elapsedTimeMillis;
          // Elapsed time is copied under the lock. If StopMoveHand ran since the last tick, this
          // tick does nothing.
          lock (mMoveHandStopwatchLock) {
            if (!mMoveHandStopwatch.IsRunning) {
              return;
            }
            elapsedTimeMillis = mMoveHandStopwatch.ElapsedMilliseconds;
          }

          HandMoveLevel level = HandMoveLevel.Level1;
          // Enum values double as millisecond thresholds. The loop keeps the highest level above
          // Level1 whose value the elapsed time has reached, and stays at Level1 if none has been
          // reached.
          foreach (HandMoveLevel aLevel in Enum.GetValues(typeof(HandMoveLevel))) {
            if (level < aLevel && (long)aLevel <= elapsedTimeMillis) {
              level = aLevel;
            }
          }

          // The controller is fetched again only when the level changes, so the motor step size
          // changes with it.
          bool updatedHandMoveController = !moveLevel.Equals(level);
          if (updatedHandMoveController) {
            moveLevel = level;
            handMoveController = GetHandMoveController(moveLevel, moveRight);
          }

          // At Level1 the hand moves only on the first tick, so a short press gives a single step.
          // Repeated moves begin only once the next level's threshold is passed.
          if (level != HandMoveLevel.Level1 || first) {
            if (handMoveController != null) {
              handMoveController.Move();
              NotifyOnHandAngleUpdatedOnMotor(handMoveController.Motor);
              // The flag is cached here and not raised; StopMoveHand reports it when the press
              // ends.
              mIsHandOnStandardPosition = handMoveController.Motor.IsStepOnStandardPosition;
            }
          }

          if (updatedHandMoveController) {
            HandMoveLevelUpdateEventArgs args = new HandMoveLevelUpdateEventArgs();
            args.HandMoveLevel = moveLevel;
            OnHandMoveLevelUpdated(this, args);
          }

          first = false;
        }, () => {
          lock (mMoveHandStopwatchLock) {
            return mMoveHandStopwatch.IsRunning;
          }
        });
      }
    }

    public void StopMoveHand() {
      lock (mMoveHandStopwatchLock) {
        if (mMoveHandStopwatch.IsRunning) {
          // Stop and Reset together make the next press count from zero. The standard-position
          // event below is raised even when nothing was running.
          mMoveHandStopwatch.Stop();
          mMoveHandStopwatch.Reset();
        }
      }
      NotifyOnHandStandardPositionUpdated(mIsHandOnStandardPosition);
    }

    /// <summary>
    /// The base class has no automatic hand set: it reports false here and the two Write methods
    /// throw. Subclasses override all three.
    /// </summary>
    public virtual bool IsEnableAutomaticHandSet(HandType handType) {
      return false;
    }

    public virtual void WritePrepareAutomaticHandSet(HandType handType) {
      throw new InvalidOperationException("Unsupported automatic handset. handType=" + handType);
    }

    public virtual void WriteStartAutomaticHandSet() {
      throw new InvalidOperationException("WriteStartAutomaticHandSet() Invalid state for start automatic handset.");
    }

    /// <summary>
    /// The write is logged and its callback queued before it is sent, so a fast response finds its
    /// callback.
    /// </summary>
    internal void WriteHandSetData(WatchSettingForHandSetData data, Action<WatchConstants.GattResult> resultAction) {
      NotifyOnHandSetDumpLogUpdated("write ", data);
      mWatchWriteResponseActionList.Add(resultAction);
      mWatch.WriteCharacteristic(data);
    }

    private void WriteEnabledCCCDescriptor(bool enabled, Action<WatchConstants.GattResult> resultAction) {
      NotifyOnHandSetDumpLogUpdated("write CCCD enabled:" + enabled);
      mWatchWriteCCCResponseActionList.Add(resultAction);
      mWatch.WriteEnabledCCCDescriptor(WatchConstants.GattTarget.HandSetSetting, enabled);
    }

    /// <summary>
    /// Responses for other targets, or responses arriving with nothing queued, are ignored.
    /// Otherwise the oldest callback is removed and then run.
    /// </summary>
    private void WatchOnWriteResponse(object sender, WriteResponseEventArgs e) {
      if (e.Target == WatchConstants.GattTarget.HandSetSetting &&
          0 < mWatchWriteResponseActionList.Count) {
        Action<WatchConstants.GattResult> action = mWatchWriteResponseActionList[0];
        mWatchWriteResponseActionList.RemoveAt(0);
        action(e.Result);
      }
    }

    private void WatchOnWriteCCCResponse(object sender, WriteResponseEventArgs e) {
      if (e.Target == WatchConstants.GattTarget.HandSetSetting &&
          0 < mWatchWriteCCCResponseActionList.Count) {
        Action<WatchConstants.GattResult> action = mWatchWriteCCCResponseActionList[0];
        mWatchWriteCCCResponseActionList.RemoveAt(0);
        action(e.Result);
      }
    }

    /// <summary>
    /// The raw update bytes are logged, every queued update callback runs once, and the list is
    /// emptied.
    /// </summary>
    private void WatchOnUpdatedResponse(object sender, UpdatedResponseEventArgs e) {
      if (e.Target == WatchConstants.GattTarget.HandSetSetting) {
        NotifyOnHandSetDumpLogUpdated("updated ", new WatchSettingForHandSetData(e.Value));

        foreach (Action<UpdatedResponseEventArgs> action in WatchUpdatedActionList) {
          action(e);
        }
        WatchUpdatedActionList.Clear();
      }
    }

    /// <summary>
    /// Device.StartTimer repeats while the callback returns true. The check runs both before and
    /// after the action, so a stop between ticks or during the action ends the timer at the next
    /// check.
    /// </summary>
    private void StartMainThreadTimer(Action action, Func<bool> checkRunning) {
      Device.StartTimer(TimeSpan.FromMilliseconds(10), () => {
        if (!checkRunning()) {
          return false;
        }

        action();

        return checkRunning();
      });
    }

    /// <summary>
    /// If the controller is already at its target step, the callback runs at once and no timer
    /// starts. Otherwise each tick makes one Move and one angle event, the callback runs on the
    /// tick that reaches the target, and the timer then ends because the running check turns false.
    /// </summary>
    internal void AnimateHandAngle(HandMoveController controller, Action callback) {
      if (controller.EqualsToStep) {
        callback();
        return;
      }

      StartMainThreadTimer(() => {
        controller.Move();
        NotifyOnHandAngleUpdatedOnMotor(controller.Motor);
        if (controller.EqualsToStep) {
          callback();
        }
      }, () => {
        return !controller.EqualsToStep;
      });
    }
  }
}
