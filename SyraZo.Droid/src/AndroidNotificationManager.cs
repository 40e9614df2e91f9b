/*
 * Connects the notification features of the shared interface to the Android BLE and preferences
 * layer. Reading or writing the notification-manager value goes to the watch over GATT when that
 * watch is connected. Otherwise it goes to preferences stored per watch. Results come back through
 * events rather than return values. The two nested helpers attach to the watch's response event,
 * act on the first response for their target, and then detach, so each request is handled once.
 * The notification info list is copied from a singleton on every read, and change notices from the
 * ServiceWrapper are passed on as OnUpdateNotificationInfoList.
 */
using System;
using System.Collections.Generic;
using Android.Bluetooth;
using Java.Lang;
using SyraZo.Native;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Notification;
using Com.Dordario.Syrazo.Util;
using Com.Dordario.Syrazo.Action;
using Com.Dordario.Syrazo.Application;

namespace SyraZo.Droid
{
    public class AndroidNotificationManager : INotificationManager
    {
        /// <summary>
        /// Stored in app preferences through the service context as an int. In C#'s default
        /// unchecked context a value above int.MaxValue is stored as a negative int and still reads
        /// back unchanged, for example 3,000,000,000 to -1,294,967,296 and back to 3,000,000,000.
        /// </summary>
        public uint WriteNotificationDataInterval
        {
            get
            {
                return (uint)SyraZoPrefs.GetNotificationWriteDataInterval(mServiceWrapper.Service);
            }
            set
            {
                SyraZoPrefs.SetNotificationWriteDataInterval(mServiceWrapper.Service, (int)value);
            }
        }

        /// <summary>
        /// Each get builds a new list of new NotificationInfo objects, so changes to the returned
        /// list never reach the source data. Flags is cast from the source's signed value to uint.
        /// </summary>
        public List<NotificationInfo> NotificationInfoList
        {
            get
            {
                var infoList = new List<NotificationInfo>();
                foreach (var notificationInfo in NotificationDataForPreAlpha.Instance.NotificationInfoList)
                {
                    infoList.Add(new NotificationInfo()
                    {
                        AppIdentifier = notificationInfo.MPackageName,
                        Category = notificationInfo.MCategory,
                        Flags = (uint)notificationInfo.MFlags,
                        Title = notificationInfo.MTitle,
                        OSPostTime = notificationInfo.MOSPostTime,
                        AppReceivePostTime = notificationInfo.MAppReceivePostTime,
                        AppReceiveRemoveTime = notificationInfo.MAppReceiveRemoveTime,
                        NotifyWatchPostTime = notificationInfo.MNotifyWatchPostTime,
                        NotifyWatchRemoveTime = notificationInfo.MNotifyWatchRemoveTime
                    });
                }
                return infoList;
            }
        }

        /// <summary>
        /// Taken once from the singleton when the field is initialized. Every preference, context
        /// and watch-info lookup in this class goes through it.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<WriteNotificationManagerResponseEventArgs> OnWriteNotificationManagerResponse = (e, _) => { };
        public event EventHandler<UpdateNotificationManagerResponseEventArgs> OnUpdateNotificationManagerResponse = (e, _) => { };
        public event EventHandler<EventArgs> OnUpdateNotificationInfoList = (e, _) => { };

        public AndroidNotificationManager()
        {
            // The handler is an anonymous delegate and cannot be detached later, so each instance
            // stays subscribed to the singleton's notification-change event.
            mServiceWrapper.OnNotificationChangedEvent += delegate
            {
                OnUpdateNotificationInfoList(this, new EventArgs());
            };
        }

        public void WriteNotificationManager(string identifier, byte[] value)
        {
            var bleManager = BLEManager.Instance;

            var watch = bleManager.GetConnectingWatch(identifier);
            // A watch that is unknown or not fully connected takes the offline path. The value is
            // saved to that watch's preferences and success is reported at once, even though
            // nothing was sent to the device. The Watch is built from the stored watch info.
            if (watch == null || watch.ConnectionState != SyraZo.Native.ConnectionState.Connected)
            {
                SyraZoWatchPrefs.GetInstance(mServiceWrapper.Service, identifier).SetNotificationManagerValue(value);
                OnWriteNotificationManagerResponse(this, new WriteNotificationManagerResponseEventArgs()
                {
                    Watch = new Watch(mServiceWrapper.GetWatchInfo(identifier)),
                    Success = true
                });
                return;
            }

            // Connected path: the event fires only when the watch answers, and Success is true
            // only for GattResult.Success. The reported Watch is the live connecting-watch object.
            new ConnectingWatchWriter(watch, WatchConstants.GattTarget.NotificationManager, (args) =>
            {
                OnWriteNotificationManagerResponse(this, new WriteNotificationManagerResponseEventArgs()
                {
                    Watch = watch,
                    Success = (args.Result == WatchConstants.GattResult.Success)
                });
            }).WriteCharacteristic(value);
        }

        public void ReadNotificationManager(string identifier)
        {
            var bleManager = BLEManager.Instance;

            var watch = bleManager.GetConnectingWatch(identifier);
            // The offline read returns the last stored value. Success is false only when nothing
            // was ever stored, that is, when the value is null.
            if (watch == null || watch.ConnectionState != SyraZo.Native.ConnectionState.Connected)
            {
                var notificationManagerValue = SyraZoWatchPrefs.GetInstance(mServiceWrapper.Service, identifier).GetNotificationManagerValue();
                OnUpdateNotificationManagerResponse(this, new UpdateNotificationManagerResponseEventArgs()
                {
                    Watch = new Watch(mServiceWrapper.GetWatchInfo(identifier)),
                    Success = notificationManagerValue != null,
                    Value = notificationManagerValue
                });
                return;
            }

            // Connected path: Value is whatever the watch returned, and Success reflects the GATT
            // result.
            new ConnectingWatchReader(watch, WatchConstants.GattTarget.NotificationManager, (args) =>
            {
                OnUpdateNotificationManagerResponse(this, new UpdateNotificationManagerResponseEventArgs()
                {
                    Watch = watch,
                    Success = (args.Result == WatchConstants.GattResult.Success),
                    Value = args.Value
                });
            }).ReadCharacteristic();
        }

        /// <summary>
        /// A single-use adapter that turns the watch's shared write-response event into one
        /// callback for one GATT target.
        /// </summary>
        private class ConnectingWatchWriter
        {
            private readonly ConnectingWatch mWatch;
            private readonly WatchConstants.GattTarget mTarget;
            private readonly System.Action<WriteResponseEventArgs> mCallback;

            public ConnectingWatchWriter(ConnectingWatch watch, WatchConstants.GattTarget target, System.Action<WriteResponseEventArgs> callback)
            {
                mWatch = watch;
                mTarget = target;
                mCallback = callback;
            }

            public void WriteCharacteristic(byte[] value)
            {
                // The handler is attached before the write is issued, so a response raised during
                // or right after WriteCharacteristic still reaches it.
                mWatch.OnWriteResponse += OnWriteResponse;
                mWatch.WriteCharacteristic(mTarget, value);
            }

            private void OnWriteResponse(object sender, WriteResponseEventArgs args)
            {
                // Responses for other targets are ignored and leave the handler attached. The
                // first matching response detaches it, so the callback runs at most once. If no
                // matching response arrives, the callback never runs.
                if (args.Target == mTarget)
                {
                    mWatch.OnWriteResponse -= OnWriteResponse;
                    mCallback(args);
                }
            }
        }

        /// <summary>
        /// The read counterpart of ConnectingWatchWriter, with the same attach, filter, detach and
        /// callback sequence on the updated-response event.
        /// </summary>
        private class ConnectingWatchReader
        {
            private readonly ConnectingWatch mWatch;
            private readonly WatchConstants.GattTarget mTarget;
            private readonly System.Action<UpdatedResponseEventArgs> mCallback;

            public ConnectingWatchReader(ConnectingWatch watch, WatchConstants.GattTarget target, System.Action<UpdatedResponseEventArgs> callback)
            {
                mWatch = watch;
                mTarget = target;
                mCallback = callback;
            }

            public void ReadCharacteristic()
            {
                mWatch.OnUpdatedResponse += OnUpdatedResponse;
                mWatch.ReadCharacteristic(mTarget, -1);
            }

            private void OnUpdatedResponse(object sender, UpdatedResponseEventArgs args)
            {
                // Filters by target in the same way, so responses to other reads on this watch do
                // not end this request.
                if (args.Target == mTarget)
                {
                    mWatch.OnUpdatedResponse -= OnUpdatedResponse;
                    mCallback(args);
                }
            }
        }
    }
}
