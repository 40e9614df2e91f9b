/*
 * Stores and reads per-watch settings in a local Realm database, one WatchRealmObject per
 * identifier. Each public method opens its own Realm through RealmInstance and disposes it before
 * returning. Getters and setters both go through GetWatchObject, which saves an empty record the
 * first time an identifier is seen, so even a getter can add a row. Dates are stored as ToBinary
 * longs, where 0 means unset, and city histories are stored as one comma-joined string.
 */
namespace SyraZo.Internal
{
    using SyraZo.Native;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Realms;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Per-watch settings kept in the local Realm database "SyraZo.db", one WatchRealmObject per
    /// watch identifier.
    /// </summary>
    internal static class SyraZoProperties
    {
        /// <summary>
        /// Every access builds a fresh configuration and opens a new Realm that the caller must
        /// dispose, which the using blocks below do. A stored schema older than the version set
        /// here makes Realm call DoMigration on open.
        /// </summary>
        private static Realm RealmInstance
        {
            get
            {
                RealmConfiguration configuration = new RealmConfiguration("SyraZo.db");
                configuration.MigrationCallback = DoMigration;
                configuration.SchemaVersion = 25;
                return Realm.GetInstance(configuration);
            }
        }

        /// <summary>
        /// Realm passes the stored schema version here. Only databases older than 19 are changed:
        /// every existing WatchRealmObject has its DigitalAttentionAlgorithm3 fields reset to zero
        /// and false. A database at versions 19 through 24 passes through untouched.
        /// </summary>
        private static void DoMigration(Migration migration, ulong oldSchemaVersion)
        {
            Log.Debug(string.Empty, "SyraZoProperties.DoMigration(oldSchemaVersion={0})", new object[] { oldSchemaVersion });
            if (oldSchemaVersion < 19L)
            {
                IQueryable<WatchRealmObject> queryable = migration.NewRealm.All<WatchRealmObject>();
                for (int i = 0; i < queryable.Count<WatchRealmObject>(); i++)
                {
                    WatchRealmObject obj = queryable.ElementAt<WatchRealmObject>(i);
                    obj.DigitalAttentionAlgorithm3Flag = 0;
                    obj.DigitalAttentionAlgorithm3JudgeDate = 0L;
                    obj.DigitalAttentionAlgorithm3MatchCheckItemFlags = 0;
                    obj.DigitalAttentionAlgorithm3ForceOneYearPassedSincePairing = false;
                    Log.Debug(Library.TAG, "SyraZoProperties.DoMigration() (SchemaVersion==19) update. identifier=" + obj.Identifier, Array.Empty<object>());
                }
            }
        }

        /// <summary>
        /// Deletes the whole database file at the same path, so every watch loses its settings at
        /// once; the next RealmInstance access starts an empty database.
        /// </summary>
        public static void DeleteAllData()
        {
            Log.Debug(Library.TAG, "SyraZoProperties.DeleteAllData()", Array.Empty<object>());
            Realm.DeleteRealm(new RealmConfiguration("SyraZo.db"));
        }

        /// <summary>
        /// Returns the first record whose Identifier matches and ignores any further matches. When
        /// there is none, it adds a record holding only the identifier in its own write
        /// transaction, so later reads see defaults such as 0, false or null.
        /// </summary>
        private static WatchRealmObject GetWatchObject(Realm realm, string identifier)
        {
            WatchRealmObject obj = (from s in realm.All<WatchRealmObject>()
                where s.Identifier == identifier
                select s).FirstOrDefault<WatchRealmObject>();
            if (obj == null)
            {
                obj = new WatchRealmObject
                {
                    Identifier = identifier
                };
                realm.Write(
                  delegate() {
                      realm.Add<WatchRealmObject>(obj, false);
                  });
            }
            return obj;
        }

        /// <summary>
        /// Realm allows changes to a managed object only inside a write, so the action runs in one.
        /// The record is created first if it is missing, so setters do not fail for an unknown
        /// identifier.
        /// </summary>
        private static void UpdateWatchObject(string identifier, Action<WatchRealmObject> action)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                {
                    realm.Write(delegate {
                        action(obj);
                    });
                }
            }
        }

        /// <summary>
        /// Removes every record with this identifier, duplicates included, in one write. Unlike the
        /// getters, it never creates a record.
        /// </summary>
        public static void DeleteWatchData(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                IQueryable<WatchRealmObject> objects = from s in realm.All<WatchRealmObject>()
                    where s.Identifier == identifier
                    select s;
                realm.Write(delegate {
                    foreach (WatchRealmObject obj in objects)
                    {
                        realm.Remove(obj);
                    }
                });
            }
        }

        /// <summary>
        /// Favorites get an asterisk and entries are joined by commas, so {5, favorite} and {7,
        /// not} become "5*,7". An empty list stores "" rather than null, so the getter's defaults
        /// do not return.
        /// </summary>
        public static void SetWatchWTCityHistories(string identifier, List<CityHistory> cityHitories)
        {
            List<string> list = new List<string>();
            foreach (CityHistory history in cityHitories)
            {
                list.Add(history.Favorite ? (history.CityNo.ToString() + "*") : history.CityNo.ToString());
            }
            string cityNos = string.Join(','.ToString(), (IEnumerable<string>) list);
            UpdateWatchObject(identifier, delegate (WatchRealmObject obj) {
                obj.WTCityHistories = cityNos;
            });
        }
        public static List<CityHistory> GetWatchWTCityHistories(string identifier)
        {
            List<CityHistory> list;
            using (Realm realm = RealmInstance)
            {
                list = new List<CityHistory>();
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                if (obj.WTCityHistories == null)
                {
                    // Null means the history was never set, so six fixed city numbers are
                    // returned, none of them favorites; they are not written back to the record.
                    list.Add(new CityHistory { CityNo = 0xca, Favorite = false });
                    list.Add(new CityHistory { CityNo = 160, Favorite = false });
                    list.Add(new CityHistory { CityNo = 220, Favorite = false });
                    list.Add(new CityHistory { CityNo = 0x7a, Favorite = false });
                    list.Add(new CityHistory { CityNo = 0x119, Favorite = false });
                    list.Add(new CityHistory { CityNo = 0xf1, Favorite = false });
                }
                else
                {
                    // Each entry is "number" or "number*"; uint.Parse throws on anything else.
                    // An empty stored string gives no entries and so an empty list.
                    foreach (string str in obj.WTCityHistories.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // The asterisk is stripped before parsing and sets Favorite when present,
                        // so "5*" gives CityNo 5 with Favorite true.
                        CityHistory item = new CityHistory {
                            CityNo = uint.Parse(str.Replace("*", "")),
                            Favorite = str.EndsWith("*")
                        };
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        public static void SetWatchNotifyTimeBatteryChargeTry(string identifier, DateTime time)
        {
            UpdateWatchObject(identifier, delegate (WatchRealmObject obj) {
                obj.NotifyTimeBatteryChargeTry = time.ToBinary();
            });
        }

        public static DateTime GetWatchNotifyTimeBatteryChargeTry(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                // A fresh record holds 0, which is read as DateTime.MinValue to mean never set;
                // any other value goes through FromBinary, which restores the Kind saved by
                // ToBinary.
                return ((obj.NotifyTimeBatteryChargeTry == 0L) ? DateTime.MinValue : DateTime.FromBinary(obj.NotifyTimeBatteryChargeTry));
            }
        }

        public static void SetWatchNotifyTimeBatteryChargeNow(string identifier, DateTime time)
        {
            UpdateWatchObject(identifier, delegate (WatchRealmObject obj) {
                obj.NotifyTimeBatteryChargeNow = time.ToBinary();
            });
        }

        public static DateTime GetWatchNotifyTimeBatteryChargeNow(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                return ((obj.NotifyTimeBatteryChargeNow == 0L) ? DateTime.MinValue : DateTime.FromBinary(obj.NotifyTimeBatteryChargeNow));
            }
        }

        public static void SetWatchDigitalAttentionAlgorithm1Flag(string identifier, int flag)
        {
            UpdateWatchObject(identifier, delegate (WatchRealmObject obj) {
                obj.DigitalAttentionAlgorithm1Flag = flag;
            });
        }

        public static int GetWatchDigitalAttentionAlgorithm1Flag(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                // A stored 0 is reported as 1, so a new record reads 1, and setting 0 also reads
                // back as 1.
                return ((obj.DigitalAttentionAlgorithm1Flag == 0) ? 1 : obj.DigitalAttentionAlgorithm1Flag);
            }
        }

        public static void SetWatchDigitalAttentionAlgorithm1JudgeDate(string identifier, DateTime time)
        {
            UpdateWatchObject(identifier, delegate (WatchRealmObject obj) {
                obj.DigitalAttentionAlgorithm1JudgeDate = time.ToBinary();
            });
        }

        public static DateTime GetWatchDigitalAttentionAlgorithm1JudgeDate(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                return ((obj.DigitalAttentionAlgorithm1JudgeDate == 0L) ? DateTime.MinValue : DateTime.FromBinary(obj.DigitalAttentionAlgorithm1JudgeDate));
            }
        }

        public static bool GetWatchDigitalAttentionForceUnderBatteryLevel5(string identifier)
        {
            using (Realm realm = RealmInstance)
            {
                WatchRealmObject obj = GetWatchObject(realm, identifier);
                // There is no default mapping here, so a new record returns false.
                return obj.DigitalAttentionForceUnderBatteryLevel5;
            }
        }
    }
}
