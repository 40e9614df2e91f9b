/*
 * Stores the app's settings in a local Realm database through one lazily created shared instance.
 * Simple settings are key-value rows of three kinds (flag, int, string), found by Id. Per-watch
 * settings sit in one WatchInfo row per identifier, and history records and yearly comment counts
 * are separate row types. Most accessors open a short-lived Realm instance from the shared
 * configuration, query it, and change data only inside realm.Write. SetOnce applies first-launch
 * defaults, each guarded by its own marker row, and the migration callback upgrades older database
 * files when they are first opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

using Realms;

using SyraZo;
using SyraZo.Native;

namespace MELBEVAN
{
	public class AppSettings
	{
		/// <summary>
		/// Plain in-memory point, not a Realm entity; a DateTime left at MinValue marks the point
		/// as unset.
		/// </summary>
		public class LocationPoint
		{
			public double Latitude { get; set; }
			public double Longitude { get; set; }
			public DateTime DateTime { get; set; } = DateTime.MinValue;
			public bool IsValid
			{
				get
				{
					// Validity depends only on whether a time was assigned, not on the
					// coordinates, so a point at latitude 0, longitude 0 with a real time still
					// counts as valid.
					return (DateTime != DateTime.MinValue);
				}
			}
		}

		#region Realm Entity

		/// <summary>
		/// Boolean key-value row; the setters below keep at most one row per Id by checking for an
		/// existing row before they insert one.
		/// </summary>
		private class RealmFlag : RealmObject
		{
			public string Id { get; set; }
			public bool Value { get; set; }
		}

		private class RealmInt : RealmObject
		{
			public string Id { get; set; }
			public int Value { get; set; }
		}

		/// <summary>
		/// One row per watch identifier; the initialisers supply the values a new row gets when a
		/// setter or AddWatchInfo creates it.
		/// </summary>
		private class WatchInfo : RealmObject
		{
			public string Identifier { get; set; }
			/// <summary>
			/// 最終飛行ログ確定日時のオフセットつき
			/// </summary>
			public DateTimeOffset FlightLogDateTimeOffset { get; set; } = DateTimeOffset.MinValue;
			public double FlightLogLatitude { get; set; }
			public double FlightLogLongitude { get; set; }
			public int FlightLogUnknownCount { get; set; }
			/// <summary>
			/// Defaults to true, unlike the other flags, so a new watch's flight log counts as
			/// valid until something clears it.
			/// </summary>
			public bool FlightLogValid { get; set; } = true;
			public bool IsFirstTimeWalkThrough { get; set; } = true;
			public bool IsSet24H { get; set; }
			public bool IsEnabledAutoLight { get; set; }
			public DateTimeOffset LastImportDate { get; set; } = DateTimeOffset.MinValue;
			public bool IsFirstTimeTimeStampAlert { get; set; } = true;
			public int ManualCorrectAltimeter { get; set; }
			public DateTimeOffset LastManualCorrectAltimeterDate { get; set; } = DateTimeOffset.MinValue;
		}

		/// <summary>
		/// History record stored with a tick count and an int, because the enum and DateTime views
		/// below are marked Ignored and are not persisted.
		/// </summary>
		public class DAHistory : RealmObject
		{
			public enum DisplayType : int
			{
				LackOfCharge = 0,
				PossibilityOfBatteryDeterioration,
				PossibilityOfSolarCellDeterioration,
				PossibilityOfMagneticInfluence,
			}
			public string Identifier { get; set; }
			public long DateTimeAsLong { get; set; }
			[Ignored]
			public DateTime DateTime {
				get {
					// Rebuilds the time from ticks, so the result has DateTimeKind.Unspecified
					// whatever kind the stored value had.
					return new DateTime(DateTimeAsLong);
				}
			}
			public int TypeAsInt { get; set; }
			[Ignored]
			public DisplayType Type {
				get {
					// Enum.ToObject does no range check, so a stored 7 yields an undefined
					// DisplayType whose ToString prints "7".
					return (DisplayType)Enum.ToObject(typeof(DisplayType), TypeAsInt);
				}
			}
			public override string ToString()
			{
				CultureInfo info = CultureInfo.InvariantCulture;
				// Invariant culture keeps the slashes and digits fixed whatever the device locale
				// is.
				string timeText = DateTime.ToString("yyyy/MM/dd HH:mm", info);
				return string.Format("ID={0}, DateTime={1}, Type={2}", Identifier, timeText, Type.ToString());
			}
		}

		/// <summary>
		/// Holds the date as an opaque string; nothing here parses it, so the callers decide the
		/// format.
		/// </summary>
		private class RealmDate : RealmObject
		{
			public string Id { get; set; }
			public string Value { get; set; }
		}

		/// <summary>
		/// Several rows may share the same DateTimeForYear, because AddOneYearCommentShowNum
		/// inserts without checking for duplicates.
		/// </summary>
		public class OneYearCommentForThai : RealmObject
		{
			public string DateTimeForYear { get; set; }
			public int ShowCount { get; set; }
		}
		#endregion

		/// <summary>
		/// Fixed culture for the dates written to the log, so month names and separators do not
		/// change with the device locale.
		/// </summary>
		private static readonly CultureInfo CULTUREINFO_US = new CultureInfo("en-US");

		/// <summary>
		/// Shared by every accessor, so they all open the same database file with the same schema
		/// version and migration.
		/// </summary>
		private RealmConfiguration mRealmConfig;

		#region Singleton

		private static AppSettings mInstance;
		public static AppSettings Instance {
			get {
				// Created on first access; later calls return the same instance and reuse its
				// configuration.
				if (mInstance == null) {
					mInstance = new AppSettings();
				}
				return mInstance;
			}
		}

		private AppSettings()
		{
			mRealmConfig = new RealmConfiguration("garrezo.db");
			// When a file with a lower schema version is opened, Realm calls DoMigration. Changing
			// any entity class needs this number raised.
			mRealmConfig.SchemaVersion = 25;
			mRealmConfig.MigrationCallback = DoMigration;
		}

		public void DeleteSettings()
		{
			// Deletes the database file named by a new configuration with the same file name, so
			// every stored setting and record is lost.
			Realm.DeleteRealm(new RealmConfiguration("garrezo.db"));
		}

		#endregion

		/// <summary>
		/// The version checks are cumulative, not exclusive: a file at version 0 runs all five
		/// blocks in order, and a file at version 3 runs only the &lt;5, &lt;6 and &lt;9 blocks.
		/// Versions 9 to 24 have no step here, so fields added since then take Realm's defaults.
		/// </summary>
		private void DoMigration(Migration migration, ulong oldSchemaVersion)
		{
			Log.Debug(string.Empty, "AppSettings.DoMigration(oldSchemaVersion={0})", oldSchemaVersion);
			if (oldSchemaVersion < 1) {
				// Reads the legacy mission-stamp rows and turns each into a WatchInfo. The
				// identifier is the key without its prefix, so "LAST_MISSION_STAMP_ABC" becomes
				// "ABC".
				var watchMissions = migration.NewRealm.All<AppModel.RealmMissionStamp>();
				for (int i = 0; i < watchMissions.Count(); i++) {
					var info = watchMissions.ElementAt(i);
					string key = info.Key;
					string id = key.Replace("LAST_MISSION_STAMP_", string.Empty);
					var newInfo = new WatchInfo {
						Identifier = id,
						FlightLogDateTimeOffset = info.DateTimeOffset,
						FlightLogLatitude = info.Latitude,
						FlightLogLongitude = info.Longitude,
						FlightLogUnknownCount = info.UnknownCount,
						FlightLogValid = info.Valid,
					};
					var watchInfo = migration.NewRealm.Add(newInfo);
					Log.Debug(string.Empty, "AppSettings.DoMigration() (SchemaVersion==0) Add WatchInfo " +
					          "[Identifier={0},FlightLogDateTimeOffset={1},FlightLogLatitude={2},FlightLogLongitude={3},FlightLogUnknownCount={4},FlightLogValid={5}]",
					          watchInfo.Identifier, watchInfo.FlightLogDateTimeOffset.ToString(CultureInfo.InvariantCulture), watchInfo.FlightLogLatitude,
					          watchInfo.FlightLogLongitude, watchInfo.FlightLogUnknownCount, watchInfo.FlightLogValid);
				}
				// Deletes the legacy rows by class name only after all of them have been copied.
				migration.NewRealm.RemoveAll("RealmMissionStamp");
			}
			if (oldSchemaVersion < 2) {
				var watchInfos = migration.NewRealm.All<WatchInfo>();
				for (int i = 0; i < watchInfos.Count(); i++) {
					var info = watchInfos.ElementAt(i);
					// Resets the walkthrough and 24-hour flags for every watch row that existed
					// before version 2.
					info.IsFirstTimeWalkThrough = true;
					info.IsSet24H = false;
					Log.Debug(string.Empty, "AppSettings.DoMigration() (SchemaVersion==1) WatchInfo " +
					          "[Identifier={0},IsFirstTimeWalkThrough={1},IsSet24H={2}]",
					          info.Identifier, info.IsFirstTimeWalkThrough.ToString(), info.IsSet24H.ToString());
				}
			}
			if (oldSchemaVersion < 5) {
				var watchInfos = migration.NewRealm.All<WatchInfo>();
				for (int i = 0; i < watchInfos.Count(); i++) {
					var info = watchInfos.ElementAt(i);
					info.IsEnabledAutoLight = false;
					Log.Debug(string.Empty, "AppSettings.DoMigration() (SchemaVersion==5) WatchInfo " +
					          "[Identifier={0},IsEnabledAutoLight={1}",
					          info.Identifier, info.IsEnabledAutoLight.ToString());
				}
			}
			if (oldSchemaVersion < 6) {
				var watchInfos = migration.NewRealm.All<WatchInfo>();
				for (int i = 0; i < watchInfos.Count(); i++) {
					var info = watchInfos.ElementAt(i);
					// Writes MinValue explicitly so rows from before version 6 read as never
					// imported.
					info.LastImportDate = DateTimeOffset.MinValue;
					Log.Debug(string.Empty, "AppSettings.DoMigration() (SchemaVersion==6) WatchInfo " +
					          "[Identifier={0},LastImportDate={1}",
					          info.Identifier, info.LastImportDate.ToString(CULTUREINFO_US));
				}
			}
			if(oldSchemaVersion < 9) {
				var watchInfos = migration.NewRealm.All<WatchInfo>();
				for (int i = 0; i < watchInfos.Count(); i++) {
					var info = watchInfos.ElementAt(i);
					// Rows from before version 9 get the first-time alert turned back on.
					info.IsFirstTimeTimeStampAlert = true;
					Log.Debug(string.Empty, "AppSettings.DoMigration() (SchemaVersion==7) WatchInfo " +
					          "[Identifier={0},IsFirstTimeTimeStampAlert={1}]",
					          info.Identifier, info.IsFirstTimeTimeStampAlert.ToString());
				}
			}
		}

		#region Flag Value
		/// <summary>
		/// A missing key reads as false with a warning logged, so a stored false and an absent row
		/// cannot be told apart. If several rows share the key, the first one wins.
		/// </summary>
		bool IsFlagValue(string key)
		{
			bool value = false;
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<RealmFlag>()
					where s.Id == key
					select s;
				int count = subs.Count();
				if (count > 0) {
					var e = subs.First();
					value = e.Value;
				}
				else {
					Log.Warn(string.Empty, "AppSettings.IsFlagValue(key={0}) not found.", key);
				}
			}
			return value;
		}
		/// <summary>
		/// Upsert: the query runs before the write to decide whether to update. Inside the write it
		/// changes the first existing row or inserts a new one carrying the key.
		/// </summary>
		void SetFlagValue(string key, bool value)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<RealmFlag> subs = from s in realm.All<RealmFlag>()
					where s.Id == key
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new RealmFlag { Id = key };
					e.Value = value;
					var flag = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetFlagValue(key={0}, value={1}) succeed.", flag.Id, flag.Value);
				}
				           );
			}
		}
		#endregion
		#region Int Value
		/// <summary>
		/// Same upsert pattern as SetFlagValue, but for int rows. No int getter is part of this
		/// class.
		/// </summary>
		void SetIntValue(string key, int value)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<RealmInt> subs = from s in realm.All<RealmInt>()
					where s.Id == key
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new RealmInt { Id = key };
					e.Value = value;
					var flag = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetFlagValue(key={0}, value={1}) succeed.", flag.Id, flag.Value);
				}
				           );
			}
		}
		#endregion
		#region Date Value
		/// <summary>
		/// Stores the string exactly as given, with no validation or parsing.
		/// </summary>
		public void SetDateTimeValue(string key, string dateTime)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<RealmDate> subs = from s in realm.All<RealmDate>()
					where s.Id == key
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new RealmDate { Id = key };
					e.Value = dateTime;
					var flag = realm.Add(e, isUpdate);
					Log.Debug("AppSettings", "AppSettings.SetDateTimeValue() => {0} value={1}", flag.Id, flag.Value);
				}
				           );
			}
		}

		/// <summary>
		/// Returns an empty string and logs a warning when the key has no row.
		/// </summary>
		string GetDateTimeValue(string key)
		{
			string value = "";
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<RealmDate>()
					where s.Id == key
					select s;
				int count = subs.Count();
				if (count > 0) {
					var e = subs.First();
					value = e.Value;
				}
				else {
					Log.Warn(string.Empty, "AppSettings.IsFlagValue(key={0}) not found.", key);
				}
			}
			return value;
		}

		#endregion
		/// <summary>
		/// Runs the action when the marker row is missing or false, then marks it true. The action
		/// runs before the marker is written, so if the action throws, no marker is saved and the
		/// next call tries again.
		/// </summary>
		void RunOnceFlagValue(string key, Action action)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<RealmFlag>()
					where s.Id == key
					select s;
				int count = subs.Count();
				// First run on this database: the marker is created with true after the action
				// succeeds.
				if (count <= 0) {
					action();
					realm.Write(() =>
						{
						realm.Add(new RealmFlag {
							Id = key,
							Value = true,
						});
					}
					           );
					Log.Debug(string.Empty, "AppSettings.RunOnceFlagValue({0}) executed.", key);
				} else {
					var info = subs.First();
					// An existing marker holding false is treated like a missing one, so the
					// action runs again and the marker is set to true.
					if (!info.Value) {
						action();
						info.Value = true;
						realm.Write(() =>
							{
							realm.Add(info, true);
						}
						           );
						Log.Debug(string.Empty, "AppSettings.RunOnceFlagValue({0}) executed.", key);
					} else {
						Log.Debug(string.Empty, "AppSettings.RunOnceFlagValue({0}) ignored (already executed).", key);
					}
				}
			}
		}
		/// <summary>
		/// Unlike RunOnceFlagValue, this checks only whether a row with the key exists. Its value
		/// is not read, and an existing row always skips the action.
		/// </summary>
		void RunOnceIntValue(string key, Action action)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<RealmInt>()
					where s.Id == key
					select s;
				int count = subs.Count();
				if (count <= 0) {
					action();
					realm.Write(() =>
						{
						// The marker row is stored with Value 0; it only signals that the action
						// has run.
						var info = new RealmInt {
							Id = key,
							Value = 0
						};
						realm.Add(info);
						Log.Debug(string.Empty, "AppSettings.RunOnceIntValue({0}) executed", key);
					}
					           );
				}
			}
		}

		/// <summary>
		/// Each default has its own marker, so each step is decided on its own and a later step
		/// does not depend on an earlier one having run before.
		/// </summary>
		public void SetOnce()
		{
			SetOnceAirDataDefault();
			SetOnceCasioMenuDigitalAttentionEnabled();
			SetOnceEulaAgreed();
			SetOnceCasioMenuDigitalAttentionEnabled2();
			SetOnceDataSourceForElevation();
		}

//        - エアデータ設定初回起動時の初期値設定
		void SetOnceAirDataDefault()
		{
			// Guards the air-data reset with its own marker, so it happens on the first launch
			// only.
			RunOnceFlagValue("AIR_DATA_DEFAULT_SET", SetAirDataDefault);
		}

		/// <summary>
		/// Turns off every AirData value for every target watch model. The number of writes is the
		/// number of models times the number of enum values.
		/// </summary>
		void SetAirDataDefault()
		{
			var manager = AirDataManager.Instance;
			foreach (var model in AppModel.TARGET_WATCH_MODELS) {
				foreach (AirData airData in Enum.GetValues(typeof(AirData)))
					manager.SetEnabledUpdateAndWrite(airData, model, false);
			}
		}

		#region Digital Attention
//        - メニューの「活動量計開始時刻」「活動基準時刻」「基準調整時刻」の表示ON／OFF可否初回起動時の初期値を、ON（表示）を設定する
		public bool CasioMenuDigitalAttentionEnabled {
			// Write-only property; the flag is stored but this class does not read it back.
			set {
				SetFlagValue("FLAG_CASIO_MENU_DIGITAL_ATTENTION_ENABLED", value);
			}
		}
		void SetOnceCasioMenuDigitalAttentionEnabled()
		{
			// Sets the digital attention menu flag to true on the first run of this marker.
			RunOnceFlagValue("RUN_ONCE_KEY_CASIO_MENU_DIGITAL_ATTENTION_ENABLED",
			                 () => { CasioMenuDigitalAttentionEnabled = true; });
		}

//        - メニューの「デジタル・アテンション」の表示ON／OFF可否初回起動時の初期値を、ON（displayed）にする
		void SetOnceCasioMenuDigitalAttentionEnabled2()
		{
			// Uses a second marker key, so installs that already ran the first marker have the
			// flag set to true once more.
			RunOnceFlagValue("RUN_ONCE_KEY_CASIO_MENU_DIGITAL_ATTENTION_ENABLED2",
			                 () => { CasioMenuDigitalAttentionEnabled = true; });
		}

		/// <summary>
		/// DAの記録を削除する
		/// </summary>
		/// <param name="identifier">Identifier.</param>
		public void RemoveDAHistory(string identifier)
		{
			// Removes every history row for the identifier in one write transaction; with no rows
			// it only logs a warning.
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<DAHistory>()
					where s.Identifier == identifier
					select s;
				if (subs.Count() > 0) {
					realm.Write(() =>
						{
						realm.RemoveRange(subs);
						Log.Debug("AppSettings", "AppSettings.RemoveDAHistory({0})",
						          identifier);
					}
					           );
				} else {
					Log.Warn("AppSettings", "AppSettings.RemoveDAHistory({0}) not found", identifier);
				}
			}
		}
		#endregion

		#region EULA
		public bool IsEulaAgreed {
			get {
				// Reads false when the row is missing, so a fresh database counts as not agreed.
				return IsFlagValue("FLAG_PRIVACY_POLICY_ACCEPTED");
			}
			set {
				SetFlagValue("FLAG_PRIVACY_POLICY_ACCEPTED", value);
			}
		}
		void SetOnceEulaAgreed()
		{
			// On first launch it writes false explicitly, so the flag row exists from then on.
			RunOnceFlagValue("RUN_ONCE_KEY_PRIVACY_POLICY_ACCEPTED", () => { IsEulaAgreed = false; });
		}
		#endregion

		#region Privacy Notice
		public bool IsOptionPermitExtra {
			get {
				// Both privacy notice options read as false until a value is stored.
				return IsFlagValue("FLAG_PRIVACY_NOTICE_OPTION_PERMIT_EXTRA");
			}
			set {
				SetFlagValue("FLAG_PRIVACY_NOTICE_OPTION_PERMIT_EXTRA", value);
			}
		}
		public bool IsOptionPermitMarketing {
			get {
				return IsFlagValue("FLAG_PRIVACY_NOTICE_OPTION_PERMIT_MARKETING");
			}
			set {
				SetFlagValue("FLAG_PRIVACY_NOTICE_OPTION_PERMIT_MARKETING", value);
			}
		}
		#endregion

		#region Show map of activity is on the App shows the location
		public bool IsShowMapOfActivity {
			get {
				// Missing rows read as false, as with every IsFlagValue-backed property here.
				return IsFlagValue("FLAG_SHOW_MAP_OF_ACTIVITY_IS_ON_THE_APP_SHOWS_THE_LOCATION_ENABLED");
			}
			set {
				SetFlagValue("FLAG_SHOW_MAP_OF_ACTIVITY_IS_ON_THE_APP_SHOWS_THE_LOCATION_ENABLED", value);
			}
		}
		#endregion

		#region AccessFineLocation Permission
		public bool IsShowAccessFineLocationPermission {
			get {
				return IsFlagValue("FLAG_SHOW_ACCESS_FINE_LOCATION_PERMISSION_ENABLED");
			}
			set {
				SetFlagValue("FLAG_SHOW_ACCESS_FINE_LOCATION_PERMISSION_ENABLED", value);
			}
		}
		#endregion

		#region First time
		public void AddWatchInfo(string identifier)
		{
			// Inserts a row only when none exists for the identifier, so repeated calls are
			// harmless. The new row takes WatchInfo's defaults, for example IsFirstTimeWalkThrough
			// true.
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				int count = subs.Count();
				if (count <= 0) {
					realm.Write(() =>
						{
						var info = new WatchInfo {
							Identifier = identifier
						};
						var newInfo = realm.Add(info);
						Log.Debug(string.Empty, "AppSettings.AddWatchInfo({0})", newInfo.Identifier);
					}
					           );
				}
			}
		}
		/// <summary>
		/// 所持ウォッチの削除
		/// </summary>
		/// <param name="identifier">Identifier.</param>
		public void DeleteWatchInfo(string identifier)
		{
			// Removes only the first matching WatchInfo row, then clears that watch's history.
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				if (subs.Count() > 0) {
					realm.Write(() =>
						{
						realm.Remove(subs.First());
						Log.Debug(string.Empty, "AppSettings.DeleteWatchInfo({0})", identifier);
					}
					           );
				} else {
					Log.Warn(string.Empty, "AppSettings.DeleteWatchInfo({0}) not found", identifier);
				}
			}
			// Runs after the using block has disposed the first Realm instance, and
			// RemoveDAHistory opens its own.
			RemoveDAHistory(identifier);
		}
		/// <summary>
		/// ウォッキング操作説明を表示するかどうか取得する
		/// </summary>
		/// <returns><c>true</c>, if first time walk through was gotten, <c>false</c> otherwise.</returns>
		/// <param name="identifier">Identifier.</param>
		public bool GetFirstTimeWalkThrough(string identifier)
		{
			// Defaults to true when the watch has no row, matching WatchInfo's default, so an
			// unknown watch shows the walkthrough.
			bool value = true;
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				int count = subs.Count();
				if (count > 0) {
					var watchInfo = subs.First();
					value = watchInfo.IsFirstTimeWalkThrough;
				}
			}
			Log.Debug(string.Empty, "AppSettings.GetFirstTimeWalkThrough({0}) return {1}", identifier, value.ToString());
			return value;
		}
		/// <summary>
		/// ウォッチキング操作説明を表示するかどうかをセットする
		/// </summary>
		/// <param name="identifier">Identifier.</param>
		/// <param name="flag">If set to <c>true</c> flag.</param>
		public void SetFirstTimeWalkThrough(string identifier, bool flag)
		{
			// Upsert on the watch row: a missing watch gets a new row with defaults, then the
			// walkthrough flag is set.
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<WatchInfo> subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new WatchInfo { Identifier = identifier };
					e.IsFirstTimeWalkThrough = flag;
					var watchInfo = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetFirstTimeWalkThrough({0}, {1})",
					          watchInfo.Identifier, watchInfo.IsFirstTimeWalkThrough.ToString());
				}
				           );
			}
		}
		/// <summary>
		/// 独自モードクォーツライン方式の12/24時間表示か
		/// </summary>
		/// <returns><c>true</c>, if is set24 was gotten, <c>false</c> otherwise.</returns>
		/// <param name="identifier">Identifier.</param>
		public bool GetIsSet24H(string identifier)
		{
			// A watch without a row reads as not set to 24-hour mode.
			bool value = false;
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				int count = subs.Count();
				if (count > 0) {
					var watchInfo = subs.First();
					value = watchInfo.IsSet24H;
				}
			}
			Log.Debug(string.Empty, "AppSettings.GetIsSet24H({0}) return {1}", identifier, value.ToString());
			return value;
		}

		/// <summary>
		/// Same upsert as SetFirstTimeWalkThrough, changing only IsSet24H.
		/// </summary>
		public void SetIsSet24H(string identifier, bool flag)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<WatchInfo> subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new WatchInfo { Identifier = identifier };
					e.IsSet24H = flag;
					var watchInfo = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetIsSet24H({0}, {1})",
					          watchInfo.Identifier, watchInfo.IsSet24H.ToString());
				}
				           );
			}
		}
		/// <summary>
		/// Upsert that changes only the auto-light flag; no getter for it is part of this class.
		/// </summary>
		public void SetIsEnabledAutoLight(string identifier, bool flag)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<WatchInfo> subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new WatchInfo { Identifier = identifier };
					e.IsEnabledAutoLight = flag;
					var watchInfo = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetIsEnabledAutoLight({0}, {1})",
					          watchInfo.Identifier, watchInfo.IsEnabledAutoLight.ToString());
				}
				           );
			}
		}

		public int GetManualCorrectAltimeter(string identifier)
		{
			// Returns 0 when the watch has no row, the same as a row that was never corrected.
			int value = 0;
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				int count = subs.Count();
				if (count > 0) {
					var watchInfo = subs.First();
					value = watchInfo.ManualCorrectAltimeter;
				}
			}
			Log.Debug(string.Empty, "AppSettings.GetManualCorrectAltimeter({0}) return {1}", identifier, value.ToString());
			return value;
		}

		/// <summary>
		/// Upsert changing only the stored correction value; the date of the correction is kept
		/// separately by SetLastManualCorrectAltimeterDate.
		/// </summary>
		public void SetManualCorrectAltimeter(string identifier, int manualCorrectAltimeter)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				IQueryable<WatchInfo> subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new WatchInfo { Identifier = identifier };
					e.ManualCorrectAltimeter = manualCorrectAltimeter;
					var watchInfo = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetManualCorrectAltimeter({0}, {1})",
					          watchInfo.Identifier, watchInfo.ManualCorrectAltimeter.ToString());
				}
				           );
			}
		}
		public DateTimeOffset GetLastManualCorrectAltimeterDate(string identifier)
		{
			// MinValue is returned both when no row exists and when no correction date was ever
			// saved.
			var value = DateTimeOffset.MinValue;
			// Used only for the log line; under en-US, "MMM" gives the short English month name.
			var format = "yyyy / MMM / dd / HH:mm";
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				int count = subs.Count();
				if (count > 0) {
					var watchInfo = subs.First();
					value = watchInfo.LastManualCorrectAltimeterDate;
				}
			}
			Log.Debug(string.Empty, "AppSettings.GetLastManualCorrectAltimeterDate({0}) return {1}",
			          identifier, value.DateTime.ToString(format, CULTUREINFO_US));
			return value;
		}

		public void SetLastManualCorrectAltimeterDate(string identifier, DateTimeOffset date)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var format = "yyyy / MMM / dd / HH:mm";
				IQueryable<WatchInfo> subs = from s in realm.All<WatchInfo>()
					where s.Identifier == identifier
					select s;
				bool isUpdate = subs.Count() > 0;
				realm.Write(() =>
					{
					var e = isUpdate ? subs.First() : new WatchInfo { Identifier = identifier };
					// Keeps the clock reading and replaces the offset with zero. For example,
					// 09:00 at +09:00 is stored as 09:00 at +00:00, so the original offset is
					// lost.
					e.LastManualCorrectAltimeterDate = new DateTimeOffset(date.DateTime, new TimeSpan(0, 0, 0));
					var watchInfo = realm.Add(e, isUpdate);
					Log.Debug(string.Empty, "AppSettings.SetLastManualCorrectAltimeterDate({0}, {1})",
					          watchInfo.Identifier, watchInfo.LastManualCorrectAltimeterDate.DateTime.ToString(format, CULTUREINFO_US));
				}
				           );
			}
		}
		#endregion

		#region Elevation data default
//        - 初回起動時の高度データ参照場所の初期値を登録する
		void SetOnceDataSourceForElevation()
		{
			// The marker key is the same key the setter writes, so any existing TYPE_ELEVATION
			// row, whether from this default or an earlier explicit set, makes the default be
			// skipped.
			RunOnceIntValue("TYPE_ELEVATION",
			                () => { DataSourceForElevation = 1; });
		}

		public int DataSourceForElevation {
			set {
				int intValue = value;
				// Values outside 0 to 2 are stored as 0. For example, 5 and -1 both become 0,
				// while 2 is kept.
				if (intValue < 0 || 2 < intValue) {
					intValue = 0;
				}
				SetIntValue("TYPE_ELEVATION", intValue);
			}
		}
		#endregion

		#region thai implementation
		public string FirstInstallTimeForThai {
			get {
				// Returns an empty string until a value is set, because of GetDateTimeValue's
				// fallback.
				return GetDateTimeValue("FIRST_INSTALL_TIME_THAI");
			}
			set {
				SetDateTimeValue("FIRST_INSTALL_TIME_THAI", value);
			}
		}

		public string CancelCommentTimeForThai {
			get {
				return GetDateTimeValue("LATELY_CANCEL_COMMENT_DIALOG_TIME_THAI");
			}
			set {
				SetDateTimeValue("LATELY_CANCEL_COMMENT_DIALOG_TIME_THAI", value);
			}
		}

		/// <summary>
		/// Each call inserts a new row, even if a row for the same datetime already exists.
		/// </summary>
		public void AddOneYearCommentShowNum(string datetime, int count)
		{
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				realm.Write(() =>
					{
					var info = new OneYearCommentForThai {
						DateTimeForYear = datetime,
						ShowCount = count
					};
					var newInfo = realm.Add(info);
					Log.Debug("AppSettings", "AppSettings.AddDAHistory() => {0}",
					          newInfo.ToString());
				}
				           );
			}
		}

		/// <summary>
		/// Returns rows with the highest ShowCount first. Each row is copied into a new unmanaged
		/// object, so the list can still be used after the Realm instance is disposed.
		/// </summary>
		public List<OneYearCommentForThai> GetOneYearCommentShowNum(string datetime)
		{
			var resultMap = new List<OneYearCommentForThai>();
			using (var realm = Realm.GetInstance(mRealmConfig)) {
				var subs = from s in realm.All<OneYearCommentForThai>()
					where s.DateTimeForYear == datetime
					orderby s.ShowCount descending
					select s;
				Log.Debug("AppSettings", "AppSettings.GetOneYearCommentShowNum({0}) return {1} history.",
				          datetime, subs.Count());
				foreach (var item in subs) {
					Log.Debug("AppSettings", "AppSettings.GetDAHistoryList() {0}",
					          item.ToString());
					resultMap.Add(new OneYearCommentForThai {
						DateTimeForYear = item.DateTimeForYear,
						ShowCount = item.ShowCount
					});
				}
				// Returning inside the using block still disposes the Realm instance; this is safe
				// only because the list holds copies, not live objects.
				return resultMap;
			}
		}

		public bool CommentIsOk {
			get {
				// Missing row reads as false, so comments are not allowed until the flag is set.
				return IsFlagValue("COMMENT_IS_OK");
			}
			set {
				SetFlagValue("COMMENT_IS_OK", value);
			}
		}
		#endregion

		#region time adjust
		public bool TimeAdjustmentIsOn {
			get {
				// Reads false until a value is stored under this key.
				return IsFlagValue("TIME_ADJUSTMENT_ONE_WEEK_PUSH");
			}
			set {
				SetFlagValue("TIME_ADJUSTMENT_ONE_WEEK_PUSH", value);
			}
		}

		public string TimeAdjustmentTimeForThai {
			get {
				// Stored as the raw string the caller supplies and returned as an empty string
				// when missing.
				return GetDateTimeValue("TIME_ADJUSTMENT_ONE_WEEK_PUSH_TIME_THAI");
			}
			set {
				SetDateTimeValue("TIME_ADJUSTMENT_ONE_WEEK_PUSH_TIME_THAI", value);
			}
		}

		public bool TimeAdjustmentIsShow {
			get {
				// Separate key from the time-adjustment flag above, so the two can hold different
				// values.
				return IsFlagValue("FLAG_TIME_ADJUSTMENT_PUSH_SHOW");
			}
			set {
				SetFlagValue("FLAG_TIME_ADJUSTMENT_PUSH_SHOW", value);
			}
		}

		public bool TimeAdjustmentDialogShouldShow {
			get {
				// Missing row reads as false, so the dialog does not show until this flag is set
				// to true.
				return IsFlagValue("FLAG_TIME_ADJUSTMENT_DIALOG_SHOULD_SHOW");
			}
			set {
				SetFlagValue("FLAG_TIME_ADJUSTMENT_DIALOG_SHOULD_SHOW", value);
			}
		}
		public bool IsTimeAdjustmentNotificationClick {
			get {
				// Reads false until a value is stored under this key.
				return IsFlagValue("FLAG_IS_TIME_ADJUSTMENT_NOTIFICATION_CLICK");
			}
			set {
				SetFlagValue("FLAG_IS_TIME_ADJUSTMENT_NOTIFICATION_CLICK", value);
			}
		}
		#endregion
	}
}
