/*
 * Draws one analog watch model that has a small LCD window. Fixed part descriptions and per-mode
 * lookup tables decide which images each screen mode shows, and the methods keep the hand angles
 * and LCD digits in line with the times they are given. The constructor first lets InitWatchParts
 * add mode-specific entries to the part tables. Then, depending on the mode the view is built for,
 * it creates the body image and calls one InitWatch routine, which turns table entries into images
 * and registers a hand set for each mode. After that, Update sets the hands and the 12-slot digit
 * array of the current display mode, the Change... methods move between display sub-modes, and
 * AdjustHand, AdjustWorldCity and AdjustHomeCity set single hands, digits and DST marks directly.
 * The state shared across calls is the current display mode, the last home and world times, and
 * the maps filled during construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
	/// <summary>
	/// One concrete watch view: it supplies this model's part geometry, resources and per-mode
	/// tables to the WatchView base, and it drives hands and LCD digits from times, hand values and
	/// city DST flags.
	/// </summary>
	class WatchViewQXVN9 : WatchView
	{
		// ベースウォッチボディサイズ
		internal override double BODY_WIDTH { get { return 260.0; } }
		internal override double BODY_HEIGHT { get { return 490.0; } }

		/// <summary>
		/// Twelve digit slots, matching the int[12] in ChangeDigitArrayImage and the DigitPos
		/// values 0 to 11 of the parts: 0 AM/PM mark, 1–6 hour, minute and second digits, 7–10
		/// month and day digits, 11 weekday.
		/// </summary>
		protected override int DigitalArraySize { get { return 12; } }

		#region HandType

		/// <summary>
		/// Returns the static list of the three home-time hands, in the order second, minute, hour.
		/// </summary>
		protected override List<HandType> FlashHandTypes() { return mFlashHandTypes; }

		protected override List<HandType> HandTypes4Copy() { return mHandTypes4Copy; }

		#endregion

		#region

		/// <summary>
		/// Glass diameter for the flash layer, slightly under the 180-unit size that Face and
		/// HomeTimeHands parts get in WPartsQXVN9.
		/// </summary>
		protected override double FlashGlassSize() { return 178.0; }

		/// <summary>
		/// White-background body image. Only the DordarioMenu branch of the constructor assigns it,
		/// and in every other build it stays null; the two methods that change its opacity check a
		/// mode before touching it.
		/// </summary>
		private readonly DordarioImage mWatchBody_White;

		#endregion

		#region
		/// <summary>
		/// Per-mode part tables map a watch mode to the part drawn on one layer. Each starts with a
		/// Default entry or empty, and InitWatchParts adds the keys for the build mode. They are
		/// instance fields, so every view fills its own copy and the Add calls there never meet
		/// keys left by another view.
		/// </summary>
		private readonly Dictionary<WatchMode, WParts> mFace_MojibanLayer = new Dictionary<WatchMode, WParts>
		{
			{ WatchMode.Default                                 , mParts_Face_Timepiece },
		};

		/// <summary>
		/// Default tokiji is the inactive image; InitWatchParts adds white, white2 or half-opacity
		/// variants per sub-mode.
		/// </summary>
		private readonly Dictionary<WatchMode, WParts> mFace_TokijiLayer = new Dictionary<WatchMode, WParts>
		{
			{ WatchMode.Default                                 , mParts_Face_Tokiji_Inactive },
		};

		/// <summary>
		/// Starts empty; InitWatchParts adds the green LCD window only for
		/// DordarioMenu_WorldTimeTop.
		/// </summary>
		private readonly Dictionary<WatchMode, WParts> mFace_LCD_Base = new Dictionary<WatchMode, WParts>
		{
		};
		/// <summary>
		/// The Default list holds the plain DST and PM marks, the date dot, the weekday and the
		/// four date digits, which are the parts the date branch of ChangeDigitArrayImage feeds
		/// through slots 0 and 7–11. WorldTimeTop gets its own green time list in InitWatchParts.
		/// </summary>
		private readonly Dictionary<WatchMode, List<WParts>> mFace_LCD_Parts = new Dictionary<WatchMode, List<WParts>>
		{
			{ WatchMode.Default                                 , new List<WParts>{
					mParts_Face_DST,
					mParts_Face_TimeP,
					mParts_Face_DateDot,
					mParts_Face_Week,
					mParts_Face_DateM1,
					mParts_Face_DateM0,
					mParts_Face_DateD1,
					mParts_Face_DateD0,
				}
			},
		};

		/// <summary>
		/// The hour, minute and second tables each start with the plain hand image under Default;
		/// InitWatchParts adds white or half-opacity variants per sub-mode.
		/// </summary>
		private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeHour12 = new Dictionary<WatchMode, WParts>
		{
			{ WatchMode.Default                                 , mParts_Hand_HomeTimeHour12 },
		};
		private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeMinute = new Dictionary<WatchMode, WParts>
		{
			{ WatchMode.Default                                 , mParts_Hand_HomeTimeMinute },
		};
		private readonly Dictionary<WatchMode, WParts> mHand_HomeTimeSecond = new Dictionary<WatchMode, WParts>
		{
			{ WatchMode.Default                                 , mParts_Hand_HomeTimeSecond },
		};

		/// <summary>
		/// Starts empty; InitWatchParts adds the green guide ring for GuideTop_Unconnected in a
		/// menu build and for BtOnGuidance.
		/// </summary>
		private readonly Dictionary<WatchMode, WParts> mFace_EffectLayer = new Dictionary<WatchMode, WParts>
		{
		};

		/// <summary>
		/// Starts empty; only a menu build fills it: GuideTop_Unconnected and _Connected get
		/// ButtonR, and TrekkingLogTop gets Button3.
		/// </summary>
		private readonly Dictionary<WatchMode, List<WParts>> mBody_Buttons = new Dictionary<WatchMode, List<WParts>>
		{
		};

		#endregion

		/// <summary>
		/// The later Change... methods compare mCurrentWatchMode with their own mode and return
		/// early on any other build, so one view serves one family of sub-modes.
		/// </summary>
		public WatchViewQXVN9(WatchMode aWatchMode) : base(aWatchMode)
		{
			// Has to run before the switch, because the InitWatch routines read the part tables
			// and without this call they would find only the Default entries.
			InitWatchParts( mCurrentWatchMode );

			switch( mCurrentWatchMode) {
				// Menu build: the body at its part's own opacity, the base face layer, and the
				// white body, which starts at opacity 0.0 and is shown only by
				// FadeDordarioMenuMode4Swapping.
				case WatchMode.DordarioMenu:
					mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity, };

					CreateParts_simple(mParts_Face_BaseLayer);
					AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

					mWatchBody_White = CreateParts_simple(mParts_Body_Bg_White);

					//  CASIO MENU
					InitWatch_forDordarioMenu();
					break;

				// Hand-adjust build dims the body to a fixed 0.5 instead of using the part's
				// opacity.
				case WatchMode.AdjustHand:
					mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = 0.5 };

					CreateParts_simple(mParts_Face_BaseLayer);
					AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

					InitWatch_forAdjustHand();
					break;

				// Guidance build is laid out like the menu build but has no white body image.
				case WatchMode.BtOnGuidance:
					mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity, };

					CreateParts_simple(mParts_Face_BaseLayer);
					AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

					InitWatch_forBlutoothOn();
					break;

				// Any other mode gets only the body image, with no base face layer, and InitWatch
				// merely makes the build mode the display mode.
				default:
					mWatchBody = new DordarioImage { Source = GetImageSource(mParts_Body_Bg), Opacity = mParts_Body_Bg.Opacity, };
					AddChildrenOrigin(mParts_Body_Bg, mWatchBody);

					InitWatch( mCurrentWatchMode );
					break;
			}
			// Runs after every branch, once mWatchBody exists.
			AddChildrenRelativeWatchBodyForFlashLayer();
		}

		/// <summary>
		/// Stores both times so that Prepare4Transition can redraw digits later without new input.
		/// It then sets the hands and the LCD digits of the current display mode; each helper skips
		/// a mode that has no hand map or digit array.
		/// </summary>
		public override void Update(DateTime aHomeTime, DateTime aWorldTime)
		{
			mHomeCityDateTime = aHomeTime;
			mWorldCityDateTime = aWorldTime;

			AdJustHandsHomeTime(mCurrentWatchDisplayMode, aHomeTime);
			ChangeDigitArrayImage(mCurrentWatchDisplayMode, aHomeTime, aWorldTime);
		}

		/// <summary>
		/// World-time hand types are drawn as LCD digits, not as rotated images: each value is cut
		/// to an int, brought into its range with %, and shown as two digits. Any other hand type
		/// is rotated through the display mode's hand map, if that mode has one.
		/// </summary>
		internal override void AdjustHand(HandType aHandType, double aValue)
		{
			switch (aHandType)
			{
				case HandType.WorldTimeHour12:
					{
						var lHour = (int)aValue;
						// Hours 0–11 and 24 count as AM (index 0, the blank entry of Time_AMPM);
						// 12–23 count as PM (index 1, the P mark).
						var lAmPm = (lHour < 12 || lHour == 24) ? 0 : 1;
						ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.AmPm, lAmPm);

						// Maps 1–24 onto 1–12 and leaves 0 at 0: 13 gives (12 % 12) + 1 = 1, 12
						// gives 12, 24 gives 12, 7 gives 7. In the WorldTimeTop list the tens slot
						// uses the zero-suppressed set, so 7 shows as one digit.
						lHour = lHour == 0 ? lHour : (lHour - 1) % 12 + 1;
						ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Hour, lHour);
						break;
					}
				// The 24-hour path shows the hour directly as 0–23, and the AM/PM slot is not
				// touched.
				case HandType.WorldTimeHour24:
					ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Hour, (int)aValue % 24);
					break;
				case HandType.WorldTimeMinute:
					ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Minute, (int)aValue % 60);
					break;
				case HandType.WorldTimeSecond:
					ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Second, (int)aValue % 60);
					break;
				// Weekday value 0–6 becomes the image index, with Sunday at 0 as in WeekDays.
				case HandType.Datewheel:
					ChangeDigitalPartImage(mCurrentWatchDisplayMode, DigitalPart.Week, (int)aValue % 7);
					break;
				default:
					// Analog hands: the angle value goes unchanged to ChangeImageAngle, and
					// nothing happens when the display mode has no hand set.
					Dictionary<HandType, DordarioImage> lHandMap = GetHandMap( mCurrentWatchDisplayMode );
					if( lHandMap != null) {
						ChangeImageAngle(lHandMap, aHandType, aValue);
					}
					break;
			}
		}

		/// <summary>
		/// Only the WorldTimeTop DST mark follows the world city; AdjustHomeCity handles every
		/// other mark. A null city is ignored.
		/// </summary>
		internal override void AdjustWorldCity(City aCity)
		{
			if (aCity == null) return;
			Log.Debug("", "WatchViewQXVN9.AdjustWorldCity() : Dst={0}", aCity.CityTimeInfo.Dst);

			if (mModeDSTMarkMap.TryGetValue(WatchMode.DordarioMenu_WorldTimeTop, out var lDstMark))
			{
				ChangeAlternativeImage(lDstMark, aCity.CityTimeInfo.Dst);
			}
		}

		/// <summary>
		/// Applies the home city's DST flag to every registered DST mark except the WorldTimeTop
		/// one, so the world and home marks stay independent. A null city is ignored.
		/// </summary>
		internal override void AdjustHomeCity(City aCity)
		{
			if (aCity == null) return;
			Log.Debug("", "WatchViewQXVN9.AdjustHomeCity() : Dst={0}", aCity.CityTimeInfo.Dst);

			var lDst = aCity.CityTimeInfo.Dst;
			foreach (var lItem in mModeDSTMarkMap)
			{
				if (lItem.Key != WatchMode.DordarioMenu_WorldTimeTop)
				{
					ChangeAlternativeImage(lItem.Value, lDst);
				}
			}
		}

		/// <summary>
		/// Sets the digit indices of the target mode and redraws its digits from the times saved by
		/// the last Update, so the incoming mode already shows current values while the transition
		/// runs.
		/// </summary>
		internal override void Prepare4Transition(WatchMode aWatchMode)
		{
			InitDigitArrayIndex(aWatchMode);
			ChangeDigitArrayImage(aWatchMode, mHomeCityDateTime, mWorldCityDateTime);
		}

		/// <summary>
		/// Acts only on a menu build. It makes the given sub-mode the display mode, updates
		/// visibility, and then clears the transition state: the from and to modes go back to
		/// Default and both image lists are cleared and dropped.
		/// </summary>
		internal override void ChangeDordarioMenuMode(WatchMode aWatchMode)
		{
			if (mCurrentWatchMode != WatchMode.DordarioMenu) return;
			Log.Debug("", "WatchViewQXVN9.ChangeCasioMenuMode({0})", aWatchMode);
			mCurrentWatchDisplayMode = aWatchMode;

			ChangePartsVisibleProperty( aWatchMode );
			mWatchModeFrom = WatchMode.Default;
			mWatchModeTo = WatchMode.Default;
			mImageFrom?.Clear();
			mImageFrom = null;
			mImageTo?.Clear();
			mImageTo = null;

			// Restores both bodies to their part opacities, so the white body is back at 0.0 and
			// any half-done cross-fade is undone.
			mWatchBody.Opacity = mParts_Body_Bg.Opacity;
			mWatchBody_White.Opacity = mParts_Body_Bg_White.Opacity;

			InitDigitArrayIndex(aWatchMode);
		}

		/// <summary>
		/// Cross-fades the two body images during a swap, and only while WorldTimeTop is displayed.
		/// </summary>
		internal override void FadeDordarioMenuMode4Swapping(double aProgress)
		{
			if (mCurrentWatchDisplayMode != WatchMode.DordarioMenu_WorldTimeTop) return;

			// With progress from 0 to 1 the normal body fades out while the white one fades in; at
			// 0.25 the opacities are 0.75 and 0.25.
			mWatchBody.Opacity = (1.0 - aProgress);
			mWatchBody_White.Opacity = aProgress;
		}

		/// <summary>
		/// Acts only on an AdjustHand build. The hands are set from HandAngles built for
		/// HWType.HomeTime rather than from a clock time, and visibility is changed by the variant
		/// that leaves opacity alone.
		/// </summary>
		internal override void ChangeAdjustHandMode(WatchMode aWatchMode)
		{
			if (mCurrentWatchMode != WatchMode.AdjustHand) return;
			Log.Debug("", "WatchViewQXVN9.ChangeAdjustHandMode({0})", aWatchMode);
			mCurrentWatchDisplayMode = aWatchMode;

			Dictionary<HandType, DordarioImage> lHandMap = GetHandMap( mCurrentWatchDisplayMode );
			HandAngles lAngles = new HandAngles(HandAngles.HWType.HomeTime);
			AdJustHandsHomeTime(lHandMap, lAngles);

			ChangePartsVisiblePropertyWOOpacity( mCurrentWatchDisplayMode );

			InitDigitArrayIndex(aWatchMode);
		}

		/// <summary>
		/// Acts only on a GuideCategory build and changes nothing but visibility for the new
		/// display mode.
		/// </summary>
		internal override void ChangeGuideCategory(WatchMode aWatchMode)
		{
			if( mCurrentWatchMode != WatchMode.GuideCategory) return;
			Log.Debug("", "WatchViewQXVN9.ChangeGuideCategory({0})", aWatchMode);
			mCurrentWatchDisplayMode = aWatchMode;

			ChangePartsVisibleProperty(mCurrentWatchDisplayMode);
		}

		/// <summary>
		/// Default-branch setup creates no parts; it only makes the build mode the display mode.
		/// </summary>
		protected override void InitWatch(WatchMode aWatchMode)
		{
			mCurrentWatchDisplayMode = aWatchMode;
		}

		/// <summary>
		/// Builds every part for the six menu sub-modes, one layer at a time, and registers each
		/// for mode changes. It then groups the three home-time hand images of each sub-mode into
		/// mModeChangeHandSetMap for later rotation.
		/// </summary>
		protected override void InitWatch_forDordarioMenu()
		{
			// The dial is created once for the whole menu, not once per sub-mode.
			CreateParts(WatchMode.DordarioMenu, mFace_MojibanLayer);
			// GuideTop and both TrekkingLog sub-modes and WorldTimeTop have a white-tokiji key
			// from InitWatchParts. InitWatchParts adds no UtilityTop key to any of these tables.
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_TokijiLayer);

			// Of the six sub-modes, only GuideTop_Unconnected has its own effect-layer key, and
			// only WorldTimeTop has its own LCD base key.
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_EffectLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_EffectLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_EffectLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_EffectLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_EffectLayer);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_EffectLayer);

			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_LCD_Base);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_LCD_Base);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_LCD_Base);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_LCD_Base);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_LCD_Base);
			CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_LCD_Base);

			// WorldTimeTop has its own green time list in mFace_LCD_Parts; the other sub-modes
			// have no key of their own there.
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mFace_LCD_Parts);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mFace_LCD_Parts);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mFace_LCD_Parts);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mFace_LCD_Parts);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mFace_LCD_Parts);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mFace_LCD_Parts);

			// The returned hand images are kept in locals so they can be grouped per sub-mode
			// below.
			var lHomeTimeHour12Image_Casio_Guide1 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Casio_Guide2 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Casio_Trec = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Casio_TrecM = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Casio_World = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Casio_Util = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeHour12);

			var lHomeTimeMinuteImage_Casio_Guide1 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Casio_Guide2 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Casio_Trec = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Casio_TrecM = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Casio_World = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Casio_Util = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeMinute);

			var lHomeTimeSecondImage_Casio_Guide1 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Casio_Guide2 = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Casio_Trec = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Casio_TrecM = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Casio_World = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Casio_Util = CreatePartsAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mHand_HomeTimeSecond);

			// Button overlays: own keys exist only for GuideTop_Unconnected, GuideTop_Connected
			// and TrekkingLogTop.
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Unconnected, mBody_Buttons);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_GuideTop_Connected, mBody_Buttons);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop, mBody_Buttons);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mBody_Buttons);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_WorldTimeTop, mBody_Buttons);
			CreatePartsFromListAndSetModChgLst(WatchMode.DordarioMenu_UtilityTop, mBody_Buttons);

			// Dictionary.Add throws on a repeated key, so each sub-mode's hand set can be
			// registered only once per view.
			var lHandSet4Guide1 = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_Guide1 },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_Guide1 },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_Guide1 },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, lHandSet4Guide1);
			var lHandSet4Guide2 = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_Guide2 },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_Guide2 },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_Guide2 },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_GuideTop_Connected, lHandSet4Guide2);
			var lHandSet4Trec = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_Trec },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_Trec },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_Trec },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_TrekkingLogTop, lHandSet4Trec);
			var lHandSet4TrecM = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_TrecM },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_TrecM },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_TrecM },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, lHandSet4TrecM);
			var lHandSet4World = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_World },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_World },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_World },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_WorldTimeTop, lHandSet4World);
			var lHandSet4Util = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Casio_Util },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Casio_Util },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Casio_Util },
			};
			mModeChangeHandSetMap.Add(WatchMode.DordarioMenu_UtilityTop, lHandSet4Util);

			// All DST marks collected in mModeDSTMarkMap start in the false state; AdjustHomeCity
			// and AdjustWorldCity later set them from the cities.
			ChangeAlternativeImage( mModeDSTMarkMap, false);
		}

		/// <summary>
		/// Same pattern for the three hand-adjust sub-modes: one dial, which is the half-opacity
		/// version InitWatchParts adds for AdjustHand, then a tokiji and a hand set for each
		/// sub-mode.
		/// </summary>
		protected override void InitWatch_forAdjustHand()
		{
			CreateParts(WatchMode.AdjustHand, mFace_MojibanLayer);
			CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mFace_TokijiLayer);
			CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mFace_TokijiLayer);

			// The variants come from InitWatchParts: Select shows all three hands white,
			// Execute_Hand1_2 dims the second hand to 0.5, and Execute_Hand3 dims the hour and
			// minute hands.
			var lHomeTimeHour12Image_Adj1 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Adj2 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeHour12);
			var lHomeTimeHour12Image_Adj3 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeHour12);

			var lHomeTimeMinuteImage_Adj1 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Adj2 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeMinute);
			var lHomeTimeMinuteImage_Adj3 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeMinute);

			var lHomeTimeSecondImage_Adj1 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Select, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Adj2 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand1_2, mHand_HomeTimeSecond);
			var lHomeTimeSecondImage_Adj3 = CreatePartsAndSetModChgLst(WatchMode.AdjustHand_Execute_Hand3, mHand_HomeTimeSecond);

			var lHandSet4Adj1 = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Adj1 },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Adj1 },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Adj1 },
			};
			mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Select, lHandSet4Adj1);
			var lHandSet4Adj2 = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Adj2 },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Adj2 },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Adj2 },
			};
			mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Execute_Hand1_2, lHandSet4Adj2);
			var lHandSet4Adj3 = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Adj3 },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Adj3 },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Adj3 },
			};
			mModeChangeHandSetMap.Add(WatchMode.AdjustHand_Execute_Hand3, lHandSet4Adj3);
		}

		/// <summary>
		/// Single guidance mode: parts are made with CreateParts and CreatePartsFromList rather
		/// than the ...AndSetModChgLst variants, and BtOnGuidance becomes the display mode before
		/// anything is created.
		/// </summary>
		protected override void InitWatch_forBlutoothOn()
		{
			mCurrentWatchDisplayMode = WatchMode.BtOnGuidance;

			CreateParts(WatchMode.BtOnGuidance, mFace_MojibanLayer);
			CreateParts(WatchMode.BtOnGuidance, mFace_TokijiLayer);

			CreateParts(WatchMode.BtOnGuidance, mFace_EffectLayer);

			CreatePartsFromList(WatchMode.BtOnGuidance, mFace_LCD_Parts);

			var lHomeTimeHour12Image_Guidance = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeHour12);
			var lHomeTimeMinuteImage_Guidance = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeMinute);
			var lHomeTimeSecondImage_Guidance = CreateParts(WatchMode.BtOnGuidance, mHand_HomeTimeSecond);
			var lHandSet4Guide = new Dictionary<HandType, DordarioImage> {
				{ HandType.HomeTimeHour12, lHomeTimeHour12Image_Guidance },
				{ HandType.HomeTimeMinute, lHomeTimeMinuteImage_Guidance },
				{ HandType.HomeTimeSecond, lHomeTimeSecondImage_Guidance },
			};
			mModeChangeHandSetMap.Add(WatchMode.BtOnGuidance, lHandSet4Guide);

			// DST marks start false, and the digit indices are set here for BtOnGuidance, the only
			// display mode this build has.
			ChangeAlternativeImage(mModeDSTMarkMap, false);
			InitDigitArrayIndex(WatchMode.BtOnGuidance);
		}

		/// <summary>
		/// Looks up the hand images of the given mode and turns them to the angles HandAngles
		/// derives from the date and time; a mode without a hand set is skipped.
		/// </summary>
		private void AdJustHandsHomeTime( WatchMode aWatchMode, DateTime aDateTime)
		{
			Dictionary<HandType, DordarioImage> lHandSet = GetHandMap( aWatchMode );
			if( lHandSet != null) {
				AdJustHandsHomeTime( lHandSet, new HandAngles( aDateTime) );
			}
		}

		/// <summary>
		/// Rotates the three home-time hands to the given angles. Update supplies clock angles
		/// through the overload above, and ChangeAdjustHandMode supplies fixed HomeTime angles.
		/// </summary>
		private void AdJustHandsHomeTime(Dictionary<HandType, DordarioImage> aHandSet, HandAngles aAngles)
		{
			ChangeImageAngle(aHandSet, HandType.HomeTimeHour12, aAngles.Hour12Angle);
			ChangeImageAngle(aHandSet, HandType.HomeTimeMinute, aAngles.MinuteAngle);
			ChangeImageAngle(aHandSet, HandType.HomeTimeSecond, aAngles.SecondAngle);
		}

		/// <summary>
		/// Full opacity for four menu sub-modes; the two TrekkingLog sub-modes have no entry.
		/// </summary>
		static readonly Dictionary<WatchMode, double> mMaxOpacities = new Dictionary<WatchMode, double>
		{
			{ WatchMode.DordarioMenu_GuideTop_Unconnected, 1.0 },
			{ WatchMode.DordarioMenu_GuideTop_Connected, 1.0 },
			{ WatchMode.DordarioMenu_WorldTimeTop, 1.0 },
			{ WatchMode.DordarioMenu_UtilityTop, 1.0 },
		};

		/// <summary>
		/// Chooses which slot or slot pair ChangeDigitalPartImage writes.
		/// </summary>
		private enum DigitalPart
		{
			AmPm,
			Hour,
			Minute,
			Second,
			Month,
			Day,
			Week
		}
		/// <summary>
		/// Builds the 12-slot index array from one formatted string and applies it to the digit
		/// parts of the mode, if that mode has any.
		/// </summary>
		private void ChangeDigitArrayImage(WatchMode aWatchMode, DateTime aHomeTime, DateTime aWorldTime)
		{
			// Slots a branch does not write stay 0, so the time branch leaves date slots 7–11 at 0
			// and the date branch leaves time slots 1–6 at 0.
			var lDataArray = new int[12];
			string lTime;
			// Invariant abbreviated day names run from Sun to Sat, the same order as WeekDays, so
			// the index stored in slot 11 picks the matching image.
			var lDayNames = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames;

			if (aWatchMode == WatchMode.DordarioMenu_WorldTimeTop)
			{
				if( Is24HourClock) {
					// Inside a longer pattern a lone t is the first letter of the AM/PM
					// designator, A or P in the invariant culture. 14:05:09 gives "P 14 05 09", so
					// the digits sit at string positions 2, 3, 5, 6, 8 and 9.
					lTime = aWorldTime.ToString("t HH mm ss", CultureInfo.InvariantCulture);
					lDataArray[0] = 0;
				}
				else {
					// 12-hour form: 14:05:09 gives "P 02 05 09", so slot 0 becomes 1 and the hour
					// digits are 0 and 2; 00:30:00 gives "A 12 30 00".
					lTime = aWorldTime.ToString("t hh mm ss", CultureInfo.InvariantCulture);
					lDataArray[0] = "AP".IndexOf(lTime[0]);
				}
				// IndexOf on the digit string turns a character into its value, for example '7'
				// into 7.
				lDataArray[1] = "0123456789".IndexOf(lTime[2]);
				lDataArray[2] = "0123456789".IndexOf(lTime[3]);
				lDataArray[3] = "0123456789".IndexOf(lTime[5]);
				lDataArray[4] = "0123456789".IndexOf(lTime[6]);
				lDataArray[5] = "0123456789".IndexOf(lTime[8]);
				lDataArray[6] = "0123456789".IndexOf(lTime[9]);
			}
			else
			{
				// Both branches format the same string; the clock setting only decides whether
				// slot 0 takes the AM/PM letter or stays 0.
				if( Is24HourClock) {
					lTime = aHomeTime.ToString("t MM dd ddd", CultureInfo.InvariantCulture);
					lDataArray[0] = 0;
				}
				else {
					lTime = aHomeTime.ToString("t MM dd ddd", CultureInfo.InvariantCulture);
					lDataArray[0] = "AP".IndexOf(lTime[0]);
				}
				// For a Sunday, 7 March, the string is "A 03 07 Sun": month digits 0 and 3 go to
				// slots 7–8 and day digits 0 and 7 go to slots 9–10.
				lDataArray[7] = "0123456789".IndexOf(lTime[2]);
				lDataArray[8] = "0123456789".IndexOf(lTime[3]);
				lDataArray[9] = "0123456789".IndexOf(lTime[5]);
				lDataArray[10] = "0123456789".IndexOf(lTime[6]);
				// Everything from position 8 on is the weekday name, so "Sun" gives index 0.
				lDataArray[11] = Array.IndexOf<string>(lDayNames, lTime.Substring(8));
			}

			if (mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out var lPart))
			{
				ChangeAlternativeImage(lPart, lDataArray);
			}
		}
		
		/// <summary>
		/// Splits a value into two decimal digits and writes them to one slot pair of the mode's
		/// digit parts. AM/PM and weekday use a single slot: they take the value itself and leave
		/// the second entry null. Nothing happens if the mode has no digit array.
		/// </summary>
		private void ChangeDigitalPartImage(WatchMode aWatchMode, DigitalPart aPart, int aValue)
		{
			// The 00 format pads to two digits: 7 becomes "07" and then [0, 7], 45 becomes [4, 5].
			// The callers in AdjustHand reduce values with % first.
			var lIndexStr = aValue.ToString("00");
			var lDataArray = new int[2];
			lDataArray[0] = "0123456789".IndexOf(lIndexStr[0]);
			lDataArray[1] = "0123456789".IndexOf(lIndexStr[1]);

			if (mModeChangeDigitArrayMap.TryGetValue(aWatchMode, out var lParts))
			{
				// The indices taken from lParts match the DigitPos numbers of the part
				// definitions: 0 AM/PM, 1–2 hour, 3–4 minute, 5–6 second, 7–8 month, 9–10 day, 11
				// weekday.
				var lPart = new PartAndView[2];
				switch (aPart)
				{
					// The raw value 0 or 1 selects the blank entry or the P mark; the digit split
					// above is overwritten.
					case DigitalPart.AmPm:
						lDataArray[0] = aValue;
						lDataArray[1] = 0;
						lPart[0] = lParts[0];
						lPart[1] = null;
						break;
					case DigitalPart.Hour:
						lPart[0] = lParts[1];
						lPart[1] = lParts[2];
						break;
					case DigitalPart.Minute:
						lPart[0] = lParts[3];
						lPart[1] = lParts[4];
						break;
					case DigitalPart.Second:
						lPart[0] = lParts[5];
						lPart[1] = lParts[6];
						break;
					case DigitalPart.Month:
						lPart[0] = lParts[7];
						lPart[1] = lParts[8];
						break;
					case DigitalPart.Day:
						lPart[0] = lParts[9];
						lPart[1] = lParts[10];
						break;
					// The weekday value 0–6 is used directly as the image index.
					case DigitalPart.Week:
						lDataArray[0] = aValue;
						lDataArray[1] = 0;
						lPart[0] = lParts[11];
						lPart[1] = null;
						break;
				}
				ChangeAlternativeImage(lPart, lDataArray);
			}
		}

		#region

		/// <summary>
		/// Adds the keys of the build mode's family to the part tables. Because Dictionary.Add
		/// throws on duplicates, this must run once per view, and the constructor calls it exactly
		/// once. A mode without a case here, such as GuideCategory, leaves the tables with their
		/// initial entries.
		/// </summary>
		protected override void InitWatchParts(WatchMode aWatchMode)
		{
			switch (aWatchMode)
			{
				// Menu build: white tokiji and white hands for every sub-mode except UtilityTop,
				// plus the effect ring, LCD base, world-time LCD list and button overlays.
				case WatchMode.DordarioMenu:
					{
						mFace_TokijiLayer.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Face_Tokiji_White);
						mFace_TokijiLayer.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Face_Tokiji_White);
						mFace_TokijiLayer.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Face_Tokiji_White);
						mFace_TokijiLayer.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Face_Tokiji_White);
						mFace_TokijiLayer.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Face_Tokiji_White);
					}
					{
						mFace_EffectLayer.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Face_GuideR_Green);
					}
					{
						mFace_LCD_Base.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Face_LCD);
					}
					{
						// Nine green parts for the world-time LCD: the DST and PM marks, the hour
						// digits, the colon, and the minute and second digits. The digit parts
						// carry DigitPos 1–6, matching the time branch of ChangeDigitArrayImage.
						List<WParts> lWorldTimePartsAry = new List<WParts> {
													mParts_Face_DST_Green,
													mParts_Face_TimeP_Green,
													mParts_Face_TimeH1_Green,
													mParts_Face_TimeH0_Green,
													mParts_Face_TimeColon_Green,
													mParts_Face_TimeM1_Green,
													mParts_Face_TimeM0_Green,
													mParts_Face_TimeS1_Green,
													mParts_Face_TimeS0_Green,
													};
						mFace_LCD_Parts.Add(WatchMode.DordarioMenu_WorldTimeTop, lWorldTimePartsAry);
					}
					{
						mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeHour12_White);
					}
					{
						mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeMinute_White);
					}
					{
						mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, mParts_Hand_HomeTimeSecond_White);
						mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_GuideTop_Connected, mParts_Hand_HomeTimeSecond_White);
						mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_TrekkingLogTop, mParts_Hand_HomeTimeSecond_White);
						mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_TrekkingLogTop_Measuring, mParts_Hand_HomeTimeSecond_White);
						mHand_HomeTimeSecond.Add(WatchMode.DordarioMenu_WorldTimeTop, mParts_Hand_HomeTimeSecond_White);
					}
					{
						// GuideTop_Connected gets its own list instance that holds the same
						// ButtonR part.
						var lListR1 = new List<WParts> { mParts_Body_ButtonR };
						var lList3 = new List<WParts> { mParts_Body_Button3 };
						mBody_Buttons.Add(WatchMode.DordarioMenu_GuideTop_Unconnected, lListR1);
						mBody_Buttons.Add(WatchMode.DordarioMenu_GuideTop_Connected, new List<WParts> { mParts_Body_ButtonR });
						mBody_Buttons.Add(WatchMode.DordarioMenu_TrekkingLogTop, lList3);
					}
					break;

				// The guidance build reuses the menu's white tokiji, green guide ring and white
				// hands under the BtOnGuidance key.
				case WatchMode.BtOnGuidance:
					{
						{
							mFace_TokijiLayer.Add(WatchMode.BtOnGuidance, mParts_Face_Tokiji_White);
						}
						{
							mFace_EffectLayer.Add(WatchMode.BtOnGuidance, mParts_Face_GuideR_Green);
						}
						{
							mHand_HomeTimeHour12.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeHour12_White);
						}
						{
							mHand_HomeTimeMinute.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeMinute_White);
						}
						{
							mHand_HomeTimeSecond.Add(WatchMode.BtOnGuidance, mParts_Hand_HomeTimeSecond_White);
						}
					}
					break;

				// AdjustHand is the only build that adds a dial key, which carries the
				// half-opacity version of the dial.
				case WatchMode.AdjustHand:
					{
						mFace_MojibanLayer.Add(WatchMode.AdjustHand, mParts_Face_Timepiece_Half);
						mFace_TokijiLayer.Add(WatchMode.AdjustHand_Select, mParts_Face_Tokiji_Half);
						mFace_TokijiLayer.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Face_Tokiji_White2);
						mFace_TokijiLayer.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Face_Tokiji_White2);
					}
					{
						mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeHour12_White);
						mHand_HomeTimeHour12.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeHour12_Half);
					}
					{
						mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeMinute_White);
						mHand_HomeTimeMinute.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeMinute_Half);
					}
					{
						// Here the second hand is half-opacity in Execute_Hand1_2 and white in
						// Execute_Hand3, the reverse of the hour and minute tables above.
						mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Select, mParts_Hand_HomeTimeSecond_White);
						mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Execute_Hand1_2, mParts_Hand_HomeTimeSecond_Half);
						mHand_HomeTimeSecond.Add(WatchMode.AdjustHand_Execute_Hand3, mParts_Hand_HomeTimeSecond_White);
					}
					break;
			}
		}

		/// <summary>
		/// Maps each PartsId to its image resource name. Every id used by the part definitions and
		/// the AltImages arrays below has an entry, the blank id included, and Dictionary.Add
		/// throws if an id appears twice.
		/// </summary>
		protected override void InitWatchModelResources()
		{
			mPartsResources.Add(PartsId.L31_w_num_00, "qx_vn9_face_00");
			mPartsResources.Add(PartsId.L31_w_num_01, "qx_vn9_face_01");
			mPartsResources.Add(PartsId.L31_w_num_02, "qx_vn9_face_02");
			mPartsResources.Add(PartsId.L31_w_num_03, "qx_vn9_face_03");
			mPartsResources.Add(PartsId.L31_w_num_04, "qx_vn9_face_04");
			mPartsResources.Add(PartsId.L31_w_num_05, "qx_vn9_face_05");
			mPartsResources.Add(PartsId.L31_w_num_06, "qx_vn9_face_06");
			mPartsResources.Add(PartsId.L31_w_num_07, "qx_vn9_face_07");
			mPartsResources.Add(PartsId.L31_w_num_08, "qx_vn9_face_08");
			mPartsResources.Add(PartsId.L31_w_num_09, "qx_vn9_face_09");
			mPartsResources.Add(PartsId.L31_w_num_00_green, "qx_vn9_face_00_green");
			mPartsResources.Add(PartsId.L31_w_num_01_green, "qx_vn9_face_01_green");
			mPartsResources.Add(PartsId.L31_w_num_02_green, "qx_vn9_face_02_green");
			mPartsResources.Add(PartsId.L31_w_num_03_green, "qx_vn9_face_03_green");
			mPartsResources.Add(PartsId.L31_w_num_04_green, "qx_vn9_face_04_green");
			mPartsResources.Add(PartsId.L31_w_num_05_green, "qx_vn9_face_05_green");
			mPartsResources.Add(PartsId.L31_w_num_06_green, "qx_vn9_face_06_green");
			mPartsResources.Add(PartsId.L31_w_num_07_green, "qx_vn9_face_07_green");
			mPartsResources.Add(PartsId.L31_w_num_08_green, "qx_vn9_face_08_green");
			mPartsResources.Add(PartsId.L31_w_num_09_green, "qx_vn9_face_09_green");
			mPartsResources.Add(PartsId.L31_w_sunday, "qx_vn9_face_su");
			mPartsResources.Add(PartsId.L31_w_monday, "qx_vn9_face_mo");
			mPartsResources.Add(PartsId.L31_w_tuesday, "qx_vn9_face_tu");
			mPartsResources.Add(PartsId.L31_w_wednesday, "qx_vn9_face_we");
			mPartsResources.Add(PartsId.L31_w_thursday, "qx_vn9_face_th");
			mPartsResources.Add(PartsId.L31_w_friday, "qx_vn9_face_fr");
			mPartsResources.Add(PartsId.L31_w_saturday, "qx_vn9_face_sa");
			mPartsResources.Add(PartsId.L31_w_sunday_green, "qx_vn9_face_su_green");
			mPartsResources.Add(PartsId.L31_w_monday_green, "qx_vn9_face_mo_green");
			mPartsResources.Add(PartsId.L31_w_tuesday_green, "qx_vn9_face_tu_green");
			mPartsResources.Add(PartsId.L31_w_wednesday_green, "qx_vn9_face_we_green");
			mPartsResources.Add(PartsId.L31_w_thursday_green, "qx_vn9_face_th_green");
			mPartsResources.Add(PartsId.L31_w_friday_green, "qx_vn9_face_fr_green");
			mPartsResources.Add(PartsId.L31_w_saturday_green, "qx_vn9_face_sa_green");
			mPartsResources.Add(PartsId.L31_w_lcd_dot, "qx_vn9_face_dot");
			mPartsResources.Add(PartsId.L31_w_lcd_dot_green, "qx_vn9_face_dot_green");
			mPartsResources.Add(PartsId.L31_w_lcd_colon, "qx_vn9_face_colon");
			mPartsResources.Add(PartsId.L31_w_lcd_colon_green, "qx_vn9_face_colon_green");
			mPartsResources.Add(PartsId.L31_w_lcd_p, "qx_vn9_face_p");
			mPartsResources.Add(PartsId.L31_w_lcd_p_green, "qx_vn9_face_p_green");
			mPartsResources.Add(PartsId.L31_w_lcd_dst, "qx_vn9_face_dst");
			mPartsResources.Add(PartsId.L31_w_lcd_dst_green, "qx_vn9_face_dst_green");

			mPartsResources.Add(PartsId.L30_w_lcd_base, "qx_vn9_watch_lcd_green");

			mPartsResources.Add(PartsId.L20_w_guide_btns1, "qx_vn9_watch_guide_btns1");
			mPartsResources.Add(PartsId.L19_w_guide_btns2, "qx_vn9_watch_guide_btns2");
			mPartsResources.Add(PartsId.L18_w_guide_btns3, "qx_vn9_watch_guide_btns3");
			mPartsResources.Add(PartsId.L17_w_guide_btns4, "qx_vn9_watch_guide_btns4");
			mPartsResources.Add(PartsId.L16_w_guide_btns5, "qx_vn9_watch_guide_btns5");
			mPartsResources.Add(PartsId.L15_w_guide_btnsr, "qx_vn9_watch_guide_btnsr");

			mPartsResources.Add(PartsId.L14_w_hand_main_s, "qx_vn9_watch_hand_main_s");
			mPartsResources.Add(PartsId.L14_w_hand_main_s_white, "qx_vn9_watch_hand_main_s_white");
			mPartsResources.Add(PartsId.L13_w_hand_main_m, "qx_vn9_watch_hand_main_m");
			mPartsResources.Add(PartsId.L13_w_hand_main_m_white, "qx_vn9_watch_hand_main_m_white");
			mPartsResources.Add(PartsId.L12_w_hand_main_h, "qx_vn9_watch_hand_main_h");
			mPartsResources.Add(PartsId.L12_w_hand_main_h_white, "qx_vn9_watch_hand_main_h_white");

			mPartsResources.Add(PartsId.L7_w_guide_c, "qx_vn9_watch_c_green");
			mPartsResources.Add(PartsId.L6_w_guide_r, "qx_vn9_watch_r_green");
			mPartsResources.Add(PartsId.L5_w_tokiji, "qx_vn9_watch_tokiji");
			mPartsResources.Add(PartsId.L5_w_tokiji_white, "qx_vn9_watch_tokiji_white");
			mPartsResources.Add(PartsId.L5_w_tokiji_white2, "qx_vn9_watch_tokiji_white2");
			mPartsResources.Add(PartsId.L4_w_mojiban, "qx_vn9_watch_mojiban");
			mPartsResources.Add(PartsId.L3_w_bg, "qx_vn9_watch_bg");
			mPartsResources.Add(PartsId.L3_w_bg_white, "qx_vn9_watch_bg_wt");
			mPartsResources.Add(PartsId.L2_w_base, "qx_vn9_watch_base");

			mPartsResources.Add(PartsId.L0_w_blank, "");
		}

		#endregion

		#region

		/// <summary>
		/// The value written to a part's digit slot indexes its AltImages array; for the DST and
		/// AM/PM marks, index 0 is blank and index 1 shows the mark.
		/// </summary>
		private static readonly PartsId[] DSTParts = new PartsId[] { PartsId.L0_w_blank, PartsId.L31_w_lcd_dst };
		private static readonly PartsId[] DSTParts_Green = new PartsId[] { PartsId.L0_w_blank, PartsId.L31_w_lcd_dst_green };
		private static readonly PartsId[] Time_AMPM = new PartsId[] { PartsId.L0_w_blank, PartsId.L31_w_lcd_p };
		private static readonly PartsId[] Time_AMPM_Green = new PartsId[] { PartsId.L0_w_blank, PartsId.L31_w_lcd_p_green };
		/// <summary>
		/// Sunday comes first, the same order as the invariant AbbreviatedDayNames used in
		/// ChangeDigitArrayImage.
		/// </summary>
		private static readonly PartsId[] WeekDays = new PartsId[] {
			PartsId.L31_w_sunday, PartsId.L31_w_monday, PartsId.L31_w_tuesday, PartsId.L31_w_wednesday,
			PartsId.L31_w_thursday, PartsId.L31_w_friday, PartsId.L31_w_saturday };
		private static readonly PartsId[] WeekDays_Green = new PartsId[] {
			PartsId.L31_w_sunday_green, PartsId.L31_w_monday_green, PartsId.L31_w_tuesday_green, PartsId.L31_w_wednesday_green,
			PartsId.L31_w_thursday_green, PartsId.L31_w_friday_green, PartsId.L31_w_saturday_green };
		/// <summary>
		/// Zero-suppressed sets put the blank at index 0, so a leading tens digit of 0 disappears:
		/// month 3 formats as "03" and shows a blank followed by 3.
		/// </summary>
		private static readonly PartsId[] Digits_0Suppress = new PartsId[] {
			PartsId.L0_w_blank, PartsId.L31_w_num_01, PartsId.L31_w_num_02, PartsId.L31_w_num_03, PartsId.L31_w_num_04,
			PartsId.L31_w_num_05, PartsId.L31_w_num_06, PartsId.L31_w_num_07, PartsId.L31_w_num_08, PartsId.L31_w_num_09 };
		private static readonly PartsId[] Digits = new PartsId[] {
			PartsId.L31_w_num_00, PartsId.L31_w_num_01, PartsId.L31_w_num_02, PartsId.L31_w_num_03, PartsId.L31_w_num_04,
			PartsId.L31_w_num_05, PartsId.L31_w_num_06, PartsId.L31_w_num_07, PartsId.L31_w_num_08, PartsId.L31_w_num_09 };
		private static readonly PartsId[] Digits_0Suppress_Green = new PartsId[] {
			PartsId.L0_w_blank, PartsId.L31_w_num_01_green, PartsId.L31_w_num_02_green, PartsId.L31_w_num_03_green, PartsId.L31_w_num_04_green,
			PartsId.L31_w_num_05_green, PartsId.L31_w_num_06_green, PartsId.L31_w_num_07_green, PartsId.L31_w_num_08_green, PartsId.L31_w_num_09_green };
		private static readonly PartsId[] Digits_Green = new PartsId[] {
			PartsId.L31_w_num_00_green, PartsId.L31_w_num_01_green, PartsId.L31_w_num_02_green, PartsId.L31_w_num_03_green, PartsId.L31_w_num_04_green,
			PartsId.L31_w_num_05_green, PartsId.L31_w_num_06_green, PartsId.L31_w_num_07_green, PartsId.L31_w_num_08_green, PartsId.L31_w_num_09_green };

		/// <summary>
		/// The static arrays above must stay declared before these parts. Static initialisers run
		/// in textual order, so a part that referred to an array declared later would get null as
		/// its AltImages.
		/// </summary>
		private static readonly WParts mParts_Body_Bg = new WPartsQXVN9(PartsCate.Outer) { ResId = PartsId.L3_w_bg, Width = 260.0, Height = 490.0 };
		/// <summary>
		/// The white body starts at opacity 0.0 and becomes visible only through
		/// FadeDordarioMenuMode4Swapping.
		/// </summary>
		private static readonly WParts mParts_Body_Bg_White = new WPartsQXVN9(PartsCate.Outer) { ResId = PartsId.L3_w_bg_white, Width = 260.0, Height = 490.0, Opacity = 0.0 };
		private static readonly WParts mParts_Face_BaseLayer = new WPartsQXVN9(PartsCate.FaceBaseLayer) { ResId = PartsId.L2_w_base };
		private static readonly WParts mParts_Face_Timepiece = new WPartsQXVN9(PartsCate.Face) { ResId = PartsId.L4_w_mojiban };
		private static readonly WParts mParts_Face_Timepiece_Half = new WPartsQXVN9(PartsCate.Face) { ResId = PartsId.L4_w_mojiban, Opacity = 0.5 };
		private static readonly WParts mParts_Face_Tokiji_Inactive = new WPartsQXVN9(PartsCate.TokijiLayer) { ResId = PartsId.L5_w_tokiji };
		private static readonly WParts mParts_Face_Tokiji_White = new WPartsQXVN9(PartsCate.TokijiLayer) { ResId = PartsId.L5_w_tokiji_white };
		private static readonly WParts mParts_Face_Tokiji_White2 = new WPartsQXVN9(PartsCate.TokijiLayer) { ResId = PartsId.L5_w_tokiji_white2 };
		private static readonly WParts mParts_Face_Tokiji_Half = new WPartsQXVN9(PartsCate.TokijiLayer) { ResId = PartsId.L5_w_tokiji, Opacity = 0.5 };
		private static readonly WParts mParts_Face_GuideR_Green = new WPartsQXVN9(PartsCate.Face) { ResId = PartsId.L6_w_guide_r };
		private static readonly WParts mParts_Face_LCD = new WPartsQXVN9(PartsCate.LCDWindow) { ResId = PartsId.L30_w_lcd_base };
		private static readonly WParts mParts_Face_DST = new WPartsQXVN9(PartsCate.TimeDST) { ResId = PartsId.L31_w_lcd_dst, AltImages = DSTParts };
		private static readonly WParts mParts_Face_DST_Green = new WPartsQXVN9(PartsCate.TimeDST) { ResId = PartsId.L31_w_lcd_dst_green, AltImages = DSTParts_Green };
		/// <summary>
		/// The PM mark reads digit slot 0, so the AM/PM value chooses between blank and P.
		/// </summary>
		private static readonly WParts mParts_Face_TimeP = new WPartsQXVN9(PartsCate.TimeP) { ResId = PartsId.L31_w_lcd_p, AltImages = Time_AMPM, DigitPos = 0 };
		private static readonly WParts mParts_Face_TimeP_Green = new WPartsQXVN9(PartsCate.TimeP) { ResId = PartsId.L31_w_lcd_p_green, AltImages = Time_AMPM_Green, DigitPos = 0 };
		private static readonly WParts mParts_Face_TimeColon_Green = new WPartsQXVN9(PartsCate.TimeColon) { ResId = PartsId.L31_w_lcd_colon_green };
		private static readonly WParts mParts_Face_DateDot = new WPartsQXVN9(PartsCate.DateDot) { ResId = PartsId.L31_w_lcd_dot };
		/// <summary>
		/// Object initialisers run after the WPartsQXVN9 constructor, so these OffsetX values
		/// replace the FaceTime default of 0.0. Digits within a pair are 10 apart with 16 between
		/// pairs, and the colon part at -9.5 sits in the gap between hour and minute.
		/// </summary>
		private static readonly WParts mParts_Face_TimeH1_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress_Green, DigitPos = 1, OffsetX = -29.0 };
		private static readonly WParts mParts_Face_TimeH0_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 2, OffsetX = -19.0 };
		private static readonly WParts mParts_Face_TimeM1_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 3, OffsetX = -3.0 };
		private static readonly WParts mParts_Face_TimeM0_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 4, OffsetX = 7.0 };
		private static readonly WParts mParts_Face_TimeS1_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 5, OffsetX = 23.0 };
		private static readonly WParts mParts_Face_TimeS0_Green = new WPartsQXVN9(PartsCate.FaceTime) { ResId = PartsId.L0_w_blank, AltImages = Digits_Green, DigitPos = 6, OffsetX = 33.0 };
		/// <summary>
		/// Date digits: month at offsets 0 and 10, day at 26 and 36, with the date dot at 19.5
		/// between them; both tens digits use the zero-suppressed set.
		/// </summary>
		private static readonly WParts mParts_Face_DateM1 = new WPartsQXVN9(PartsCate.FaceDate) { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress, DigitPos = 7, OffsetX = 0.0 };
		private static readonly WParts mParts_Face_DateM0 = new WPartsQXVN9(PartsCate.FaceDate) { ResId = PartsId.L0_w_blank, AltImages = Digits, DigitPos = 8, OffsetX = 10.0 };
		private static readonly WParts mParts_Face_DateD1 = new WPartsQXVN9(PartsCate.FaceDate) { ResId = PartsId.L0_w_blank, AltImages = Digits_0Suppress, DigitPos = 9, OffsetX = 26.0 };
		private static readonly WParts mParts_Face_DateD0 = new WPartsQXVN9(PartsCate.FaceDate) { ResId = PartsId.L0_w_blank, AltImages = Digits, DigitPos = 10, OffsetX = 36.0 };
		/// <summary>
		/// Weekday reads slot 11 and selects its image from WeekDays.
		/// </summary>
		private static readonly WParts mParts_Face_Week = new WPartsQXVN9(PartsCate.FaceWeek) { ResId = PartsId.L0_w_blank, AltImages = WeekDays, DigitPos = 11 };
		private static readonly WParts mParts_Hand_HomeTimeHour12 = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L12_w_hand_main_h };
		private static readonly WParts mParts_Hand_HomeTimeHour12_White = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L12_w_hand_main_h_white };
		/// <summary>
		/// Half variants reuse the plain hand images at opacity 0.5.
		/// </summary>
		private static readonly WParts mParts_Hand_HomeTimeHour12_Half = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L12_w_hand_main_h, Opacity = 0.5 };
		private static readonly WParts mParts_Hand_HomeTimeMinute = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L13_w_hand_main_m };
		private static readonly WParts mParts_Hand_HomeTimeMinute_White = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L13_w_hand_main_m_white };
		private static readonly WParts mParts_Hand_HomeTimeMinute_Half = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L13_w_hand_main_m, Opacity = 0.5 };
		private static readonly WParts mParts_Hand_HomeTimeSecond = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L14_w_hand_main_s };
		private static readonly WParts mParts_Hand_HomeTimeSecond_White = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L14_w_hand_main_s_white };
		private static readonly WParts mParts_Hand_HomeTimeSecond_Half = new WPartsQXVN9(PartsCate.HomeTimeHands) { ResId = PartsId.L14_w_hand_main_s, Opacity = 0.5 };
		private static readonly WParts mParts_Body_ButtonR = new WPartsQXVN9(PartsCate.GuideButton) { ResId = PartsId.L15_w_guide_btnsr };
		private static readonly WParts mParts_Body_Button3 = new WPartsQXVN9(PartsCate.GuideButton) { ResId = PartsId.L19_w_guide_btns2 };

		/// <summary>
		/// mFlashHandTypes and mHandTypes4Copy back FlashHandTypes and HandTypes4Copy; all three
		/// lists use the order second, minute, hour.
		/// </summary>
		private static readonly List<HandType> mHandTypes = new List<HandType> { HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };
		private static readonly List<HandType> mFlashHandTypes = new List<HandType> { HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };
		private static readonly List<HandType> mHandTypes4Copy = new List<HandType> { HandType.HomeTimeSecond, HandType.HomeTimeMinute, HandType.HomeTimeHour12 };

		#endregion

		#region

		/// <summary>
		/// Part description for this model: it answers the base class's category questions and sets
		/// default size and position for each category.
		/// </summary>
		private class WPartsQXVN9 : WParts
		{
			/// <summary>
			/// True only for HomeTimeHands parts.
			/// </summary>
			internal override bool IsFlashHands { get => mPartsCategory == PartsCate.HomeTimeHands; }

			/// <summary>
			/// Depends on the declared order of PartsCate: TimeP and every category whose value
			/// lies from FaceTime to FaceWeek inclusive count as digit parts, so reordering that
			/// enum changes the result.
			/// </summary>
			internal override bool IsDigitalDigit
			{
				get => (mPartsCategory == PartsCate.TimeP ||
						((mPartsCategory >= PartsCate.FaceTime) && (mPartsCategory <= PartsCate.FaceWeek)));
			}

			/// <summary>
			/// True only for TimeDST parts, the DST marks.
			/// </summary>
			internal override bool IsDSTPart { get => mPartsCategory == PartsCate.TimeDST; }

			/// <summary>
			/// Sets layout defaults for the category. Values given in an object initializer at a
			/// declaration replace them, because initialisers run after the constructor. A category
			/// without a case here, such as Outer, keeps what the base constructor set.
			/// </summary>
			internal WPartsQXVN9(PartsCate aPartCategory) : base(aPartCategory)
			{
				switch (mPartsCategory)
				{
					// Face, hand and tokiji parts share a 180-unit square at zero offset; the base
					// layer is 160.
					case PartsCate.Face:
						mSize = 180.0;
						OffsetX = 0.0;
						OffsetY = 0.0;
						Width = mSize;
						Height = mSize;
						break;
					case PartsCate.HomeTimeHands:
						mSize = 180.0;
						OffsetX = 0.0;
						OffsetY = 0.0;
						Width = mSize;
						Height = mSize;
						break;
					case PartsCate.GuideButton:
						OffsetX = 0.0;
						OffsetY = 0.0;
						Width = 250;
						Height = 180.0;
						break;
					case PartsCate.WatchOutSide:
						OffsetX = 0.0;
						OffsetY = 118;
						Width = 74;
						Height = 18;
						IsTopOrigin = true;
						break;
					case PartsCate.FaceBaseLayer:
						mSize = 160.0;
						OffsetX = 0.0;
						OffsetY = 0.0;
						Width = mSize;
						Height = mSize;
						break;
					case PartsCate.TokijiLayer:
						mSize = 180.0;
						OffsetX = 0.0;
						OffsetY = 0.0;
						Width = mSize;
						Height = mSize;
						break;
					// LCD window is 93 by 43, 18 units down, with the top-origin flag set; the
					// marks and digits below use offsets 24–31 with the same flag.
					case PartsCate.LCDWindow:
						OffsetX = 0;
						OffsetY = 18;
						Width = 93;
						Height = 43;
						IsTopOrigin = true;
						break;
					case PartsCate.DateDot:
						OffsetX = 19.5;
						OffsetY = 31;
						Width = 8;
						Height = 17;
						IsRightOrigin = true;
						IsTopOrigin = true;
						break;
					case PartsCate.TimeColon:
						OffsetX = -9.5;
						OffsetY = 31;
						Width = 8;
						Height = 17;
						IsRightOrigin = true;
						IsTopOrigin = true;
						break;
					case PartsCate.TimeP:
						OffsetX = -42.5;
						OffsetY = 31;
						Width = 11;
						Height = 5;
						IsLeftOrigin = true;
						IsTopOrigin = true;
						break;
					// The DST mark sits 7 units above the PM mark at the same horizontal offset
					// and size.
					case PartsCate.TimeDST:
						OffsetX = -42.5;
						OffsetY = 24;
						Width = 11;
						Height = 5;
						IsLeftOrigin = true;
						IsTopOrigin = true;
						break;
					case PartsCate.FaceWeek:
						OffsetX = -37.5;
						OffsetY = 30;
						Width = 29;
						Height = 18;
						IsLeftOrigin = true;
						IsTopOrigin = true;
						break;
					case PartsCate.FaceTime:
						OffsetX = 0.0;
						OffsetY = 31;
						Width = 8;
						Height = 17;
						IsRightOrigin = true;
						IsTopOrigin = true;
						break;
					case PartsCate.FaceDate:
						OffsetX = 0.0;
						OffsetY = 30;
						Width = 8;
						Height = 17;
						IsRightOrigin = true;
						IsTopOrigin = true;
						break;
				}
			}
		}
		#endregion
	}
}
