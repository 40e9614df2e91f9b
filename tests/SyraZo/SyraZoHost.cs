/*
 * Registers the Xamarin.Forms dependency services that SyraZo resolves at run time: a silent log,
 * a library with a fixed version name and an in-memory privacy setting, a small fixed city table,
 * and SyraZo's own auto-test BLE manager. Start does this once per test process, under a lock.
 * Every test calls it before touching Library or BLEManager, so the services are in place before
 * the singletons look them up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using SyraZo;
using SyraZo.Native;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MELBEVAN.Tests.SyraZoCore
{
    /// <summary>
    /// What the Android host and the native SyraZo library hand to SyraZo in the app: a main thread with timers, the log,
    /// the library and the city table. The BLE manager is SyraZo's own BLEManagerForAutoTest.
    /// </summary>
    static class SyraZoHost
    {
        /// <summary>
        /// Guards sStarted, so that concurrent first calls register the services only once.
        /// </summary>
        static readonly object sLock = new object();
        static bool sStarted;

        public static void Start()
        {
            lock (sLock)
            {
                // Later calls return at once, because the registrations are process-wide.
                if (sStarted) return;
                sStarted = true;
                // Set before anything opens storage. On Linux, .NET takes the local application
                // data folder from XDG_DATA_HOME, so stored files land in a new temporary
                // directory for each test process.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("syrazo").FullName);
                Forms.Init(null, null);
                DependencyService.Register<ILog, HostLog>();
                DependencyService.Register<ILibrary, HostLibrary>();
                DependencyService.Register<ICityData, HostCityData>();
                // DependencyService is given types, not instances; it creates each implementation
                // when it is first asked for.
                DependencyService.Register<IBLEManager, BLEManagerForAutoTest>();
            }
        }

        public class HostLog : ILog
        {
            /// <summary>
            /// Every log call is dropped.
            /// </summary>
            public void Debug(string tag, string message) { }
            public void Warn(string tag, string message) { }
            public void Error(string tag, string message) { }
        }

        public class HostLibrary : ILibrary
        {
            /// <summary>
            /// These events are never raised by this class.
            /// </summary>
            public event EventHandler OnInitCompleted, OnServiceDestroyed, OnLiveCheckRequest;
            public event EventHandler<OnPrivacySettingCompletedEventArgs> OnPrivacySettingCompleted;
            public string AppVersionName => "1.0";
            public PrivacySetting PrivacySetting { get; private set; }
            /// <summary>
            /// The setting is only held in memory and read back through PrivacySetting.
            /// </summary>
            public void SetPrivacySetting(PrivacySetting privacySetting) => PrivacySetting = privacySetting;
            public void SetLiveCheckResult(bool alive) { }
        }

        /// <summary>WT-app cities 0-8999, virtual 9000-9999, preset 10000-19999, as the native table numbers them.</summary>
        public class HostCityData : ICityData
        {
            /// <summary>
            /// The numbers follow the ranges in the summary: 9001 is the one virtual city and 10001
            /// the one preset. Three entries share the name TOKYO, so mapping by watch name across
            /// ranges has entries to match, e.g. preset 10001 to app city 202.
            /// </summary>
            static readonly List<City> sCities = new List<City>
            {
                new TestCity(0, "UTC"), new TestCity(9001, "TOKYO"), new TestCity(202, "TOKYO"), new TestCity(160, "LONDON"), new TestCity(220, "PARIS"),
                new TestCity(122, "NEW YORK"), new TestCity(281, "SYDNEY"), new TestCity(241, "DUBAI"), new TestCity(135, "ROME"),
                new TestCity(10001, "TOKYO"),
            };

            /// <summary>
            /// 202 (TOKYO) is the home city, which the hand-time/world-time swap test expects back
            /// as the world city.
            /// </summary>
            public City HTCity => GetCity(202);
            /// <summary>
            /// Preset cities (10000 and up) are left out, but virtual 9001 is kept.
            /// </summary>
            public List<City> WTAppCityList => sCities.Where(c => c.CityNo < 10000).ToList();
            /// <summary>
            /// Returns a clone, so a caller that changes DstSetting leaves the shared table as it
            /// was. An unknown number gives null.
            /// </summary>
            public City GetCity(uint cityNo) => sCities.FirstOrDefault(c => c.CityNo == cityNo)?.Clone;
            /// <summary>
            /// Ignores its arguments and always returns city 65533 with no name.
            /// </summary>
            public City CreateCity(byte[] watchCityNameBinary, double latitude, double longitude) => new TestCity(65533, null);
        }

        public class TestCity : City
        {
            readonly uint mCityNo;
            readonly string mName;

            public TestCity(uint cityNo, string name) { mCityNo = cityNo; mName = name; }

            public override uint CityNo => mCityNo;
            protected override string CityNameInternal => mName;
            protected override string CountryNameInternal => null;
            protected override string WatchCityNameInternal => mName;
            public override byte[] WatchCityNameBinary => null;
            public override double Longitude => 0;
            public override double Latitude => 0;
            public override uint WTGroupNo => 0;
            public override string FlagImageFileName => null;
            public override bool EnabledDstSetting => true;
            public override CityConstants.DstSetting DstSetting { get; set; }
            /// <summary>
            /// Time info is always the current UTC time, with no offset for the city.
            /// </summary>
            public override CityTimeInfo CityTimeInfo => new CityTimeInfo { DateTime = DateTime.UtcNow };
            public override DstPeriod DstPeriod => default(DstPeriod);
            /// <summary>
            /// The clone copies the number, the name and the current DstSetting.
            /// </summary>
            public override City Clone => new TestCity(mCityNo, mName) { DstSetting = DstSetting };
        }
    }
}
