/*
 * Keeps one watch's settings as a Realm object, where each property works in two modes. While
 * IsManaged is false, each getter and setter uses its matching private m-prefixed field, and the
 * setter raises PropertyChanged itself. Once the object has been added to a Realm, reads and
 * writes go to the Realm column named by the string literal in that accessor. The nested
 * RealmHelper, bound through the Woven attribute, gives Realm new instances. When an unmanaged
 * object is added, it copies each field into the store through those same setters.
 */
using Realms;

namespace SyraZo.Internal
{
    /// <summary>
    /// ウオッチの設定を保存するオブジェクトです
    /// </summary>
    [Woven(typeof(RealmHelper))]
    class WatchRealmObject : RealmObject
    {
        /// <summary>
        /// These fields hold the values only while the object is unmanaged. Once it is managed, the
        /// getters stop reading them. CopyToRealm reads them as the source of what gets stored.
        /// </summary>
        private string mIdentifier;
        private string mWTCityHistories;
        private long mNotifyTimeBatteryChargeTry;
        private long mNotifyTimeBatteryChargeNow;
        /// <summary>
        /// The defaults are null for the two strings, 0 for the numbers and false for the two
        /// bools. CopyToRealm treats those values as unset when skipDefaults is true.
        /// </summary>
        private bool mDigitalAttentionForceUnderBatteryLevel5;
        private int mDigitalAttentionAlgorithm1Flag;
        private long mDigitalAttentionAlgorithm1JudgeDate;
        private int mDigitalAttentionAlgorithm2Flag;
        private long mDigitalAttentionAlgorithm2JudgeDate;
        private int mDigitalAttentionAlgorithm3Date;
        private int mDigitalAttentionAlgorithm3Hands;
        private int mDigitalAttentionAlgorithm3Flag;
        private long mDigitalAttentionAlgorithm3JudgeDate;
        private int mDigitalAttentionAlgorithm3MatchCheckItemFlags;
        private bool mDigitalAttentionAlgorithm3ForceOneYearPassedSincePairing;

        /// <summary>
        /// WatchStyle.Identifierと同じです
        /// </summary>
        [WovenProperty]
        public string Identifier
        {
            get
            {
                // IsManaged is checked on every access, so the same instance switches from field
                // storage to Realm storage as soon as it is added.
                if (IsManaged)
                {
                    // The string literal must match the persisted property name. If the property
                    // is renamed without its literals, it would address a different column.
                    return GetStringValue("Identifier");
                }
                return mIdentifier;
            }
            set
            {
                if (!IsManaged)
                {
                    // An unmanaged write only updates the field and persists nothing. The value
                    // reaches the store later, when CopyToRealm assigns it again through the
                    // managed branch.
                    mIdentifier = value;
                    // Only this unmanaged branch raises PropertyChanged. The managed branch below
                    // does not raise it itself.
                    RaisePropertyChanged("Identifier");
                    return;
                }
                // On a managed object this writes to the database. Realm accepts that only inside
                // a write transaction.
                SetStringValue("Identifier", value);
            }
        }
        /// <summary>
        /// WT-CityをUIで更新したい場合に自分で使用してください
        /// </summary>
        [WovenProperty]
        public string WTCityHistories
        {
            get
            {
                if (IsManaged)
                {
                    return GetStringValue("WTCityHistories");
                }
                // The field starts as null, so callers get null here until a history string has
                // been set.
                return mWTCityHistories;
            }
            set
            {
                if (!IsManaged)
                {
                    mWTCityHistories = value;
                    RaisePropertyChanged("WTCityHistories");
                    return;
                }
                SetStringValue("WTCityHistories", value);
            }
        }

        /// <summary>
        /// 各通知用のUTHH::mmのDateTimeのTicksを設定してください
        /// 保存する場所は、通知ONのとき、電池充電のとき、、だけでOKです
        /// それ以外のときはそのオブジェクトごとパージして構いません
        /// </summary>
        [WovenProperty]
        public long NotifyTimeBatteryChargeTry
        {
            get
            {
                if (IsManaged)
                {
                    // Long properties use the 64-bit form of GetRealmIntegerValue, and int
                    // properties use the int form. The type argument has to match the property
                    // type.
                    return GetRealmIntegerValue<long>("NotifyTimeBatteryChargeTry");
                }
                return mNotifyTimeBatteryChargeTry;
            }
            set
            {
                if (!IsManaged)
                {
                    // Storing 0 here leaves the field equal to its default. If skipDefaults is
                    // set, CopyToRealm then skips this value.
                    mNotifyTimeBatteryChargeTry = value;
                    RaisePropertyChanged("NotifyTimeBatteryChargeTry");
                    return;
                }
                SetRealmIntegerValue<long>("NotifyTimeBatteryChargeTry", value);
            }
        }
        /// <summary>
        /// 各通知用のUTHH::mmのDateTimeのTicksを設定してください
        /// 保存する場所は、通知ONのとき、電池充電のとき、、だけでOKです
        /// それ以外のときはそのオブジェクトごとパージして構いません
        /// </summary>
        [WovenProperty]
        public long NotifyTimeBatteryChargeNow
        {
            get
            {
                if (IsManaged)
                {
                    // Stored and returned exactly as given. Nothing in either branch checks that
                    // the value is a valid tick count.
                    return GetRealmIntegerValue<long>("NotifyTimeBatteryChargeNow");
                }
                return mNotifyTimeBatteryChargeNow;
            }
            set
            {
                if (!IsManaged)
                {
                    mNotifyTimeBatteryChargeNow = value;
                    RaisePropertyChanged("NotifyTimeBatteryChargeNow");
                    return;
                }
                SetRealmIntegerValue<long>("NotifyTimeBatteryChargeNow", value);
            }
        }

        /// <summary>
        ///「電池切れ警告検討フラグ」に該当します
        /// </summary>
        [WovenProperty]
        public bool DigitalAttentionForceUnderBatteryLevel5
        {
            get
            {
                if (IsManaged)
                {
                    // GetBooleanValue and SetBooleanValue are used only for the two bool
                    // properties.
                    return GetBooleanValue("DigitalAttentionForceUnderBatteryLevel5");
                }
                return mDigitalAttentionForceUnderBatteryLevel5;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionForceUnderBatteryLevel5 = value;
                    RaisePropertyChanged("DigitalAttentionForceUnderBatteryLevel5");
                    return;
                }
                SetBooleanValue("DigitalAttentionForceUnderBatteryLevel5", value);
            }
        }

        /// <summary>
        /// A plain int with no range check in either branch, so any value, including a negative
        /// one, is stored as given.
        /// </summary>
        [WovenProperty]
        public int DigitalAttentionAlgorithm1Flag
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm1Flag");
                }
                return mDigitalAttentionAlgorithm1Flag;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm1Flag = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm1Flag");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm1Flag", value);
            }
        }

        /// <summary>
        /// 各通知用のUTHH::mmのDateTimeのTicksを設定してください
        /// 保存する場所は、通知ONのとき、電池充電のとき、、だけでOKです
        /// それ以外のときはそのオブジェクトごとパージして構いません
        /// </summary>
        [WovenProperty]
        public long DigitalAttentionAlgorithm1JudgeDate
        {
            get
            {
                if (IsManaged)
                {
                    // Like the other long properties, this defaults to 0. Nothing here ties it to
                    // DigitalAttentionAlgorithm1Flag, so keeping the two consistent is up to
                    // callers.
                    return GetRealmIntegerValue<long>("DigitalAttentionAlgorithm1JudgeDate");
                }
                return mDigitalAttentionAlgorithm1JudgeDate;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm1JudgeDate = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm1JudgeDate");
                    return;
                }
                SetRealmIntegerValue<long>("DigitalAttentionAlgorithm1JudgeDate", value);
            }
        }

        /// <summary>
        /// Neither branch validates this flag or links it to DigitalAttentionAlgorithm2JudgeDate.
        /// </summary>
        [WovenProperty]
        public int DigitalAttentionAlgorithm2Flag
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm2Flag");
                }
                return mDigitalAttentionAlgorithm2Flag;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm2Flag = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm2Flag");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm2Flag", value);
            }
        }

        /// <summary>
        /// 各通知用のUTHH::mmのDateTimeのTicksを設定してください
        /// 保存する場所は、通知ONのとき、電池充電のとき、、だけでOKです
        /// それ以外のときはそのオブジェクトごとパージして構いません
        /// </summary>
        [WovenProperty]
        public long DigitalAttentionAlgorithm2JudgeDate
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<long>("DigitalAttentionAlgorithm2JudgeDate");
                }
                return mDigitalAttentionAlgorithm2JudgeDate;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm2JudgeDate = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm2JudgeDate");
                    return;
                }
                SetRealmIntegerValue<long>("DigitalAttentionAlgorithm2JudgeDate", value);
            }
        }

        /// <summary>
        /// Algorithm3 has six columns (Date, Hands, Flag, JudgeDate, MatchCheckItemFlags and a
        /// bool), and each is stored on its own.
        /// </summary>
        [WovenProperty]
        public int DigitalAttentionAlgorithm3Date
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Date");
                }
                return mDigitalAttentionAlgorithm3Date;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3Date = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3Date");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Date", value);
            }
        }
        [WovenProperty]
        public int DigitalAttentionAlgorithm3Hands
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Hands");
                }
                return mDigitalAttentionAlgorithm3Hands;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3Hands = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3Hands");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Hands", value);
            }
        }
        [WovenProperty]
        public int DigitalAttentionAlgorithm3Flag
        {
            get
            {
                if (IsManaged)
                {
                    // Reads the managed int column. An unmanaged object returns the field instead,
                    // which is 0 until it is set.
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Flag");
                }
                return mDigitalAttentionAlgorithm3Flag;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3Flag = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3Flag");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm3Flag", value);
            }
        }
        /// <summary>
        /// 各通知用のUTHH::mmのDateTimeのTicksを設定してください
        /// 保存する場所は、通知ONのとき、電池充電のとき、、だけでOKです
        /// それ以外のときはそのオブジェクトごとパージして構いません
        /// </summary>
        [WovenProperty]
        public long DigitalAttentionAlgorithm3JudgeDate
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<long>("DigitalAttentionAlgorithm3JudgeDate");
                }
                return mDigitalAttentionAlgorithm3JudgeDate;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3JudgeDate = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3JudgeDate");
                    return;
                }
                SetRealmIntegerValue<long>("DigitalAttentionAlgorithm3JudgeDate", value);
            }
        }

        /// <summary>
        /// A single int column. The property only stores and returns the value, so any packing of
        /// check items into its bits is left to callers.
        /// </summary>
        [WovenProperty]
        public int DigitalAttentionAlgorithm3MatchCheckItemFlags
        {
            get
            {
                if (IsManaged)
                {
                    return GetRealmIntegerValue<int>("DigitalAttentionAlgorithm3MatchCheckItemFlags");
                }
                return mDigitalAttentionAlgorithm3MatchCheckItemFlags;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3MatchCheckItemFlags = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3MatchCheckItemFlags");
                    return;
                }
                SetRealmIntegerValue<int>("DigitalAttentionAlgorithm3MatchCheckItemFlags", value);
            }
        }

        /// <summary>
        /// The second bool column. It defaults to false and is skipped by CopyToRealm while it is
        /// still false and skipDefaults is set.
        /// </summary>
        [WovenProperty]
        public bool DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing
        {
            get
            {
                if (IsManaged)
                {
                    return GetBooleanValue("DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing");
                }
                return mDigitalAttentionAlgorithm3ForceOneYearPassedSincePairing;
            }
            set
            {
                if (!IsManaged)
                {
                    mDigitalAttentionAlgorithm3ForceOneYearPassedSincePairing = value;
                    RaisePropertyChanged("DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing");
                    return;
                }
                SetBooleanValue("DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing", value);
            }
        }

        /// <summary>
        /// Hooks this class into Realm's weaving. Realm calls CreateInstance to make an object,
        /// CopyToRealm when an unmanaged instance is added, and TryGetPrimaryKeyValue to ask for a
        /// key.
        /// </summary>
        private class RealmHelper : Realms.Weaving.IRealmObjectHelper
        {
            public RealmObject CreateInstance()
            {
                // Returns a new object with every field at its default and IsManaged false.
                return new WatchRealmObject();
            }

            public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
            {
                // Each line below reads a private field directly and assigns it through the public
                // property. That only stores something if the instance is already managed; on an
                // unmanaged instance the setter would just write the field back to itself.
                var typedInstance = (WatchRealmObject)instance;
                // When skipDefaults is false, every field is copied. When it is true, a field
                // still at its default is skipped. For example, a NotifyTimeBatteryChargeTry of 0
                // is not written, while a value of 5 is.
                if (!skipDefaults || typedInstance.mIdentifier != null) { typedInstance.Identifier = typedInstance.mIdentifier; }
                if (!skipDefaults || typedInstance.mWTCityHistories != null) { typedInstance.WTCityHistories = typedInstance.mWTCityHistories; }
                if (!skipDefaults || typedInstance.mNotifyTimeBatteryChargeTry != 0L) { typedInstance.NotifyTimeBatteryChargeTry = typedInstance.mNotifyTimeBatteryChargeTry; }
                if (!skipDefaults || typedInstance.mNotifyTimeBatteryChargeNow != 0L) { typedInstance.NotifyTimeBatteryChargeNow = typedInstance.mNotifyTimeBatteryChargeNow; }
                if (!skipDefaults || typedInstance.mDigitalAttentionForceUnderBatteryLevel5 != false) { typedInstance.DigitalAttentionForceUnderBatteryLevel5 = typedInstance.mDigitalAttentionForceUnderBatteryLevel5; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm1Flag != 0) { typedInstance.DigitalAttentionAlgorithm1Flag = typedInstance.mDigitalAttentionAlgorithm1Flag; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm1JudgeDate != 0L) { typedInstance.DigitalAttentionAlgorithm1JudgeDate = typedInstance.mDigitalAttentionAlgorithm1JudgeDate; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm2Flag != 0) { typedInstance.DigitalAttentionAlgorithm2Flag = typedInstance.mDigitalAttentionAlgorithm2Flag; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm2JudgeDate != 0L) { typedInstance.DigitalAttentionAlgorithm2JudgeDate = typedInstance.mDigitalAttentionAlgorithm2JudgeDate; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3Date != 0) { typedInstance.DigitalAttentionAlgorithm3Date = typedInstance.mDigitalAttentionAlgorithm3Date; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3Hands != 0) { typedInstance.DigitalAttentionAlgorithm3Hands = typedInstance.mDigitalAttentionAlgorithm3Hands; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3Flag != 0) { typedInstance.DigitalAttentionAlgorithm3Flag = typedInstance.mDigitalAttentionAlgorithm3Flag; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3JudgeDate != 0L) { typedInstance.DigitalAttentionAlgorithm3JudgeDate = typedInstance.mDigitalAttentionAlgorithm3JudgeDate; }
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3MatchCheckItemFlags != 0) { typedInstance.DigitalAttentionAlgorithm3MatchCheckItemFlags = typedInstance.mDigitalAttentionAlgorithm3MatchCheckItemFlags; }
                // A property added to the class also needs a line here. Without one, its value set
                // before the object was added never reaches the store.
                if (!skipDefaults || typedInstance.mDigitalAttentionAlgorithm3ForceOneYearPassedSincePairing != false) { typedInstance.DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing = typedInstance.mDigitalAttentionAlgorithm3ForceOneYearPassedSincePairing; }
            }

            public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
            {
                // Reports false with a null value, so this type gives Realm no primary key value.
                value = null;
                return false;
            }
        }
    }
}
