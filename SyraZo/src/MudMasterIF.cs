/*
 * Sends a user profile and unit preferences to the currently connecting watch and reports each
 * outcome through an event. Each send first checks that the connecting watch matches the given
 * identifier and reports failure with a null watch otherwise. Profile settings are written
 * directly, while unit settings are a read-modify-write of the sensor-setting characteristic. The
 * nested one-shot reader and writer subscribe to the watch's response event, wait for the reply
 * whose target matches, then unsubscribe and call back once.
 */
using System.Collections.Generic;
using SyraZo.Native;

namespace SyraZo
{
    public class MudMasterIF
    {
        /// <summary>
        /// Default empty delegates let these events be raised with no subscribers.
        /// </summary>
        public event System.EventHandler<OnSendProfileSettingResultsEventArgs> OnSendProfileSettingResults = delegate { };
        public event System.EventHandler<OnSendUnitSettingResultsEventArgs> OnSendUnitSettingResults = delegate { };

        public static MudMasterIF Instance { get; } = new MudMasterIF();

        private readonly BLEManager mBLEManager;

        private MudMasterIF()
        {
            mBLEManager = BLEManager.Instance;
        }

        public void SendProfileSetting(ProfileSetting profileSetting, string deviceIdentifier)
        {
            // Results arrive only through the event; in this mismatch case it fires before the
            // method returns, otherwise it fires later from the write response.
            var watch = mBLEManager.ConnectingWatch;
            if (watch == null || watch.Identifier != deviceIdentifier)
            {
                OnSendProfileSettingResults(this, new OnSendProfileSettingResultsEventArgs { Results = false, Watch = null });
                return;
            }
            var exerciseData = new WatchSettingForExerciseData();
            // The int profile values are cast to uint for the exercise characteristic.
            exerciseData.GoalStep = (uint)profileSetting.GoalStep;
            exerciseData.Height = (uint)profileSetting.Height;
            exerciseData.Weight = (uint)profileSetting.Weight;
            var writer = new OneTimeConnectingWatchWriter(watch);
            writer.WriteCharacteristic(exerciseData, args =>
            {
                OnSendProfileSettingResults(Instance, new OnSendProfileSettingResultsEventArgs { Results = args.Result == WatchConstants.GattResult.Success, Watch = watch });
            });
        }

        public void SendUnitSetting(UnitSetting unitSetting, string deviceIdentifier)
        {
            var watch = mBLEManager.ConnectingWatch;
            if (watch == null || watch.Identifier != deviceIdentifier)
            {
                OnSendUnitSettingResults(this, new OnSendUnitSettingResultsEventArgs { Results = false, Watch = null });
                return;
            }
            var reader = new OneTimeConnectingWatchReader(watch);
            // Reads the current sensor settings first, so only the three unit flags change on top
            // of what the watch already holds; a failed read reports false and skips the write.
            reader.ReadCharacteristic(WatchConstants.GattTarget.SensorSetting, argsR =>
            {
                if (argsR.Result != WatchConstants.GattResult.Success)
                {
                    OnSendUnitSettingResults(this, new OnSendUnitSettingResultsEventArgs { Results = false, Watch = null });
                    return;
                }
                var sensorData = new WatchSettingForSensorData(argsR.Value);
                // Each unit value maps the same way: 0 clears its flag and any non-zero value sets
                // it.
                if (unitSetting.Distance == 0)
                {
                    sensorData.UseFeetForAlti = false;
                }
                else
                {
                    sensorData.UseFeetForAlti = true;
                }
                if (unitSetting.Barometer == 0)
                {
                    sensorData.UseInHgForBaro = false;
                }
                else
                {
                    sensorData.UseInHgForBaro = true;
                }
                if (unitSetting.Temperature == 0)
                {
                    sensorData.UseFahrenheitForTemp = false;
                }
                else
                {
                    sensorData.UseFahrenheitForTemp = true;
                }
                var writer = new OneTimeConnectingWatchWriter(watch);
                writer.WriteCharacteristic(sensorData, argsW =>
                {
                    // Reports true only when the write's GATT result is Success; any other result
                    // reports false, with the watch still set.
                    OnSendUnitSettingResults(Instance, new OnSendUnitSettingResultsEventArgs { Results = argsW.Result == WatchConstants.GattResult.Success, Watch = watch });
                });
            });
        }


        /// <summary>
        /// A new instance is made per request. The callback map is keyed by GATT target, so a
        /// second read of the same target on one instance before the first reply would make
        /// Dictionary.Add throw.
        /// </summary>
        private class OneTimeConnectingWatchReader
        {
            private readonly ConnectingWatch mWatch;

            private readonly Dictionary<WatchConstants.GattTarget, System.Action<UpdatedResponseEventArgs>> mCallbackMap = new Dictionary<WatchConstants.GattTarget, System.Action<UpdatedResponseEventArgs>>();

            public OneTimeConnectingWatchReader(ConnectingWatch watch)
            {
                mWatch = watch;
            }

            public void ReadCharacteristic(WatchConstants.GattTarget target, System.Action<UpdatedResponseEventArgs> callback)
            {
                mCallbackMap.Add(target, callback);
                mWatch.OnUpdatedResponse += OnUpdatedResponse;
                mWatch.ReadCharacteristic(target, -1);
            }

            /// <summary>
            /// Replies for other targets are ignored and leave the handler subscribed. The matching
            /// entry is removed and the handler unsubscribed before the callback runs, so the
            /// callback fires at most once.
            /// </summary>
            private void OnUpdatedResponse(object sender, UpdatedResponseEventArgs args)
            {
                if (mCallbackMap.ContainsKey(args.Target))
                {
                    var callback = mCallbackMap[args.Target];
                    mCallbackMap.Remove(args.Target);
                    mWatch.OnUpdatedResponse -= OnUpdatedResponse;
                    callback(args);
                }
            }
        }

        /// <summary>
        /// Same one-shot pattern as the reader, for write responses, keyed by the written data's
        /// target.
        /// </summary>
        private class OneTimeConnectingWatchWriter
        {
            private readonly ConnectingWatch mWatch;

            private readonly Dictionary<WatchConstants.GattTarget, System.Action<WriteResponseEventArgs>> mCallbackMap = new Dictionary<WatchConstants.GattTarget, System.Action<WriteResponseEventArgs>>();

            public OneTimeConnectingWatchWriter(ConnectingWatch watch)
            {
                mWatch = watch;
            }

            public void WriteCharacteristic(IWatchData data, System.Action<WriteResponseEventArgs> callback)
            {
                mCallbackMap.Add(data.Target, callback);
                mWatch.OnWriteResponse += OnWriteResponse;
                mWatch.WriteCharacteristic(data);
            }

            private void OnWriteResponse(object sender, WriteResponseEventArgs args)
            {
                if (mCallbackMap.ContainsKey(args.Target))
                {
                    var callback = mCallbackMap[args.Target];
                    mCallbackMap.Remove(args.Target);
                    mWatch.OnWriteResponse -= OnWriteResponse;
                    callback(args);
                }
            }
        }
    }
}
