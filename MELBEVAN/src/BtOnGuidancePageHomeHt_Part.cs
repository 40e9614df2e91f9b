/*
 * Supplies the clock updater with two time sources read from CityData's shared instance:
 * HTProvider from its HTCity, WTProvider from the city at index 0.
 */
using System;
using SyraZo;
using SyraZo.Native;
using BraroVex;
using Xamarin.Forms;
using MELBEVAN.Resx;
using static MELBEVAN.AppModel;

namespace MELBEVAN
{
	partial class BtOnGuidancePage
	{
		private sealed class HTProvider : IDordarioTimeProvider
		{
			public DateTime GetTime()
			{
				CityData aCityData = CityData.Instance;
				City aHTCity = aCityData.HTCity;
				return aHTCity.CityTimeInfo.DateTime;
			}
		}

		private sealed class WTProvider : IDordarioTimeProvider
		{
			public DateTime GetTime()
			{
				CityData aCityData = CityData.Instance;
				City aWTCity = aCityData.GetCity(0);
				return aWTCity.CityTimeInfo.DateTime;
			}
		}
	}
}
