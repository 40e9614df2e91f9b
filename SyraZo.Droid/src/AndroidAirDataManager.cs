/*
 * Lets shared code read and change air-data settings, start data updates and list the versions of
 * data already downloaded for a watch model. The class is registered with the Xamarin.Forms
 * DependencyService. Every property goes through SyraZoPrefs, with the shared service as the
 * Android context, so each read or write uses the stored value at that moment. An update passes
 * the chosen data kinds to FileUploader.UploadForceAsync. Its outcome comes back through
 * OnFileUploadedListener, which raises OnDataUpdated.
 */
[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidAirDataManager))]
namespace SyraZo.Droid {
    using Native;
    using System;
    using System.Collections.Generic;
    using Air = Com.Dordario.Syrazo.Airdata;
    using Android.Content;
    using Java.Lang;
    using Xamarin.Forms;

    /// <summary>
    /// Holds no state of its own apart from the service wrapper; the settings, versions and
    /// downloaded files belong to the Java side.
    /// </summary>
    public class AndroidAirDataManager : IAirDataManager {
        /// <summary>
        /// The service behind this wrapper is read on each use and passed as the context to every
        /// preference, loader and uploader call.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Starts with an empty handler, so the listener can raise the event even when no one has
        /// subscribed.
        /// </summary>
        public event EventHandler<AirDataUpdateEventArgs> OnDataUpdated = (e, args) => { };

        /// <summary>
        /// Stored as one boolean: true reads back as AWS_S3 and false as Azure.
        /// </summary>
        public AirDataServer AirDataServer {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsUseAirDataAWSServer(mServiceWrapper.Service) ? AirDataServer.AWS_S3 : AirDataServer.Azure;
            set {
                // Any enum value other than these two writes nothing and leaves the stored choice
                // as it was.
                switch (value) {
                case AirDataServer.Azure:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetUseAirDataAWSServer(mServiceWrapper.Service, false);
                    break;

                case AirDataServer.AWS_S3:
                    Com.Dordario.Syrazo.Util.SyraZoPrefs.SetUseAirDataAWSServer(mServiceWrapper.Service, true);
                    break;
                }
            }
        }

        public bool UseTestServer {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsUseAirDataTestServer(mServiceWrapper.Service);
            set => Com.Dordario.Syrazo.Util.SyraZoPrefs.SetUseAirDataTestServer(mServiceWrapper.Service, value);
        }

        public bool EnabledAutoUpdate {
            get => Com.Dordario.Syrazo.Util.SyraZoPrefs.IsAirDataAutoDownloadEnabled(mServiceWrapper.Service);
            set => Com.Dordario.Syrazo.Util.SyraZoPrefs.SetAirDataAutoDownloadEnabled(mServiceWrapper.Service, value);
        }

        /// <summary>
        /// Computed on each read: the stored next access time is turned into a device calendar by
        /// TimeCorrectInfo, then into a managed DateTime.
        /// </summary>
        public DateTime NextAutoUpdateTime =>
                NativeConverter.GetDateTime(Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetDeviceCalendar(
                        Com.Dordario.Syrazo.Util.SyraZoPrefs.GetAirDataServerNextAccessTime(mServiceWrapper.Service)));

        /// <summary>
        /// The preference holds an int; the property exposes it as uint through casts both ways.
        /// </summary>
        public uint WriteConvoyDataInterval {
            get => (uint) Com.Dordario.Syrazo.Util.SyraZoPrefs.GetAirDataWriteConvoyDataInterval(mServiceWrapper.Service);
            set => Com.Dordario.Syrazo.Util.SyraZoPrefs.SetAirDataWriteConvoyDataInterval(mServiceWrapper.Service, (int) value);
        }

        /// <summary>
        /// Requests every value of the AirData enum. The HashSet drops any enum members that share
        /// a value, so each distinct value is requested once.
        /// </summary>
        public void StartUpdate() {
            var hashSet = new HashSet<AirData>();
            foreach (AirData airData in System.Enum.GetValues(typeof(AirData))) {
                hashSet.Add(airData);
            }
            StartUpdate(hashSet);
        }

        /// <summary>
        /// Each managed kind is converted to its native type. Two kinds that convert to the same
        /// native type are sent only once. The listener keeps a reference to this manager so the
        /// finished upload can be reported through OnDataUpdated.
        /// </summary>
        public void StartUpdate(HashSet<AirData> airDatas) {
            var hashSet = new HashSet<Air.AirData.Type>();
            foreach (AirData airData in airDatas) {
                hashSet.Add(NativeConverter.GetNativeAirData(airData));
            }
            Air.FileUploader.UploadForceAsync(
                    mServiceWrapper.Service, hashSet, new OnFileUploadedListener(this));
        }

        /// <summary>
        /// Builds the version list for one data kind on one watch model. Each branch loads the
        /// stored version and, for most kinds, the matching setting. A version is only listed when
        /// it loads as non-null. Its Enable flag is true only when the setting also loads and
        /// reports IsEnable. The Dst rule version and the leap-second version are always marked
        /// enabled. A kind with no branch here gives an empty list.
        /// </summary>
        public List<AirDataVersionInfo> GetVersionInfoList(AirData airData,
                WatchConstants.WatchModel watchModel) {
            Context context = mServiceWrapper.Service;
            Com.Dordario.Syrazo.Util.SyraZoUtil.DeviceType devType =
                    NativeConverter.GetNativeDeviceType(watchModel);
            var list = new List<Air.IAirDataVersion>();
            // Pairs each listed version with its enabled flag; the final loop reads the flag back
            // by the same object.
            var versionsAndEnableds = new Dictionary<Air.IAirDataVersion, bool>();
            if (airData == AirData.Dst) {
                // The Dst rule version comes from the application-wide DstInfo, not from a
                // per-device load, so it ignores the watch model.
                var dstVersion = Com.Dordario.Syrazo.Application.SyraZo.Instance.AirData.DstInfo.DstVersion;
                if (dstVersion != null) {
                    list.Add(dstVersion);
                    versionsAndEnableds.Add(dstVersion, true);
                }
                var dstIdVersion = Air.Dstinfo.DstIdVersion.Load(context, devType);
                if (dstIdVersion != null) {
                    // The version's IsUsePreset is passed on, so the setting that is read depends
                    // on the version that was loaded.
                    var dstIdSetting = Air.Dstinfo.DstIdSetting.Load(
                            context, dstIdVersion.IsUsePreset, devType);
                    list.Add(dstIdVersion);
                    versionsAndEnableds.Add(dstIdVersion,
                            dstIdSetting != null && dstIdSetting.IsEnable);
                }
            } else if (airData == AirData.LeapSecond) {
                var leapVersion = Air.Dstinfo.LeapSecondVersion.Load(context);
                if (leapVersion != null) {
                    list.Add(leapVersion);
                    versionsAndEnableds.Add(leapVersion, true);
                }
            } else if (airData == AirData.WatchSoft) {
                // WatchSoft can give several entries: one for each protect version that has data,
                // each with its own version and setting.
                foreach (int protectId in Air.AirDataConfig.WatchSoftFiles.WatchSoft.GetHasDataProtectVersions(context, devType)) {
                    var watchsoftVersion = Air.Watchsoft.WatchSoftVersion.Load(
                            context, devType, protectId);
                    if (watchsoftVersion != null) {
                        var watchsoftSetting = Air.Watchsoft.WatchSoftSetting.Load(
                                context, watchsoftVersion.IsUsePreset, devType, protectId);
                        list.Add(watchsoftVersion);
                        versionsAndEnableds.Add(watchsoftVersion,
                                watchsoftSetting != null && watchsoftSetting.IsEnable);
                    }
                }
            } else if (airData == AirData.Map) {
                var mapVersion = Air.Gpsmap.MapVersion.Load(context, devType);
                if (mapVersion != null) {
                    var mapSetting = Air.Gpsmap.MapSetting.Load(
                            context, mapVersion.IsUsePreset, devType);
                    list.Add(mapVersion);
                    versionsAndEnableds.Add(mapVersion, mapSetting != null && mapSetting.IsEnable);
                }
            } else if (airData == AirData.SonyFirm) {
                var sonyFirmVersion = Air.Gpsfirmware.SonyFirmVersion.Load(context, devType);
                if (sonyFirmVersion != null) {
                    var sonyFirmSetting = Air.Gpsfirmware.SonyFirmSetting.Load(
                            context, sonyFirmVersion.IsUsePreset, devType);
                    list.Add(sonyFirmVersion);
                    versionsAndEnableds.Add(sonyFirmVersion,
                            sonyFirmSetting != null && sonyFirmSetting.IsEnable);
                }
            } else if (airData == AirData.DordarioFirm) {
                var dordarioFirmVersion = Air.Gpsfirmware.DordarioFirmVersion.Load(context, devType);
                if (dordarioFirmVersion != null) {
                    var dordarioFirmSetting = Air.Gpsfirmware.DordarioFirmSetting.Load(
                            context, dordarioFirmVersion.IsUsePreset, devType);
                    list.Add(dordarioFirmVersion);
                    versionsAndEnableds.Add(dordarioFirmVersion,
                            dordarioFirmSetting != null && dordarioFirmSetting.IsEnable);
                }
            } else if (airData == AirData.BLEFirm) {
                var bleFirmVersion = Air.Blefirmware.BleFirmVersion.Load(context, devType);
                if (bleFirmVersion != null) {
                    var bleFirmSetting = Air.Blefirmware.BleFirmSetting.Load(
                            context, bleFirmVersion.IsUsePreset, devType);
                    list.Add(bleFirmVersion);
                    versionsAndEnableds.Add(bleFirmVersion,
                            bleFirmSetting != null && bleFirmSetting.IsEnable);
                }
            } else if (airData == AirData.SOTBWatchSoft) {
                var sotbwatchsoftVersion =
                        Air.Sotbwatchsoft.SotbWatchSoftVersion.Load(context, devType);
                if (sotbwatchsoftVersion != null) {
                    var sotbwatchsoftSetting = Air.Sotbwatchsoft.SotbWatchSoftSetting.Load(
                            context, sotbwatchsoftVersion.IsUsePreset, devType);
                    list.Add(sotbwatchsoftVersion);
                    versionsAndEnableds.Add(sotbwatchsoftVersion,
                            sotbwatchsoftSetting != null && sotbwatchsoftSetting.IsEnable);
                }
            }
            // Entries keep the order in which the branches added them.
            var ret = new List<AirDataVersionInfo>();
            foreach (Air.IAirDataVersion version in list) {
                if (version != null) {
                    var versionInfo = new AirDataVersionInfo {
                        FileName = version.FileName,
                        VersionName = version.DisplayVersion,
                        Enable = versionsAndEnableds[version],
                    };
                    ret.Add(versionInfo);
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts both the data kind and the watch model to their native forms before the files
        /// are removed.
        /// </summary>
        public void DeleteDownloadData(AirData airData, WatchConstants.WatchModel watchModel) {
            Air.FileUploader.DeleteDownloadData(mServiceWrapper.Service,
                    NativeConverter.GetNativeAirData(airData),
                    NativeConverter.GetNativeDeviceType(watchModel));
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be handed to the Java FileUploader as its
        /// callback interface.
        /// </summary>
        private class OnFileUploadedListener
                : Java.Lang.Object, Air.FileUploader.IOnFileUploadedListener {
            private readonly AndroidAirDataManager mAirDataManager;

            public OnFileUploadedListener(AndroidAirDataManager airDataManager) {
                mAirDataManager = airDataManager;
            }

            /// <summary>
            /// Maps the native result to a managed one: SuccessUpdate becomes Updated,
            /// SuccessNoUpdate becomes AlreadyUpToDate, and every other result becomes Failed. The
            /// event is raised directly on the thread that delivers the callback.
            /// </summary>
            public void OnFileUploaded(Air.FileUploader.Result result, bool updateDstRule) {
                var eventArgs = new AirDataUpdateEventArgs();
                if (result == Air.FileUploader.Result.SuccessUpdate) {
                    eventArgs.UpdateResult = UpdateResult.Updated;
                } else if (result == Air.FileUploader.Result.SuccessNoUpdate) {
                    eventArgs.UpdateResult = UpdateResult.AlreadyUpToDate;
                } else {
                    eventArgs.UpdateResult = UpdateResult.Failed;
                }
                mAirDataManager.OnDataUpdated(mAirDataManager, eventArgs);
            }
        }
    }
}
