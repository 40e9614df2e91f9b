/*
 * Provides one shared object that wraps the platform's watch data service and re-raises its
 * events. The constructor resolves IWatchDataManager through the Xamarin.Forms DependencyService.
 * It then attaches a forwarder to each native event, and each forwarder invokes the matching
 * handler field here with this manager as the sender. Every handler field starts as an empty
 * lambda, so forwarding does not hit a null delegate before anything subscribes.
 */
using System;
using System.Collections.Generic;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
    public class WatchDataManager
    {
        private readonly IWatchDataManager mWatchDataManager;

        private EventHandler<OnWatchDataTransmitStartedEventArgs> OnWatchDataTransmitStarted =
            (sender, args) => { };

        private EventHandler<OnWatchDataTransmitAskedEventArgs> OnWatchDataTransmitAsked = (sender, args) => { };

        private EventHandler<OnWatchDataTransmitProgressUpdatedEventArgs>
            OnWatchDataTransmitProgressUpdated = (sender, args) => { };

        /// <summary>
        /// Among the handlers, only this one is a public event, so it is the only one outside code
        /// can subscribe to; added handlers join the initial empty lambda.
        /// </summary>
        public event EventHandler<OnWatchDataTransmitCompletedEventArgs>
            OnWatchDataTransmitCompleted = (sender, args) => { };

        private EventHandler<OnWatchDataTransmitNoDataEventArgs> OnWatchDataTransmitNoData =
            (sender, args) => { };

        private EventHandler<OnWatchDataDownloadedEventArgs> OnWatchDataDownloaded = (sender, args) => { };

        private EventHandler<OnWatchDataDeleteCompletedEventArgs>
            OnWatchDataDeleteCompleted = (sender, args) => { };

        private EventHandler<OnLogHeaderReceivedEventArgs> OnLogHeaderReceived = (sender, args) => { };
        private EventHandler<OnLogAndPointMemoryReceivedEventArgs> OnLogAndPointMemoryReceived = (sender, args) => { };
        private EventHandler<OnActivityAndGpsLogReceivedEventArgs> OnActivityAndGpsLogReceived = (sender, args) => { };

        /// <summary>
        /// Built by the static initializer, so the constructor and its subscriptions to the native
        /// events run once.
        /// </summary>
        public static WatchDataManager Instance { get; } = new WatchDataManager();

        /// <summary>
        /// Nested map from a string key to completed-event arguments for each WatchData item.
        /// </summary>
        private readonly Dictionary<string, Dictionary<WatchData, OnWatchDataTransmitCompletedEventArgs>>
            mAutoTest_NextTransmitWatchDataMap =
                new Dictionary<string, Dictionary<WatchData, OnWatchDataTransmitCompletedEventArgs>>();

        private WatchDataManager()
        {
            // If no implementation is registered, Get returns null and the subscriptions below
            // throw.
            mWatchDataManager = DependencyService.Get<IWatchDataManager>();

            // ネイティブのデリゲートにアプリ側のデリゲートを登録
            mWatchDataManager.OnWatchDataTransmitStarted += (sender, args) =>
                OnWatchDataTransmitStarted.Invoke(this, args);
            mWatchDataManager.OnWatchDataTransmitAsked += (sender, args) =>
                OnWatchDataTransmitAsked.Invoke(this, args);
            mWatchDataManager.OnWatchDataTransmitProgressUpdated += (sender, args) =>
                OnWatchDataTransmitProgressUpdated.Invoke(this, args);
            // Completed-event arguments reach subscribers unchanged; only the sender is replaced
            // by this manager.
            mWatchDataManager.OnWatchDataTransmitCompleted += (sender, args) =>
                OnWatchDataTransmitCompleted.Invoke(this, args);
            mWatchDataManager.OnWatchDataTransmitNoData += (sender, args) =>
                OnWatchDataTransmitNoData.Invoke(this, args);
            mWatchDataManager.OnWatchDataDownloaded += (sender, args) => OnWatchDataDownloaded.Invoke(this, args);
            mWatchDataManager.OnWatchDataDeleteCompleted += (sender, args) =>
                OnWatchDataDeleteCompleted.Invoke(this, args);
            mWatchDataManager.OnLogHeaderReceived += (sender, args) => OnLogHeaderReceived.Invoke(this, args);
            mWatchDataManager.OnLogAndPointMemoryReceived += (sender, args) =>
                OnLogAndPointMemoryReceived.Invoke(this, args);
            mWatchDataManager.OnActivityAndGpsLogReceived += (sender, args) =>
                OnActivityAndGpsLogReceived.Invoke(this, args);
        }
    }
}
