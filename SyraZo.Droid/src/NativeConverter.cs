/*
 * Translates values in both directions between the app's shared types and the Android watch
 * library's types, covering watch hardware, connection and transfer states, dates, DST settings,
 * location requirements and country codes. Watch model lookups take two steps. A public method
 * applies the optional model swap read from the application config, and a private table then does
 * the plain mapping; a device-name overload first turns the name into a device type. The class
 * holds no state of its own, so the config singleton is its only shared input. Each method handles
 * unmatched inputs in its own way: a fallback value, a logged warning with a fallback, or an
 * exception. Paired methods therefore have to be kept in step when either side gains values.
 */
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
        /// <summary>
        /// The library parses the device name into a device type, and the overload below then
        /// handles it. A name whose device type has no table entry ends as Unknown, and the swap
        /// cannot change that, because the swap only fires when the source model is not Unknown.
        /// </summary>
        public static WatchModel GetWatchModel(string deviceName)
        {
            // Delegating keeps the config swap in one place, so name-based and type-based lookups
            // cannot disagree.
            return GetWatchModel(SyraZoUtil.DeviceType.GetDeviceType(deviceName));
        }

        /// <summary>
        /// The result is the table model, replaced by the configured destination model only when
        /// both config names resolve and the table model equals the source. Example: with the
        /// source resolving to EQB_700 and the destination to GST_B100, a device whose type maps to
        /// EQB_700 gives GST_B100, while one mapping to EQB_501 still gives EQB_501.
        /// </summary>
        public static WatchModel GetWatchModel(SyraZoUtil.DeviceType deviceType)
        {
            // The plain table lookup runs first, so the swap compares against its result rather
            // than against the device type.
            WatchModel watchModel = GetWatchModelNoReplace(deviceType);

            // SyraZo設定ファイルの機種置換を行います。
            Com.Dordario.Syrazo.Application.SyraZoConfig config = SyraZoApplication.Instance.Config;
            // A name that cannot be resolved is turned into Unknown here. The check below
            // separates "not configured" (null) from "configured but wrong".
            WatchModel replaceSrcModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceSrcModel);
            // The config is read on each call. A name that is set but does not resolve therefore
            // makes every call through this method throw until the config is corrected, rather
            // than silently skipping the swap.
            if (config.MWatchReplaceSrcModel != null && replaceSrcModel == WatchModel.Unknown)
            {
                // System.Exception is written out in full because both System and Java.Lang are
                // imported and each declares an Exception type, so the bare name would be
                // ambiguous.
                throw new System.Exception("can not replace WatchModel. watch_replace_src_model=" + config.MWatchReplaceSrcModel);
            }
            // Both names are validated before the model is compared, so a bad destination name
            // throws even for a device that is not the configured source.
            WatchModel replaceDstModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceDstModel);
            if (config.MWatchReplaceDstModel != null && replaceDstModel == WatchModel.Unknown)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_dst_model=" + config.MWatchReplaceDstModel);
            }
            // All three conditions must hold: a source without a destination, or a destination
            // without a source, leaves the model as it is. The swap goes one way only, so a device
            // that already resolves to the destination model is returned unchanged.
            if (replaceSrcModel != WatchModel.Unknown && replaceDstModel != WatchModel.Unknown 
                && watchModel == replaceSrcModel)
            {
                // 機種置換を行います。
                return replaceDstModel;
            }

            // The result can still be Unknown when the device type has no entry in the mapping
            // below.
            return watchModel;
        }

        /// <summary>
        /// Maps a device type straight to a model, ignoring the config swap. An unmatched device
        /// type gives Unknown rather than throwing, so callers must check for it.
        /// </summary>
        private static WatchModel GetWatchModelNoReplace(SyraZoUtil.DeviceType deviceType)
        {
            // DeviceType is a reference type (the reverse mapping returns null for it), so its
            // values cannot be switch case constants. They are compared one line at a time, and
            // the first matching line wins.
            if (deviceType == SyraZoUtil.DeviceType.DordarioEqb700) return WatchModel.EQB_700;
            if (deviceType == SyraZoUtil.DeviceType.DordarioEqb501) return WatchModel.EQB_501;
            if (deviceType == SyraZoUtil.DeviceType.DordarioEqb600) return WatchModel.EQB_600;
            if (deviceType == SyraZoUtil.DeviceType.SheenShb100) return WatchModel.SHB_100;
            if (deviceType == SyraZoUtil.DeviceType.SheenShb200) return WatchModel.SHB_200;
            if (deviceType == SyraZoUtil.DeviceType.DordarioStb1000) return WatchModel.STB_1000;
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
            // LiwB1000 pairs with LIW_B1000 here, and the reverse mapping uses the same pair. Keep
            // both directions in step when changing it.
            if (deviceType == SyraZoUtil.DeviceType.LiwB1000) return WatchModel.LIW_B1000;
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
            if (deviceType == SyraZoUtil.DeviceType.Gba900) return WatchModel.GBA_900;

            // Every one of the 56 device types above has the inverse case in
            // GetNativeDeviceTypeNoReplace, so the two private tables round-trip. Adding a model
            // needs a line here and a case there, or the new model converts in one direction only.
            return WatchModel.Unknown;
        }

        /// <summary>
        /// The swap is applied to the model before conversion, mirroring GetWatchModel. Example:
        /// with source EQB_700 and destination GST_B100, passing EQB_700 gives DeviceType.GstB100.
        /// A device read through GetWatchModel as GST_B100 also converts back to GstB100, not to
        /// its own device type.
        /// </summary>
        public static SyraZoUtil.DeviceType GetNativeDeviceType(WatchModel watchModel)
        {
            // SyraZo設定ファイルの機種置換を行います。
            Com.Dordario.Syrazo.Application.SyraZoConfig config = SyraZoApplication.Instance.Config;
            // This validation repeats GetWatchModel's checks line for line. If one copy changes
            // and the other does not, the two directions will accept different config entries.
            WatchModel replaceSrcModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceSrcModel);
            if (config.MWatchReplaceSrcModel != null && replaceSrcModel == WatchModel.Unknown)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_src_model=" + config.MWatchReplaceSrcModel);
            }
            WatchModel replaceDstModel = WatchUtils.GetWatchModelFromModelName(config.MWatchReplaceDstModel);
            if (config.MWatchReplaceDstModel != null && replaceDstModel == WatchModel.Unknown)
            {
                throw new System.Exception("can not replace WatchModel. watch_replace_dst_model=" + config.MWatchReplaceDstModel);
            }
            // When the swap applies, the destination model is looked up instead of the given one,
            // so the source model never reaches the table.
            if (replaceSrcModel != WatchModel.Unknown && replaceDstModel != WatchModel.Unknown
                && watchModel == replaceSrcModel)
            {
                // 機種置換を行います。
                return GetNativeDeviceTypeNoReplace(replaceDstModel);
            }

            // The result is null for a model with no case, including Unknown, so callers must
            // handle null.
            return GetNativeDeviceTypeNoReplace(watchModel);
        }

        /// <summary>
        /// WatchModel values are constants, so a switch works here, unlike in the forward table.
        /// Each case is the inverse of one line in GetWatchModelNoReplace.
        /// </summary>
        private static SyraZoUtil.DeviceType GetNativeDeviceTypeNoReplace(WatchModel watchModel)
        {
            switch (watchModel)
            {
                case WatchModel.STB_1000:
                    return SyraZoUtil.DeviceType.DordarioStb1000;
                case WatchModel.EQB_501:
                    return SyraZoUtil.DeviceType.DordarioEqb501;
                case WatchModel.EQB_600:
                    return SyraZoUtil.DeviceType.DordarioEqb600;
                case WatchModel.EQB_700:
                    return SyraZoUtil.DeviceType.DordarioEqb700;
                case WatchModel.SHB_100:
                    return SyraZoUtil.DeviceType.SheenShb100;
                case WatchModel.SHB_200:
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
                case WatchModel.LIW_B1000:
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
                    // The forward table falls back to WatchModel.Unknown, but this direction
                    // returns null as its no-match value rather than a DeviceType member.
                    return null;
            }
        }

        /// <summary>
        /// Only status 0 counts as success, matching Android's BluetoothGatt.GATT_SUCCESS. Every
        /// other status, negative or positive, yields Failed.
        /// </summary>
        public static GattResult GetGattResult(int status)
        {
            if (status == 0)
            {
                return GattResult.Success;
            }
            else if (status == 130)
            {
                return GattResult.Failed;
            }
            else
            {
                return GattResult.Failed;
            }
        }

        /// <summary>
        /// Only Connecting and Connected are matched. Any other library state falls through to
        /// Disconnected, so a state added on the library side is reported as Disconnected until it
        /// gets its own branch.
        /// </summary>
        public static Native.ConnectionState GetConnectionState(ConnectionStatus connectionState)
        {
            if (connectionState == ConnectionStatus.Connecting)
            {
                return Native.ConnectionState.Connecting;
            }
            else if (connectionState == ConnectionStatus.Connected)
            {
                return Native.ConnectionState.Connected;
            }
            return Native.ConnectionState.Disconnected;
        }

        /// <summary>
        /// The integer codes come from the native side. Several codes share one result, and
        /// isNewConnect only matters for the NORMAL and OKTH groups. Any code not listed gives
        /// Unknown, so an added native code is silently dropped until it is mapped here.
        /// </summary>
        public static KindOfConnection GetKindOfConnection(int kindsOfConnection, bool isNewConnect)
        {
            // Codes 0, 1 and 5 all fall into the normal group. With isNewConnect true they give
            // NewConnect, otherwise Reconnect.
            if (kindsOfConnection == 0
                || kindsOfConnection == 1
                || kindsOfConnection == 5)
            {
                return isNewConnect ? KindOfConnection.NewConnect : KindOfConnection.Reconnect;
            }
            else if (kindsOfConnection == 9
                     || kindsOfConnection == 10)
            {
                return isNewConnect ? KindOfConnection.Unknown : KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 13)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 14)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 2)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 11)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 3)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 4)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 12)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 6)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == -2)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 7)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 8)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == 17)
            {
                return KindOfConnection.Unknown;
            }
            else if (kindsOfConnection == -3)
            {
                return KindOfConnection.Unknown;
            }

            // Codes that no branch lists, such as 15 or 16, reach this line and give the same
            // Unknown as the listed codes above.
            return KindOfConnection.Unknown;
        }

        /// <summary>
        /// An unmatched type throws NotImplementedException instead of returning a default. A
        /// native air data type without a branch here therefore fails at its first conversion
        /// rather than passing through.
        /// </summary>
        public static Native.AirData GetAirData(Com.Dordario.Syrazo.Airdata.AirData.Type nativeAirDataType)
        {
            // Each branch pairs one native type with the shared value of the same meaning. The
            // names differ in two pairs: native DstInfo pairs with shared Dst, and BleFirm with
            // BLEFirm.
            if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.DstInfo)
            {
                return Native.AirData.Dst;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.LeapSecond)
            {
                return Native.AirData.LeapSecond;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.WatchSoft)
            {
                return Native.AirData.WatchSoft;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.Map)
            {
                return Native.AirData.Map;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.SonyFirm)
            {
                return Native.AirData.SonyFirm;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.DordarioFirm)
            {
                return Native.AirData.DordarioFirm;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.BleFirm)
            {
                return Native.AirData.BLEFirm;
            }
            else if (nativeAirDataType == Com.Dordario.Syrazo.Airdata.AirData.Type.SotbWatchSoft)
            {
                return Native.AirData.SOTBWatchSoft;
            }

            // The unmatched value is appended to the message, so the log shows which type lacks a
            // branch.
            throw new NotImplementedException("unknown AirData type: " + nativeAirDataType);
        }

        /// <summary>
        /// This is the exact inverse of GetAirData over the same eight pairs, so a value converted
        /// one way and back comes out unchanged. A value with no branch throws the same exception
        /// type.
        /// </summary>
        public static Com.Dordario.Syrazo.Airdata.AirData.Type GetNativeAirData(Native.AirData airData)
        {
            if (airData == Native.AirData.Dst)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.DstInfo;
            }
            else if (airData == Native.AirData.LeapSecond)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.LeapSecond;
            }
            else if (airData == Native.AirData.WatchSoft)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.WatchSoft;
            }
            else if (airData == Native.AirData.Map)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.Map;
            }
            else if (airData == Native.AirData.SonyFirm)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.SonyFirm;
            }
            else if (airData == Native.AirData.DordarioFirm)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.DordarioFirm;
            }
            else if (airData == Native.AirData.BLEFirm)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.BleFirm;
            }
            else if (airData == Native.AirData.SOTBWatchSoft)
            {
                return Com.Dordario.Syrazo.Airdata.AirData.Type.SotbWatchSoft;
            }

            throw new NotImplementedException("unknown AirData type: " + airData);
        }

        /// <summary>
        /// Only -1 maps to LowBattery; -2, 1, 2 and any unlisted code give Unknown. The low-battery
        /// code differs from GetWatchDataCannotTransmitReason, where it is -2, so the two tables
        /// have to stay separate.
        /// </summary>
        public static AirDataCannotUpdatedReason GetAirDataCannotUpdatedReason(int reasonOnConvoy)
        {
            if (reasonOnConvoy == -1)
            {
                return AirDataCannotUpdatedReason.LowBattery;
            }
            else if (reasonOnConvoy == -2)
            {
                return AirDataCannotUpdatedReason.Unknown;
            }
            else if (reasonOnConvoy == 1)
            {
                return AirDataCannotUpdatedReason.Unknown;
            }
            else if (reasonOnConvoy == 2)
            {
                return AirDataCannotUpdatedReason.Unknown;
            }

            return AirDataCannotUpdatedReason.Unknown;
        }

        /// <summary>
        /// Here -2 is the only code that gives LowBattery, and -1 gives Unknown, unlike in
        /// GetAirDataCannotUpdatedReason. Example: a reason of -1 yields Unknown here but
        /// LowBattery for air data.
        /// </summary>
        public static WatchDataCannotTransmitReason GetWatchDataCannotTransmitReason(int reasonOnConvoy)
        {
            if (reasonOnConvoy == -1)
            {
                return WatchDataCannotTransmitReason.Unknown;
            }
            else if (reasonOnConvoy == -2)
            {
                return WatchDataCannotTransmitReason.LowBattery;
            }
            else if (reasonOnConvoy == -3)
            {
                return WatchDataCannotTransmitReason.Unknown;
            }
            else if (reasonOnConvoy == 1)
            {
                return WatchDataCannotTransmitReason.Unknown;
            }
            else if (reasonOnConvoy == 2)
            {
                return WatchDataCannotTransmitReason.Unknown;
            }

            return WatchDataCannotTransmitReason.Unknown;
        }

        /// <summary>
        /// Java Calendar months run from 0 to 11, so 1 is added for DateTime's 1 to 12: a calendar
        /// in March holds 2 and gives month 3. Each field is read in the calendar's own time zone,
        /// and the result has DateTimeKind.Unspecified, so no zone conversion takes place.
        /// </summary>
        public static DateTime GetDateTime(Calendar calendar)
        {
            // Milliseconds are passed through as well, so the DateTime keeps the calendar's
            // precision down to the millisecond.
            return new DateTime(calendar.Get(CalendarField.Year), calendar.Get(CalendarField.Month) + 1, calendar.Get(CalendarField.DayOfMonth),
                calendar.Get(CalendarField.HourOfDay), calendar.Get(CalendarField.Minute), calendar.Get(CalendarField.Second), calendar.Get(CalendarField.Millisecond));
        }

        /// <summary>
        /// The wall-clock fields of dateTime are written into the library calendar unchanged.
        /// DateTime.Kind is never read, so a local and a UTC DateTime with the same fields give the
        /// same calendar.
        /// </summary>
        public static Calendar GetCalendar(DateTime dateTime)
        {
            // The calendar comes from the library helper with argument 0. Every date and time
            // field is overwritten below, so only its time zone and other settings carry into the
            // result.
            Calendar calendar = Com.Dordario.Syrazo.Gts.TimeCorrectInfo.GetCommonCalendarUTC(0L);
            // The month is shifted back to Java's 0-based numbering, so DateTime month 12 becomes
            // 11. Seconds are the last field this call sets.
            calendar.Set(dateTime.Year, dateTime.Month - 1, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
            // The six-argument Calendar.set leaves MILLISECOND untouched. Without this line the
            // result would keep whatever millisecond value the starting calendar held.
            calendar.Set(CalendarField.Millisecond, dateTime.Millisecond);
            return calendar;
        }

        /// <summary>
        /// Only DstOn and DstOff are matched explicitly. Any other native setting, null included,
        /// is treated as Auto.
        /// </summary>
        public static CityConstants.DstSetting GetDstSetting(Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting nativeDstSetting)
        {
            if (nativeDstSetting == Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOn)
            {
                return CityConstants.DstSetting.ON;
            }
            else if (nativeDstSetting == Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOff)
            {
                return CityConstants.DstSetting.OFF;
            }

            // ON, OFF and native Auto survive a round trip through GetNativeDstSetting. Any other
            // native value comes back as native Auto.
            return CityConstants.DstSetting.Auto;
        }

        /// <summary>
        /// The inverse mapping follows the same rule: anything other than ON or OFF becomes
        /// the native Auto value.
        /// </summary>
        public static Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting GetNativeDstSetting(CityConstants.DstSetting dstSetting)
        {
            if (dstSetting == CityConstants.DstSetting.ON)
            {
                return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOn;
            }
            else if (dstSetting == CityConstants.DstSetting.OFF)
            {
                return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.DstOff;
            }

            return Com.Dordario.Syrazo.Application.DSTCityInfo.DSTSetting.Auto;
        }

        /// <summary>
        /// Eighteen types are matched, each paired with one shared value. A type with no branch
        /// throws ArgumentException, so a new native type must be added here and in
        /// GetNativeWatchData before it can be passed across.
        /// </summary>
        public static Native.WatchData GetWatchData(WatchDataType nativeWatchData)
        {
            // The branches follow the same order as in GetNativeWatchData, so the two lists can be
            // checked against each other line by line.
            if (nativeWatchData == WatchDataType.Split)
            {
                return Native.WatchData.Split;

            }
            else if (nativeWatchData == WatchDataType.SplitSingle)
            {
                return Native.WatchData.SplitSingle;

            }
            else if (nativeWatchData == WatchDataType.Lap)
            {
                return Native.WatchData.Lap;

            }
            else if (nativeWatchData == WatchDataType.LapSingle)
            {
                return Native.WatchData.LapSingle;

            }
            else if (nativeWatchData == WatchDataType.Exercise)
            {
                return Native.WatchData.Exercise;
            }
            else if (nativeWatchData == WatchDataType.LogAndPointMemory)
            {
                return Native.WatchData.LogAndPointMemory;
            }
            else if (nativeWatchData == WatchDataType.Cep)
            {
                return Native.WatchData.CEP;
            }
            else if (nativeWatchData == WatchDataType.Course)
            {
                // The names differ across the two sides here: the native Course type pairs with
                // CourseDataAndPOI, and GetNativeWatchData maps it back to Course.
                return Native.WatchData.CourseDataAndPOI;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw5594)
            {
                return Native.WatchData.ExerciseQW5594;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw3475)
            {
                return Native.WatchData.ExerciseQW3475;
            }
            else if (nativeWatchData == WatchDataType.ExerciseQw5602)
            {
                return Native.WatchData.ExerciseQW5602;
            }
            else if (nativeWatchData == WatchDataType.Altitude)
            {
                return Native.WatchData.Altitude;
            }
            else if (nativeWatchData == WatchDataType.ActivityAndGpsLogQw3475)
            {
                return Native.WatchData.ActivityAndGpsLogQW3475;
            }
            else if (nativeWatchData == WatchDataType.ActivityAndGpsLogQw3481)
            {
                return Native.WatchData.ActivityAndGpsLogQW3481;
            }
            else if (nativeWatchData == WatchDataType.Dive)
            {
                return Native.WatchData.Dive;
            }
            else if (nativeWatchData == WatchDataType.Fish)
            {
                return Native.WatchData.Fish;
            }
            else if (nativeWatchData == WatchDataType.LifeLog)
            {
                return Native.WatchData.LifeLog;
            }
            else if (nativeWatchData == WatchDataType.QrCode)
            {
                return Native.WatchData.QRCode;
            }

            // The unmatched value is put in the message, so the log names the data type that lacks
            // a branch.
            throw new ArgumentException("Unknown argument. nativeWatchData=" + nativeWatchData);
        }

        /// <summary>
        /// This is the inverse of GetWatchData over the same eighteen pairs, so converting a
        /// supported type and back returns it unchanged. An unlisted shared value throws
        /// ArgumentException.
        /// </summary>
        public static WatchDataType GetNativeWatchData(Native.WatchData watchData)
        {
            if (watchData == Native.WatchData.Split)
            {
                return WatchDataType.Split;

            }
            else if (watchData == Native.WatchData.SplitSingle)
            {
                return WatchDataType.SplitSingle;

            }
            else if (watchData == Native.WatchData.Lap)
            {
                return WatchDataType.Lap;

            }
            else if (watchData == Native.WatchData.LapSingle)
            {
                return WatchDataType.LapSingle;

            }
            else if (watchData == Native.WatchData.Exercise)
            {
                return WatchDataType.Exercise;
            }
            else if (watchData == Native.WatchData.LogAndPointMemory)
            {
                return WatchDataType.LogAndPointMemory;
            }
            else if (watchData == Native.WatchData.CEP)
            {
                return WatchDataType.Cep;
            }
            else if (watchData == Native.WatchData.CourseDataAndPOI)
            {
                // CourseDataAndPOI returns to the native Course type, the inverse of the pairing
                // in GetWatchData.
                return WatchDataType.Course;
            }
            else if (watchData == Native.WatchData.ExerciseQW5594)
            {
                return WatchDataType.ExerciseQw5594;
            }
            else if (watchData == Native.WatchData.ExerciseQW3475)
            {
                return WatchDataType.ExerciseQw3475;
            }
            else if (watchData == Native.WatchData.ExerciseQW5602)
            {
                return WatchDataType.ExerciseQw5602;
            }
            else if (watchData == Native.WatchData.Altitude)
            {
                return WatchDataType.Altitude;
            }
            else if (watchData == Native.WatchData.ActivityAndGpsLogQW3475)
            {
                return WatchDataType.ActivityAndGpsLogQw3475;
            }
            else if (watchData == Native.WatchData.ActivityAndGpsLogQW3481)
            {
                return WatchDataType.ActivityAndGpsLogQw3481;
            }
            else if (watchData == Native.WatchData.Dive)
            {
                return WatchDataType.Dive;
            }
            else if (watchData == Native.WatchData.Fish)
            {
                return WatchDataType.Fish;
            }
            else if (watchData == Native.WatchData.LifeLog)
            {
                return WatchDataType.LifeLog;
            }
            else if (watchData == Native.WatchData.QRCode)
            {
                return WatchDataType.QrCode;
            }

            throw new ArgumentException("Unknown argument. watchData=" + watchData);
        }

        /// <summary>
        /// Only Coarse and Fine are recognized here. Any other Android Accuracy value logs a
        /// warning and falls back to Fine, unlike the horizontal, vertical and power mappers, which
        /// fall back to High.
        /// </summary>
        public static AccuracyDroid GetAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            if (nativeAccuracy == Android.Locations.Accuracy.Coarse)
            {
                return AccuracyDroid.Coarse;
            }
            else if (nativeAccuracy == Android.Locations.Accuracy.Fine)
            {
                return AccuracyDroid.Fine;
            }

            // The fallback is logged together with the unmatched value, so an unexpected accuracy
            // shows up in the log instead of passing silently.
            Log.Warn("SyraZo", "GetAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            // Fine is returned after the warning, so this method gives either Coarse or Fine and
            // never throws for an unmatched value.
            return AccuracyDroid.Fine;
        }

        /// <summary>
        /// Four Android values are matched. Any other value logs a warning and gives High, the same
        /// fallback the vertical and power mappers use.
        /// </summary>
        public static HorizontalAccuracyDroid GetHorizontalAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            switch (nativeAccuracy)
            {
                case Android.Locations.Accuracy.High:
                    return HorizontalAccuracyDroid.High;
                case Android.Locations.Accuracy.Medium:
                    return HorizontalAccuracyDroid.Medium;
                case Android.Locations.Accuracy.Low:
                    return HorizontalAccuracyDroid.Low;
                case Android.Locations.Accuracy.NoRequirement:
                    return HorizontalAccuracyDroid.NoRequirement;
            }

            Log.Warn("SyraZo", "GetHorizontalAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            return HorizontalAccuracyDroid.High;
        }

        /// <summary>
        /// The two GetNativeAccuracy overloads are chosen by the argument's type, and both map onto
        /// the same Android Accuracy constants. Once converted, a horizontal and a vertical value
        /// of the same level can no longer be told apart.
        /// </summary>
        public static Android.Locations.Accuracy GetNativeAccuracy(HorizontalAccuracyDroid accuracy)
        {
            switch (accuracy)
            {
                case HorizontalAccuracyDroid.High:
                    return Android.Locations.Accuracy.High;
                case HorizontalAccuracyDroid.Medium:
                    return Android.Locations.Accuracy.Medium;
                case HorizontalAccuracyDroid.Low:
                    return Android.Locations.Accuracy.Low;
                case HorizontalAccuracyDroid.NoRequirement:
                    return Android.Locations.Accuracy.NoRequirement;
            }

            Log.Warn("SyraZo", "GetNativeAccuracy (Horizontal) no mapped. accuracy=" +
                                                  accuracy.ToString());

            // A value outside the four cases, such as (HorizontalAccuracyDroid)99, matches no
            // case, is logged and becomes Accuracy.High.
            return Android.Locations.Accuracy.High;
        }

        /// <summary>
        /// This mirrors GetHorizontalAccuracy case for case but produces the vertical type, and its
        /// fallback is also High.
        /// </summary>
        public static VerticalAccuracyDroid GetVerticalAccuracy(Android.Locations.Accuracy nativeAccuracy)
        {
            switch (nativeAccuracy)
            {
                case Android.Locations.Accuracy.High:
                    return VerticalAccuracyDroid.High;
                case Android.Locations.Accuracy.Medium:
                    return VerticalAccuracyDroid.Medium;
                case Android.Locations.Accuracy.Low:
                    return VerticalAccuracyDroid.Low;
                case Android.Locations.Accuracy.NoRequirement:
                    return VerticalAccuracyDroid.NoRequirement;
            }

            Log.Warn("SyraZo", "GetVerticalAccuracy no mapped. nativeAccuracy=" +
                                                  nativeAccuracy.ToString());

            return VerticalAccuracyDroid.High;
        }

        /// <summary>
        /// This is the vertical counterpart of the overload above. Because the parameter types
        /// differ, the compiler chooses between the two from the argument's declared type.
        /// </summary>
        public static Android.Locations.Accuracy GetNativeAccuracy(VerticalAccuracyDroid accuracy)
        {
            switch (accuracy)
            {
                case VerticalAccuracyDroid.High:
                    return Android.Locations.Accuracy.High;
                case VerticalAccuracyDroid.Medium:
                    return Android.Locations.Accuracy.Medium;
                case VerticalAccuracyDroid.Low:
                    return Android.Locations.Accuracy.Low;
                case VerticalAccuracyDroid.NoRequirement:
                    return Android.Locations.Accuracy.NoRequirement;
            }

            Log.Warn("SyraZo", "GetNativeAccuracy (Vertical) no mapped. accuracy=" +
                                                  accuracy.ToString());

            return Android.Locations.Accuracy.High;
        }

        /// <summary>
        /// Four Android power levels are matched. Any other value logs a warning and gives High.
        /// </summary>
        public static PowerRequirementDroid GetPowerRequirement(Android.Locations.Power nativePower)
        {
            switch (nativePower)
            {
                case Android.Locations.Power.Low:
                    return PowerRequirementDroid.Low;
                case Android.Locations.Power.Medium:
                    return PowerRequirementDroid.Medium;
                case Android.Locations.Power.High:
                    return PowerRequirementDroid.High;
                case Android.Locations.Power.NoRequirement:
                    return PowerRequirementDroid.NoRequirement;
            }

            Log.Warn("SyraZo", "GetPowerRequirement no mapped. nativePower=" +
                                                  nativePower.ToString());

            return PowerRequirementDroid.High;
        }

        /// <summary>
        /// This is the inverse of GetPowerRequirement over the same four pairs. Example:
        /// (PowerRequirementDroid)99 matches no case, is logged and becomes Power.High.
        /// </summary>
        public static Android.Locations.Power GetNativePower(PowerRequirementDroid powerRequirement)
        {
            switch (powerRequirement)
            {
                case PowerRequirementDroid.Low:
                    return Android.Locations.Power.Low;
                case PowerRequirementDroid.Medium:
                    return Android.Locations.Power.Medium;
                case PowerRequirementDroid.High:
                    return Android.Locations.Power.High;
                case PowerRequirementDroid.NoRequirement:
                    return Android.Locations.Power.NoRequirement;
            }

            Log.Warn("SyraZo", "GetNativePower no mapped. powerRequirement=" +
                                                  powerRequirement.ToString());

            return Android.Locations.Power.High;
        }

        /// <summary>
        /// Native country types are compared with ==, one per line. Cn, Tw, Kr and Oth map to their
        /// shared codes, and any other native type, including the native Unknown, gives
        /// CountryCode.Unknown.
        /// </summary>
        public static CountryCode GetCountryCode(Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType nativeCountryCode)
        {
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Cn) { return CountryCode.CN; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Tw) { return CountryCode.TW; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Kr) { return CountryCode.KR; }
            if (nativeCountryCode == Com.Dordario.Syrazo.Location.CountryJudgmentServer.CountryType.Oth) { return CountryCode.OTH; }
            return CountryCode.Unknown;
        }

        /// <summary>
        /// This is the inverse of GetCountryCode. The four named codes map back to their native
        /// types, and CountryCode.Unknown, like any unmatched value, gives the native Unknown, so
        /// all five shared values round-trip.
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
