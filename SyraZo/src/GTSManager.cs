/*
 * Singleton wrapper over the platform IGTSManager from DependencyService: its properties pass
 * straight through, and its time-updated and time-zone-changed events are re-raised with this
 * manager as sender. StartUpdate simply forwards to the platform.
 */
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
    public class GTSManager
    {
        public static GTSManager Instance { get; } = new GTSManager();

        private readonly IGTSManager mGTSManager;

        public bool Enabled
        {
            get { return mGTSManager.Enabled; }
            set { mGTSManager.Enabled = value; }
        }

        public bool EnabledLocationNotification
        {
            get { return mGTSManager.EnabledLocationNotification; }
            set { mGTSManager.EnabledLocationNotification = value; }
        }

        public string DumpLogs => mGTSManager.DumpLogs;

        /// <summary>
        /// Both events start with empty handlers so the relays in the constructor never invoke
        /// null.
        /// </summary>
        private System.EventHandler OnTimeUpdated = (e, t) =>
        {
        };

        public event System.EventHandler<OnTimeZoneChangedEventArgs> OnTimeZoneChanged = (e, t) =>
        {
        };

        private GTSManager()
        {
            mGTSManager = DependencyService.Get<IGTSManager>();
            mGTSManager.OnTimeUpdated += (sender, args) =>
            {
                OnTimeUpdated(this, args);
            };
            mGTSManager.OnTimeZoneChanged += (sender, args) =>
            {
                OnTimeZoneChanged(this, args);
            };
        }

        public void StartUpdate()
        {
            mGTSManager.StartUpdate();
        }
    }
}
