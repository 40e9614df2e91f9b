/*
 * Maps the watch's BLE advertise and connection parameters between the Native parameter objects
 * and the preference store in SyraZoPrefs. Each property first reads the current GattClientService
 * from ServiceWrapper.Instance. Its getter then builds a new Native object from one IsUse/Get pair
 * per parameter. Its setter writes the matching SetUse/Set pair back. The class holds no state of
 * its own, so every read reflects the preferences at that moment and every write goes straight to
 * them. Values are stored as int and exposed as uint, so both directions cast.
 */
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;

namespace SyraZo.Droid
{
    /// <summary>
    /// Implements Native.IBLEParameterManager with two read-write properties and no fields, so any
    /// two instances behave the same.
    /// </summary>
    public class AndroidBLEParameterManager : Native.IBLEParameterManager
    {
        /// <summary>
        /// Carries thirteen advertise settings, each as a Use flag paired with a numeric value.
        /// </summary>
        public Native.AdvertiseParameterManager AdvertiseParameterManager
        {
            // Each read returns a fresh snapshot, so changing a field of the returned object
            // leaves the preferences untouched until the whole object is assigned back through the
            // setter.
            get
            {
                // The service is looked up once per read, so all thirteen pairs are read against
                // the same instance.
                GattClientService service = ServiceWrapper.Instance.Service;
                // Stored ints are cast to uint. In an unchecked context a stored -1 comes back as
                // 4294967295 instead of throwing, which undoes the int cast the setter applies.
                return new Native.AdvertiseParameterManager
                {
                    UseAfterSleepResetOrKeyFunctionAdvertiseInterval = SyraZoPrefs.IsUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(service),
                    AfterSleepResetOrKeyFunctionAdvertiseInterval = (uint)SyraZoPrefs.GetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(service),
                    UseAfterSleepResetOrKeyFunctionAdvertisingTime = SyraZoPrefs.IsUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(service),
                    AfterSleepResetOrKeyFunctionAdvertisingTime = (uint)SyraZoPrefs.GetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(service),
                    UseHighIntervalAdvertisementAfterLinkLossAdvertiseInterval = SyraZoPrefs.IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(service),
                    HighIntervalAdvertisementAfterLinkLossAdvertiseInterval = (uint)SyraZoPrefs.GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(service),
                    UseHighIntervalAdvertisementAfterLinkLossAdvertisingTime = SyraZoPrefs.IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(service),
                    HighIntervalAdvertisementAfterLinkLossAdvertisingTime = (uint)SyraZoPrefs.GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(service),
                    UseHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise = SyraZoPrefs.IsUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service),
                    HighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise = (uint)SyraZoPrefs.GetAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service),
                    UseLowIntervalAdvertisementAfterLinkLossAdvertiseInterval = SyraZoPrefs.IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(service),
                    LowIntervalAdvertisementAfterLinkLossAdvertiseInterval = (uint)SyraZoPrefs.GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(service),
                    UseLowIntervalAdvertisementAfterLinkLossAdvertisingTime = SyraZoPrefs.IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(service),
                    LowIntervalAdvertisementAfterLinkLossAdvertisingTime = (uint)SyraZoPrefs.GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(service),
                    UseLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise = SyraZoPrefs.IsUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service),
                    LowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise = (uint)SyraZoPrefs.GetAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service),
                    UseRegularBeaconAdvertisementAdvertiseInterval = SyraZoPrefs.IsUseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(service),
                    RegularBeaconAdvertisementAdvertiseInterval = (uint)SyraZoPrefs.GetAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(service),
                    UseRegularBeaconAdvertisementAdvertisingTime = SyraZoPrefs.IsUseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(service),
                    RegularBeaconAdvertisementAdvertisingTime = (uint)SyraZoPrefs.GetAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(service),
                    UseAdvertiseImmediatelyAfterLinkLossAdvertiseInterval = SyraZoPrefs.IsUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(service),
                    AdvertiseImmediatelyAfterLinkLossAdvertiseInterval = (uint)SyraZoPrefs.GetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(service),
                    UseAdvertiseImmediatelyAfterLinkLossAdvertisingTime = SyraZoPrefs.IsUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(service),
                    AdvertiseImmediatelyAfterLinkLossAdvertisingTime = (uint)SyraZoPrefs.GetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(service),
                    UsePeriodUntilSuspensionOfAutoAdvertise = SyraZoPrefs.IsUseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(service),
                    PeriodUntilSuspensionOfAutoAdvertise = (uint)SyraZoPrefs.GetAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(service)
                };
            }
            // Writes every flag and value whatever the flags say, so a value is kept while its Use
            // flag is false and is still there if the flag is turned on later. A null value throws
            // NullReferenceException while the first argument is evaluated, before any preference
            // is written.
            set
            {
                // Fetched once so every write in this setter targets the same service, matching
                // the getter.
                GattClientService service = ServiceWrapper.Instance.Service;
                // Each parameter is written as its flag followed by its value, in the same order
                // the getter reads them. A parameter added on one side needs its flag and value
                // added on the other side too.
                SyraZoPrefs.SetUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(service, value.UseAfterSleepResetOrKeyFunctionAdvertiseInterval);
                // In an unchecked context the uint to int cast keeps the bit pattern. For example,
                // 3000000000 is stored as -1294967296 and the getter's uint cast restores
                // 3000000000.
                SyraZoPrefs.SetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertiseInterval(service, (int)value.AfterSleepResetOrKeyFunctionAdvertiseInterval);
                SyraZoPrefs.SetUseAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(service, value.UseAfterSleepResetOrKeyFunctionAdvertisingTime);
                SyraZoPrefs.SetAdvertiseParamAfterSleepResetOrKeyFunctionAdvertisingTime(service, (int)value.AfterSleepResetOrKeyFunctionAdvertisingTime);
                // The HighInterval after-link-loss group has three pairs: interval, advertising
                // time and frequency.
                SyraZoPrefs.SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(service, value.UseHighIntervalAdvertisementAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertiseInterval(service, (int)value.HighIntervalAdvertisementAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(service, value.UseHighIntervalAdvertisementAfterLinkLossAdvertisingTime);
                SyraZoPrefs.SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossAdvertisingTime(service, (int)value.HighIntervalAdvertisementAfterLinkLossAdvertisingTime);
                SyraZoPrefs.SetUseAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service, value.UseHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise);
                SyraZoPrefs.SetAdvertiseParamHighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service, (int)value.HighIntervalAdvertisementAfterLinkLossFrequencyToAdvertise);
                // The LowInterval group has the same three pairs as the HighInterval group,
                // written in the same order.
                SyraZoPrefs.SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(service, value.UseLowIntervalAdvertisementAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertiseInterval(service, (int)value.LowIntervalAdvertisementAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(service, value.UseLowIntervalAdvertisementAfterLinkLossAdvertisingTime);
                SyraZoPrefs.SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossAdvertisingTime(service, (int)value.LowIntervalAdvertisementAfterLinkLossAdvertisingTime);
                SyraZoPrefs.SetUseAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service, value.UseLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise);
                SyraZoPrefs.SetAdvertiseParamLowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise(service, (int)value.LowIntervalAdvertisementAfterLinkLossFrequencyToAdvertise);
                // The RegularBeacon group has only two pairs, interval and advertising time, with
                // no frequency.
                SyraZoPrefs.SetUseAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(service, value.UseRegularBeaconAdvertisementAdvertiseInterval);
                SyraZoPrefs.SetAdvertiseParamRegularBeaconAdvertisementAdvertiseInterval(service, (int)value.RegularBeaconAdvertisementAdvertiseInterval);
                SyraZoPrefs.SetUseAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(service, value.UseRegularBeaconAdvertisementAdvertisingTime);
                SyraZoPrefs.SetAdvertiseParamRegularBeaconAdvertisementAdvertisingTime(service, (int)value.RegularBeaconAdvertisementAdvertisingTime);
                // The AdvertiseImmediately group also has just interval and advertising time.
                SyraZoPrefs.SetUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(service, value.UseAdvertiseImmediatelyAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertiseInterval(service, (int)value.AdvertiseImmediatelyAfterLinkLossAdvertiseInterval);
                SyraZoPrefs.SetUseAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(service, value.UseAdvertiseImmediatelyAfterLinkLossAdvertisingTime);
                SyraZoPrefs.SetAdvertiseParamAdvertiseImmediatelyAfterLinkLossAdvertisingTime(service, (int)value.AdvertiseImmediatelyAfterLinkLossAdvertisingTime);
                // The last pair is a single period and belongs to none of the interval/time
                // groups.
                SyraZoPrefs.SetUseAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(service, value.UsePeriodUntilSuspensionOfAutoAdvertise);
                SyraZoPrefs.SetAdvertiseParamPeriodUntilSuspensionOfAutoAdvertise(service, (int)value.PeriodUntilSuspensionOfAutoAdvertise);
            }
        }
        /// <summary>
        /// Carries five connection settings: Command, minimum and maximum connection interval,
        /// ConnLatency and supervision timeout. Each is again a Use flag plus a value.
        /// </summary>
        public Native.ConnectionParameterManager ConnectionParameterManager
        {
            // Like the advertise getter, this builds a new object on every read, so edits to the
            // result need to be assigned back to be stored.
            get
            {
                GattClientService service = ServiceWrapper.Instance.Service;
                // Reads five flag/value pairs in the same order the setter writes them, with each
                // stored int cast to uint.
                return new Native.ConnectionParameterManager
                {
                    UseCommand = SyraZoPrefs.IsUseConnectionParamCommand(service),
                    Command = (uint)SyraZoPrefs.GetConnectionParamCommand(service),
                    UseMinimumConnectionInterval = SyraZoPrefs.IsUseConnectionParamMinimumConnectionInterval(service),
                    MinimumConnectionInterval = (uint)SyraZoPrefs.GetConnectionParamMinimumConnectionInterval(service),
                    UseMaxConnectionInterval = SyraZoPrefs.IsUseConnectionParamMaxConnectionInterval(service),
                    MaxConnectionInterval = (uint)SyraZoPrefs.GetConnectionParamMaxConnectionInterval(service),
                    UseConnLatency = SyraZoPrefs.IsUseConnectionParamConnLatency(service),
                    ConnLatency = (uint)SyraZoPrefs.GetConnectionParamConnLatency(service),
                    UseSupervisionTimeout = SyraZoPrefs.IsUseConnectionParamSupervisionTimeout(service),
                    SupervisionTimeout = (uint)SyraZoPrefs.GetConnectionParamSupervisionTimeout(service)
                };
            }
            // Writes all five pairs whatever their flags, with the same int cast and the same null
            // behaviour as the advertise setter.
            set
            {
                GattClientService service = ServiceWrapper.Instance.Service;
                SyraZoPrefs.SetUseConnectionParamCommand(service, value.UseCommand);
                // Command goes through the same int cast as the other values, so a Command above
                // int.MaxValue is kept as a negative int and recovered by the getter.
                SyraZoPrefs.SetConnectionParamCommand(service, (int)value.Command);
                SyraZoPrefs.SetUseConnectionParamMinimumConnectionInterval(service, value.UseMinimumConnectionInterval);
                SyraZoPrefs.SetConnectionParamMinimumConnectionInterval(service, (int)value.MinimumConnectionInterval);
                SyraZoPrefs.SetUseConnectionParamMaxConnectionInterval(service, value.UseMaxConnectionInterval);
                SyraZoPrefs.SetConnectionParamMaxConnectionInterval(service, (int)value.MaxConnectionInterval);
                SyraZoPrefs.SetUseConnectionParamConnLatency(service, value.UseConnLatency);
                SyraZoPrefs.SetConnectionParamConnLatency(service, (int)value.ConnLatency);
                SyraZoPrefs.SetUseConnectionParamSupervisionTimeout(service, value.UseSupervisionTimeout);
                SyraZoPrefs.SetConnectionParamSupervisionTimeout(service, (int)value.SupervisionTimeout);
            }
        }
    }
}
