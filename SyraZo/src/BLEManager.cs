/*
 * Puts one shared object in front of two interchangeable IBLEManager back ends: the platform one
 * from the DependencyService and a BLEManagerForAutoTest, with mBLEManager pointing at whichever
 * is active. Queries and commands go to the active back end, except that an active virtual watch
 * overrides connection state and the connecting-watch list. The constructor wires every event of
 * both back ends to this class's own events, and native callbacks are dropped while the auto-test
 * back end is active. Native connection-state callbacks are also filtered per watch and used to
 * track newly registered watches, start battery checks on connect and reset time-difference
 * tracking on disconnect.
 */
using System.Collections.Generic;
using SyraZo.Internal;
using SyraZo.Native;
using TelmeTec;
using Xamarin.Forms;

namespace SyraZo
{
	public class BLEManager
	{
		public static BLEManager Instance { get; } = new BLEManager();

		/// <summary>
		/// Platform back end; kept while auto-test mode is active so AutoTest_StopAutoTestMode can
		/// switch back to it.
		/// </summary>
		private readonly IBLEManager mNativeBLEManager;
		/// <summary>
		/// Created once in the constructor and reused for every auto-test session; IsAutoTest
		/// compares against it by reference.
		/// </summary>
		private readonly BLEManagerForAutoTest mAutoTest_BLEManager;
		/// <summary>
		/// Active back end used by the queries and commands; the constructor ends by pointing it at
		/// the native one, and only the AutoTest_ methods change it.
		/// </summary>
		private IBLEManager mBLEManager;
		/// <summary>
		/// Non-null only between StartVirtualWatchMode and StopVirtualWatchMode; while set,
		/// ConnectionState reports Connected and the virtual watch is the only connecting watch,
		/// whatever the back end says.
		/// </summary>
		private VirtualConnectingWatch mVirtualConnectingWatch;

		public BLEManagerState BLEManagerState
		{
			get { return mBLEManager.BLEManagerState; }
		}

		public ConnectionState ConnectionState
		{
			get
			{
				if (mVirtualConnectingWatch != null)
				{
					return ConnectionState.Connected;
				}

				return mBLEManager.ConnectionState;
			}
		}

		/// <summary>
		/// Set only by the native connection-state handler when it forwards a change; auto-test
		/// connection updates leave it untouched, so it keeps the kind from the last forwarded
		/// native change.
		/// </summary>
		public KindOfConnection KindOfConnection
		{
			get;
			private set;
		}

		public ConnectingWatch ConnectingWatch
		{
			get
			{
				if (mVirtualConnectingWatch != null)
				{
					return mVirtualConnectingWatch;
				}

				return mBLEManager.ConnectingWatch;
			}
		}

		/// <summary>
		/// Builds a new one-element list on each read in virtual mode; otherwise returns the back
		/// end's list.
		/// </summary>
		public List<ConnectingWatch> ConnectingWatches
		{
			get
			{
				if (mVirtualConnectingWatch != null)
				{
					List<ConnectingWatch> connectingWatches = new List<ConnectingWatch>();
					connectingWatches.Add(mVirtualConnectingWatch);
					return connectingWatches;
				}

				return mBLEManager.ConnectingWatches;
			}
		}

		/// <summary>
		/// Not overridden by virtual mode; registered watches always come from the active back end.
		/// </summary>
		public List<RegisteredWatch> RegisteredWatches
		{
			get { return mBLEManager.RegisteredWatches; }
		}

		/// <summary>
		/// Picks the registered watch with the highest ConnectedOrderInternal; only a strictly
		/// greater order replaces the current pick, so on a tie the earlier one in the list wins,
		/// and an empty list gives null. Example: orders 3, 7, 7 select the first watch with 7.
		/// </summary>
		public RegisteredWatch LastConnectedWatch
		{
			get {
				RegisteredWatch registeredWatch = null;
				foreach (RegisteredWatch connectedRegisteredWatch in RegisteredWatches)
				{
					if (registeredWatch == null)
					{
						registeredWatch = connectedRegisteredWatch;
					}
					else if (registeredWatch.ConnectedOrderInternal < connectedRegisteredWatch.ConnectedOrderInternal) {
						registeredWatch = connectedRegisteredWatch;
					}
				}

				return registeredWatch;
			}
		}

		public bool EnabledWaitForConnection
		{
			get { return mBLEManager.EnabledWaitForConnection; }
		}

		/// <summary>
		/// True only while AutoTest_StartAutoTestMode has switched mBLEManager to the auto-test
		/// back end; every native relay checks it before forwarding.
		/// </summary>
		private bool IsAutoTest
		{
			get { return mBLEManager == mAutoTest_BLEManager; }
		}

		/// <summary>
		/// Every event starts with an empty delegate so the relays can Invoke without a null check;
		/// the private ones can be subscribed only from inside this class.
		/// </summary>
		public event System.EventHandler<BLEManagerStateUpdateEventArgs> OnBLEManagerStateUpdated = delegate { };
		public event System.EventHandler<WatchDiscoveredEventArgs> OnWatchDiscovered = delegate { };
		public event System.EventHandler<WatchRegisteredUpdateEventArgs> OnWatchRegisteredUpdated = delegate { };
		public event System.EventHandler<ConnectionStateUpdateEventArgs> OnConnectionStateUpdated = delegate { };
		private event System.EventHandler<ConnectionWaitedEventArgs> OnConnectionWaited = delegate { };
		public event System.EventHandler<OnAirDataUpdateAskedEventArgs> OnAirDataUpdateAsked = delegate { };
		public event System.EventHandler<OnAirDataCannotUpdatedEventArgs> OnAirDataCannotUpdated = delegate { };
		public event System.EventHandler<OnAirDataWriteProgressUpdatedEventArgs> OnAirDataWriteProgressUpdated = delegate { };
		public event System.EventHandler<OnAirDataUpdateCompletedEventArgs> OnAirDataUpdateCompleted = delegate { };
		private event System.EventHandler<OnAirDataUpdateCompletedAllEventArgs> OnAirDataUpdateCompletedAll = delegate { };
		private event System.EventHandler<OnMissionStampUpdatedEventArgs> OnMissionStampUpdated = delegate { };
		public event System.EventHandler<OnMisssionLogUpdatedEventArgs> OnMissionLogUpdated = delegate { };
		private event System.EventHandler<OnWatchTimeStateUpdatedEventArgs> OnWatchTimeStateUpdated = delegate { };
		private event System.EventHandler<OnCurrentTimeStateUpdatedEventArgs> OnCurrentTimeStateUpdated = delegate { };
		private event System.EventHandler<OnCheckAirDataUpdatedEventArgs> OnCheckAirDataUpdated = delegate { };
		private event System.EventHandler<OnConnectionFailureOccurredEventArgs> OnConnectionFailureOccurred = delegate { };

		/// <summary>
		/// Last connection state forwarded for each watch identifier; seeded in the constructor
		/// from the native watches already connecting, so a repeat of a seeded watch's current
		/// state is not forwarded.
		/// </summary>
		private Dictionary<string, SyraZo.Native.ConnectionState> mLastCallbackedConnectionStateMap = new Dictionary<string, SyraZo.Native.ConnectionState>();
		/// <summary>
		/// Identifiers of watches that reached Connecting while not yet registered; used to
		/// announce a registration once that connection settles.
		/// </summary>
		private HashSet<string> mNewRegisteredWatchIdentifierSet = new HashSet<string>();

		/// <summary>
		/// Identifiers whose latest native time-state report flagged a different base time; updated
		/// by the OnWatchTimeStateUpdated relay and cleared on disconnect.
		/// </summary>
		private HashSet<string> mDifferentWatchTimeStateBaseTimeIdentifierSet = new HashSet<string>();
		/// <summary>
		/// Same bookkeeping for the DifferentHTCityOrDST flag.
		/// </summary>
		private HashSet<string> mDifferentWatchTimeStateHTCityOrDSTIdentifierSet = new HashSet<string>();

		private BLEManager()
		{
			mNativeBLEManager = DependencyService.Get<IBLEManager>();

			// Each native relay returns early in auto-test mode, so platform callbacks never mix
			// with the auto-test back end's events.
			mNativeBLEManager.OnBLEManagerStateUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnBLEManagerStateUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnWatchDiscovered += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnWatchDiscovered.Invoke(this, args);
			};

			// Reads the native list directly rather than ConnectingWatches, so a virtual watch
			// never enters the seed; Dictionary.Add throws if two entries share an identifier.
			foreach (var connectingWatch in mNativeBLEManager.ConnectingWatches)
			{
				mLastCallbackedConnectionStateMap.Add(connectingWatch.Identifier, connectingWatch.ConnectionState);
			}

			// Only native callbacks pass through this filtering and bookkeeping; the auto-test
			// relay forwards its connection states as they arrive.
			mNativeBLEManager.OnConnectionStateUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				// A state is forwarded only when it differs from the last one forwarded for this
				// watch, or when it is Disconnected while waiting for connection is enabled, so repeated
				// native callbacks with the same state are dropped.
				if ((!mLastCallbackedConnectionStateMap.ContainsKey(args.Watch.Identifier)
					|| (mLastCallbackedConnectionStateMap[args.Watch.Identifier] != args.ConnectionState))
					|| (EnabledWaitForConnection) && (args.ConnectionState == ConnectionState.Disconnected))
				{
					Log.Debug(Library.TAG, "BLEManager.OnConnectionStateUpdated state=" + args.ConnectionState.ToString());

					// 実際に反応させる
					if (mLastCallbackedConnectionStateMap.ContainsKey(args.Watch.Identifier))
					{
						// Updated before any event below is raised, so the map already holds this
						// state while subscribers run.
						mLastCallbackedConnectionStateMap[args.Watch.Identifier] = args.ConnectionState;
					}
					else
					{
						mLastCallbackedConnectionStateMap.Add(args.Watch.Identifier, args.ConnectionState);
					}

					KindOfConnection = args.KindOfConnection;

					// On Connecting, an unregistered watch is added to the new-watch set, and a
					// registered watch that is already in the set is removed from it.
					if (args.ConnectionState == SyraZo.Native.ConnectionState.Connecting)
					{
						var registered = (GetRegisteredWatch(args.Watch.Identifier) != null);
						if (registered && mNewRegisteredWatchIdentifierSet.Contains(args.Watch.Identifier))
						{
							mNewRegisteredWatchIdentifierSet.Remove(args.Watch.Identifier);
						}
						else if (!registered && !mNewRegisteredWatchIdentifierSet.Contains(args.Watch.Identifier))
						{
							mNewRegisteredWatchIdentifierSet.Add(args.Watch.Identifier);
						}
					}
					else if (mNewRegisteredWatchIdentifierSet.Contains(args.Watch.Identifier))
					{
						// For a watch kept as new, the next Connected or Disconnected decides: if
						// it is registered by then, Registered = true is announced. Any state
						// other than Connecting removes it from the set, so each Connecting leads
						// to at most one announcement. Example: Connecting while unregistered adds
						// it, then Connected after registration announces true and removes it.
						if (args.ConnectionState == SyraZo.Native.ConnectionState.Connected
                    	    || args.ConnectionState == SyraZo.Native.ConnectionState.Disconnected)
						{
							if (GetRegisteredWatch(args.Watch.Identifier) != null)
							{
								//Registered  = trueの通知
								InvokeOnWatchRegisteredUpdatedEvent(args.Watch.Identifier, true);
							}
						}
						mNewRegisteredWatchIdentifierSet.Remove(args.Watch.Identifier);
					}

					// GetConnectingWatch searches ConnectingWatches, so while a virtual watch is
					// active the real watch is not found and no battery check runs. Models that
					// use digital attention get a new DigitalAttention check; others use the
					// watch's own charge notification.
					if (args.ConnectionState == SyraZo.Native.ConnectionState.Connected)
					{
						// 電波受信包含接続時、充電忘れをチェックする
						ConnectingWatch connectingWatch = GetConnectingWatch(args.Watch.Identifier);
						if (connectingWatch != null)
						{							
							if (WatchUtils.IsUseDigitalAttention(connectingWatch.WatchModel))
							{
								new DigitalAttention(connectingWatch.Identifier, args.KindOfConnection, false, false).CheckBattery();
							}
							else
							{
								connectingWatch.NotifyBatteryChargeIfNeeded(args.KindOfConnection);                                								
							}
						}
					}
					else if (args.ConnectionState == SyraZo.Native.ConnectionState.Disconnected)
					{
						//連続しての切断を防ぐために、切断時のみ呼ぶ
						if (GetRegisteredWatch(args.Watch.Identifier) == null)
						{
							//Registered  = falseの通知
							InvokeOnWatchRegisteredUpdatedEvent(args.Watch.Identifier, false);
						}
					}

					// Both time-difference sets are cleared for a watch on Disconnected so a stale
					// mismatch does not carry over into its next connection.
					if (args.ConnectionState == SyraZo.Native.ConnectionState.Disconnected)
					{
						if (mDifferentWatchTimeStateBaseTimeIdentifierSet.Contains(args.Watch.Identifier))
						{
							mDifferentWatchTimeStateBaseTimeIdentifierSet.Remove(args.Watch.Identifier);
						}
						if (mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Contains(args.Watch.Identifier))
						{
							mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Remove(args.Watch.Identifier);
						}
					}

					// Raised last, so subscribers receive any registration event first and find
					// the time-difference sets already cleared.
					OnConnectionStateUpdated.Invoke(this, args);
				}
			};

			mNativeBLEManager.OnConnectionWaited += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnConnectionWaited.Invoke(this, args);
			};

			mNativeBLEManager.OnAirDataUpdateAsked += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnAirDataUpdateAsked.Invoke(this, args);
			};

			mNativeBLEManager.OnAirDataCannotUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnAirDataCannotUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnAirDataWriteProgressUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnAirDataWriteProgressUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnAirDataUpdateCompleted += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnAirDataUpdateCompleted.Invoke(this, args);
			};

            mNativeBLEManager.OnAirDataUpdateCompletedAll += (sender, args) =>
            {
                if (IsAutoTest)
                {
                	// 何もしない
                    return;
                }

                OnAirDataUpdateCompletedAll.Invoke(this, args);
            };

			mNativeBLEManager.OnMissionStampUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnMissionStampUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnMissionLogUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnMissionLogUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnWatchTimeStateUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				Log.Debug("", "BLEManager#OnWatchTimeStateUpdated()");
				// Each flag is applied on its own: true adds the watch to its set and false
				// removes it, so for native reports the sets follow the latest report until a
				// disconnect clears them.
				if (args.DifferentBaseTime && !mDifferentWatchTimeStateBaseTimeIdentifierSet.Contains(args.Watch.Identifier))
				{
					mDifferentWatchTimeStateBaseTimeIdentifierSet.Add(args.Watch.Identifier);
				}
				else if (!args.DifferentBaseTime && mDifferentWatchTimeStateBaseTimeIdentifierSet.Contains(args.Watch.Identifier))
				{
					mDifferentWatchTimeStateBaseTimeIdentifierSet.Remove(args.Watch.Identifier);
				}
				if (args.DifferentHTCityOrDST && !mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Contains(args.Watch.Identifier))
				{
					mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Add(args.Watch.Identifier);
				}
				else if (!args.DifferentHTCityOrDST && mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Contains(args.Watch.Identifier))
				{
					mDifferentWatchTimeStateHTCityOrDSTIdentifierSet.Remove(args.Watch.Identifier);
				}
				OnWatchTimeStateUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnCurrentTimeStateUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnCurrentTimeStateUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnCheckAirDataUpdated += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnCheckAirDataUpdated.Invoke(this, args);
			};

			mNativeBLEManager.OnConnectionFailureOccurred += (sender, args) =>
			{
				if (IsAutoTest)
				{
					// 何もしない
					return;
				}

				OnConnectionFailureOccurred.Invoke(this, args);
			};

			// Created after the native relays are attached; its relays forward unconditionally and
			// skip the filtering and set bookkeeping done for native callbacks.
			mAutoTest_BLEManager = new BLEManagerForAutoTest();

			mAutoTest_BLEManager.OnBLEManagerStateUpdated += (sender, args) =>
			{
				OnBLEManagerStateUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnWatchDiscovered += (sender, args) =>
			{
				OnWatchDiscovered.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnConnectionStateUpdated += (sender, args) =>
			{
				OnConnectionStateUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnConnectionWaited += (sender, args) =>
			{
				OnConnectionWaited.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnAirDataUpdateAsked += (sender, args) =>
			{
				OnAirDataUpdateAsked.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnAirDataCannotUpdated += (sender, args) =>
			{
				OnAirDataCannotUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnAirDataWriteProgressUpdated += (sender, args) =>
			{
				OnAirDataWriteProgressUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnAirDataUpdateCompleted += (sender, args) =>
			{
				OnAirDataUpdateCompleted.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnAirDataUpdateCompletedAll += (sender, args) =>
			{
				OnAirDataUpdateCompletedAll.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnMissionStampUpdated += (sender, args) =>
			{
				OnMissionStampUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnMissionLogUpdated += (sender, args) =>
			{
				OnMissionLogUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnWatchTimeStateUpdated += (sender, args) =>
			{
				OnWatchTimeStateUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnCurrentTimeStateUpdated += (sender, args) =>
			{
				OnCurrentTimeStateUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnCheckAirDataUpdated += (sender, args) =>
			{
				OnCheckAirDataUpdated.Invoke(this, args);
			};

			mAutoTest_BLEManager.OnConnectionFailureOccurred += (sender, args) =>
			{
				OnConnectionFailureOccurred.Invoke(this, args);
			};

			// The native back end is active by default.
			mBLEManager = mNativeBLEManager;
		}

		public void RequestCancelReconnectRegisteredWatches()
		{
			mBLEManager.RequestCancelReconnectRegisteredWatches();
		}

		public void RequestReconnectRegisteredWatches()
		{
			mBLEManager.RequestReconnectRegisteredWatches();
		}

		/// <summary>
		/// Adds an event log entry before handing the request to the active back end.
		/// </summary>
		public void RequestReconnectRegisteredWatchesAndScanWatches()
		{
			DordarioEventLog log = new DordarioEventLog();
			log.Source = "[SyraZo]BLEManager";
			log.Target = "native BLEManager";
			log.Info["action"] = "RequestReconnectRegisteredWatchesAndScanWatches";
			TelmeTecUtil.GetLogger().AddEventLog(log);
			mBLEManager.RequestReconnectRegisteredWatchesAndScanWatches();
		}

		/// <summary>
		/// Logs the identifier with a Connecting state before making the request, so the entry
		/// records the request rather than a confirmed connection.
		/// </summary>
		public void ConnectWatch(string identifier)
		{
			DordarioEventLog log = new DordarioEventLog();
			log.Source = "[SyraZo]BLEManager";
			log.Target = "native BLEManager";
			log.Info["action"] = "ConnectWatch";
			DordarioEventLogWatchInfo info = new DordarioEventLogWatchInfo();
			info.Identifier = identifier;
			info.ConnectionState = DordarioEventLogWatchConnectionState.Connecting;
			log.Wathes.Add(info);
			TelmeTecUtil.GetLogger().AddEventLog(log);
			mBLEManager.ConnectWatch(identifier);
		}

		public void SetWaitForConnectionResult(string identifier, bool connect)
		{
			mBLEManager.SetWaitForConnectionResult(identifier, connect);
		}

		public void SetAirDataUpdateAskResult(string identifier, AirData airData, bool update)
		{
			mBLEManager.SetAirDataUpdateAskResult(identifier, airData, update);
		}

		public void CancelAirDataUpdate(string identifier, AirData airData)
		{
			mBLEManager.CancelAirDataUpdate(identifier, airData);
		}

		public void DisconnectWatch()
		{
			mBLEManager.DisconnectWatch();
		}

		/// <summary>
		/// Linear search over ConnectingWatches, so in virtual mode only the virtual watch's
		/// identifier matches; returns null when nothing matches.
		/// </summary>
		public ConnectingWatch GetConnectingWatch(string identifier)
		{
			foreach (ConnectingWatch cw in ConnectingWatches)
			{
				if (cw.Identifier == identifier)
				{
					return cw;
				}
			}

			return null;
		}

		/// <summary>
		/// Unlike GetConnectingWatch, ignores virtual mode and asks the active back end.
		/// </summary>
		public RegisteredWatch GetRegisteredWatch(string identifier)
		{
			return mBLEManager.GetRegisteredWatch(identifier);
		}

		/// <summary>
		/// Also called by the constructor's connection handler with true after a new watch settles
		/// registered and with false when an unregistered watch disconnects.
		/// </summary>
		internal void InvokeOnWatchRegisteredUpdatedEvent(string identifier, bool registered)
		{
			Log.Debug(Library.TAG, "InvokeOnWatchRegisteredUpdatedEvent() identifier=" + identifier + ", registered=" + registered.ToString());

			WatchRegisteredUpdateEventArgs args = new WatchRegisteredUpdateEventArgs();
			args.Identifier = identifier;
			args.Registered = registered;

			OnWatchRegisteredUpdated.Invoke(this, args);
		}

		/// <summary>
		/// Assigning a new virtual watch does not call Close on a previous one; only
		/// StopVirtualWatchMode closes it.
		/// </summary>
		internal void StartVirtualWatchMode(WatchConstants.WatchModel watchModel)
		{
			mVirtualConnectingWatch = new VirtualConnectingWatch("virtual_watch_identifier", watchModel);
		}

		/// <summary>
		/// Does nothing when no virtual watch is active; afterwards, connection queries go back to
		/// the active back end.
		/// </summary>
		internal void StopVirtualWatchMode()
		{
			if (mVirtualConnectingWatch != null)
			{
				mVirtualConnectingWatch.Close();
				mVirtualConnectingWatch = null;
			}
		}

		/// <summary>
		/// Sets the watch model before switching, so the auto-test back end is configured before
		/// any query reaches it; from then on the native relays drop their events.
		/// </summary>
		internal void AutoTest_StartAutoTestMode(WatchConstants.WatchModel watchModel) {
			mAutoTest_BLEManager.AutoTest_SetConnectWatchModel(watchModel);
			mBLEManager = mAutoTest_BLEManager;			
		}

		/// <summary>
		/// Switches back to the native back end; the auto-test instance and its subscriptions stay
		/// for the next session, and the per-watch maps and sets filled by native callbacks are not
		/// reset.
		/// </summary>
		internal void AutoTest_StopAutoTestMode()
		{
			mBLEManager = mNativeBLEManager;
		}

		/// <summary>
		/// Returns the shared auto-test back end whether or not auto-test mode is active.
		/// </summary>
		public BLEManagerForAutoTest AutoTest_GetBLEManagerForAutoTest()
		{
			return mAutoTest_BLEManager;
		}
	}
}
