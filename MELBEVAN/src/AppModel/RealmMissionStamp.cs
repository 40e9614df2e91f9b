/*
 * Realm-persisted record for one mission log entry: the message text, flags marking whether it is
 * saved to the main and time logs, a title, a day count from the start of the year, a location, a
 * before/after value pair, altitude with its adjustment and a tick count. Each property except
 * tData has an initializer, so a new object starts with empty strings, false, zero or null.
 */
using SyraZo.Internal;
using PT_EXTRA_Lib.MelbeVan.Native;
using Realms;

namespace MELBEVAN.AppModel
{
    // SM_MissionStampInfo
    public class RealmMissionStamp : RealmObject
    {

        /// <summary>
        /// マップ 1/2 でのメッセージ内容
        /// </summary>
        public string strLogText { get; set; } = "";

        /// <summary>
        /// MainLog
        /// true:保存対象、false:対象外
        /// </summary>
        public bool bMainDisp { get; set; } = false;

        /// <summary>
        /// TimeLog
        /// true:保存対象、false:対象外
        /// </summary>
        public bool bTimeDisp { get; set; } = false;

        /// <summary>
        /// タイトル
        /// </summary>
        public string strTime { get; set; } = "";

        public int iPrintType { get; set; } = 0;

        /// <summary>
        /// Starts null, so any reader must handle an entry with no location attached.
        /// </summary>
        public LocationInfo oLocationInfo { get; set; } = null;

        public int iParamBef { get; set; } = 0;

        public int iParamAft { get; set; } = 0;

        public bool bRefresh { get; set; } = false;

        /// <summary>
        /// 年初からの通算日
        /// </summary>
        public int iDayCount { get; set; } = 0;

        /// <summary>
        /// Unlike every other property it has no initializer, so it keeps its type's default until
        /// assigned.
        /// </summary>
        public SM_MissionMapData tData { get; set; }

        public float fltAltitude { get; set; } = 0.0f;

        public float fltAltitudeAdj { get; set; } = 0.0f;

        public ulong ulTick { get; set; } = 0;
    }
}
