/*
 * Gives shared code City objects built from the native city list in AirData.DstInfo, each wrapped
 * as an AndroidCity with DstSetting.Auto. It also stores the test location settings for the HT
 * city in SyraZoPrefs, using the service as the context. The lists and the lookup create new
 * instances on every call, so a DstSetting changed on one result is not seen by later calls.
 */
using Android.Content;
using Com.Dordario.Syrazo.Airdata.Dstinfo;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;
using SyraZo.Native;
using System.Collections.Generic;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidCityData))]
namespace SyraZo.Droid
{
    public class AndroidCityData : ICityData
    {
		private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;
		private readonly Com.Dordario.Syrazo.Application.SyraZo mSyraZo = Com.Dordario.Syrazo.Application.SyraZo.Instance;

		public bool UseTestLocationForHTCity
		{
			get { return SyraZoPrefs.IsUseTestLocationForHTCity(mServiceWrapper.Service); }
			set { SyraZoPrefs.SetUseTestLocationForHTCity(mServiceWrapper.Service, value); }
		}
		public double TestLatitudeForHTCity
		{
			get { return SyraZoPrefs.GetTestLatitudeForHTCity(mServiceWrapper.Service); }
			set { SyraZoPrefs.SetTestLatitudeForHTCity(mServiceWrapper.Service, value); }
		}
		public double TestLongitudeForHTCity
		{
			get { return SyraZoPrefs.GetTestLongitudeForHTCity(mServiceWrapper.Service); }
			set { SyraZoPrefs.SetTestLongitudeForHTCity(mServiceWrapper.Service, value); }
		}

		/// <summary>
		/// Each read builds a new city from the HT city info that DstWatchStateValuesCreator
		/// returns for the service.
		/// </summary>
		public City HTCity => new AndroidCity(DstWatchStateValuesCreator.GetHTCityInfo(mServiceWrapper.Service));
		public List<City> WTAppCityList
		{
			get
			{
				var result = new List<City>();
				foreach (var cityInfo in mSyraZo.AirData.DstInfo.CityInfoList)
				{
					// Only cities whose type is WtApp are included.
					if (cityInfo.GetCityType() == CityInfo.CityType.WtApp)
					{
						result.Add(new AndroidCity(cityInfo));
					}
				}
				return result;
			}
		}
		public List<City> AllCityList
		{
			get
			{
				var result = new List<City>();
				foreach (var cityInfo in mSyraZo.AirData.DstInfo.CityInfoList)
				{
					result.Add(new AndroidCity(cityInfo));
				}
				return result;
			}
		}

		/// <summary>
		/// A linear search that returns the first matching city, or null when no city number
		/// matches.
		/// </summary>
		public City GetCity(uint cityNo)
		{
			foreach (CityInfo cityInfo in mSyraZo.AirData.DstInfo.CityInfoList)
			{
				if (cityInfo.CityNo == cityNo)
				{
					return new AndroidCity(cityInfo);
				}
			}
			return null;
		}
		/// <summary>
		/// Returns null when the DST ID data cannot be loaded.
		/// </summary>
		public City CreateCity(byte[] watchCityNameBinary, double latitude, double longitude)
		{
			var cityInfo = CreateCityInfo(mServiceWrapper.Service, watchCityNameBinary, latitude, longitude);
			if (cityInfo == null)
			{
				return null;
			}
			return new AndroidCity(cityInfo);
		}
		internal static CityInfo CreateCityInfo(Context context, byte[] watchCityNameBinary, double latitude, double longitude)
		{
			// The DST ID data is always loaded for the Gpw2000 device type.
			DstIdData dstIdData = DstIdData.Load(context, SyraZoUtil.DeviceType.Gpw2000); 
			if (dstIdData == null)
			{
				return null;
			}
			return CityInfo.CreateCityInfoFromTzLib(watchCityNameBinary, latitude, longitude, dstIdData);
		}
	}
}
