/*
 * Passes run-mode location state and running-distance writes between the shared interface and the
 * native run-mode location server. The constructor attaches to two ServiceWrapper events and turns
 * their device callbacks into event args tagged with a Watch. GetRunModeState reads the server
 * state of a connected watch and falls back to Stopped. WriteRunningDistance reports failure
 * straight away when no watch or server exists. On success it only sends the request, and the
 * result arrives later through the write-distance event.
 */
using System;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Location;
using Com.Dordario.Syrazo.Util;
using SyraZo.Native;

namespace SyraZo.Droid
{
    public class AndroidRunLocationManager : IRunLocationManager
    {
        /// <summary>
        /// Empty initial handlers let both events be raised without null checks.
        /// </summary>
        public event EventHandler<RunModeStateUpdateEventArgs> OnRunModeStateUpdated = (e, _) => { };
        public event EventHandler<WriteRunningDistanceResponseEventArgs> OnWriteRunningDistanceResponse = (e, _) => { };

        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        public AndroidRunLocationManager()
        {
            mServiceWrapper.OnRunModeLocationServerStateUpdatedEvent += OnRunModeLocationServerStateUpdatedEvent;
            mServiceWrapper.OnRunModeLocationServerWriteRunningDistanceEvent += OnRunModeLocationServerWriteRunningDistanceEvent;
        }

        /// <summary>
        /// Only Started and CannotStarted are matched explicitly. Every other native state,
        /// including any added later, maps to Stopped.
        /// </summary>
        private RunModeState ConvertRunModeState(RunModeLocationServer.State nativeState)
        {
            if (nativeState == RunModeLocationServer.State.Started) return RunModeState.Started;
            if (nativeState == RunModeLocationServer.State.CannotStarted) return RunModeState.CannotStarted;
            return RunModeState.Stopped;
        }

        /// <summary>
        /// Raised for state changes pushed from the native side. The Watch is built straight from
        /// the Bluetooth device.
        /// </summary>
        private void OnRunModeLocationServerStateUpdatedEvent(BluetoothDevice device, RunModeLocationServer.State state)
        {
            OnRunModeStateUpdated(this, new RunModeStateUpdateEventArgs()
            {
                Watch = new Watch(device),
                RunModeState = ConvertRunModeState(state)
            });
        }

        /// <summary>
        /// This is where the result of WriteRunningDistance actually arrives once the server has
        /// finished the write.
        /// </summary>
        private void OnRunModeLocationServerWriteRunningDistanceEvent(BluetoothDevice device, bool success)
        {
            OnWriteRunningDistanceResponse(this, new WriteRunningDistanceResponseEventArgs()
            {
                Watch = new Watch(device),
                Success = success
            });
        }

        /// <summary>
        /// The demo flag is kept in app preferences through the application context, not the
        /// service itself.
        /// </summary>
        public bool RunLocationDemo
        {
            get
            {
                return SyraZoPrefs.IsUseDemoRunLocation(mServiceWrapper.Service.ApplicationContext);
            }
            set
            {
                SyraZoPrefs.SetUseDemoRunLocation(mServiceWrapper.Service.ApplicationContext, value);
            }
        }

        /// <summary>
        /// Stopped is returned both when the watch is not connected and when it has no run-mode
        /// server, so callers cannot tell those cases from a real stop.
        /// </summary>
        public RunModeState GetRunModeState(string identifier)
        {
            var watch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (watch == null) return RunModeState.Stopped;

            var server = watch.ConnectWatchClient.RunModeLocationServer;
            if (server != null) return ConvertRunModeState(server.GetState());

            return RunModeState.Stopped;
        }

        public void WriteRunningDistance(string identifier, RunLocationLatLng runLocationLatLng)
        {
            var watch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            // No connected watch: the failure event carries no Watch, because there is no device
            // to name.
            if (watch == null)
            {
                OnWriteRunningDistanceResponse(this, new WriteRunningDistanceResponseEventArgs()
                {
                    Success = false,
                });
                return;
            }

            var server = watch.ConnectWatchClient.RunModeLocationServer;
            // The watch is connected but has no run-mode server. The failure still names the
            // device.
            if (server == null)
            {
                OnWriteRunningDistanceResponse(this, new WriteRunningDistanceResponseEventArgs()
                {
                    Watch = new Watch(watch.ConnectWatchClient.Device),
                    Success = false
                });
                return;
            }

            // The coordinates are passed as this fix's latitude and longitude, then the previous
            // fix's. Nothing is raised here, and success or failure comes back through the handler
            // above.
            server.RequestWriteWfsLocationServiceForRunModeRunningDistanceFromApp(
                runLocationLatLng.LatitudeThisTime,
                runLocationLatLng.LongitudeThisTime,
                runLocationLatLng.LatitudeLastTime,
                runLocationLatLng.LongitudeLastTime);
        }
    }
}
