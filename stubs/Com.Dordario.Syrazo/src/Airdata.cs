// Stand-in for com.dordario.syrazo.airdata (and its firmware/map/soft/CEP/course sub-packages) of the bound
// SyraZo library: the "air data" the app downloads and writes to a watch. Only the members SyraZo.Droid calls.
// Nothing is downloaded here: version and setting loads find no file, uploads report failure, update checks
// find nothing to update (no watch is connected).
using System.Collections.Generic;
using Android.Bluetooth;
using Android.Content;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;

namespace Com.Dordario.Syrazo.Airdata
{
    public class AirData : Java.Lang.Object
    {
        public sealed class Type : SyraZoEnum
        {
            private Type(string name) : base(name) { }
            public static Type DstInfo { get; } = new Type("DST_INFO");
            public static Type LeapSecond { get; } = new Type("LEAP_SECOND");
            public static Type WatchSoft { get; } = new Type("WATCH_SOFT");
            public static Type Map { get; } = new Type("MAP");
            public static Type SonyFirm { get; } = new Type("SONY_FIRM");
            public static Type DordarioFirm { get; } = new Type("DORDARIO_FIRM");
            public static Type BleFirm { get; } = new Type("BLE_FIRM");
            public static Type SotbWatchSoft { get; } = new Type("SOTB_WATCH_SOFT");
        }

        public DstInfo DstInfo { get; } = new DstInfo();
    }

    public interface IAirDataVersion
    {
        string DisplayVersion { get; }
        string FileName { get; }
    }

    /// <summary>Common shape of the downloaded version files.</summary>
    public abstract class AirDataVersionBase : Java.Lang.Object, IAirDataVersion
    {
        public string DisplayVersion { get; protected set; }
        public string FileName { get; protected set; }
        public bool IsUsePreset { get; protected set; }
    }

    /// <summary>Common shape of the downloaded setting files.</summary>
    public abstract class AirDataSettingBase : Java.Lang.Object
    {
        public bool IsEnable { get; protected set; }
    }

    public class AirDataConfig : Java.Lang.Object
    {
        public class WatchSoftFileSet : Java.Lang.Object
        {
            public IList<int> GetHasDataProtectVersions(Context context, SyraZoUtil.DeviceType deviceType) => new List<int>();
        }

        public class WatchSoftFileConfig : Java.Lang.Object
        {
            public WatchSoftFileSet WatchSoft { get; } = new WatchSoftFileSet();
        }

        public static WatchSoftFileConfig WatchSoftFiles { get; } = new WatchSoftFileConfig();
    }

    public class BleConfigurationAirDataSequence : Java.Lang.Object
    {
        public interface ICheckUpdateCallback
        {
            void OnFinish(ICollection<AirData.Type> updateTypes);
        }

        public interface ISequenceCallback
        {
            void OnFinish(bool success);
        }

        private readonly ISequenceCallback mCallback;

        public BleConfigurationAirDataSequence(Context context, ConnectWatchClient client, SyraZoUtil.DeviceType deviceType,
            int mode, ISequenceCallback callback)
        {
            mCallback = callback;
        }

        public void UpdateAirData() => mCallback.OnFinish(false);

        public static void CheckUpdate(Context context, BluetoothDevice device, ICheckUpdateCallback callback) =>
            callback.OnFinish(new List<AirData.Type>());
    }

    public class FileUploader : Java.Lang.Object
    {
        public sealed class Result : SyraZoEnum
        {
            private Result(string name) : base(name) { }
            public static Result SuccessUpdate { get; } = new Result("SUCCESS_UPDATE");
            public static Result SuccessNoUpdate { get; } = new Result("SUCCESS_NO_UPDATE");
            public static Result Failure { get; } = new Result("FAILURE");
        }

        public interface IOnFileUploadedListener
        {
            void OnFileUploaded(Result result, bool updateDstRule);
        }

        /// <summary>No air-data server is reachable here: the download fails, reported later on the main thread (the callers listen after starting it).</summary>
        public static void UploadForceAsync(Context context, ICollection<AirData.Type> types, IOnFileUploadedListener listener) =>
            new Android.OS.Handler().Post(() => listener.OnFileUploaded(Result.Failure, false));

        public static void DeleteDownloadData(Context context, AirData.Type type, SyraZoUtil.DeviceType deviceType) { }
    }
}

namespace Com.Dordario.Syrazo.Airdata.Blefirmware
{
    public class BleFirmVersion : AirDataVersionBase
    {
        public static BleFirmVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class BleFirmSetting : AirDataSettingBase
    {
        public static BleFirmSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType) => null;
    }
}

namespace Com.Dordario.Syrazo.Airdata.Gpsfirmware
{
    public class SonyFirmVersion : AirDataVersionBase
    {
        public static SonyFirmVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class SonyFirmSetting : AirDataSettingBase
    {
        public static SonyFirmSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class DordarioFirmVersion : AirDataVersionBase
    {
        public static DordarioFirmVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class DordarioFirmSetting : AirDataSettingBase
    {
        public static DordarioFirmSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType) => null;
    }
}

namespace Com.Dordario.Syrazo.Airdata.Gpsmap
{
    public class MapVersion : AirDataVersionBase
    {
        public static MapVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class MapSetting : AirDataSettingBase
    {
        public static MapSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType) => null;
    }
}

namespace Com.Dordario.Syrazo.Airdata.Sotbwatchsoft
{
    public class SotbWatchSoftVersion : AirDataVersionBase
    {
        public static SotbWatchSoftVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType) => null;
    }

    public class SotbWatchSoftSetting : AirDataSettingBase
    {
        public static SotbWatchSoftSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType) => null;
    }
}

namespace Com.Dordario.Syrazo.Airdata.Watchsoft
{
    public class WatchSoftVersion : AirDataVersionBase
    {
        public static WatchSoftVersion Load(Android.Content.Context context, Util.SyraZoUtil.DeviceType deviceType, int protectId) => null;
    }

    public class WatchSoftSetting : AirDataSettingBase
    {
        public static WatchSoftSetting Load(Android.Content.Context context, bool usePreset, Util.SyraZoUtil.DeviceType deviceType,
            int protectId) => null;
    }
}

namespace Com.Dordario.Syrazo.Airdata.Cep
{
    using System.Collections.Generic;

    public class CEPData : Java.Lang.Object
    {
        public static IList<string> GetCEPFileNames(Android.Content.Context context) => new List<string>();
        public static void DeleteAllData(Android.Content.Context context) { }
    }

    public class CEPFileUploader : Java.Lang.Object
    {
        public interface IOnFileUploadedListener
        {
            void OnFileUploaded(bool success);
        }

        /// <summary>No CEP server is reachable here: the download fails.</summary>
        public static void UploadForceAsync(Android.Content.Context context, IOnFileUploadedListener listener) =>
            listener.OnFileUploaded(false);
    }
}

namespace Com.Dordario.Syrazo.Airdata.Course
{
    using System.Collections.Generic;
    using Java.IO;

    /// <summary>Course files live in groups (sub-folders) under Dir.</summary>
    public class CourseData : Java.Lang.Object
    {
        public static File Dir { get; } = new File(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "syrazo", "course"));

        public static IList<string> GroupList
        {
            get
            {
                var groups = new List<string>();
                var dir = System.IO.Path.Combine(Dir.Path, "");
                if (System.IO.Directory.Exists(dir))
                {
                    foreach (var path in System.IO.Directory.GetDirectories(dir))
                    {
                        groups.Add(System.IO.Path.GetFileName(path));
                    }
                }
                return groups;
            }
        }

        public static IList<File> GetCourseAndPOIFiles(string group)
        {
            var files = new List<File>();
            var dir = System.IO.Path.Combine(Dir.Path, group ?? "");
            if (System.IO.Directory.Exists(dir))
            {
                foreach (var path in System.IO.Directory.GetFiles(dir))
                {
                    files.Add(new File(path));
                }
            }
            return files;
        }

        public static void DeleteData(File file) => file.Delete();

        public static void DeleteAllData(string group)
        {
            foreach (var file in GetCourseAndPOIFiles(group))
            {
                file.Delete();
            }
        }
    }
}
