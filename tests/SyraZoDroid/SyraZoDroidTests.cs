/*
 * Tests the Android side of the watch library. They check that each interface the shared app looks
 * up through DependencyService has exactly one Android class registered, that city and DST data,
 * model, enum and time conversions and the config's model swap come from the library, and that
 * serial status, the registered-watch list and the Bluetooth API settings go through the bound
 * watch service. Service() binds that service once and every later call reuses it through
 * ServiceWrapper.Instance. AddWatch saves into that shared service and nothing here removes the
 * watches, so later tests see them. Tests that change library state put it back in finally blocks.
 */
using System;
using System.Linq;
using Android.Bluetooth;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;
using SyraZo;
using SyraZo.Droid;
using SyraZo.Native;
using Xunit;
using Library = Com.Dordario.Syrazo.Application.SyraZo;

namespace MELBEVAN.Tests.SyraZoDroid
{
    /// <summary>The library and service singletons: these tests run alone.</summary>
    [CollectionDefinition("SyraZo library", DisableParallelization = true)]
    public class SyraZoLibrary { }

    [Collection("SyraZo library")]
    public class SyraZoDroidTests
    {
        /// <summary>The app's start: the Android library binds the watch service.</summary>
        static GattClientService Service()
        {
            // Init runs only while no service is bound; after that, each call returns the service
            // bound earlier without initialising again.
            if (ServiceWrapper.Instance.Service == null)
            {
                var initCompleted = false;
                var library = new AndroidLibrary();
                library.OnInitCompleted += (s, e) => initCompleted = true;
                library.Init(new Android.Content.Context());
                // The completion event must have fired before Init returned, or this assert fails.
                Assert.True(initCompleted);
            }
            return ServiceWrapper.Instance.Service;
        }

        static WatchInfo AddWatch(string address, string serial, bool paired)
        {
            // Builds the watch from the default adapter's remote device for the address, so the
            // address string is the watch's identifier in the later lookups.
            var watchInfo = new WatchInfo(BluetoothAdapter.DefaultAdapter.GetRemoteDevice(address), "GPW-2000") { Serial = serial, IsPaired = paired };
            Service().SaveWatchInfo(watchInfo);
            return watchInfo;
        }

        [Fact]
        public void EveryInterfaceTheAppLooksUpHasItsAndroidClassRegistered()
        {
            // Collects the assembly-level Dependency attributes; the first constructor argument of
            // each is the implementing type.
            var registered = typeof(AndroidLibrary).Assembly.CustomAttributes
                .Where(a => a.AttributeType == typeof(Xamarin.Forms.DependencyAttribute))
                .Select(a => (Type)a.ConstructorArguments[0].Value).ToList();
            foreach (var lookedUp in new[] { typeof(ILibrary), typeof(ILibraryUtils), typeof(IBLEManager), typeof(ICityData),
                typeof(IBluetoothApiSettings), typeof(IWatchDataManager), typeof(ILog), typeof(ILocationManager),
                typeof(ILocationAndHeightManager), typeof(IGTSManager), typeof(IFindMeManager), typeof(IAnalytics),
                typeof(IAirDataManager), typeof(IDigitalAttention), typeof(TelmeTec.ITelmeTec) })
            {
                // Assert.Single fails both when no registered type implements the interface and
                // when two do.
                Assert.Single(registered, t => lookedUp.IsAssignableFrom(t));
            }
        }

        [Fact]
        public void CityDataAnswersFromTheLibrarysCitiesWithTheirDstPeriod()
        {
            var dstInfo = Library.Instance.AirData.DstInfo;
            var tokyo = new CityInfo(1, "TOKYO", "JAPAN", "TOKYO", CityInfo.CityType.WtApp, 3, 35.7, 139.7, 540, 60, 1, "Asia/Tokyo", "jp.png", null);
            dstInfo.CityInfoList.Add(tokyo);
            // 1711846800000 ms after the epoch is 2024-03-31 01:00 UTC; the Begin asserted below,
            // 10:00, is nine hours later.
            dstInfo.DstRules.Rules[1] = new[] { 1711846800000L, 1729994400000L };
            try
            {
                var cityData = new AndroidCityData();
                Assert.Contains(1u, cityData.WTAppCityList.Select(c => c.CityNo));
                Assert.Equal(dstInfo.CityInfoList.Count, cityData.AllCityList.Count);
                // A city number that is not in the list gives null rather than an exception.
                Assert.Null(cityData.GetCity(2));
                var city = cityData.GetCity(1);
                Assert.Equal(139.7, city.Longitude);
                Assert.Equal(CityConstants.DstPeriodType.HasDst, city.DstPeriod.Type);
                Assert.Equal(new DateTime(2024, 3, 31, 10, 0, 0), city.DstPeriod.Begin);
                Assert.Equal(CityConstants.DstPeriodType.NoDst, cityData.GetCity(65532).DstPeriod.Type);
            }
            finally
            {
                // Undoes the additions. Clear also drops any rules that were present before the
                // test.
                dstInfo.CityInfoList.Remove(tokyo);
                dstInfo.DstRules.Rules.Clear();
            }
        }

        [Fact]
        public void NativeConverterMapsModelsEnumsAndTimes()
        {
            Assert.Equal(WatchConstants.WatchModel.GPW_2000, NativeConverter.GetWatchModel(SyraZoUtil.DeviceType.Gpw2000));
            // Assert.Same requires the round trip to give back the very same device type object,
            // not just an equal one.
            Assert.Same(SyraZoUtil.DeviceType.LiwB1000, NativeConverter.GetNativeDeviceType(NativeConverter.GetWatchModel(SyraZoUtil.DeviceType.LiwB1000)));
            // Every model the watch library has a device type for is recognised again from that type.
            foreach (WatchConstants.WatchModel model in Enum.GetValues(typeof(WatchConstants.WatchModel)))
            {
                var deviceType = NativeConverter.GetNativeDeviceType(model);
                // Models with no device type come back as null and are skipped.
                if (deviceType != null) Assert.Equal(model, NativeConverter.GetWatchModel(deviceType));
            }
            Assert.Equal(KindOfConnection.Reconnect, NativeConverter.GetKindOfConnection(5, false));
            Assert.Equal(ConnectionState.Connecting, NativeConverter.GetConnectionState(ConnectWatchClient.ConnectionState.Connecting));
            foreach (AirData airData in Enum.GetValues(typeof(AirData)))
            {
                // Every AirData value must survive the conversion to the native value and back.
                Assert.Equal(airData, NativeConverter.GetAirData(NativeConverter.GetNativeAirData(airData)));
            }
            var time = new DateTime(2024, 2, 29, 23, 59, 58, 7);
            // The leap day and the 7 ms must both survive the Calendar round trip.
            Assert.Equal(time, NativeConverter.GetDateTime(NativeConverter.GetCalendar(time)));
        }

        [Fact]
        public void ModelSwapFromTheConfigReplacesOnlyTheSourceModelAndRejectsUnknownNames()
        {
            // Kept so the finally block can restore the library's original config.
            var config = Library.Instance.Config;
            try
            {
                Library.Instance.Init(null, new SyraZoConfig
                {
                    MWatchReplaceSrcModel = WatchUtils.GetModelName(WatchConstants.WatchModel.GPW_2000),
                    MWatchReplaceDstModel = WatchUtils.GetModelName(WatchConstants.WatchModel.GBD_800),
                });
                Assert.Equal(WatchConstants.WatchModel.GBD_800, NativeConverter.GetWatchModel(SyraZoUtil.DeviceType.Gpw2000));
                // Only the configured source model is swapped; a model that is not the source
                // still maps to itself.
                Assert.Equal(WatchConstants.WatchModel.GBA_800, NativeConverter.GetWatchModel(SyraZoUtil.DeviceType.Gba800));
                Library.Instance.Init(null, new SyraZoConfig { MWatchReplaceSrcModel = "XX-0000" });
                // With an unknown source name, even an unrelated model's lookup throws.
                // Assert.Throws needs the exact Exception type, not a subclass.
                Assert.Throws<Exception>(() => NativeConverter.GetWatchModel(SyraZoUtil.DeviceType.Gba800));
            }
            finally
            {
                Library.Instance.Init(null, config);
            }
        }

        [Fact]
        public void SerialStatusIsIncompleteWithoutSerialFailedForNgAndSuccessOtherwise()
        {
            var watch = AddWatch("00:11:22:33:44:01", null, true);
            var authenticate = new AndroidPPLAuthenticate();
            // Null serial gives Incomplete, "NG" gives Failed, and an empty string gives Success.
            // The status follows changes made to the saved WatchInfo object.
            Assert.Equal(PPLSerialStatus.Incomplete, authenticate.GetSerialStatus("00:11:22:33:44:01"));
            watch.Serial = "NG";
            Assert.Equal(PPLSerialStatus.Failed, authenticate.GetSerialStatus("00:11:22:33:44:01"));
            watch.Serial = "";
            Assert.Equal(PPLSerialStatus.Success, authenticate.GetSerialStatus("00:11:22:33:44:01"));
            PPLSerialStatus? unknown = null;
            authenticate.OnAuthenticateFinished += (s, e) => unknown = e.ResultStatus;
            authenticate.RequestAuthenticate("00:11:22:33:44:99");
            // For an address that was never saved, the finished event reports Incomplete. The
            // event must be raised before RequestAuthenticate returns.
            Assert.Equal(PPLSerialStatus.Incomplete, unknown);
        }

        [Fact]
        public void RegisteredWatchesArePairedWatchesNewestFirst()
        {
            AddWatch("00:11:22:33:44:11", "A", true);
            AddWatch("00:11:22:33:44:12", "B", false);
            AddWatch("00:11:22:33:44:13", "C", true);
            var identifiers = new AndroidBLEManager().RegisteredWatches.Select(w => w.Identifier).ToList();
            // The watch saved last (…13) must come before the one saved first (…11), and the
            // unpaired …12 must be left out.
            Assert.True(identifiers.IndexOf("00:11:22:33:44:13") < identifiers.IndexOf("00:11:22:33:44:11"));
            Assert.DoesNotContain("00:11:22:33:44:12", identifiers);
        }

        [Fact]
        public void BluetoothApiSettingsKeepTheChosenTypes()
        {
            // Binds the service first, since the settings are read from and written to it.
            Service();
            var settings = new AndroidBluetoothApiSettings();
            settings.ScanType = (int)ScanTypeDroid.Balanced;
            settings.ConnectType = (int)ConnectTypeDroid.FromScan;
            Assert.Equal((int)ScanTypeDroid.Balanced, settings.ScanType);
            Assert.Equal((int)ConnectTypeDroid.FromScan, settings.ConnectType);
            // A second assignment replaces the first choice.
            settings.ScanType = (int)ScanTypeDroid.Legacy;
            Assert.Equal((int)ScanTypeDroid.Legacy, settings.ScanType);
        }
    }
}
