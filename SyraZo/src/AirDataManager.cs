/*
 * Exposes one shared instance that passes air data server selection, auto-update settings, update
 * start, version lookup and download deletion to the platform IAirDataManager implementation
 * obtained from the Xamarin.Forms DependencyService. Update notifications from that implementation
 * are raised again from OnDataUpdated with this wrapper as the sender.
 */
using System;
using System.Collections.Generic;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
	public class AirDataManager
	{
		public static AirDataManager Instance { get; } = new AirDataManager();

		private readonly IAirDataManager mAirDataManager;

		public AirDataServer AirDataServer
		{
			get { return mAirDataManager.AirDataServer; }
		}

		public bool UseTestServer
		{
			get => mAirDataManager.UseTestServer;
			set => mAirDataManager.UseTestServer = value;
		}

		public bool EnabledAutoUpdate
		{
			get => mAirDataManager.EnabledAutoUpdate;
			set => mAirDataManager.EnabledAutoUpdate = value;
		}

		public DateTime NextAutoUpdateTime
		{
			get => mAirDataManager.NextAutoUpdateTime;
		}

		/// <summary>
		/// Starts with an empty delegate so Invoke can run without a null check even when nobody
		/// has subscribed.
		/// </summary>
		public event EventHandler<AirDataUpdateEventArgs> OnDataUpdated = delegate { };

		private AirDataManager()
		{
			mAirDataManager = DependencyService.Get<IAirDataManager>();

			// Subscribed in the private constructor; Instance is the only object created, so there
			// is one relay for the application's lifetime.
			mAirDataManager.OnDataUpdated += (sender, args) =>
			{
				OnDataUpdated.Invoke(this, args);
			};
		}

		public void StartUpdate(HashSet<AirData> airDatas)
		{
			mAirDataManager.StartUpdate(airDatas);
		}

		public List<AirDataVersionInfo> GetVersionInfoList(AirData airData, WatchConstants.WatchModel watchModel)
		{
			return mAirDataManager.GetVersionInfoList(airData, watchModel);
		}

		public void SetEnabledUpdateAndWrite(AirData airData, WatchConstants.WatchModel watchModel, bool enabled)
		{
		}

		public void DeleteDownloadData(AirData airData, WatchConstants.WatchModel watchModel)
		{
			mAirDataManager.DeleteDownloadData(airData, watchModel);
		}
	}
}
