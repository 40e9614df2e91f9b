using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Java.Util;
using SyraZo.Native;
using Java.Interop;
using static SyraZo.WatchConstants;
using Java.Lang;
using Com.Dordario.Syrazo.Util;
using SyraZoApplication = Com.Dordario.Syrazo.Application.SyraZo;
using ConnectionStatus = Com.Dordario.Syrazo.Ble.Client.ConnectWatchClient.ConnectionState;
using WatchDataType = Com.Dordario.Syrazo.Application.WatchDataManager.WatchDataType;

namespace SyraZo.Droid
{
    /// <summary>
    /// Converts between the shared watch types and the Android watch library's types. Every method
    /// is a pure value mapping, except that the watch model conversions also read the model swap
    /// from the SyraZo config on each call.
    /// </summary>
    public static class NativeConverter
    {
        public static WatchModel GetWatchModel(string deviceName)
        {
            return GetWatchModel(SyraZoUtil.DeviceType.GetDeviceType(deviceName));
        }

        /// <summary>
        /// The swap is applied after the plain mapping, so the config names a shared WatchModel,
        /// not a native device type. It replaces only a result equal to the source model, and only
        /// when both source and destination are set and valid.
        /// </summary>
        public static WatchModel GetWatchModel(SyraZoUtil.DeviceType deviceType)
        {
            WatchModel watchModel = GetWatchModelNoReplace(deviceType);

            // SyraZo設定ファイルの機種置換を行います。
            Com.Dordario.Syrazo.Application.SyraZoConfig config = SyraZoApplication.Instance.Config;
            // A name that cannot be resolved is turned into INVALID here. The check below
            // separates "not configured" (null) from "configured but wrong".
            WatchModel replaceSrcModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceSrcModel);
            // A set but unknown source name throws rather than being silently ignored, so a typo
            // in the config stops model detection instead of leaving the swap inactive.
            if (config.MWatchReplaceSrcModel != null && replaceSrcModel == WatchModel.INVALID)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_src_model=" + config.MWatchReplaceSrcModel);
            }
            WatchModel replaceDstModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceDstModel);
            // The same rule applies to the destination. Both names are validated on every call,
            // even when the device's model is not the source model.
            if (config.MWatchReplaceDstModel != null && replaceDstModel == WatchModel.INVALID)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_dst_model=" + config.MWatchReplaceDstModel);
            }
            // With only one of source or destination configured, both sides are not valid and no
            // swap happens; no exception is thrown in that case.
            if (replaceSrcModel != WatchModel.INVALID && replaceDstModel != WatchModel.INVALID 
                && watchModel == replaceSrcModel)
            {
                // 機種置換を行います。
                return replaceDstModel;
            }

            // The result can still be INVALID when the device type has no entry in the mapping
            // below.
            return watchModel;
        }

        /// <summary>
        /// Maps a device type straight to a model, ignoring the config swap. An unmatched device
        /// type gives INVALID rather than throwing, so callers must check for it.
        /// </summary>
        private static WatchModel GetWatchModelNoReplace(SyraZoUtil.DeviceType deviceType)
        {
            if (deviceType == SyraZoUtil.DeviceType.DordarioEqb700) return WatchModel.DORDARIO_EQB_700;
            if (deviceType == SyraZoUtil.DeviceType.DordarioEqb501) return WatchModel.DORDARIO_EQB_501;
            if (deviceType == SyraZoUtil.DeviceType.SheenShb100) return WatchModel.SHEEN_SHB_100;
            if (deviceType == SyraZoUtil.DeviceType.SheenShb200) return WatchModel.SHEEN_SHB_200;
            if (deviceType == SyraZoUtil.DeviceType.DordarioStb1000) return WatchModel.DORDARIO_STB_1000;
            if (deviceType == SyraZoUtil.DeviceType.Gpw2000) return WatchModel.GPW_2000;
            if (deviceType == SyraZoUtil.DeviceType.GstB100) return WatchModel.GST_B100;
            if (deviceType == SyraZoUtil.DeviceType.MrgG2000) return WatchModel.MRG_G2000;
            if (deviceType == SyraZoUtil.DeviceType.MrgB1000) return WatchModel.MRG_B1000;
            if (deviceType == SyraZoUtil.DeviceType.MtgB1000) return WatchModel.MTG_B1000;
            if (deviceType == SyraZoUtil.DeviceType.Gba800) return WatchModel.GBA_800;
            if (deviceType == SyraZoUtil.DeviceType.BsaB100) return WatchModel.BSA_B100;
            if (deviceType == SyraZoUtil.DeviceType.Gbd800) return WatchModel.GBD_800;
            if (deviceType == SyraZoUtil.DeviceType.GmaB800) return WatchModel.GMA_B800;
            if (deviceType == SyraZoUtil.DeviceType.GmdB800) return WatchModel.GMD_B800;
            if (deviceType == SyraZoUtil.DeviceType.OcwG2000) return WatchModel.OCW_G2000;
            if (deviceType == SyraZoUtil.DeviceType.OcwS4000) return WatchModel.OCW_S4000;
            if (deviceType == SyraZoUtil.DeviceType.OcwT3000) return WatchModel.OCW_T3000;
            if (deviceType == SyraZoUtil.DeviceType.OcwT4000) return WatchModel.OCW_T4000;
            // LiwB1000 pairs with LIW_W510 here, and the reverse mapping uses the same pair. Keep
            // both directions in step when changing it.
            if (deviceType == SyraZoUtil.DeviceType.LiwB1000) return WatchModel.LIW_W510;
            if (deviceType == SyraZoUtil.DeviceType.GprB1000) return WatchModel.GPR_B1000;
            if (deviceType == SyraZoUtil.DeviceType.GmwB5000) return WatchModel.GMW_B5000;
            if (deviceType == SyraZoUtil.DeviceType.GwB5600) return WatchModel.GW_B5600;
            if (deviceType == SyraZoUtil.DeviceType.GrB100) return WatchModel.GR_B100;
            if (deviceType == SyraZoUtil.DeviceType.Ecb800) return WatchModel.ECB_800;
            if (deviceType == SyraZoUtil.DeviceType.Ecb900) return WatchModel.ECB_900;
            if (deviceType == SyraZoUtil.DeviceType.GstB200) return WatchModel.GST_B200;
            if (deviceType == SyraZoUtil.DeviceType.GstB300) return WatchModel.GST_B300;
            if (deviceType == SyraZoUtil.DeviceType.GmcB100) return WatchModel.GMC_B100;
            if (deviceType == SyraZoUtil.DeviceType.GgB100) return WatchModel.GG_B100;
            if (deviceType == SyraZoUtil.DeviceType.PrtB50) return WatchModel.PRT_B50;
            if (deviceType == SyraZoUtil.DeviceType.GrB200) return WatchModel.GR_B200;
            if (deviceType == SyraZoUtil.DeviceType.GwrB1000) return WatchModel.GWR_B1000;
            if (deviceType == SyraZoUtil.DeviceType.OcwT200) return WatchModel.OCW_T200;
            if (deviceType == SyraZoUtil.DeviceType.OcwS5000) return WatchModel.OCW_S5000;
            if (deviceType == SyraZoUtil.DeviceType.OcwB1200) return WatchModel.OCW_B1200;
            if (deviceType == SyraZoUtil.DeviceType.Eqb1000) return WatchModel.EQB_1000;
            if (deviceType == SyraZoUtil.DeviceType.Eqb1100) return WatchModel.EQB_1100;
            if (deviceType == SyraZoUtil.DeviceType.Eqb1200) return WatchModel.EQB_1200;
            if (deviceType == SyraZoUtil.DeviceType.OcwB1300) return WatchModel.OCW_B1300;
            if (deviceType == SyraZoUtil.DeviceType.OcwB1400) return WatchModel.OCW_B1400;
            if (deviceType == SyraZoUtil.DeviceType.GbdH1000) return WatchModel.GBD_H1000;
            if (deviceType == SyraZoUtil.DeviceType.Gbd100) return WatchModel.GBD_100;
            if (deviceType == SyraZoUtil.DeviceType.Gbx100) return WatchModel.GBX_100;
            if (deviceType == SyraZoUtil.DeviceType.Ecb10) return WatchModel.ECB_10;
            if (deviceType == SyraZoUtil.DeviceType.Ecb20) return WatchModel.ECB_20;
            if (deviceType == SyraZoUtil.DeviceType.GwfA1000) return WatchModel.GWF_A1000;
            if (deviceType == SyraZoUtil.DeviceType.OcwP2000) return WatchModel.OCW_P2000;
            if (deviceType == SyraZoUtil.DeviceType.MrgB2000) return WatchModel.MRG_B2000;
            if (deviceType == SyraZoUtil.DeviceType.MtgB2000) return WatchModel.MTG_B2000;
            if (deviceType == SyraZoUtil.DeviceType.PrtB70) return WatchModel.PRT_B70;
            if (deviceType == SyraZoUtil.DeviceType.GstB400) return WatchModel.GST_B400;
            if (deviceType == SyraZoUtil.DeviceType.EcbS100) return WatchModel.ECB_S100;
            if (deviceType == SyraZoUtil.DeviceType.MsgB100) return WatchModel.MSG_B100;

            return WatchModel.INVALID;
        }

        /// <summary>
        /// Reverse of GetWatchModel, with the same config validation and the same swap. A
        /// WatchModel equal to the source model yields the native device type of the destination
        /// model.
        /// </summary>
        public static SyraZoUtil.DeviceType GetNativeDeviceType(WatchModel watchModel)
        {
            // SyraZo設定ファイルの機種置換を行います。
            Com.Dordario.Syrazo.Application.SyraZoConfig config = SyraZoApplication.Instance.Config;
            WatchModel replaceSrcModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceSrcModel);
            if (config.MWatchReplaceSrcModel != null && replaceSrcModel == WatchModel.INVALID)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_src_model=" + config.MWatchReplaceSrcModel);
            }
            WatchModel replaceDstModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceDstModel);
            if (config.MWatchReplaceDstModel != null && replaceDstModel == WatchModel.INVALID)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_dst_model=" + config.MWatchReplaceDstModel);
            }
            // The swap is applied before the native lookup, so the destination model must itself
            // have a case in the switch below. Otherwise the swapped result is null.
            if (replaceSrcModel != WatchModel.INVALID && replaceDstModel != WatchModel.INVALID
                && watchModel == replaceSrcModel)
            {
                // 機種置換を行います。
                return GetNativeDeviceTypeNoReplace(replaceDstModel);
            }

            // The result is null for a model with no case, including INVALID, so callers must
            // handle null.
            return GetNativeDeviceTypeNoReplace(watchModel);
        }

        /// <summary>
        /// The native device type is a reference type, which lets the default case return null
        /// instead of a sentinel value.
        /// </summary>
        private static SyraZoUtil.DeviceType GetNativeDeviceTypeNoReplace(WatchModel watchModel)
        {
            switch (watchModel)
            {
                case WatchModel.DORDARIO_STB_1000:
                    return SyraZoUtil.DeviceType.DordarioStb1000;
                case WatchModel.DORDARIO_EQB_501:
                    return SyraZoUtil.DeviceType.DordarioEqb501;
                case WatchModel.DORDARIO_EQB_600:
                    return SyraZoUtil.DeviceType.DordarioEqb600;
                case WatchModel.DORDARIO_EQB_700:
                    return SyraZoUtil.DeviceType.DordarioEqb700;
                case WatchModel.SHEEN_SHB_100:
                    return SyraZoUtil.DeviceType.SheenShb100;
                case WatchModel.SHEEN_SHB_200:
                    return SyraZoUtil.DeviceType.SheenShb200;
                case WatchModel.GPW_2000:
                    return SyraZoUtil.DeviceType.Gpw2000;
                case WatchModel.GST_B100:
                    return SyraZoUtil.DeviceType.GstB100;
                case WatchModel.MRG_G2000:
                    return SyraZoUtil.DeviceType.MrgG2000;
                case WatchModel.MRG_B1000:
                    return SyraZoUtil.DeviceType.MrgB1000;
                case WatchModel.MTG_B1000:
                    return SyraZoUtil.DeviceType.MtgB1000;
                case WatchModel.GBA_800:
                    return SyraZoUtil.DeviceType.Gba800;
                case WatchModel.BSA_B100:
                    return SyraZoUtil.DeviceType.BsaB100;
                case WatchModel.GBD_800:
                    return SyraZoUtil.DeviceType.Gbd800;
                case WatchModel.GMA_B800:
                    return SyraZoUtil.DeviceType.GmaB800;
                case WatchModel.GMD_B800:
                    return SyraZoUtil.DeviceType.GmdB800;
                case WatchModel.OCW_G2000:
                    return SyraZoUtil.DeviceType.OcwG2000;
                case WatchModel.OCW_S4000:
                    return SyraZoUtil.DeviceType.OcwS4000;
                case WatchModel.OCW_T3000:
                    return SyraZoUtil.DeviceType.OcwT3000;
                case WatchModel.OCW_T4000:
                    return SyraZoUtil.DeviceType.OcwT4000;
                case WatchModel.LIW_W510:
                    return SyraZoUtil.DeviceType.LiwB1000;
                case WatchModel.GPR_B1000:
                    return SyraZoUtil.DeviceType.GprB1000;
                case WatchModel.GMW_B5000:
                    return SyraZoUtil.DeviceType.GmwB5000;
                case WatchModel.GW_B5600:
                    return SyraZoUtil.DeviceType.GwB5600;
                case WatchModel.GR_B100:
                    return SyraZoUtil.DeviceType.GrB100;
                case WatchModel.ECB_800:
                    return SyraZoUtil.DeviceType.Ecb800;
                case WatchModel.ECB_900:
                    return SyraZoUtil.DeviceType.Ecb900;
                case WatchModel.GST_B200:
                    return SyraZoUtil.DeviceType.GstB200;
                case WatchModel.GST_B300:
                    return SyraZoUtil.DeviceType.GstB300;
                case WatchModel.GMC_B100:
                    return SyraZoUtil.DeviceType.GmcB100;
                case WatchModel.GG_B100:
                    return SyraZoUtil.DeviceType.GgB100;
                case WatchModel.PRT_B50:
                    return SyraZoUtil.DeviceType.PrtB50;
                case WatchModel.GR_B200:
                    return SyraZoUtil.DeviceType.GrB200;
                case WatchModel.GWR_B1000:
                    return SyraZoUtil.DeviceType.GwrB1000;
                case WatchModel.OCW_T200:
                    return SyraZoUtil.DeviceType.OcwT200;
                case WatchModel.OCW_S5000:
                    return SyraZoUtil.DeviceType.OcwS5000;
                case WatchModel.OCW_B1200:
                    return SyraZoUtil.DeviceType.OcwB1200;
                case WatchModel.EQB_1000:
                    return SyraZoUtil.DeviceType.Eqb1000;
                case WatchModel.EQB_1100:
                    return SyraZoUtil.DeviceType.Eqb1100;
                case WatchModel.EQB_1200:
                    return SyraZoUtil.DeviceType.Eqb1200;
                case WatchModel.OCW_B1300:
                    return SyraZoUtil.DeviceType.OcwB1300;
                case WatchModel.OCW_B1400:
                    return SyraZoUtil.DeviceType.OcwB1400;
                case WatchModel.GBD_H1000:
                    return SyraZoUtil.DeviceType.GbdH1000;
                case WatchModel.GBD_100:
                    return SyraZoUtil.DeviceType.Gbd100;
                case WatchModel.GBX_100:
                    return SyraZoUtil.DeviceType.Gbx100;
                case WatchModel.ECB_10:
                    return SyraZoUtil.DeviceType.Ecb10;
                case WatchModel.ECB_20:
                    return SyraZoUtil.DeviceType.Ecb20;
                case WatchModel.GWF_A1000:
                    return SyraZoUtil.DeviceType.GwfA1000;
                case WatchModel.OCW_P2000:
                    return SyraZoUtil.DeviceType.OcwP2000;
                case WatchModel.MRG_B2000:
                    return SyraZoUtil.DeviceType.MrgB2000;
                case WatchModel.MTG_B2000:
                    return SyraZoUtil.DeviceType.MtgB2000;
                case WatchModel.PRT_B70:
                    return SyraZoUtil.DeviceType.PrtB70;
                case WatchModel.GST_B400:
                    return SyraZoUtil.DeviceType.GstB400;
                case WatchModel.ECB_S100:
                    return SyraZoUtil.DeviceType.EcbS100;
                case WatchModel.MSG_B100:
                    return SyraZoUtil.DeviceType.MsgB100;
                case WatchModel.GBA_900:
                    return SyraZoUtil.DeviceType.Gba900;
                default:
                    // Any WatchModel without a case ends up here, so a newly added model needs an
                    // explicit case to get a device type.
                    return null;
            }
        }

        /// <summary>
        /// Only 0 and 130 are singled out. Every other status, negative values included, is
        /// reported as FAILED.
        /// </summary>
        public static GattResult GetGattResult(int status)
        {
            if (status == 0)
            {
                return GattResult.SUCCESS;
            }
            else if (status == 130)
            {
                return GattResult.NOT_ENABLED;
            }
            else
            {
                return GattResult.FAILED;
            }
        }

        /// <summary>
        /// Any state other than Connecting or Connected, including null or a newly added native
        /// state, is reported as DISCONNECTED.
        /// </summary>
        public static Native.ConnectionState GetConnectionState(ConnectionStatus connectionState)
        {
            if (connectionState == ConnectionStatus.Connecting)
            {
                return Native.ConnectionState.CONNECTING;
            }
            else if (connectionState == ConnectionStatus.Connected)
            {
                return Native.ConnectionState.CONNECTED;
            }
            return Native.ConnectionState.DISCONNECTED;
        }

        /// <summary>
        /// The integer codes come from the native side. Several codes share one result, and
        /// isNewConnect only matters for the NORMAL and OKTH groups. Any code not listed gives
        /// NONE, so an added native code is silently dropped until it is mapped here.
        /// </summary>
        public static KindOfConnection GetKindOfConnection(int kindsOfConnection, bool isNewConnect)
        {
            // Codes 0, 1 and 5 all fall into the normal group. With isNewConnect true they give
            // NORMAL_NEW, otherwise NORMAL_RECONNECTION.
            if (kindsOfConnection == 0
                || kindsOfConnection == 1
                || kindsOfConnection == 5)
            {
                return isNewConnect ? KindOfConnection.NORMAL_NEW : KindOfConnection.NORMAL_RECONNECTION;
            }
            else if (kindsOfConnection == 9
                     || kindsOfConnection == 10)
            {
                return isNewConnect ? KindOfConnection.OKTH_NEW : KindOfConnection.OKTH_RECONNECTION;
            }
            else if (kindsOfConnection == 13)
            {
                return KindOfConnection.SOC_NEW;
            }
            else if (kindsOfConnection == 14)
            {
                return KindOfConnection.OKTH_OPTION;
            }
            else if (kindsOfConnection == 2)
            {
                return KindOfConnection.UAP_NEW;
            }
            else if (kindsOfConnection == 11)
            {
                return KindOfConnection.UAP_NEW_WAITING;
            }
            else if (kindsOfConnection == 3)
            {
                return KindOfConnection.WPTCH;
            }
            else if (kindsOfConnection == 4)
            {
                return KindOfConnection.UAP_NEGOTIATION_WAITING;
            }
            else if (kindsOfConnection == 12)
            {
                return KindOfConnection.UAP_RECONNECTION;
            }
            else if (kindsOfConnection == 6)
            {
                return KindOfConnection.UNKNOWN_FAILED;
            }
            else if (kindsOfConnection == -2)
            {
                return KindOfConnection.ALL_DISCONNECTED;
            }
            else if (kindsOfConnection == 7)
            {
                return KindOfConnection.UAP_NEW_WATCHING;
            }
            else if (kindsOfConnection == 8)
            {
                return KindOfConnection.UAP_NEW_WATCHING_WAITING;
            }
            else if (kindsOfConnection == 17)
            {
                return KindOfConnection.OTHER_TIME_SOUND_SYNC_DEVICE_CONNECTED;
            }
            else if (kindsOfConnection == -3)
            {
                return KindOfConnection.DISCONNECT_BLE_OFF;
            }

            return KindOfConnection.NONE;
        }

        /// <summary>
        /// Unlike most mappings in this class, an unmatched native type throws instead of falling
        /// back to a default. Adding a native type therefore needs a branch here and in
        /// GetNativeAirData.
        /// </summary>
        public static Native.AirData GetAirData(Com.Dordario.Syrazo.Airdata.AirData.Type nativeAirDataType)
        {
            if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.DstInfo)
            {
                return Native.AirData.DST_INFO;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.LeapSecond)
            {
                return Native.AirData.LEAP_SECOND;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.WatchSoft)
            {
                return Native.AirData.WATCH_SOFT;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.Map)
            {
                return Native.AirData.MAP;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.SonyFirm)
            {
                return Native.AirData.SONY_FIRM;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.DordarioFirm)
            {
                return Native.AirData.DORDARIO_FIRM;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.BleFirm)
            {
                return Native.AirData.BLE_FIRM;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.SotbWatchSoft)
            {
                return Native.AirData.SOTB_WATCH_SOFT;
            }

            throw new NotImplementedException("unknown AirData type: " + nativeAirDataType);
        }

        /// <summary>
        /// Exact inverse of GetAirData. It throws for any value without a branch, so both methods
        /// must be extended together.
        /// </summary>
        public static Com.Dordario.Syrazo.Airdata.AirData.Type GetNativeAirData(Native.AirData airData)
        {
            if (airData == Native.AirData.DST_INFO)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.DstInfo;
            }
            else if (airData == Native.AirData.LEAP_SECOND)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.LeapSecond;
            }
            else if (airData == Native.AirData.WATCH_SOFT)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.WatchSoft;
            }
            else if (airData == Native.AirData.MAP)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.Map;
            }
            else if (airData == Native.AirData.SONY_FIRM)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.SonyFirm;
            }
            else if (airData == Native.AirData.DORDARIO_FIRM)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.DordarioFirm;
            }
            else if (airData == Native.AirData.BLE_FIRM)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.BleFirm;
            }
            else if (airData == Native.AirData.SOTB_WATCH_SOFT)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.SotbWatchSoft;
            }

            throw new NotImplementedException("unknown AirData type: " + airData);
        }

        /// <summary>
        /// The same integer means different things in the two reason mappers. Here -1 is
        /// BATTERY_LOW, while in GetWatchDataCannotTransmitReason -1 is UNEXPECTED_ERROR and -2 is
        /// BATTERY_LOW. Unlisted codes, 0 included, give UNKNOWN.
        /// </summary>
        public static AirDataCannotUpdatedReason GetAirDataCannotUpdatedReason(int reasonOnConvoy)
        {
            if (reasonOnConvoy == -1)
            {
                return AirDataCannotUpdatedReason.BATTERY_LOW;
            }
            else if (reasonOnConvoy == -2)
            {
                return AirDataCannotUpdatedReason.CONNECTING_TIME_OR_SOUND_SYNCING_DEVICE;
            }
            else if (reasonOnConvoy == 1)
            {
                return AirDataCannotUpdatedReason.CONNECTING_TIME_AUTO_ADJUST_OTHER_DEVICE;
            }
            else if (reasonOnConvoy == 2)
            {
                return AirDataCannotUpdatedReason.ANTENNA;
            }

            return AirDataCannotUpdatedReason.UNKNOWN;
        }

        /// <summary>
        /// Unlisted codes, 0 included, fall back to UNEXPECTED_ERROR, the same result as -1.
        /// Callers cannot tell the two apart.
        /// </summary>
        public static WatchDataCannotTransmitReason GetWatchDataCannotTransmitReason(int reasonOnConvoy)
        {
            if (reasonOnConvoy == -1)
            {
                return WatchDataCannotTransmitReason.UNEXPECTED_ERROR;
            }
            else if (reasonOnConvoy == -2)
            {
                return WatchDataCannotTransmitReason.BATTERY_LOW;
            }
            else if (reasonOnConvoy == -3)
            {
                return WatchDataCannotTransmitReason.TIME_OR_SOUND_SYNCING_DEVICE;
            }
            else if (reasonOnConvoy == 1)
            {
                return WatchDataCannotTransmitReason.OLD_AIR_DATA;
            }
            else if (reasonOnConvoy == 2)
            {
                return WatchDataCannotTransmitReason.OTHER;
            }

            return WatchDataCannotTransmitReason.UNEXPECTED_ERROR;
        }

        /// <summary>
        /// Java Calendar months count from 0, so 1 is added: a Calendar month of 0 becomes DateTime
        /// month 1. The Calendar's time zone is not carried over; the result is a DateTime of
        /// unspecified kind built from the field values as they read in that zone.
        /// </summary>
        public static DateTime GetDateTime(Calendar calendar)
        {
            // The DateTime constructor throws when a field is out of range, for example a Calendar
            // year below 1.
            return new DateTime(calendar.Get(CalendarField.Year), calendar.Get(CalendarField.Month) + 1, calendar.Get(CalendarField.DayOfMonth),
                calendar.Get(CalendarField.HourOfDay), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), calendar.Get(CalendarField.Millisecond));
        }

        /// <summary>
        /// The calendar comes from the UTC helper, so the DateTime's field values are written as
        /// UTC fields whatever its Kind is. A local time is not converted, only copied field by
        /// field.
        /// </summary>
        public static Calendar GetCalendar(DateTime dateTime)
        {
            Calendar calendar = Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(0L);
            // The month is reduced by 1 for Java's 0-based months: DateTime month 12 becomes
            // Calendar month 11. The 6-argument Set leaves milliseconds unchanged, which is why
            // they are set on the next line.
            calendar.Set(dateTime.Year, dateTime.Month - 1, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
            // Without this step the milliseconds kept from the helper's starting calendar would
            // remain in the result.
            calendar.Set(CalendarField.Millisecond, dateTime.Millisecond);
            return calendar;
        }

        /// <summary>
        /// Only DstOn and DstOff are matched explicitly. Any other native setting, null included,
        /// is treated as DST_AUTO.
        /// </summary>
        public static CityConstants.DstSetting GetDstSetting(Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting nativeDstSetting)
        {
            if (nativeDstSetting == Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOn)
            {
                return CityConstants.DstSetting.DST_ON;
            }
            else if (nativeDstSetting == Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOff)
            {
                return CityConstants.DstSetting.DST_OFF;
            }

            return CityConstants.DstSetting.DST_AUTO;
        }

        /// <summary>
        /// The inverse mapping follows the same rule: anything other than DST_ON or DST_OFF becomes
        /// the native Auto value.
        /// </summary>
        public static Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting GetNativeDstSetting(CityConstants.DstSetting dstSetting)
        {
            if (dstSetting == CityConstants.DstSetting.DST_ON)
            {
                return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOn;
            }
            else if (dstSetting == CityConstants.DstSetting.DST_OFF)
            {
                return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOff;
            }

            return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.Auto;
        }

        /// <summary>
        /// Each native data type maps to exactly one shared value, and GetNativeWatchData is its
        /// exact inverse. Unmatched values throw ArgumentException rather than falling back.
        /// </summary>
        public static Native.WatchData GetWatchData(WatchDataType nativeWatchData)
        {
            if (nativeWatchData == WatchDataType.Split)
            {
                return Native.WatchData.MU101_LAP_SPLIT;

            }
            else if (nativeWatchData == WatchDataType.SplitSingle)
            {
                return Native.WatchData.MU101_LAP_SPLIT_SINGLE;

            }
            else if (nativeWatchData == WatchDataType.Lap)
            {
                return Native.WatchData.MU101_LAP_LAP;

            }
            else if (nativeWatchData == WatchDataType.LapSingle)
            {
                return Native.WatchData.MU101_LAP_LAP_SINGLE;

            }
            else if (nativeWatchData == WatchDataType.Exercise)
            {
                return Native.WatchData.EXERCISE;
            }
            else if (nativeWatchData == WatchDataType.LogAndPointMemory)
            {
                return Native.WatchData.LOG_AND_POINT_MEMORY;
            }
            else if (nativeWatchData == WatchDataType.Cep)
            {
                return Native.WatchData.CEP;
            }
            else if (nativeWatchData == WatchDataType.Course)
            {
                return Native.WatchData.COURSE;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw5594)
            {
                return Native.WatchData.EXERCISE_QW5594;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw3475)
            {
                return Native.WatchData.EXERCISE_QW3475;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw5602)
            {
                return Native.WatchData.EXERCISE_QW5602;
            }
            else if (nativeWatchData == WatchDataType.Altitude)
            {
                return Native.WatchData.ALTITUDE;
            }
            else if (nativeWatchData == WatchDataType.ActivityAndGpsLogQw3475)
            {
                return Native.WatchData.ACTIVITY_GPSLOG_QW3475;
            }
            else if (nativeWatchData == WatchDataType.ActivityAndGpsLogQw3481)
            {
                return Native.WatchData.ACTIVITY_GPSLOG_QW3481;
            }
            else if (nativeWatchData == WatchDataType.Dive)
            {
                return Native.WatchData.DIVE;
            }
            else if (nativeWatchData == WatchDataType.Fish)
            {
                return Native.WatchData.FULL_FISH;
            }
            else if (nativeWatchData == WatchDataType.LifeLog)
            {
                return Native.WatchData.LIFE_LOG;
            }
            else if (nativeWatchData == WatchDataType.QrCode)
            {
                return Native.WatchData.QRCODE_HISTORY;
            }

            throw new ArgumentException("Unknown argument. nativeWatchData=" + nativeWatchData);
        }

        /// <summary>
        /// Must stay the exact inverse of GetWatchData, so a new data kind needs a branch in both
        /// methods.
        /// </summary>
        public static WatchDataType GetNativeWatchData(Native.WatchData watchData)
        {
            if (watchData == Native.WatchData.MU101_LAP_SPLIT)
            {
                return WatchDataType.Split;

            }
            else if (watchData == Native.WatchData.MU101_LAP_SPLIT_SINGLE)
            {
                return WatchDataType.SplitSingle;

            }
            else if (watchData == Native.WatchData.MU101_LAP_LAP)
            {
                return WatchDataType.Lap;

            }
            else if (watchData == Native.WatchData.MU101_LAP_LAP_SINGLE)
            {
                return WatchDataType.LapSingle;

            }
            else if (watchData == Native.WatchData.EXERCISE)
            {
                return WatchDataType.Exercise;
            }
            else if (watchData == Native.WatchData.LOG_AND_POINT_MEMORY)
            {
                return WatchDataType.LogAndPointMemory;
            }
            else if (watchData == Native.WatchData.CEP)
            {
                return WatchDataType.Cep;
            }
            else if (watchData == Native.WatchData.COURSE)
            {
                return WatchDataType.Course;
            }
            else if (watchData == Native.WatchData.EXERCISE_QW5594)
            {
                return WatchDataType.ExerciseQw5594;
            }
            else if (watchData == Native.WatchData.EXERCISE_QW3475)
            {
                return WatchDataType.ExerciseQw3475;
            }
            else if (watchData == Native.WatchData.EXERCISE_QW5602)
            {
                return WatchDataType.ExerciseQw5602;
            }
            else if (watchData == Native.WatchData.ALTITUDE)
            {
                return WatchDataType.Altitude;
            }
            else if (watchData == Native.WatchData.ACTIVITY_GPSLOG_QW3475)
            {
                return WatchDataType.ActivityAndGpsLogQw3475;
            }
            else if (watchData == Native.WatchData.ACTIVITY_GPSLOG_QW3481)
            {
                return WatchDataType.ActivityAndGpsLogQw3481;
            }
            else if (watchData == Native.WatchData.DIVE)
            {
                return WatchDataType.Dive;
            }
            else if (watchData == Native.WatchData.FULL_FISH)
            {
                return WatchDataType.Fish;
            }
            else if (watchData == Native.WatchData.LIFE_LOG)
            {
                return WatchDataType.LifeLog;
            }
            else if (watchData == Native.WatchData.QRCODE_HISTORY)
            {
                return WatchDataType.QrCode;
            }

            throw new ArgumentException("Unknown argument. watchData=" + watchData);
        }

        /// <summary>
        /// Only Coarse and Fine are expected here. Any other value, such as the horizontal levels
        /// High or Low, is logged and treated as FINE.
        /// </summary>
        public static AccuracyDroid GetAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            if (nativeAccuracy == Android.Locations.Accuracy.Coarse)
            {
                return AccuracyDroid.COARSE;
            }
            else if (nativeAccuracy == Android.Locations.Accuracy.Fine)
            {
                return AccuracyDroid.FINE;
            }

            TelmeTec.Log.Warn("SyraZo", "GetAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            return AccuracyDroid.FINE;
        }

        /// <summary>
        /// Unmatched values are logged and fall back to HIGH, the same result as an explicit High.
        /// A caller cannot tell the two apart from the return value.
        /// </summary>
        public static HorizontalAccuracyDroid GetHorizontalAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            switch (nativeAccuracy)
            {
                case Android.Locations.Accuracy.High:
                    return HorizontalAccuracyDroid.HIGH;
                case Android.Locations.Accuracy.Medium:
                    return HorizontalAccuracyDroid.MEDIUM;
                case Android.Locations.Accuracy.Low:
                    return HorizontalAccuracyDroid.LOW;
                case Android.Locations.Accuracy.NoRequirement:
                    return HorizontalAccuracyDroid.NO_REQUIREMENT;
            }

            TelmeTec.Log.Warn("SyraZo", "GetHorizontalAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            return HorizontalAccuracyDroid.HIGH;
        }

        /// <summary>
        /// The horizontal and vertical overloads map to the same native Accuracy values. The
        /// direction is carried only by which overload is called.
        /// </summary>
        public static Android.Locations.Accuracy GetNativeAccuracy(HorizontalAccuracyDroid accuracy)
        {
            switch (accuracy)
            {
                case HorizontalAccuracyDroid.HIGH:
                    return Android.Locations.Accuracy.High;
                case HorizontalAccuracyDroid.MEDIUM:
                    return Android.Locations.Accuracy.Medium;
                case HorizontalAccuracyDroid.LOW:
                    return Android.Locations.Accuracy.Low;
                case HorizontalAccuracyDroid.NO_REQUIREMENT:
                    return Android.Locations.Accuracy.NoRequirement;
            }

            TelmeTec.Log.Warn("SyraZo", "GetNativeAccuracy (Horizontal) no mapped. accuracy=" +
                                                  accuracy.ToString());

            return Android.Locations.Accuracy.High;
        }

        /// <summary>
        /// Same mapping and HIGH fallback as the horizontal version, but it returns the vertical
        /// type.
        /// </summary>
        public static VerticalAccuracyDroid GetVerticalAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            switch (nativeAccuracy)
            {
                case Android.Locations.Accuracy.High:
                    return VerticalAccuracyDroid.HIGH;
                case Android.Locations.Accuracy.Medium:
                    return VerticalAccuracyDroid.MEDIUM;
                case Android.Locations.Accuracy.Low:
                    return VerticalAccuracyDroid.LOW;
                case Android.Locations.Accuracy.NoRequirement:
                    return VerticalAccuracyDroid.NO_REQUIREMENT;
            }

            TelmeTec.Log.Warn("SyraZo", "GetVerticalAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            return VerticalAccuracyDroid.HIGH;
        }

        public static Android.Locations.Accuracy GetNativeAccuracy(VerticalAccuracyDroid accuracy)
        {
            switch (accuracy)
            {
                case VerticalAccuracyDroid.HIGH:
                    return Android.Locations.Accuracy.High;
                case VerticalAccuracyDroid.MEDIUM:
                    return Android.Locations.Accuracy.Medium;
                case VerticalAccuracyDroid.LOW:
                    return Android.Locations.Accuracy.Low;
                case VerticalAccuracyDroid.NO_REQUIREMENT:
                    return Android.Locations.Accuracy.NoRequirement;
            }

            TelmeTec.Log.Warn("SyraZo", "GetNativeAccuracy (Vertical) no mapped. accuracy=" +
                                                  accuracy.ToString());

            return Android.Locations.Accuracy.High;
        }

        /// <summary>
        /// Unmatched values are logged and treated as HIGH power, the most demanding requirement,
        /// rather than throwing.
        /// </summary>
        public static PowerRequirementDroid GetPowerRequirement(Android.Locations.Power nativePower)
        {
            switch (nativePower)
            {
                case Android.Locations.Power.Low:
                    return PowerRequirementDroid.LOW;
                case Android.Locations.Power.Medium:
                    return PowerRequirementDroid.MEDIUM;
                case Android.Locations.Power.High:
                    return PowerRequirementDroid.HIGH;
                case Android.Locations.Power.NoRequirement:
                    return PowerRequirementDroid.NO_REQUIREMENT;
            }

            TelmeTec.Log.Warn("SyraZo", "GetPowerRequirement no mapped. nativePower=" +
                                                  nativePower.ToString());

            return PowerRequirementDroid.HIGH;
        }

        /// <summary>
        /// The fallback is High, matching the fallback of GetPowerRequirement.
        /// </summary>
        public static Android.Locations.Power GetNativePower(PowerRequirementDroid powerRequirement)
        {
            switch (powerRequirement)
            {
                case PowerRequirementDroid.LOW:
                    return Android.Locations.Power.Low;
                case PowerRequirementDroid.MEDIUM:
                    return Android.Locations.Power.Medium;
                case PowerRequirementDroid.HIGH:
                    return Android.Locations.Power.High;
                case PowerRequirementDroid.NO_REQUIREMENT:
                    return Android.Locations.Power.NoRequirement;
            }

            TelmeTec.Log.Warn("SyraZo", "GetNativePower no mapped. powerRequirement=" +
                                                  powerRequirement.ToString());

            return Android.Locations.Power.High;
        }

        /// <summary>
        /// Any native country type other than the four listed, including Unknown and null, gives
        /// UNKNOWN.
        /// </summary>
        public static CountryCode GetCountryCode(Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType nativeCountryCode)
        {
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Cn) { return CountryCode.CN; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Tw) { return CountryCode.TW; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Kr) { return CountryCode.KR; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Oth) { return CountryCode.OTH; }
            return CountryCode.UNKNOWN;
        }

        /// <summary>
        /// UNKNOWN and any unlisted code map to the native Unknown value, so the two conversions
        /// round-trip for all handled values.
        /// </summary>
        public static Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType GetNativeCountryCode(CountryCode countryCode)
        {
            switch (countryCode)
            {
                case CountryCode.CN:
                    return Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Cn;
                case CountryCode.TW:
                    return Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Tw;
                case CountryCode.KR:
                    return Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Kr;
                case CountryCode.OTH:
                    return Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Oth;
            }
            return Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Unknown;
        }
    }
}
