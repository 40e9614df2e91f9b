/*
 * Exposes the Android location-request settings as properties that read and write SyraZoPrefs
 * against the service context on every access, with no local cache. Enum-typed settings are stored
 * as integers. Setters convert the shared Droid enums to Android Accuracy or Power values through
 * NativeConverter before storing. Getters cast the stored integer back and convert it the other
 * way. Accuracy is read-only and derived from the stored horizontal accuracy instead of being
 * stored itself.
 */
using Android.Content;
using Android.Locations;
using SyraZo.Native;
using System;
using Com.Dordario.Syrazo.Util;

namespace SyraZo.Droid
{
    public class AndroidLocationAndHeightSettings : Java.Lang.Object, ILocationAndHeightSettingsDroid
    {
        /// <summary>
        /// Every property goes through this wrapper's Service, so it has to be available whenever
        /// any setting is read or written.
        /// </summary>
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        public long MinimumTime
        {
            get => SyraZoPrefs.GetLocationAndHeightMinimumTime(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightMinimumTime(mServiceWrapper.Service, value);
        }

        public int MinimumDistance
        {
            get => SyraZoPrefs.GetLocationAndHeightMinimumDistance(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightMinimumDistance(mServiceWrapper.Service, value);
        }

        public AccuracyDroid Accuracy
        {
            // Builds a throwaway Android Criteria only so that it derives an overall Accuracy from
            // the stored horizontal level, then maps that to the shared enum; changing
            // HorizontalAccuracy therefore also changes what this returns.
            get
            {
                Criteria criteria = new Criteria { HorizontalAccuracy = (Accuracy)SyraZoPrefs.GetLocationAndHeightHorizontalAccuracy(mServiceWrapper.Service) };
                return NativeConverter.GetAccuracy(criteria.Accuracy);
            }
        }

        public bool AltitudeRequired
        {
            get => SyraZoPrefs.GetLocationAndHeightAltitudeRequired(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightAltitudeRequired(mServiceWrapper.Service, value);
        }

        public bool CostAllowed
        {
            get => SyraZoPrefs.GetLocationAndHeightCostAllowed(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightCostAllowed(mServiceWrapper.Service, value);
        }

        public HorizontalAccuracyDroid HorizontalAccuracy
        {
            // The stored integer is cast to the Android Accuracy enum before conversion, so it
            // must hold a value previously written from that enum by the setter.
            get => NativeConverter.GetHorizontalAccuracy((Accuracy)SyraZoPrefs.GetLocationAndHeightHorizontalAccuracy(mServiceWrapper.Service));
            set
            {
                // Stored as the native enum's integer value, which is what lets the getter's cast
                // back to Accuracy restore it.
                Accuracy a = NativeConverter.GetNativeAccuracy(value);
                SyraZoPrefs.SetLocationAndHeightHorizontalAccuracy(mServiceWrapper.Service, (int)a);
            }
        }

        public PowerRequirementDroid PowerRequirement
        {
            // Same round trip as the accuracy properties, but through Android's Power enum and its
            // own converter pair.
            get => NativeConverter.GetPowerRequirement((Power)SyraZoPrefs.GetLocationAndHeightPowerRequirement(mServiceWrapper.Service));
            set
            {
                Power power = NativeConverter.GetNativePower(value);
                SyraZoPrefs.SetLocationAndHeightPowerRequirement(mServiceWrapper.Service, (int)power);
            }
        }

        /// <summary>
        /// Shares the Android Accuracy enum and converter with HorizontalAccuracy but reads and
        /// writes its own preference, so the two levels are set independently.
        /// </summary>
        public VerticalAccuracyDroid VerticalAccuracy
        {
            get => NativeConverter.GetVerticalAccuracy((Accuracy)SyraZoPrefs.GetLocationAndHeightVerticalAccuracy(mServiceWrapper.Service));
            set
            {
                Accuracy a = NativeConverter.GetNativeAccuracy(value);
                SyraZoPrefs.SetLocationAndHeightVerticalAccuracy(mServiceWrapper.Service, (int)a);
            }
        }

        public long TimeFilter
        {
            get => SyraZoPrefs.GetLocationAndHeightTimeFilter(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTimeFilter(mServiceWrapper.Service, value);
        }

        public int HorizontalAccuracyFilter
        {
            get => SyraZoPrefs.GetLocationAndHeightHorizontalAccuracyFilter(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightHorizontalAccuracyFilter(mServiceWrapper.Service, value);
        }

        public int VerticalAccuracyFilter
        {
            get => SyraZoPrefs.GetLocationAndHeightVerticalAccuracyFilter(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightVerticalAccuracyFilter(mServiceWrapper.Service, value);
        }

        /// <summary>
        /// Only a stored flag; reading or writing it here starts or stops no filtering.
        /// </summary>
        public bool KalmanFilter
        {
            get => SyraZoPrefs.GetLocationAndHeightKalmanFilter(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightKalmanFilter(mServiceWrapper.Service, value);
        }

        public long Timeout
        {
            get => SyraZoPrefs.GetLocationAndHeightTimeout(mServiceWrapper.Service);
            set => SyraZoPrefs.SetLocationAndHeightTimeout(mServiceWrapper.Service, value);
        }
    }
}
