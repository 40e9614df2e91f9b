/*
 * Simulates the native BLE manager for automated tests. Instead of talking to hardware, state
 * changes are injected through the AutoTest_ methods, which store the new state and then raise the
 * matching event. AutoTest_Invoke_OnConnectionStateUpdated is the hub: ConnectWatch and
 * DisconnectWatch route through it, it rebuilds the single connecting watch and, for the
 * connection kinds that register a watch, adds or refreshes an entry in the registered-watch list.
 * The model for the rebuilt connecting watch comes from AutoTest_SetConnectWatchModel, so set it
 * before driving a connection. Registration and deletion are reported through BLEManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyraZo
{
	public class BLEManagerForAutoTest : Native.IBLEManager
	{
        /// <summary>
        /// Written only by AutoTest_Invoke_OnBLEManagerStateUpdated; it keeps the enum default
        /// until a test injects a state.
        /// </summary>
        private Native.BLEManagerState mBLEManagerState;
        public Native.BLEManagerState BLEManagerState
        {
            get
            {
                return mBLEManagerState;
            }
        }

        /// <summary>
        /// Set only by AutoTest_Invoke_OnConnectionStateUpdated, from the injected event arguments.
        /// </summary>
        private Native.ConnectionState mConnectionState;
        public Native.ConnectionState ConnectionState
        {
            get
            {
                return mConnectionState;
            }
        }

        /// <summary>
        /// Null whenever the last injected state was Disconnected. Otherwise it is a fresh object
        /// built on every state update, so values applied by the
        /// AutoTest_Set...OnCurrentConnectingWatch methods last only until the next update.
        /// </summary>
        private Internal.VirtualConnectingWatch mConnectingWatch;
        public ConnectingWatch ConnectingWatch
        {
            get
            {
                return mConnectingWatch;
            }
        }

        public List<ConnectingWatch> ConnectingWatches
        {
            get
            {
                // Builds a new list on each read holding zero or one watch, since only one
                // connecting watch is tracked.
                List<ConnectingWatch> watches = new List<ConnectingWatch>();
                ConnectingWatch watch = ConnectingWatch;
                if (watch != null)
                {
                    watches.Add(watch);
                }  

                return watches;
            }
        }

        private List<Internal.VirtualRegisteredWatch> mRegisteredWatches = new List<Internal.VirtualRegisteredWatch>();

        /// <summary>
        /// Model used when ConnectWatch and AutoTest_Invoke_OnConnectionStateUpdated build the
        /// connecting watch; the watch object in incoming event arguments contributes only its
        /// identifier.
        /// </summary>
        private WatchConstants.WatchModel mConnectingWatchModel;

        public List<RegisteredWatch> RegisteredWatches
        {
            get
            {
                // Copies the references into a new list, so callers adding or removing items do
                // not change the registered set.
                return new List<RegisteredWatch>(mRegisteredWatches);
            }
        }

        public bool EnabledWaitForConnection
        {
            get
            {
                // Always false in this simulation.
                return false;
            }
        }

        /// <summary>
        /// Each event starts with an empty handler, so raising it needs no null check even when no
        /// test has subscribed.
        /// </summary>
        public event EventHandler<Native.BLEManagerStateUpdateEventArgs> OnBLEManagerStateUpdated = (_, __) => { };

        public event EventHandler<Native.WatchDiscoveredEventArgs> OnWatchDiscovered = (_, __) => { };

        public event EventHandler<Native.ConnectionStateUpdateEventArgs> OnConnectionStateUpdated = (_, __) => { };

        public event EventHandler<Native.ConnectionWaitedEventArgs> OnConnectionWaited = (_, __) => { };

        public event EventHandler<Native.OnAirDataUpdateAskedEventArgs> OnAirDataUpdateAsked = (_, __) => { };

        public event EventHandler<Native.OnAirDataCannotUpdatedEventArgs> OnAirDataCannotUpdated = (_, __) => { };

        public event EventHandler<Native.OnAirDataWriteProgressUpdatedEventArgs> OnAirDataWriteProgressUpdated = (_, __) => { };

        public event EventHandler<Native.OnAirDataUpdateCompletedEventArgs> OnAirDataUpdateCompleted = (_, __) => { };

        public event EventHandler<Native.OnAirDataUpdateCompletedAllEventArgs> OnAirDataUpdateCompletedAll = (_, __) => { };

        public event EventHandler<Native.OnMissionStampUpdatedEventArgs> OnMissionStampUpdated = (_, __) => { };

        public event EventHandler<Native.OnMisssionLogUpdatedEventArgs> OnMissionLogUpdated = (_, __) => { };

        public event EventHandler<Native.OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated = (_, __) => { };

        public event EventHandler<Native.OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated = (_, __) => { };

        public event EventHandler<Native.OnCheckAirDataUpdatedEventArgs> OnCheckAirDataUpdated = (_, __) => { };

        public event EventHandler<Native.OnConnectionFailureOccurredEventArgs> OnConnectionFailureOccurred = (_, __) => { };

        /// <summary>
        /// The three reconnect requests have empty bodies; the simulated state changes only through
        /// ConnectWatch, DisconnectWatch and the AutoTest_ methods.
        /// </summary>
        public void RequestCancelReconnectRegisteredWatches()
        {
        }

        public void RequestReconnectRegisteredWatches()
        {
        }

        public void RequestReconnectRegisteredWatchesAndScanWatches()
        {
        }
    
        public void ConnectWatch(string identifier)
        {
            // Ignored while a watch is already tracked, so a new connection needs a prior
            // Disconnected update.
            if (mConnectingWatch == null)
            {
                // Only reports Connecting. A test must later inject a Connected update with a
                // KindOfConnection to finish the connection and trigger registration.
                Native.ConnectionStateUpdateEventArgs args = new Native.ConnectionStateUpdateEventArgs()
                {
                    Watch = new Internal.VirtualConnectingWatch(identifier, this.mConnectingWatchModel),
                    ConnectionState = Native.ConnectionState.Connecting,
                };

                AutoTest_Invoke_OnConnectionStateUpdated(args);
            }
        }

        public void SetWaitForConnectionResult(string identifier, bool connect)
        {
        }

        public void SetAirDataUpdateAskResult(string identifier, Native.AirData airData, bool update)
        {
        }

        public void CancelAirDataUpdate(string identifier, Native.AirData airData)
        {
        }
    
        public void DisconnectWatch()
        {
            Internal.VirtualConnectingWatch watch = this.mConnectingWatch;
            if (watch != null)
            {
                // Passing the current watch keeps its identifier in the arguments; the hub then
                // clears the tracked watch because the state is Disconnected. No event is raised
                // when nothing is connected.
                Native.ConnectionStateUpdateEventArgs args = new Native.ConnectionStateUpdateEventArgs()
                {
                    Watch = watch,
                    ConnectionState = Native.ConnectionState.Disconnected
                };

                AutoTest_Invoke_OnConnectionStateUpdated(args);
            }
        }

        public RegisteredWatch GetRegisteredWatch(string identifier)
        {
            return GetVirtualRegisteredWatch(identifier);
        }

        private Internal.VirtualRegisteredWatch GetVirtualRegisteredWatch(string identifier)
        {
            // Linear search returning the first entry whose identifier equals the argument, or
            // null. A null argument never matches because string.Equals(null) is false.
            foreach (var watch in mRegisteredWatches)
            {
                if (watch.Identifier.Equals(identifier))
                {
                    return watch;
                }
            }

            return null;
        }

        internal void AutoTest_SetConnectWatchModel(WatchConstants.WatchModel watchModel)
        {
            this.mConnectingWatchModel = watchModel;
        }

        /// <summary>
        /// Registering an identifier that already exists adds nothing and raises no event, but
        /// still moves that watch to the newest connected order.
        /// </summary>
        public void AutoTest_AddRegisteredWatch(string identifier, WatchConstants.WatchModel watchModel)
        {
            var watch = GetVirtualRegisteredWatch(identifier);
            if (watch == null)
            {
                watch = new Internal.VirtualRegisteredWatch(identifier, watchModel);
                mRegisteredWatches.Add(watch);

                BLEManager.Instance.InvokeOnWatchRegisteredUpdatedEvent(identifier, true);

                // The handler captures this watch and identifier, so deleting the watch removes
                // exactly this entry and reports the identifier with false.
                watch.OnWatchDeleted += (sender, args) =>
                {
                    mRegisteredWatches.Remove(watch);

                    BLEManager.Instance.InvokeOnWatchRegisteredUpdatedEvent(identifier, false);
                };
            }

            SetConnectedOrderToLatest(watch);
        }

        /// <summary>
        /// Gives the watch an order one above the highest order among the other registered watches.
        /// It ignores its own current value, so repeated calls on the newest watch do not keep
        /// climbing. Example: others hold 2 and 5, so the watch gets 6; if it is the only entry it
        /// gets 1.
        /// </summary>
        internal void SetConnectedOrderToLatest(Internal.VirtualRegisteredWatch watch)
        {
            uint maxConnectedOrder = 0;
            foreach (var w in mRegisteredWatches)
            {
                if (!w.Identifier.Equals(watch.Identifier))
                {
                    maxConnectedOrder = Math.Max(maxConnectedOrder, w.ConnectedOrderImpl);
                }
            }

            watch.ConnectedOrderImpl = (maxConnectedOrder + 1);
        }

        public IWatch AutoTest_GetVirtualWatch(string identifier, WatchConstants.WatchModel watchModel)
        {
            // Returns a standalone watch that is not tracked as the connecting watch and changes
            // no state here.
            return new Internal.VirtualConnectingWatch(identifier, watchModel);
        }

        public void AutoTest_SetAllGattResultOnCurrentConnectingWatch(WatchConstants.GattResult result)
        {
            if (mConnectingWatch != null)
            {
                mConnectingWatch.GattResultForCallback = result;
            }
        }

        public void AutoTest_SetBatteryLevelOnCurrentConnectingWatch(WatchConstants.BatteryLevel batteryLevel)
        {
            if (mConnectingWatch != null)
            {
                mConnectingWatch.BatteryLevelImpl = batteryLevel;
            }
        }

        public void AutoTest_SetTimeAdjustmentHistoriesOnCurrentConnectingWatch(List<string> histories)
        {
            if (mConnectingWatch != null)
            {
                // Clear followed by AddRange replaces the whole history with the given list rather
                // than appending to it.
                mConnectingWatch.TimeAdjustmentHistoriesImpl.Clear();
                mConnectingWatch.TimeAdjustmentHistoriesImpl.AddRange(histories);
            }
        }

        public void AutoTest_Invoke_OnBLEManagerStateUpdated(Native.BLEManagerStateUpdateEventArgs args)
        {
            // State is stored before the event fires, so handlers reading BLEManagerState see the
            // new value.
            this.mBLEManagerState = args.BLEManagerState;
            OnBLEManagerStateUpdated(this, args);
        }

        public void AutoTest_Invoke_OnWatchDiscovered(Native.WatchDiscoveredEventArgs args)
        {
            OnWatchDiscovered(this, args);
        }
        
        public void AutoTest_Invoke_OnConnectionStateUpdated(Native.ConnectionStateUpdateEventArgs args)
        {
            // Stored first so that handlers and the registration below read the new state.
            mConnectionState = args.ConnectionState;
            // For any state other than Disconnected this reads args.Watch.Identifier, so such
            // arguments need a watch. Disconnected clears the tracked watch without reading it.
            mConnectingWatch = (args.ConnectionState == Native.ConnectionState.Disconnected) ? null : new Internal.VirtualConnectingWatch(args.Watch.Identifier, mConnectingWatchModel);
            if (mConnectingWatch != null)
            {
                mConnectingWatch.ConnectionStateImpl = args.ConnectionState;
                if (args.ConnectionState == Native.ConnectionState.Connected)
                {
                    // KindOfConnection is copied only for Connected; a Connecting update leaves it
                    // unset here.
                    mConnectingWatch.KindOfConnectionImpl = args.KindOfConnection;
                }
            }

            if (args.ConnectionState == Native.ConnectionState.Connected)
            {
                // Only these four kinds register the watch; any other Connected kind leaves the
                // registered list untouched.
                if (args.KindOfConnection == Native.KindOfConnection.NewConnect || args.KindOfConnection == Native.KindOfConnection.Reconnect || 
                    args.KindOfConnection == Native.KindOfConnection.NotParttimeNewConnect || args.KindOfConnection == Native.KindOfConnection.NotParttimeReconnect)
                {
                    AutoTest_AddRegisteredWatch(args.Watch.Identifier, mConnectingWatchModel);
                }
            }

            // Raised last, after any registration, so handlers already see the watch in
            // RegisteredWatches.
            OnConnectionStateUpdated(this, args);
        }
	}
}
