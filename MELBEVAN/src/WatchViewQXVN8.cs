/*
 * Builds and drives the on-screen rendering of one watch model from layered image parts: a 257 by
 * 510 body, a dial, hour markers, three home-time hands, guide buttons and a small LCD window made
 * of digit, AM/PM, DST, colon, dot and weekday images. The constructor first fills per-mode part
 * dictionaries in InitWatchParts, then one InitWatch_for… method turns those parts into images and
 * registers a hand map for each sub-mode in mModeChangeHandSetMap. At run time Update turns the
 * home and world DateTime into hand angles and a 12-slot digit array. AdjustHand and the two city
 * methods change a single hand, digit pair or DST mark, and the Change…Mode methods switch which
 * sub-mode's parts are shown. Each slot of the digit array is an index into the AltImages array of
 * the part whose DigitPos equals that slot, and the per-mode part arrays for those slots come from
 * mModeChangeDigitArrayMap.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    /// <summary>
    /// WatchViewクラス(QXVN8用)
    /// </summary>
    internal class WatchViewQXVN8 : WatchView
    {
        #region <Internal Constant>

        /// <summary>
        /// Body size in layout units; it equals the 257 by 510 given to both body background parts
        /// below, so the outer image and the view frame line up.
        /// </summary>
        internal override double BODY_WIDTH => 257;
        /// <summary>
        /// Height of the body, matching the Height of mParts_Body_Bg and mParts_Body_Bg_White.
        /// </summary>
        internal override double BODY_HEIGHT => 510;
        #endregion

        #region <Protected Constant>

        /// <summary>
        /// Number of LCD digit slots: AM/PM (0), hour (1-2), minute (3-4), second (5-6), month
        /// (7-8), day (9-10) and weekday (11). It must match the length of the digits arrays built
        /// in ChangeDigitArrayImage and the DigitPos values 0 to 11 used by the parts.
        /// </summary>
        protected override int DigitalArraySize => 12;
        #endregion

        #region <Internal override method>

        /// <summary>
        /// Gives the base class the hands that take part in the flash effect; the list holds
        /// second, minute and 12-hour hands, the same three the model has.
        /// </summary>
        protected override List<HandType> FlashHandTypes()
        {
            return mFlashHandTypes;
        }

        /// <summary>
        /// Gives the base class the hands used when hand positions are copied; same three home-time
        /// hands as the flash list.
        /// </summary>
        protected override List<HandType> HandTypes4Copy()
        {
            return mHandTypes4Copy;
        }

        /// <summary>
        /// Diameter of the flash glass; 178 is the same size the nested part class gives Face and
        /// TokijiLayer parts, so the flash covers the whole dial.
        /// </summary>
        protected override double FlashGlassSize()
        {
            return 178;
        }
        #endregion

        #region <Private node static variable>

        /// <summary>
        /// ウォッチフェース画像 (その他モードで共通)
        /// </summary>
        static readonly WParts mParts_Body_Bg = new WPartsQXVN8(PartsCate.Outer)
            { ResId = PartsId.L3_w_bg, Width = 257, Height = 510 };
        /// <summary>
        /// White body variant that starts fully transparent; only the menu mode creates it, and
        /// FadeDordarioMenuMode4Swapping raises its opacity while lowering the normal body's, to
        /// cross-fade between the two.
        /// </summary>
        static readonly WParts mParts_Body_Bg_White = new WPartsQXVN8(PartsCate.Outer)
            { ResId = PartsId.L3_w_bg_white, Width = 257, Height = 510, Opacity = 0 };

        #region  Face
        /// <summary>
        /// Lowest face layer; its category gives it a 160-unit square, smaller than the 178-unit
        /// dial.
        /// </summary>
        static readonly WParts mParts_Face_BaseLayer = new WPartsQXVN8(PartsCate.FaceBaseLayer)
            { ResId = PartsId.L2_w_base };
        static readonly WParts mParts_Face_Timepiece = new WPartsQXVN8(PartsCate.Face)
            { ResId = PartsId.L4_w_mojiban };
        /// <summary>
        /// Half-transparent dial for the hand adjustment screen, which also draws the body at
        /// opacity 0.5.
        /// </summary>
        static readonly WParts mParts_Face_Timepiece_Half = new WPartsQXVN8(PartsCate.Face)
            { ResId = PartsId.L4_w_mojiban, Opacity = 0.5 };
        /// <summary>
        /// Static parts are shared by every instance of this view, so one is registered in many
        /// mode dictionaries without being copied; changing a property on one changes it for all
        /// modes that use it.
        /// </summary>
        static readonly WParts mParts_Face_Tokiji_Inactive = new WPartsQXVN8(PartsCate.TokijiLayer)
            { ResId = PartsId.L5_w_tokiji };
        static readonly WParts mParts_Face_Tokiji_White = new WPartsQXVN8(PartsCate.TokijiLayer)
            { ResId = PartsId.L5_w_tokiji_white };
        static readonly WParts mParts_Face_Tokiji_White2 = new WPartsQXVN8(PartsCate.TokijiLayer)
            { ResId = PartsId.L5_w_tokiji_white2 };
        static readonly WParts mParts_Face_Tokiji_Half = new WPartsQXVN8(PartsCate.TokijiLayer)
            { ResId = PartsId.L5_w_tokiji, Opacity = 0.5 };
        static readonly WParts mParts_Face_GuideR_Green = new WPartsQXVN8(PartsCate.Face)
            { ResId = PartsId.L6_w_guide_r };
        /// <summary>
        /// LCD background; InitWatchParts registers it only for the world-time menu screen, where
        /// the green digital time is shown.
        /// </summary>
        static readonly WParts mParts_Face_LCD = new WPartsQXVN8(PartsCate.LCDWindow)
            { ResId = PartsId.L30_w_lcd_base };

        /// <summary>
        /// Alternative images for the DST mark: slot 0 is the blank part and slot 1 the mark, so a
        /// value of 0 hides the mark and 1 shows it.
        /// </summary>
        static readonly PartsId[] DSTParts = { PartsId.L0_w_blank, PartsId.L31_w_lcd_dst };
        static readonly PartsId[] DSTParts_Green = { PartsId.L0_w_blank, PartsId.L31_w_lcd_dst_green };
        static readonly WParts mParts_Face_DST = new WPartsQXVN8(PartsCate.TimeDST)
            { ResId = PartsId.L31_w_lcd_dst, AltImages = DSTParts };
        static readonly WParts mParts_Face_DST_Green = new WPartsQXVN8(PartsCate.TimeDST)
            { ResId = PartsId.L31_w_lcd_dst_green, AltImages = DSTParts_Green };

        /// <summary>
        /// Indexed by the AM/PM slot: "AP".IndexOf gives 0 for 'A', which selects the blank part,
        /// and 1 for 'P', which selects the P mark, so only PM is drawn.
        /// </summary>
        static readonly PartsId[] Time_AMPM = { PartsId.L0_w_blank, PartsId.L31_w_lcd_p };
        static readonly PartsId[] Time_AMPM_Green = { PartsId.L0_w_blank, PartsId.L31_w_lcd_p_green };
        /// <summary>
        /// DigitPos 0 ties this part to slot 0 of the digit array, the AM/PM slot.
        /// </summary>
        static readonly WParts mParts_Face_TimeP = new WPartsQXVN8(PartsCate.TimeP)
            { ResId = PartsId.L31_w_lcd_p, AltImages = Time_AMPM, DigitPos = 0 };
        static readonly WParts mParts_Face_TimeP_Green = new WPartsQXVN8(PartsCate.TimeP)
            { ResId = PartsId.L31_w_lcd_p_green, AltImages = Time_AMPM_Green, DigitPos = 0 };

        /// <summary>
        /// A colon exists only in green, because the home-time layout shows month and day and has
        /// no hour:minute pair.
        /// </summary>
        static readonly WParts mParts_Face_TimeColon_Green = new WPartsQXVN8(PartsCate.TimeColon)
            { ResId = PartsId.L31_w_lcd_colon_green };
        static readonly WParts mParts_Face_DateDot = new WPartsQXVN8(PartsCate.DateDot)
            { ResId = PartsId.L31_w_lcd_dot };

        /// <summary>
        /// Tens digit images with leading-zero suppression: index 0 maps to the blank part instead
        /// of a zero, so an hour of 7, formatted "07", shows as " 7".
        /// </summary>
        static readonly PartsId[] Digits_0Suppress = { PartsId.L0_w_blank, PartsId.L31_w_num_01, PartsId.L31_w_num_02, PartsId.L31_w_num_03, PartsId.L31_w_num_04, PartsId.L31_w_num_05, PartsId.L31_w_num_06, PartsId.L31_w_num_07, PartsId.L31_w_num_08, PartsId.L31_w_num_09 };
        /// <summary>
        /// Full 0 to 9 table used for units digits and for minute and second tens, where a leading
        /// zero must stay visible.
        /// </summary>
        static readonly PartsId[] Digits = { PartsId.L31_w_num_00, PartsId.L31_w_num_01, PartsId.L31_w_num_02, PartsId.L31_w_num_03, PartsId.L31_w_num_04, PartsId.L31_w_num_05, PartsId.L31_w_num_06, PartsId.L31_w_num_07, PartsId.L31_w_num_08, PartsId.L31_w_num_09 };

        /// <summary>
        /// Green versions of the suppressed tens table, used only for the hour tens digit of the
        /// world-time LCD.
        /// </summary>
        static readonly PartsId[] Digits_0Suppress_Green  = { PartsId.L0_w_blank, PartsId.L31_w_num_01_green, PartsId.L31_w_num_02_green, PartsId.L31_w_num_03_green, PartsId.L31_w_num_04_green, PartsId.L31_w_num_05_green, PartsId.L31_w_num_06_green, PartsId.L31_w_num_07_green, PartsId.L31_w_num_08_green, PartsId.L31_w_num_09_green };
        static readonly PartsId[] Digits_Green = { PartsId.L31_w_num_00_green, PartsId.L31_w_num_01_green, PartsId.L31_w_num_02_green, PartsId.L31_w_num_03_green, PartsId.L31_w_num_04_green, PartsId.L31_w_num_05_green, PartsId.L31_w_num_06_green, PartsId.L31_w_num_07_green, PartsId.L31_w_num_08_green, PartsId.L31_w_num_09_green };

        /// <summary>
        /// Hour tens digit. Object initializers run after the constructor, so OffsetX -29 replaces
        /// the 0 that the FaceTime case sets; the offsets for H1, H0, M1, M0, S1 and S0 are -29,
        /// -19, -3, 7, 23 and 33. That is 10 units between digits of a pair and 16 between pairs,
        /// leaving room for the colon at -11.
        /// </summary>
        static readonly WParts mParts_Face_TimeH1_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress_Green, DigitPos = 1, OffsetX = -29 };
        static readonly WParts mParts_Face_TimeH0_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 2, OffsetX = -19 };

        /// <summary>
        /// Minute tens uses the full table, so 09 minutes shows both digits.
        /// </summary>
        static readonly WParts mParts_Face_TimeM1_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 3, OffsetX = -3 };
        static readonly WParts mParts_Face_TimeM0_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 4, OffsetX = 7 };

        /// <summary>
        /// Second digits in slots 5 and 6; only the world-time list contains them, so only that
        /// mode shows seconds.
        /// </summary>
        static readonly WParts mParts_Face_TimeS1_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 5, OffsetX = 23 };
        static readonly WParts mParts_Face_TimeS0_Green = new WPartsQXVN8(PartsCate.FaceTime)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 6, OffsetX = 33 };

        /// <summary>
        /// Month tens digit with zero suppression; the date offsets 0, 10, 26 and 36 leave room for
        /// the date dot at 18 between month and day.
        /// </summary>
        static readonly WParts mParts_Face_DateM1 = new WPartsQXVN8(PartsCate.FaceDate)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress, DigitPos = 7, OffsetX = 0 };
        static readonly WParts mParts_Face_DateM0 = new WPartsQXVN8(PartsCate.FaceDate)
            { ResId = PartsId.L0_w_blank, AltImages = Digits, DigitPos = 8, OffsetX = 10 };

        /// <summary>
        /// Day digits take slots 9 and 10 and follow the same suppressed-tens and full-units
        /// pattern as the month.
        /// </summary>
        static readonly WParts mParts_Face_DateD1 = new WPartsQXVN8(PartsCate.FaceDate)
            { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress, DigitPos = 9, OffsetX = 26 };
        static readonly WParts mParts_Face_DateD0 = new WPartsQXVN8(PartsCate.FaceDate)
            { ResId = PartsId.L0_w_blank, AltImages = Digits, DigitPos = 10, OffsetX = 36 };

        /// <summary>
        /// Sunday-first order is needed because slot 11 comes from Array.IndexOf over the invariant
        /// abbreviated day names, which start at "Sun"; "Wed" gives 3 and so selects the Wednesday
        /// image.
        /// </summary>
        static readonly PartsId[] WeekDays = { PartsId.L31_w_sunday, PartsId.L31_w_monday, PartsId.L31_w_tuesday, PartsId.L31_w_wednesday, PartsId.L31_w_thursday, PartsId.L31_w_friday, PartsId.L31_w_saturday };
        static readonly PartsId[] WeekDays_Green = { PartsId.L31_w_sunday_green, PartsId.L31_w_monday_green, PartsId.L31_w_tuesday_green, PartsId.L31_w_wednesday_green, PartsId.L31_w_thursday_green, PartsId.L31_w_friday_green, PartsId.L31_w_saturday_green };
        /// <summary>
        /// Weekday part in slot 11. Only the plain WeekDays table is wired into any list here; it
        /// sits in the Default LCD part list.
        /// </summary>
        static readonly WParts mParts_Face_Week = new WPartsQXVN8(PartsCate.FaceWeek)
            { ResId = PartsId.L0_w_blank, AltImages = WeekDays, DigitPos = 11 };
        #endregion
        #region  HomeTimeHands
        /// <summary>
        /// Normal home-time hour hand, used through the Default entry of mHand_HomeTimeHour12.
        /// </summary>
        static readonly WParts mParts_Hand_HomeTimeHour12 = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L12_w_hand_main_h };
        static readonly WParts mParts_Hand_HomeTimeHour12_White = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L12_w_hand_main_h_white };
        /// <summary>
        /// Half-transparent hand variants are used only during hand adjustment, to dim hands that
        /// are not being set.
        /// </summary>
        static readonly WParts mParts_Hand_HomeTimeHour12_Half = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L12_w_hand_main_h, Opacity = 0.5 };
        static readonly WParts mParts_Hand_HomeTimeMinute = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L13_w_hand_main_m };
        static readonly WParts mParts_Hand_HomeTimeMinute_White = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L13_w_hand_main_m_white };
        static readonly WParts mParts_Hand_HomeTimeMinute_Half = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L13_w_hand_main_m, Opacity = 0.5 };
        static readonly WParts mParts_Hand_HomeTimeSecond = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L14_w_hand_main_s };
        static readonly WParts mParts_Hand_HomeTimeSecond_White = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L14_w_hand_main_s_white };
        static readonly WParts mParts_Hand_HomeTimeSecond_Half = new WPartsQXVN8(PartsCate.HomeTimeHands)
            { ResId = PartsId.L14_w_hand_main_s, Opacity = 0.5 };
        #endregion
        #region  Guide Button
        /// <summary>
        /// Guide button overlay for the right button; the GuideButton case sizes it 266 by 180.
        /// </summary>
        static readonly WParts mParts_Body_ButtonR = new WPartsQXVN8(PartsCate.GuideButton)
            { ResId = PartsId.L15_w_guide_btnsr };
        static readonly WParts mParts_Body_Button3 = new WPartsQXVN8(PartsCate.GuideButton)
            { ResId = PartsId.L18_w_guide_btns3 };
        #endregion
        #region  WatchHandType
        /// <summary>
        /// All three lists hold second, minute and 12-hour hands in that order; the last two are
        /// returned by FlashHandTypes and HandTypes4Copy.
        /// </summary>
        static readonly List<HandType> mHandTypes = new List<HandType>{ HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };
        static readonly List<HandType> mFlashHandTypes = new List<HandType> { HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };
        static readonly List<HandType> mHandTypes4Copy = new List<HandType> { HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };
        #endregion

        /// <summary>
        /// Named positions inside the 12-slot digit array; ChangeDigitalPartImage maps each to one
        /// or two slots of the part array.
        /// </summary>
        private enum DigitalPart { AmPm, Hour, Minute, Second, Month, Day, Week };

        static readonly Dictionary<WatchMode, double> mMaxOpacities = new Dictionary<WatchMode, double>(){
            { WatchMode.DordarioMenu_GuideTop_Unconnected, 1.0 },
            { WatchMode.DordarioMenu_GuideTop_Connected, 1.0 },
            { WatchMode.DordarioMenu_WorldTimeTop, 1.0 },
            { WatchMode.DordarioMenu_UtilityTop, 1.0 },
        };
        #endregion

        #region <Private node variable>

        #region  Face
        /// <summary>
        /// Per-instance maps from watch mode to dial image. The Default entry is present from the
        /// start, and InitWatchParts adds the mode-specific entries in the constructor before any
        /// image is created.
        /// </summary>
        private readonly Dictionary<WatchMode, WParts> mFace_MojibanLayer = new Dictionary<WatchMode, WParts>()
            { { WatchMode.Default, mParts_Face_Timepiece } };
        private readonly Dictionary<WatchMode, WParts> mFace_TokijiLayer = new Dictionary<WatchMode, WParts>()
            { { WatchMode.Default, mParts_Face_Tokiji_Inactive } };

        /// <summary>
        /// Starts empty; InitWatchParts adds an LCD background only for the world-time menu screen.
        /// </summary>
        readonly Dictionary<WatchMode, WParts> mFace_LCD_Base = new Dictionary<WatchMode, WParts>();
        /// <summary>
        /// Default LCD set for home time: DST mark, P mark, date dot, weekday and the four date
        /// digits. The world-time screen gets its own green list in InitWatchParts.
        /// </summary>
        readonly Dictionary<WatchMode, List<WParts>> mFace_LCD_Parts = new Dictionary<WatchMode, List<WParts>>()
            { { WatchMode.Default, new List<WParts> { mParts_Face_DST, mParts_Face_TimeP, mParts_Face_DateDot
              , mParts_Face_Week, mParts_Face_DateM1, mParts_Face_DateM0, mParts_Face_DateD1, mParts_Face_DateD0 } } };
        #endregion
        #region  HomeTimeHands
        /// <summary>
        /// Hand image per mode; modes not added in InitWatchParts have only the Default normal
        /// hand.
        /// </summary>
        private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeHour12 = new Dictionary<WatchMode, WParts>()
            { { WatchMode.Default, mParts_Hand_HomeTimeHour12 } };
        private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeMinute = new Dictionary<WatchMode, WParts>()
            { { WatchMode.Default, mParts_Hand_HomeTimeMinute } };
        private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeSecond = new Dictionary<WatchMode, WParts>()
            { { WatchMode.Default, mParts_Hand_HomeTimeSecond } };
        #endregion
        #region  EffectLayer(Green)
        /// <summary>
        /// Green guide overlay per mode, filled in InitWatchParts for the unconnected guide screen
        /// and the Bluetooth guidance screen.
        /// </summary>
        private readonly Dictionary<WatchMode, WParts> mFace_EffectLayer = new Dictionary<WatchMode, WParts>();
        #endregion
        #region  Body(Buttons)
        /// <summary>
        /// Per-mode list of guide button overlays, filled in InitWatchParts for three menu screens.
        /// </summary>
        readonly Dictionary<WatchMode, List<WParts>> mBody_Buttons = new Dictionary<WatchMode, List<WParts>>();
        #endregion
        #endregion

        /// <summary>
        /// Exists only after the constructor takes the menu path; ChangeDordarioMenuMode and
        /// FadeDordarioMenuMode4Swapping use it only after their mode guards confirm that path.
        /// </summary>
        DordarioImage mWatchBody_White;

        #region <Constructor>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="aWatchMode"></param>
        public WatchViewQXVN8(WatchMode aWatchMode) : base(aWatchMode)
        {
            // Must run first: the InitWatch_for… methods below read the per-mode dictionaries that
            // this call fills.
            InitWatchParts(mCurrentWatchMode);
            // The construction mode picks which sub-modes get images built; a view is built for
            // one of these families and keeps it.
            switch (mCurrentWatchMode)
            {
                // CASIO階層表示
                case WatchMode.DordarioMenu:
                    // The menu path builds the base layer, the body, a hidden white body for
                    // cross-fading, and all menu sub-mode parts.
                    mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity };
                    _ = CreateParts_simple(mParts_Face_BaseLayer);   // 地球配置画像

                    // ウォッチ外装を登録
                    AddChildrenOrigin(mParts_Body_Bg, mWatchBody);
                    // Stored so the menu fade can change its opacity later; it starts at opacity 0
                    // from its part definition.
                    mWatchBody_White = CreateParts_simple(mParts_Body_Bg_White);

                    InitWatch_forDordarioMenu();
                    break;

                // 時刻合わせ画面
                case WatchMode.AdjustHand:
                    // The hand adjustment screen draws the body at fixed half opacity rather than
                    // the part's own opacity, dimming everything but the dial and hands.
                    mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = 0.5 };
                    _ = CreateParts_simple(mParts_Face_BaseLayer);   // 地球配置画像

                    // ウォッチ外装を登録
                    AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

                    InitWatch_forAdjustHand();
                    break;

                // BTガイダンス画面
                case WatchMode.BtOnGuidance:
                    mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity };
                    _ = CreateParts_simple(mParts_Face_BaseLayer);   // 地球配置画像

                    // ウォッチ外装を登録
                    AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

                    InitWatch_forBlutoothOn();
                    break;

                // その他モード
                default:
                    mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity };

                    // ウォッチ外装を登録
                    AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

                    InitWatch(mCurrentWatchMode);
                    break;
            }
            // Runs after every branch so the flash layer is added for each construction mode.
            AddChildrenRelativeWatchBodyForFlashLayer();
        }
        #endregion

        #region <virtual/override method>
        /// <summary>
        /// ２点間の日時を表示更新する。
        /// </summary>
        /// <param name="aHomeTime">現地時刻</param>
        /// <param name="aWorldTime">World City時刻</param>
        public override void Update(DateTime aHomeTime, DateTime aWorldTime)
        {
            // Both times are stored so Prepare4Transition can redraw the digits for a new mode
            // without waiting for the next Update.
            mHomeCityDateTime = aHomeTime;
            mWorldCityDateTime = aWorldTime;

            // Hands follow the home time only; world time reaches the screen through the LCD
            // digits.
            AdJustHandsHomeTime(mCurrentWatchDisplayMode, aHomeTime);

            // The display mode chooses what the LCD shows: world-time hour, minute and second on
            // the world-time screen, home date and weekday elsewhere.
            ChangeDigitArrayImage(mCurrentWatchDisplayMode, aHomeTime, aWorldTime);
        }

        /// <summary>
        /// 各針の進みを、変更前から変更後の角度に変更する。
        /// </summary>
        /// <param name="aHandType">HandType変更対象の針種別</param>
        /// <param name="aValue">double    変更後の角度</param>
        internal override void AdjustHand(HandType aHandType, double aValue)
        {
            // On this model world-time values go to LCD digits, not to hands, so each world-time
            // hand type is redirected to a digit pair or single slot.
            switch (aHandType)
            { 
                // AM・PM
                case HandType.WorldTimeHour12:
                    int nvalue = (int)aValue;
                    // Values 0 to 11 and 24 are AM (0), 12 to 23 are PM (1); for example 24 gives
                    // AM and 13 gives PM.
                    int datum = nvalue < 12 || nvalue == 24 ? 0 : 1;    // [ AM | PM ]
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.AmPm, datum);
                    // Converts to 1 to 12 while keeping 0 as 0: 13 gives 12 % 12 + 1 = 1, 12 gives
                    // 11 % 12 + 1 = 12, and 24 gives 23 % 12 + 1 = 12.
                    nvalue = nvalue == 0 ? nvalue : (nvalue - 1) % 12 + 1;
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Hour, nvalue);
                    break;
                // 時
                case HandType.WorldTimeHour24:
                    // Modulo keeps the value within two digits, so 25 shows as 01.
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Hour, (int)aValue % 24);
                    break;
                // 分
                case HandType.WorldTimeMinute:
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Minute, (int)aValue % 60);
                    break;
                // 秒
                case HandType.WorldTimeSecond:
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Second, (int)aValue % 60);
                    break;
                // 曜日
                case HandType.Datewheel:
                    // The weekday value wraps to 0 to 6, which indexes the Sunday-first WeekDays
                    // table through slot 11.
                    ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Week, (int)aValue % 7);
                    break;
                // 上記以外(針)は、従来
                default:
                    // All other hand types rotate an image; the map is looked up for the current
                    // display mode and skipped when that mode has no hand set.
                    Dictionary<HandType, DordarioImage> map = GetHandMap(mCurrentWatchDisplayMode);
                    if (map != null)
                    {
                        ChangeImageAngle(map, aHandType, aValue);
                    }
                    break;
            }
        }

        internal override void AdjustWorldCity(City aCity)
        {
            // A null city leaves every DST mark unchanged.
            if (aCity == null)
            {
                return;     /* ignore */
            }

            Log.Debug("", "WatchViewQXVN8.AdjustWorldCity() : Dst={0}", aCity.CityTimeInfo.Dst);

            WatchView.PartAndView pav;
            // World city DST affects only the DST mark registered for the world-time menu screen;
            // AdjustHomeCity updates every other mode.
            if (mModeDSTMarkMap.TryGetValue(WatchMode.DordarioMenu_WorldTimeTop, out pav))
            {
                ChangeAlternativeImage(pav, aCity.CityTimeInfo.Dst);
            }             
        }

        internal override void AdjustHomeCity(City aCity)
        {
            if (aCity == null)
            {
                return;     /* ignore */
            }

            Log.Debug("", "WatchViewQXVN8.AdjustHomeCity() : Dst={0}", aCity.CityTimeInfo.Dst);

            // One DST flag from the home city is applied to the DST mark of every mode except the
            // world-time screen, so the two city settings never overwrite each other's mark.
            bool dst = aCity.CityTimeInfo.Dst;
            foreach (KeyValuePair<WatchMode, WatchView.PartAndView> dm in mModeDSTMarkMap)
            {
                // World時刻のモードで指定したパートは、ignore
                if (dm.Key == WatchMode.DordarioMenu_WorldTimeTop)
                {
                    continue;
                }
                ChangeAlternativeImage(dm.Value, dst);
            }
        }

        internal override void Prepare4Transition(WatchMode aWatchMode)
        {
            // The target mode's digit indexes are reset before drawing so the redraw starts from a
            // known state for that mode's part array.
            InitDigitArrayIndex(aWatchMode);
            // Uses the times stored by the last Update, so the destination screen's LCD is current
            // when the transition starts.
            ChangeDigitArrayImage(aWatchMode, mHomeCityDateTime, mWorldCityDateTime);
        }

        internal override void ChangeDordarioMenuMode(WatchMode aWatchMode)
        {
            // Only a view built for the menu has the menu sub-mode parts and the white body, so
            // other views ignore this call.
            if (mCurrentWatchMode != WatchMode.DordarioMenu)
            {
                return;     /* ignore */
            }

            Log.Debug("", "WatchViewQXVN8.ChangeCasioMenuMode({0})", aWatchMode);

            // Switches which sub-mode's parts are visible; later Update calls also use this mode
            // to pick hands and digits.
            mCurrentWatchDisplayMode = aWatchMode;
            ChangePartsVisibleProperty(aWatchMode);

            // 動画burned-inモードを解除
            mWatchModeFrom = WatchMode.Default;
            mWatchModeTo = WatchMode.Default;
            // Clears any transition images so the newly selected mode is drawn from its live
            // parts.
            mImageFrom?.Clear();
            mImageFrom = null;
            mImageTo?.Clear();
            mImageTo = null;

            // Undoes any fade: the body returns to its part opacity and the white body to 0.
            mWatchBody.Opacity = mParts_Body_Bg.Opacity;
            mWatchBody_White.Opacity = mParts_Body_Bg_White.Opacity;

            InitDigitArrayIndex(aWatchMode);    // From/Toの画像が変更されているので
        }

        internal override void FadeDordarioMenuMode4Swapping(double aProgress)
        {
            // The fade only applies on the world-time screen; any other display mode leaves both
            // bodies unchanged.
            if (mCurrentWatchDisplayMode != WatchMode.DordarioMenu_WorldTimeTop)
            {
                return;     /* ignore */
            }

            // Linear cross-fade: progress 0 shows only the normal body, 1 only the white one, and
            // 0.25 gives 0.75 and 0.25.
            mWatchBody.Opacity = 1.0 - aProgress;
            mWatchBody_White.Opacity = aProgress;
        }

        internal override void ChangeAdjustHandMode(WatchMode aWatchMode)
        {
            // Only a view built for hand adjustment has these sub-mode hand sets.
            if (mCurrentWatchMode != WatchMode.AdjustHand)
            {
                return;     /* ignore */
            }

            Log.Debug("", "WatchViewQXVN8.ChangeAdjustHandMode({0})", aWatchMode);

            mCurrentWatchDisplayMode = aWatchMode;
            // The map is null-checked by neither this method nor the overload it calls, so the new
            // mode needs a registered hand set, which InitWatch_forAdjustHand makes for the three
            // adjustment sub-modes.
            Dictionary<HandType, DordarioImage> map = GetHandMap(mCurrentWatchDisplayMode);
            // The new hand set is moved to angles built from HWType.HomeTime instead of the
            // current time.
            HandAngles angle = new HandAngles(HandAngles.HWType.HomeTime);   // WatchFace.InitialCasioMenu(値は不要)
            AdJustHandsHomeTime(map, angle);
            // Visibility is switched without touching opacities, so the half-transparent parts
            // keep the dimming set in their definitions.
            ChangePartsVisiblePropertyWOOpacity(mCurrentWatchDisplayMode);

            InitDigitArrayIndex(aWatchMode);    // From/Toの画像が変更されているので
        }

        internal override void ChangeGuideCategory(WatchMode aWatchMode)
        {
            // Only a view built for guide categories reacts; the change sets the display mode and
            // visibility but builds no parts.
            if (mCurrentWatchMode != WatchMode.GuideCategory)
            {
                return;     /* ignore */
            }

            Log.Debug("", "WatchViewQXVN8.ChangeGuideCategory({0})", aWatchMode);

            // Display mode and visibility are the only state this change touches; no digits are
            // redrawn here.
            mCurrentWatchDisplayMode = aWatchMode;
            ChangePartsVisibleProperty(mCurrentWatchDisplayMode);
        }
        #region  各モード専用設定メソッド

        /// <summary>
        /// 共通ウォッチの初期化
        /// </summary>
        protected override void InitWatch(WatchMode aWatchMode)
        {
            // Other construction modes create no mode-specific parts here; they only record the
            // display mode.
            mCurrentWatchDisplayMode = aWatchMode;
        }

        /// <summary>
        /// CasioMenuモードの初期化
        /// </summary>
        protected override void InitWatch_forDordarioMenu()
        {
            #region  Face
            // The dial is created once for the whole menu, while the layers below are created
            // separately for each menu sub-mode so visibility can be switched per mode.
            CreateParts(WatchMode.DordarioMenu, mFace_MojibanLayer);
            // Each call creates the image for one sub-mode from the dictionary. Hour markers are
            // registered for all six menu screens, though InitWatchParts adds a white variant for
            // only five of them.
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_TokijiLayer);
            // The green overlay is requested for every menu screen, although InitWatchParts adds
            // an entry only for the unconnected guide screen, and the dictionary has no Default
            // entry.
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_EffectLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_EffectLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_EffectLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_EffectLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_EffectLayer);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_EffectLayer);

            // LCD backgrounds come before the LCD part lists so the background images are created
            // before the digits.
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_LCD_Base);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_LCD_Base);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_LCD_Base);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_LCD_Base);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_LCD_Base);
            CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_LCD_Base);
            // Creates the LCD parts per sub-mode: the world-time screen uses the green digital
            // time list from InitWatchParts, while the other screens are given the Default
            // home-time list.
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_LCD_Parts);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_LCD_Parts);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_LCD_Parts);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_LCD_Parts);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_LCD_Parts);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_LCD_Parts);
            #endregion

            #region  針

            // The returned images are kept so each sub-mode's hour, minute and second images can
            // be grouped into that sub-mode's hand map below.
            DordarioImage id1 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeHour12);
            DordarioImage id2 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeHour12);
            DordarioImage id3 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeHour12);
            DordarioImage id4 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeHour12);
            DordarioImage id5 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeHour12);
            DordarioImage id6 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeHour12);

            DordarioImage id7 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeMinute);
            DordarioImage id8 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeMinute);
            DordarioImage id9 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeMinute);
            DordarioImage id10 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeMinute);
            DordarioImage id11 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeMinute);
            DordarioImage id12 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeMinute);

            DordarioImage id13 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeSecond);
            DordarioImage id14 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeSecond);
            DordarioImage id15 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeSecond);
            DordarioImage id16 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeSecond);
            DordarioImage id17 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeSecond);
            DordarioImage id18 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeSecond);
            #endregion

            #region  ボタン

            // Button lists are requested for all six menu screens; InitWatchParts adds lists for
            // three of them and mBody_Buttons has no Default entry.
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mBody_Buttons);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mBody_Buttons);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mBody_Buttons);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mBody_Buttons);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mBody_Buttons);
            CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mBody_Buttons);
            #endregion

            #region  針のディクショナリー

            // One map per sub-mode pairs each hand type with that sub-mode's own images: id1, id7
            // and id13 all belong to the unconnected guide screen. Dictionary.Add throws on a
            // repeated mode, so each sub-mode is registered once.
            Dictionary<HandType, DordarioImage> dic1 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id1 },    { HandType.HomeTimeMinute, id7 },   { HandType.HomeTimeSecond, id13 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, dic1);

            Dictionary<HandType, DordarioImage> dic2 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id2 },    { HandType.HomeTimeMinute, id8 },   { HandType.HomeTimeSecond, id14 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_GuideTop_Connected, dic2);

            Dictionary<HandType, DordarioImage> dic3 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id3 },    { HandType.HomeTimeMinute, id9 },   { HandType.HomeTimeSecond, id15 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_TrekkingLogTop, dic3);

            Dictionary<HandType, DordarioImage> dic4 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id4 },    { HandType.HomeTimeMinute, id10 },   { HandType.HomeTimeSecond, id16 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, dic4);

            Dictionary<HandType, DordarioImage> dic5 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id5 },    { HandType.HomeTimeMinute, id11 },   { HandType.HomeTimeSecond, id17 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_WorldTimeTop, dic5);

            Dictionary<HandType, DordarioImage> dic6 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id6 },    { HandType.HomeTimeMinute, id12 },   { HandType.HomeTimeSecond, id18 } };
            mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_UtilityTop, dic6);
            #endregion

            // Runs after all parts exist, so every DST mark registered for the menu sub-modes
            // starts in the false state before a city is applied.
            ChangeAlternativeImage(mModeDSTMarkMap, false);      // DSTマーク初期化
        }

        /// <summary>
        /// 時刻合わせ画面の初期化
        /// </summary>
        protected override void InitWatch_forAdjustHand()
        {
            #region  Face

            // The AdjustHand entry that InitWatchParts added selects the half-transparent dial.
            CreateParts(WatchMode.AdjustHand, mFace_MojibanLayer);
            // Three adjustment sub-modes: select, and two execute sub-modes named for the hands
            // being set; each gets its own markers and hand images.
            CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mFace_TokijiLayer);
            CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mFace_TokijiLayer);
            #endregion

            #region  針
            // The hand images follow the same grouping as the menu: id1, id4 and id7 form the
            // select screen's hand map.
            DordarioImage id1 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeHour12);
            DordarioImage id2 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeHour12);
            DordarioImage id3 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeHour12);

            DordarioImage id4 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeMinute);
            DordarioImage id5 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeMinute);
            DordarioImage id6 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeMinute);

            DordarioImage id7 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeSecond);
            DordarioImage id8 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeSecond);
            DordarioImage id9 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeSecond);
            #endregion

            #region  針のディクショナリー

            // Registers the select screen's hand set; ChangeAdjustHandMode relies on it being
            // present for its null-unchecked call.
            Dictionary<HandType, DordarioImage> dic1 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id1 },    { HandType.HomeTimeMinute, id4 },   { HandType.HomeTimeSecond, id7 } };
            mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Select, dic1);

            Dictionary<HandType, DordarioImage> dic2 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id2 },    { HandType.HomeTimeMinute, id5 },   { HandType.HomeTimeSecond, id8 } };
            mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Execute_Hand1_2, dic2);

            Dictionary<HandType, DordarioImage> dic3 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id3 },    { HandType.HomeTimeMinute, id6 },   { HandType.HomeTimeSecond, id9 } };
            mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Execute_Hand3, dic3);
            #endregion
        }

        /// <summary>
        /// BTガイダンスモードの初期化
        /// </summary>
        protected override void InitWatch_forBlutoothOn()
        {
            // The display mode is set before parts are built because this screen has only one
            // sub-mode.
            mCurrentWatchDisplayMode = WatchMode.BtOnGuidance;
            #region  Face

            // （現地時刻DST表示）
            CreateParts(WatchMode.BtOnGuidance, mFace_MojibanLayer);
            // Plain CreateParts is used here instead of the …SetModChgLst variants, since there
            // are no sub-modes to switch between.
            CreateParts(WatchMode.BtOnGuidance, mFace_TokijiLayer);
            _ = CreateParts(WatchMode.BtOnGuidance, mFace_EffectLayer);

            // Creates the LCD parts for the guidance screen from mFace_LCD_Parts, which
            // InitWatchParts does not extend for this mode.
            CreatePartsFromList(WatchMode.BtOnGuidance, mFace_LCD_Parts);
            #endregion

            #region  針のディクショナリー

            // The guidance screen's hands come from the white entries added in InitWatchParts.
            DordarioImage id11 = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeHour12);
            DordarioImage id12 = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeMinute);
            DordarioImage id13 = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeSecond);

            Dictionary<HandType, DordarioImage> dic11 = new Dictionary<HandType, DordarioImage>
                { { HandType.HomeTimeHour12, id11 }, { HandType.HomeTimeMinute, id12 }, { HandType.HomeTimeSecond, id13 } };
            mModeChangeHandSetMap.Add(WatchMode.BtOnGuidance, dic11);
            #endregion

            // Starts this screen's DST marks in the false state before any city is applied.
            ChangeAlternativeImage(mModeDSTMarkMap, false);   // DSTマーク初期化
            // Sets up the digit indexes for the only mode this view shows, before the first Update
            // draws digits.
            InitDigitArrayIndex(WatchMode.BtOnGuidance);
        }
        #endregion
        #region  個別表示処理メソッド

        /// <summary>
        /// 本日時の各針を変更
        /// </summary>
        /// <param name="aWatchMode">事前に表示しているモード</param>
        private void AdJustHandsHomeTime(WatchMode aWatchMode, DateTime aDateTime)
        {
            // A mode without a registered hand set is skipped instead of failing.
            Dictionary<HandType, DordarioImage> map = GetHandMap(aWatchMode);
            if (map != null)
            {
                AdJustHandsHomeTime(map, new HandAngles(aDateTime));
            }
        }

        /// <summary>
        /// 本日時の各針を変更
        /// </summary>
        /// <param name="aHandSet">変更対象の針</param>
        private void AdJustHandsHomeTime(Dictionary<HandType, DordarioImage> aHandSet, HandAngles aAngles)
        {
            // Each hand type is rotated separately; the hand map must contain all three keys this
            // method passes.
            ChangeImageAngle(aHandSet, HandType.HomeTimeHour12, aAngles.Hour12Angle);
            ChangeImageAngle(aHandSet, HandType.HomeTimeMinute, aAngles.MinuteAngle);
            ChangeImageAngle(aHandSet, HandType.HomeTimeSecond, aAngles.SecondAngle);
        }

        private void ChangeDigitArrayImage(WatchMode aWatchMode, DateTime aHomeTime, DateTime aWorldTime)
        {
            // Invariant abbreviated names, "Sun" to "Sat", are used so the lookup at slot 11 does
            // not depend on the device language.
            string[] week_array = System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames;
            // Slots left at 0 by the branch not taken stay 0: world-time mode fills slots 0 to 6,
            // the other modes fill 0 and 7 to 11.
            int[] digits = new int[12];

            string dateTime;
            // Only the world-time screen shows the world clock; every other mode, including the
            // guidance screen, shows the home date.
            if (aWatchMode == WatchMode.DordarioMenu_WorldTimeTop)
            {
                if (Is24HourClock)
                {
                    // The invariant format has fixed positions: "t HH mm ss" gives "A 14 05 09"
                    // for 14:05:09, so hour digits sit at 2 and 3, minutes at 5 and 6, and seconds
                    // at 8 and 9.
                    dateTime = aWorldTime.ToString("t HH mm ss", System.Globalization.CultureInfo.InvariantCulture);
                    digits[0] = 0;
                }
                else
                {
                    // With "hh" the hour runs 01 to 12, so 14:05 gives "P 02 05 ..", and the
                    // leading 0 is suppressed by the H1 table.
                    dateTime = aWorldTime.ToString("t hh mm ss", System.Globalization.CultureInfo.InvariantCulture);
                    // 'A' gives 0, the blank AM/PM image, and 'P' gives 1, the P mark.
                    digits[0] = "AP".IndexOf(dateTime[0]);
                }

                // Each character's position in "0123456789" equals its digit value, and that value
                // indexes the digit tables.
                digits[1] = "0123456789".IndexOf(dateTime[2]);
                digits[2] = "0123456789".IndexOf(dateTime[3]);
                digits[3] = "0123456789".IndexOf(dateTime[5]);
                digits[4] = "0123456789".IndexOf(dateTime[6]);
                digits[5] = "0123456789".IndexOf(dateTime[8]);
                digits[6] = "0123456789".IndexOf(dateTime[9]);
            }
            else
            {
                // Both branches use the same date format; they differ only in slot 0, which
                // 24-hour mode holds at 0 so no AM/PM mark shows.
                if (Is24HourClock)
                {
                    // "t MM dd ddd" places the month at 2 and 3, the day at 5 and 6, and the
                    // three-letter weekday from 8 on.
                    dateTime = aHomeTime.ToString("t MM dd ddd", System.Globalization.CultureInfo.InvariantCulture);
                    digits[0] = 0;
                }
                else
                {
                    dateTime = aHomeTime.ToString("t MM dd ddd", System.Globalization.CultureInfo.InvariantCulture);
                    digits[0] = "AP".IndexOf(dateTime[0]);
                }

                // A month of 3 formats as "03", giving slot 7 the value 0, which the suppressed
                // table turns into blank, and slot 8 the value 3.
                digits[7] = "0123456789".IndexOf(dateTime[2]);
                digits[8] = "0123456789".IndexOf(dateTime[3]);
                digits[9] = "0123456789".IndexOf(dateTime[5]);
                digits[10] = "0123456789".IndexOf(dateTime[6]);
                // Substring(8) is the weekday abbreviation; its index in the Sunday-first
                // invariant list becomes slot 11.
                digits[11] = Array.IndexOf(week_array, dateTime.Substring(8));
            }

            PartAndView[] pavs;
            // Modes without a registered digit part array draw nothing.
            if (mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out pavs))
            {
                ChangeAlternativeImage(pavs, digits);
            }
        }

        /// <summary>
        /// デジタル部分を変更する
        /// </summary>
        /// <param name="aPart">DigitalPart デジタル部分位置</param>
        /// <param name="aValue">int        変更後の数値</param>
        private void ChangeDigitalPartImage(WatchMode aWatchMode, DigitalPart aPart, int aValue)
        {
            // Formats with at least two digits, so 7 becomes "07" and gives the pair 0 and 7.
            string snumber = aValue.ToString("00");
            int[] digits = new int[2];
            // Tens and units values, used unchanged for the hour, minute and second cases.
            digits[0] = "0123456789".IndexOf(snumber[0]);
            digits[1] = "0123456789".IndexOf(snumber[1]);

            PartAndView[] pavs;
            if (mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out pavs))
            {
                // Only two parts change per call; the part array is indexed by digit position, so
                // pavs[1] and pavs[2] are the hour tens and units.
                PartAndView[] parts = new PartAndView[2];
                switch (aPart)
                {
                    case DigitalPart.AmPm:
                        // AM/PM uses the value directly as an index, 0 for blank and 1 for P, and
                        // leaves the second part null.
                        digits[0] = aValue;     // [0:AM,1:PM]
                        digits[1] = 0;
                        parts[0] = pavs[0];
                        parts[1] = null;
                        break;

                    // Hour, minute and second copy the tens and units into slots 1-2, 3-4 and 5-6.
                    case DigitalPart.Hour:
                        parts[0] = pavs[1];
                        parts[1] = pavs[2];
                        break;

                    case DigitalPart.Minute:
                        parts[0] = pavs[3];
                        parts[1] = pavs[4];
                        break;

                    case DigitalPart.Second:
                        parts[0] = pavs[5];
                        parts[1] = pavs[6];
                        break;

                    case DigitalPart.Month:
                        parts[0] = pavs[7];
                        parts[1] = pavs[8];
                        break;

                    case DigitalPart.Day:
                        parts[0] = pavs[9];
                        parts[1] = pavs[10];
                        break;

                    case DigitalPart.Week:
                        // The weekday value 0 to 6 is itself the image index; it needs no tens
                        // split.
                        digits[0] = aValue;     // [0-6] Sun-Sat
                        digits[1] = 0;
                        parts[0] = pavs[11];
                        parts[1] = null;
                        break;
                }
                // Applies the two values to the two selected parts; a null second part appears
                // only in the single-slot cases.
                ChangeAlternativeImage(parts, digits);
            }
        }
        #endregion
        #endregion

        #region <protected method>

        /// <summary>
        /// ペアレンツごとに必要な各項目を登録
        /// </summary>
        /// <param name="aWatchMode"></param>
        protected override void InitWatchParts(WatchMode aWatchMode)
        {
            // Fills the per-mode dictionaries for the construction mode only. These use
            // Dictionary.Add on per-instance fields, so a second call on the same view would throw
            // on the repeated keys.
            switch (aWatchMode)
            {
                // CASIO階層表示
                case WatchMode.DordarioMenu:
                    // 時刻パート
                    mFace_TokijiLayer.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Face_Tokiji_White);
                    // The white markers are added for five menu screens; the utility screen keeps
                    // only the Default entry.
                    mFace_TokijiLayer.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Face_Tokiji_White);
                    mFace_TokijiLayer.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Face_Tokiji_White);
                    mFace_TokijiLayer.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Face_Tokiji_White);
                    mFace_TokijiLayer.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Face_Tokiji_White);

                    // The green overlay appears only on the unconnected guide screen among the
                    // menu screens.
                    mFace_EffectLayer.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Face_GuideR_Green); // Ｒボタン

                    // The LCD background is shown only on the world-time screen, behind the green
                    // digits listed next.
                    mFace_LCD_Base.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Face_LCD); //液晶背景：World City

                    // The order here is the order in which the LCD parts are created; the DigitPos
                    // values, not list order, decide the digit slots: P mark 0, hour 1-2, minute
                    // 3-4, second 5-6.
                    List<WParts> dstTimeParts4C4 = new List<WParts>
                    {
                        mParts_Face_DST_Green,    // DST
                        mParts_Face_TimeP_Green,    // デジタル部(AMPM)
                        mParts_Face_TimeH1_Green,   // デジタル部(時)
                        mParts_Face_TimeH0_Green,
                        mParts_Face_TimeColon_Green, // デジタル部(:)
                        mParts_Face_TimeM1_Green, // デジタル部(分)
                        mParts_Face_TimeM0_Green,
                        mParts_Face_TimeS1_Green, // デジタル部(秒)
                        mParts_Face_TimeS0_Green,
                    };
                    // This list replaces the Default home-date list for the world-time screen, so
                    // that screen shows time instead of date and weekday.
                    mFace_LCD_Parts.Add(WatchMode.DordarioMenu_WorldTimeTop, dstTimeParts4C4); // World Time ： デジタル部

                    // 時刻針
                    mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeHour12_White);
                    // Five menu screens draw white hands; the utility screen uses the Default
                    // hands.
                    mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeHour12_White);
                    mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeHour12_White);
                    mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeHour12_White);
                    mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeHour12_White);

                    mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeMinute_White);

                    mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeSecond_White);
                    mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeSecond_White);
                    mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeSecond_White);
                    mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeSecond_White);
                    mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeSecond_White);

                    // Each screen gets its own list instance even when the contents match, so the
                    // two guide screens do not share one list object.
                    List<WParts> outButton1_4C1 = new List<WParts>() { mParts_Body_ButtonR };
                    mBody_Buttons.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, outButton1_4C1);        // CasioMenu - 上段 - Guide未接続

                    List<WParts> outButton2_4C2 = new List<WParts>() { mParts_Body_ButtonR };
                    mBody_Buttons.Add(WatchMode.DordarioMenu_GuideTop_Connected, outButton2_4C2);        // CasioMenu - 上段 - Guide接続

                    // The tracking log screen shows the third-button overlay instead of the right
                    // button.
                    List<WParts> outButton3_4C3 = new List<WParts>() { mParts_Body_Button3 };
                    mBody_Buttons.Add(WatchMode.DordarioMenu_TrekkingLogTop, outButton3_4C3);              // CasioMenu - 上段 - Tracking Log
                    break;

                // BTオンガイダンス画面
                case WatchMode.BtOnGuidance:
                    // The guidance screen uses the white markers, the green overlay and white
                    // hands.
                    mFace_TokijiLayer.Add(WatchMode.BtOnGuidance, mParts_Face_Tokiji_White);
                    mFace_EffectLayer.Add(WatchMode.BtOnGuidance, mParts_Face_GuideR_Green);

                    mHand_HomeTimeHour12.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeHour12_White);
                    mHand_HomeTimeMinute.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeSecond.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeSecond_White);

                    break;

                // 時刻合わせモード専用画像
                case WatchMode.AdjustHand:
                    // The dial is half transparent on the adjustment screen; its sub-modes switch
                    // only markers and hands.
                    mFace_MojibanLayer.Add(WatchMode.AdjustHand, mParts_Face_Timepiece_Half);
                    mFace_TokijiLayer.Add(WatchMode.AdjustHand_Select, mParts_Face_Tokiji_Half);
                    // Both execute sub-modes use the second white marker variant, while select
                    // uses half-transparent markers.
                    mFace_TokijiLayer.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Face_Tokiji_White2);
                    mFace_TokijiLayer.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Face_Tokiji_White2);

                    mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeHour12_White);
                    mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeHour12_White);
                    // In the execute sub-mode for the third hand, hour and minute are dimmed and
                    // the second hand stays white.
                    mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeHour12_Half);

                    mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeMinute_White);
                    mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeMinute_Half);

                    mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeSecond_White);
                    // In the execute sub-mode for the first two hands, only the second hand is
                    // dimmed.
                    mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeSecond_Half);
                    mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeSecond_White);
                    break;
            }
        }

        protected override void InitWatchModelResources()
        {
            // Maps each part id to the resource name loaded for it; Dictionary.Add throws if an id
            // is registered twice.
            mPartsResources.Add(PartsId.L31_w_num_00, "qx_vn8_face_00");
            mPartsResources.Add(PartsId.L31_w_num_01, "qx_vn8_face_01");
            mPartsResources.Add(PartsId.L31_w_num_02, "qx_vn8_face_02");
            mPartsResources.Add(PartsId.L31_w_num_03, "qx_vn8_face_03");
            mPartsResources.Add(PartsId.L31_w_num_04, "qx_vn8_face_04");
            mPartsResources.Add(PartsId.L31_w_num_05, "qx_vn8_face_05");
            mPartsResources.Add(PartsId.L31_w_num_06, "qx_vn8_face_06");
            mPartsResources.Add(PartsId.L31_w_num_07, "qx_vn8_face_07");
            mPartsResources.Add(PartsId.L31_w_num_08, "qx_vn8_face_08");
            mPartsResources.Add(PartsId.L31_w_num_09, "qx_vn8_face_09");

            // Green digit resources match the green digit tables used on the world-time LCD.
            mPartsResources.Add(PartsId.L31_w_num_00_green, "qx_vn8_face_00_green");
            mPartsResources.Add(PartsId.L31_w_num_01_green, "qx_vn8_face_01_green");
            mPartsResources.Add(PartsId.L31_w_num_02_green, "qx_vn8_face_02_green");
            mPartsResources.Add(PartsId.L31_w_num_03_green, "qx_vn8_face_03_green");
            mPartsResources.Add(PartsId.L31_w_num_04_green, "qx_vn8_face_04_green");
            mPartsResources.Add(PartsId.L31_w_num_05_green, "qx_vn8_face_05_green");
            mPartsResources.Add(PartsId.L31_w_num_06_green, "qx_vn8_face_06_green");
            mPartsResources.Add(PartsId.L31_w_num_07_green, "qx_vn8_face_07_green");
            mPartsResources.Add(PartsId.L31_w_num_08_green, "qx_vn8_face_08_green");
            mPartsResources.Add(PartsId.L31_w_num_09_green, "qx_vn8_face_09_green");

            // Weekday resources in the Sunday-first order of the WeekDays table.
            mPartsResources.Add(PartsId.L31_w_sunday, "qx_vn8_face_su");
            mPartsResources.Add(PartsId.L31_w_monday, "qx_vn8_face_mo");
            mPartsResources.Add(PartsId.L31_w_tuesday, "qx_vn8_face_tu");
            mPartsResources.Add(PartsId.L31_w_wednesday, "qx_vn8_face_we");
            mPartsResources.Add(PartsId.L31_w_thursday, "qx_vn8_face_th");
            mPartsResources.Add(PartsId.L31_w_friday, "qx_vn8_face_fr");
            mPartsResources.Add(PartsId.L31_w_saturday, "qx_vn8_face_sa");
            mPartsResources.Add(PartsId.L31_w_sunday_green, "qx_vn8_face_su_green");
            mPartsResources.Add(PartsId.L31_w_monday_green, "qx_vn8_face_mo_green");
            mPartsResources.Add(PartsId.L31_w_tuesday_green, "qx_vn8_face_tu_green");
            mPartsResources.Add(PartsId.L31_w_wednesday_green, "qx_vn8_face_we_green");
            mPartsResources.Add(PartsId.L31_w_thursday_green, "qx_vn8_face_th_green");
            mPartsResources.Add(PartsId.L31_w_friday_green, "qx_vn8_face_fr_green");
            mPartsResources.Add(PartsId.L31_w_saturday_green, "qx_vn8_face_sa_green");

            mPartsResources.Add(PartsId.L31_w_lcd_dot, "qx_vn8_face_dot");
            mPartsResources.Add(PartsId.L31_w_lcd_dot_green, "qx_vn8_face_dot_green");
            mPartsResources.Add(PartsId.L31_w_lcd_colon, "qx_vn8_face_colon");
            mPartsResources.Add(PartsId.L31_w_lcd_colon_green, "qx_vn8_face_colon_green");
            mPartsResources.Add(PartsId.L31_w_lcd_p, "qx_vn8_face_p");
            mPartsResources.Add(PartsId.L31_w_lcd_p_green, "qx_vn8_face_p_green");
            mPartsResources.Add(PartsId.L31_w_lcd_dst, "qx_vn8_face_dst");
            mPartsResources.Add(PartsId.L31_w_lcd_dst_green, "qx_vn8_face_dst_green");

            // The LCD background resource is registered under the L30 id that mParts_Face_LCD
            // uses.
            mPartsResources.Add(PartsId.L30_w_lcd_base, "qx_vn8_watch_base_lcd_green");

            // All six guide button overlays are registered, though this model's parts use only the
            // right button and the third one.
            mPartsResources.Add(PartsId.L20_w_guide_btns1, "qx_vn8_watch_guide_btns1");
            mPartsResources.Add(PartsId.L19_w_guide_btns2, "qx_vn8_watch_guide_btns2");
            mPartsResources.Add(PartsId.L18_w_guide_btns3, "qx_vn8_watch_guide_btns3");
            mPartsResources.Add(PartsId.L17_w_guide_btns4, "qx_vn8_watch_guide_btns4");
            mPartsResources.Add(PartsId.L16_w_guide_btns5, "qx_vn8_watch_guide_btns5");
            mPartsResources.Add(PartsId.L15_w_guide_btnsr, "qx_vn8_watch_guide_btnsr");

            mPartsResources.Add(PartsId.L14_w_hand_main_s, "qx_vn8_watch_hand_main_s");
            mPartsResources.Add(PartsId.L14_w_hand_main_s_white, "qx_vn8_watch_hand_main_s_white");
            mPartsResources.Add(PartsId.L13_w_hand_main_m, "qx_vn8_watch_hand_main_m");
            mPartsResources.Add(PartsId.L13_w_hand_main_m_white, "qx_vn8_watch_hand_main_m_white");
            mPartsResources.Add(PartsId.L12_w_hand_main_h, "qx_vn8_watch_hand_main_h");
            mPartsResources.Add(PartsId.L12_w_hand_main_h_white, "qx_vn8_watch_hand_main_h_white");

            mPartsResources.Add(PartsId.L7_w_guide_c, "qx_vn8_watch_c_green");
            mPartsResources.Add(PartsId.L6_w_guide_r, "qx_vn8_watch_r_green");

            mPartsResources.Add(PartsId.L5_w_tokiji, "qx_vn8_watch_tokiji");
            mPartsResources.Add(PartsId.L5_w_tokiji_white, "qx_vn8_watch_tokiji_white");
            mPartsResources.Add(PartsId.L5_w_tokiji_white2, "qx_vn8_watch_tokiji_white2");

            mPartsResources.Add(PartsId.L4_w_mojiban, "qx_vn8_watch_mojiban");
            mPartsResources.Add(PartsId.L3_w_bg, "qx_vn8_watch_bg");
            mPartsResources.Add(PartsId.L3_w_bg_white, "qx_vn8_watch_bg_wt");
            mPartsResources.Add(PartsId.L2_w_base, "qx_vn8_watch_base");
            // The blank id is slot 0 of several alternative-image tables, so it needs an entry
            // like any other part.
            mPartsResources.Add(PartsId.L0_w_blank, "");
        }
        #endregion

        #region <private class>
        /// <summary>
        /// モデルに対する部品の機能を提供するクラス。（QXVN8用）
        /// </summary>
        class WPartsQXVN8 : WParts
        {
            #region  Constructor
            /// <summary>
            /// Sets geometry by category; object initializer values in the part declarations run
            /// after this and override it, as the digit OffsetX values do.
            /// </summary>
            internal WPartsQXVN8(PartsCate aPartCategory) : base(aPartCategory)
            {
                // 基本的には、WatchView(QXVN8) の定義を継承
                // 特殊なのは、ほぼ時刻部分、LCD部分の定義

                switch (mPartsCategory)
                {
                    // Dial square of 178, the same size as FlashGlassSize.
                    case PartsCate.Face:         // 文字盤
                        mSize = 178;            // Watchbase とおなじサイズ
                        OffsetX = 0;
                        OffsetY = 0;
                        Width = mSize;
                        Height = mSize;
                        break;

                    // Hands use a 134 square centered with no offset, smaller than the 178 dial.
                    case PartsCate.HomeTimeHands:      // 時刻針
                        mSize = 134;
                        OffsetX = 0;              // 134 - 134
                        OffsetY = 0;              // 176 - 176
                        Width = mSize;
                        Height = mSize;
                        break;

                    // Guide button overlays are 266 by 180, wider than the 257 body.
                    case PartsCate.GuideButton:      // 案内表示用ボタン
                        OffsetX = 0;
                        OffsetY = 0;

                        Width = 266;
                        Height = 180;
                        break;

                    // Body-edge parts are placed from the top edge, 118 units down.
                    case PartsCate.WatchOutSide:     // ウォッチ外装(右ボタン用 4:46)
                        OffsetX = 0;
                        OffsetY = 118;       // 510.0 - 392 =    118.0
                        Width = 74;          // 321.5 - 247 =     74.5
                        Height = 18;         // 428.0 - 410 =     18.0

                        IsTopOrigin = true;
                        break;

                    // Base layer square of 160 below the dial.
                    case PartsCate.FaceBaseLayer:      // 最下層（地球配置等の文字盤背景表示）
                        mSize = 160;
                        OffsetX = 0;
                        OffsetY = 0;
                        Width = mSize;
                        Height = mSize;
                        break;

                    // Hour markers use the same 178 square as the dial so the two align.
                    case PartsCate.TokijiLayer:      // 時字
                        mSize = 178;
                        OffsetX = 0;
                        OffsetY = 0;
                        Width = mSize;
                        Height = mSize;
                        break;

                    // The LCD window is 90 by 40, placed 20 units from its top reference.
                    case PartsCate.LCDWindow:        // LCDWindow 4:46
                        OffsetX = 0;
                        OffsetY = 20;        // 290 - 270
                        Width = 90;          // 298 - 208
                        Height = 40;         // 310 - 270

                        IsTopOrigin = true;
                        break;

                    // The date dot is positioned from the right and top, 18 units to the right,
                    // between the month digits at 0 and 10 and the day digits at 26 and 36.
                    case PartsCate.DateDot:           // 日付区切りの点
                        OffsetX = 18;            // 194 - 176;
                        OffsetY = 33;
                        Width = 8;
                        Height = 17;             // 297 - 280

                        IsRightOrigin = true;
                        IsTopOrigin = true;

                        break;

                    // The colon at -11 sits between the hour units at -19 and the minute tens at
                    // -3.
                    case PartsCate.TimeColon:     // 時分区切り（：）
                        OffsetX = -11;           // 186 - 197
                        OffsetY = 33;
                        Width = 8;
                        Height = 17;             // 297 - 280

                        IsRightOrigin = true;
                        IsTopOrigin = true;

                        break;

                    // The P mark is placed from the left and top, 43 units left, above the weekday
                    // position and level with the hour digits.
                    case PartsCate.TimeP:          // 時刻AM/PM:color(ＡＭ/ＰＭ)
                        OffsetX = -43;
                        OffsetY = 32;
                        Width = 4;        // 140.5-136.5
                        Height = 5;       // 301-296

                        IsLeftOrigin = true;//　左寄りの表示位置指定
                        IsTopOrigin = true;//　上寄りの表示位置指定 

                        break;

                    // The DST mark shares the P mark's X but sits 10 units higher, at 22 instead
                    // of 32.
                    case PartsCate.TimeDST:          // DST = on（DST ）
                        OffsetX = -43;
                        OffsetY = 22;
                        Width = 12;
                        Height = 5;       // 282-277

                        IsLeftOrigin = true;//　左寄りの表示位置指定
                        IsTopOrigin = true;//　上寄りの表示位置指定 

                        break;

                    // The weekday image is 29 by 18, placed from the left, 36 units left of its
                    // reference.
                    case PartsCate.FaceWeek:             // 曜日部分（色つき）
                        OffsetX = -36;
                        OffsetY = 32;
                        Width = 29;          // 172.5 - 143.5
                        Height = 18;         // 314 - 296

                        IsLeftOrigin = true;//　左寄りの表示位置指定
                        IsTopOrigin = true;//　上寄りの表示位置指定 
                        break;

                    // Every time digit is 8 by 17 at Y 33; each part's own OffsetX supplies the
                    // horizontal place.
                    case PartsCate.FaceTime:             // デジタル部の時刻（色つき）
                        OffsetX = 0;              // 186 - 186;
                        OffsetY = 33;
                        Width = 8;
                        Height = 17;              // 297 - 280

                        IsRightOrigin = true;
                        IsTopOrigin = true;

                        break;

                    // Date digits match time digit size but sit one unit higher, at Y 32.
                    case PartsCate.FaceDate:             // デジタル部の日付（色つき）
                        OffsetX = 0;              // 176 - 176
                        OffsetY = 32;
                        Width = 8;
                        Height = 17;              // 296 - 279

                        IsRightOrigin = true;
                        IsTopOrigin = true;

                        break;

                    // Adds no geometry, so the base class values apply.
                    case PartsCate.LCDDisplay:           // 液晶画面
                        break;
                }
            }
            #endregion

            #region <override method>

            /// <summary>
            ///  デジタル部分の画像か否か
            /// </summary>
            internal override bool IsDigitalDigit
            {
                get
                {
                    // The range test depends on the numeric order of the PartsCate members;
                    // categories whose values fall between FaceWeek and LCDDisplay count as
                    // digital, so reordering that enum would change which parts count.
                    return mPartsCategory == PartsCate.TimeP
                        || mPartsCategory >= PartsCate.FaceWeek && mPartsCategory <= PartsCate.LCDDisplay;
                }
            }

            /// <summary>
            /// DSTパートか否か
            /// </summary>
            internal override bool IsDSTPart
            {
                // Only parts in the TimeDST category count, which covers both the normal and green
                // DST marks.
                get { return mPartsCategory == PartsCate.TimeDST; }
            }

            /// <summary>
            /// 針フラッシュパートか否か
            /// </summary>
            internal override bool IsFlashHands
            {
                // Only the three home-time hands flash; the dial, markers and LCD parts do not.
                get { return this.mPartsCategory == PartsCate.HomeTimeHands; }
            }
            #endregion
        }
        #endregion
    }
}
