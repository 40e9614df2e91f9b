/*
 * Supplies tide-port data from in-memory lists on the SyraZo singleton and sends tide settings to
 * a connected watch. There are two port tables. One has 4 components, with named constants and
 * monthly values. The other has 60 components, with lists of harmonic amplitudes and phases. Each
 * lookup scans its table for the first matching ID and adds timezone data from LocationManager
 * based on the port's coordinates. PortList merges both tables and tags each entry with its
 * component type. WriteTideAppSettings hands the data to WatchDataWriter, and a Java listener
 * moves the completion onto the main thread before the response event is raised.
 */
using System;
using System.Collections.Generic;
using SyraZo.Native;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Ble.Common;
using Com.Dordario.Syrazo.Portdata;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Util;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    public class AndroidTideManager : ITideManager
    {
        /// <summary>
        /// Used only in WriteTideAppSettings, to find the connected watch and the service context.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// An empty initial handler lets the event be raised without a null check.
        /// </summary>
        public event EventHandler<WriteTideAppSettingsResponseEventArgs> OnWriteTideAppSettingsResponse = (e, _) => { };

        public AndroidTideManager()
        {
        }

        /// <summary>
        /// A linear scan that stops at the first port whose Id equals portID. When none matches, a
        /// freshly constructed object is returned instead of null, so callers must recognise an
        /// empty result themselves.
        /// </summary>
        public Port4ComponentTide GetPort4ComponentTide(uint portID)
        {
            var port4ComponentTide = new Port4ComponentTide();

            foreach (var port in SyraZo.Instance.Port4ComponentTideInfoList)
            {
                if (portID == port.Id)
                {
                    // The timezone, DST offset and DST rule are worked out on each lookup from the
                    // port's latitude and longitude, not stored with the port.
                    var timezone = LocationManager.Instance.GetTZLibInfo(port.Latitude, port.Longitude);
                    port4ComponentTide.ListNo = (uint)port.ListNo;
                    port4ComponentTide.PortID = (uint)port.Id;
                    port4ComponentTide.PortName = port.PortName;
                    port4ComponentTide.Latitude = port.Latitude;
                    // The 4-component table has a single longitude, so the watch and app longitude
                    // fields receive the same value.
                    port4ComponentTide.LongitudeWatch = port.Longitude;
                    port4ComponentTide.LongitudeApp = port.Longitude;
                    port4ComponentTide.TimeZone = timezone.TimeZone;
                    port4ComponentTide.DstDiff = timezone.DstDiff;
                    port4ComponentTide.DstRule = timezone.DstRule;
                    port4ComponentTide.Z0 = port.Z0;
                    port4ComponentTide.GraphPattern = port.GraphPattern;
                    port4ComponentTide.m2g = port.Value_m2g;
                    port4ComponentTide.m2h = port.Value_m2h;
                    port4ComponentTide.s2g = port.Value_s2g;
                    port4ComponentTide.s2h = port.Value_s2h;
                    port4ComponentTide.k1g = port.Value_k1g;
                    port4ComponentTide.k1h = port.Value_k1h;
                    port4ComponentTide.o1g = port.Value_o1g;
                    port4ComponentTide.o1h = port.Value_o1h;
                    port4ComponentTide.f4 = port.Value_f4;
                    // f4/F4 and f6/F6 are separate properties that differ only in case. Each is
                    // copied from its own source field.
                    port4ComponentTide.F4 = port.Value_F4;
                    port4ComponentTide.f6 = port.Value_f6;
                    port4ComponentTide.F6 = port.Value_F6;
                    port4ComponentTide.Jan = port.Value_Jan;
                    port4ComponentTide.Feb = port.Value_Feb;
                    port4ComponentTide.Mar = port.Value_Mar;
                    port4ComponentTide.Apr = port.Value_Apr;
                    port4ComponentTide.May = port.Value_May;
                    port4ComponentTide.June = port.Value_June;
                    port4ComponentTide.July = port.Value_July;
                    port4ComponentTide.Aug = port.Value_Aug;
                    port4ComponentTide.Sep = port.Value_Sep;
                    port4ComponentTide.Oct = port.Value_Oct;
                    port4ComponentTide.Nov = port.Value_Nov;
                    port4ComponentTide.Dec = port.Value_Dec;
                    // The "_b" monthly values and Jan_2_b are copied one to one alongside the
                    // plain monthly values.
                    port4ComponentTide.Feb_b = port.Value_Feb_b;
                    port4ComponentTide.Mar_b = port.Value_Mar_b;
                    port4ComponentTide.Apr_b = port.Value_Apr_b;
                    port4ComponentTide.May_b = port.Value_May_b;
                    port4ComponentTide.June_b = port.Value_June_b;
                    port4ComponentTide.July_b = port.Value_July_b;
                    port4ComponentTide.Aug_b = port.Value_Aug_b;
                    port4ComponentTide.Sep_b = port.Value_Sep_b;
                    port4ComponentTide.Oct_b = port.Value_Oct_b;
                    port4ComponentTide.Nov_b = port.Value_Nov_b;
                    port4ComponentTide.Dec_b = port.Value_Dec_b;
                    port4ComponentTide.Jan_2_b = port.Value_Jan_2_b;
                    port4ComponentTide.Country = port.Country;
                    port4ComponentTide.Area = port.Area;
                    break;
                }
            }

            return port4ComponentTide;
        }

        /// <summary>
        /// Follows the same first-match scan as the 4-component lookup and also returns an empty
        /// object when no port matches.
        /// </summary>
        public Port60ComponentTide GetPort60ComponentTide(uint portID)
        {
            var port60ComponentTide = new Port60ComponentTide();

            foreach (var port in SyraZo.Instance.Port60ComponentTideInfoList)
            {
                if (portID == port.Id)
                {
                    // Unlike the 4-component lookup, the timezone is found from LongitudeApp,
                    // which this table keeps apart from the watch longitude.
                    var timezone = LocationManager.Instance.GetTZLibInfo(port.Latitude, port.LongitudeApp);
                    port60ComponentTide.ListNo = (uint)port.ListNo;
                    port60ComponentTide.PortID = (uint)port.Id;
                    port60ComponentTide.PortName = port.PortName;
                    port60ComponentTide.Latitude = port.Latitude;
                    port60ComponentTide.LongitudeWatch = port.Longitude;
                    port60ComponentTide.LongitudeApp = port.LongitudeApp;
                    port60ComponentTide.TimeZone = timezone.TimeZone;
                    port60ComponentTide.DstDiff = timezone.DstDiff;
                    port60ComponentTide.DstRule = timezone.DstRule;
                    port60ComponentTide.Z0 = port.Z0;
                    port60ComponentTide.GraphPattern = port.GraphPattern;
                    // New lists are built and each harmonic value is cast to double. Their order
                    // follows the source sequences, and HcA and HcP are filled independently.
                    port60ComponentTide.HcA = new List<double>();
                    foreach (var hc_A in port.Value_HcA)
                    {
                        port60ComponentTide.HcA.Add((double)hc_A);
                    }
                    port60ComponentTide.HcP = new List<double>();
                    foreach (var hc_P in port.Value_HcP)
                    {
                        port60ComponentTide.HcP.Add((double)hc_P);
                    }
                    port60ComponentTide.Country = port.Country;
                    port60ComponentTide.Area = port.Area;
                    break;
                }
            }

            return port60ComponentTide;
        }

        /// <summary>
        /// A new list is built on every get. All 4-component ports come first, then all
        /// 60-component ports. IDs are not checked across tables, so ComponentTideType is what
        /// tells entries apart. For 60-component ports, Longitude holds the app longitude.
        /// </summary>
        public List<PortInfo> PortList
        {
            get
            {
                var portInfoList = new List<PortInfo>();
                var syraZo = SyraZo.Instance;

                foreach (var port in syraZo.Port4ComponentTideInfoList)
                {
                    portInfoList.Add(new PortInfo()
                    {
                        PortID = (uint)port.Id,
                        PortName = port.PortName,
                        Country = port.Country,
                        Area = port.Area,
                        Latitude = port.Latitude,
                        Longitude = port.Longitude,
                        ComponentTideType = ComponentTideType.ComponentTide4,
                    });
                }
                foreach (var port in syraZo.Port60ComponentTideInfoList)
                {
                    portInfoList.Add(new PortInfo()
                    {
                        PortID = (uint)port.Id,
                        PortName = port.PortName,
                        Country = port.Country,
                        Area = port.Area,
                        Latitude = port.Latitude,
                        Longitude = port.LongitudeApp,
                        ComponentTideType = ComponentTideType.ComponentTide60,
                    });
                }

                return portInfoList;
            }
        }

        /// <summary>
        /// With no connected watch, a warning is logged and failure is raised at once with no
        /// Watch.
        /// </summary>
        public void WriteTideAppSettings(string identifier, WatchTideDataQW3482TideSettings tideSettings)
        {
            var watch = mServiceWrapper.GetAndroidConnectingWatch(identifier);
            if (watch == null)
            {
                Log.Warn("SyraZo", "WriteTideAppSettings() not connect device. identifier=" + identifier);
                OnWriteTideAppSettingsResponse(this, new WriteTideAppSettingsResponseEventArgs()
                {
                    Success = false,
                });
                return;
            }

            // AppHarborID is cast from uint to int. In an unchecked context, values above
            // int.MaxValue become negative. The null third argument is passed unchanged.
            new WatchDataWriter(mServiceWrapper.Service, watch.ConnectWatchClient, null).WriteTideData(
                (int)tideSettings.AppHarborID,
                tideSettings.Value,
                new OnRemoteRssiChangedListener((success) =>
                {
                    Log.Debug("SyraZo", "WriteTideAppSettings() callbacked. success=" + success);
                    OnWriteTideAppSettingsResponse(this, new WriteTideAppSettingsResponseEventArgs()
                    {
                        Watch = watch,
                        Success = success,
                    });
                }));
        }

        /// <summary>
        /// Derives from Java.Lang.Object so that a managed object can be handed to Java code as an
        /// IOnFinishListener.
        /// </summary>
        private class OnRemoteRssiChangedListener : Java.Lang.Object, IOnFinishListener
        {
            private Action<bool> mCallback;

            public OnRemoteRssiChangedListener(Action<bool> callback)
            {
                mCallback = callback;
            }

            public void OnFinish(bool success)
            {
                // The callback is posted to the UI thread, so the response event fires after
                // OnFinish returns and its handlers can touch the UI.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    mCallback(success);
                });
            }
        }
    }
}
