/*
 * Wraps a native CityInfo as the shared City type. Names, coordinates, group and flag file are
 * forwarded from CityInfo, and the current local time and the DST period are computed from it.
 * Each instance keeps its own DstSetting, and the copy constructor and Clone both carry that
 * setting over. City number 65532 is treated as having no DST.
 */
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Gts;
using Com.Dordario.Syrazo.Util;
using SyraZo.Native;
using System;
using Xamarin.Forms;

namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
	public class AndroidCity : City
	{
		private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;
		
		public CityInfo CityInfo { get; private set; }

		public override uint CityNo => (uint)CityInfo.CityNo;
		protected override string CityNameInternal => CityInfo.City;
		protected override string CountryNameInternal => CityInfo.Country;
		protected override string WatchCityNameInternal => CityInfo.DisplayCity;
		public override byte[] WatchCityNameBinary => CityInfo.GetCityNameBinary();
		public override double Longitude => CityInfo.Longitude;
		public override double Latitude => CityInfo.Latitude;
		public override uint WTGroupNo => (uint)CityInfo.Group;
		public override string FlagImageFileName => CityInfo.IconFileName;
		/// <summary>
		/// DST can be set only for a city other than 65532 that has a nonzero DST difference.
		/// </summary>
		public override bool EnabledDstSetting => CityNo != 65532 && CityInfo.GetDstDiff(null) != 0; //UTCはDST無効
		public override CityConstants.DstSetting DstSetting { get; set; }
		/// <summary>
		/// This value is recomputed on every read from the corrected current time, so two reads can
		/// differ.
		/// </summary>
		public override CityTimeInfo CityTimeInfo => GetCityTimeInfo(CityInfo, DstSetting);
		public override DstPeriod DstPeriod => GetDstPeriod(CityInfo);
		public override City Clone => new AndroidCity(CityInfo, DstSetting);

		/// <summary>
		/// A city built from CityInfo alone starts with DstSetting.Auto.
		/// </summary>
		public AndroidCity(CityInfo cityInfo) : this(cityInfo, CityConstants.DstSetting.Auto)
		{
		}
		public AndroidCity(AndroidCity city) : this(city.CityInfo, city.DstSetting)
		{
		}
		public AndroidCity(CityInfo cityInfo, CityConstants.DstSetting dstSetting)
		{
			CityInfo = cityInfo;
			DstSetting = dstSetting;
		}

		private static CityTimeInfo GetCityTimeInfo(CityInfo cityInfo, CityConstants.DstSetting dstSetting)
		{
			var date = TimeCorrectInfo.Instance.CurrentTimeMillis();
			bool isSummerTime = false;
			// In Auto, summer time is checked in this order: the city's own rule (first for cities
			// with a WT DST rule, then for any nonzero DST rule), then the Android time zone when
			// a TimeZoneId is present. If none of these apply, it is not summer time. ON and OFF
			// force the result.
			if (dstSetting == CityConstants.DstSetting.Auto)
			{
				//WT timeだけ専用の計算アルゴリズム
				if (DstWatchStateValuesCreator.IsEnableDstRule(cityInfo.CityNo))
				{
					isSummerTime = cityInfo.IsSummerTime((long)date, null); 
				}
				else if (cityInfo.GetDstRule(null) != 0)
				{
					isSummerTime = cityInfo.IsSummerTime((long)date, null);
				}
				else if (!Android.Text.TextUtils.IsEmpty(cityInfo.TimeZoneId))
				{
					isSummerTime = cityInfo.InvokeIsSummerTimeOnAndroidTimeZone((long)date);
				}
				else
				{
					isSummerTime = false;
				}
			}
			else
			{
				isSummerTime = (dstSetting == CityConstants.DstSetting.ON);
			}

			// Worked example: if GetTimeZone returns 9 and GetDstDiff returns 1 during summer
			// time, TimeZone is 10, TimeZoneDSTOff is 9 and TimeZoneDSTOn is 10.
			int timeZone = cityInfo.GetTimeZone(null);
			int localTimeZone = timeZone;
			int dstTimeZone = cityInfo.GetDstDiff(null);
			if (isSummerTime)
			{
				localTimeZone += dstTimeZone;
			}

			// The chosen offset becomes a GMT-based zone. The corrected time is read in that zone
			// and converted to a .NET DateTime.
			var commonTimeZone = TimeCorrectInfo.GetCommonTimeZoneGMT(SyraZoUtil.GetTimeZone(localTimeZone));
			var commonCalendar = TimeCorrectInfo.GetCommonCalendar(commonTimeZone, date);
			var dateTime = NativeConverter.GetDateTime(commonCalendar);

			// TimeZoneDSTOn is always the offset plus the DST difference, even when Dst is false.
			return new CityTimeInfo()
			{
				DateTime = dateTime,
				Dst = isSummerTime,
				TimeZone = localTimeZone,
				TimeZoneDSTOff = timeZone,
				TimeZoneDSTOn = timeZone + dstTimeZone,
			};
		}
		/// <summary>
		/// Returns NoDst for city 65532 or when no rule is found, and NoDisplayDst when the two
		/// rule times are equal. Otherwise it returns HasDst with a Begin and End date.
		/// </summary>
		private static DstPeriod GetDstPeriod(CityInfo cityInfo)
		{
			if (cityInfo.CityNo == 65532)
			{
				return new DstPeriod() { Type = CityConstants.DstPeriodType.NoDst };
			}

			var dstRule = SyraZo.Instance.AirData.DstInfo.DstRules.GetDstRule(cityInfo, null);
			if (dstRule == null)
			{
				return new DstPeriod() { Type = CityConstants.DstPeriodType.NoDst };
			}
			if (dstRule[0] == dstRule[1])
			{
				return new DstPeriod() { Type = CityConstants.DstPeriodType.NoDisplayDst};
			}

			int timeZone = cityInfo.GetTimeZone(null);
			{
				// Begin is read from dstRule[0] in the standard offset, while End is read from
				// dstRule[1] in the offset with the DST difference added.
				var dstOff = TimeCorrectInfo.GetCommonCalendar(TimeCorrectInfo.GetCommonTimeZoneGMT(SyraZoUtil.GetTimeZone(timeZone)), dstRule[0]);
				{
					var dstOn = TimeCorrectInfo.GetCommonCalendar(TimeCorrectInfo.GetCommonTimeZoneGMT(SyraZoUtil.GetTimeZone(timeZone + cityInfo.GetDstDiff(null))), dstRule[1]);
					return new DstPeriod()
					{
						Type = CityConstants.DstPeriodType.HasDst,
						Begin = NativeConverter.GetDateTime(dstOff),
						End = NativeConverter.GetDateTime(dstOn),
					};
				}	
			}
		}
	}
}
