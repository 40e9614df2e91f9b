using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// Keeps clocks and watch faces showing the current time. Each registered clock gets the time
	/// of its own provider (the home time provider when none is given); each registered watch
	/// gets home time and world time. While running, UpdateClocks runs once a second on a Device
	/// timer.
	/// </summary>
	public class DordarioClockUpdater : IDisposable
	{
		static readonly TimeSpan UpdateInterval = TimeSpan.FromSeconds(1);

		IDordarioTimeProvider mHometimeProvider;
		IDordarioTimeProvider mWorldtimeProvider;
		Dictionary<IDordarioClockView, IDordarioTimeProvider> mClocks = new Dictionary<IDordarioClockView, IDordarioTimeProvider>();
		List<IDordarioWorldtimeWatchView> mWatches = new List<IDordarioWorldtimeWatchView>();
		// A Stop and Start between two ticks leaves the old timer running; it ends when it sees
		// that its run is over.
		int mRun;

		public DordarioClockUpdater(IDordarioTimeProvider aHometimeProvider, IDordarioTimeProvider aWorldtimeProvider)
		{
			mHometimeProvider = aHometimeProvider;
			mWorldtimeProvider = aWorldtimeProvider;
		}

		public bool IsRunning { get; private set; }

		public void Start()
		{
			if (IsRunning)
			{
				return;
			}
			IsRunning = true;
			int run = ++mRun;
			UpdateClocks();
			Device.StartTimer(UpdateInterval, () =>
			{
				if (!IsRunning || run != mRun)
				{
					return false;
				}
				UpdateClocks();
				return true;
			});
		}

		public void Stop()
		{
			IsRunning = false;
		}

		public void UpdateClocks()
		{
			foreach (var entry in mClocks.ToList())
			{
				entry.Key.Update(entry.Value.GetTime());
			}
			if (mWatches.Count > 0)
			{
				var hometime = mHometimeProvider.GetTime();
				var worldtime = mWorldtimeProvider.GetTime();
				foreach (var watch in mWatches.ToList())
				{
					watch.Update(hometime, worldtime);
				}
			}
		}

		public void RegisterClock(IDordarioClockView aClock, IDordarioTimeProvider aProvider = null)
		{
			mClocks[aClock] = aProvider ?? mHometimeProvider;
		}

		public void UnregisterClock(IDordarioClockView aClock)
		{
			mClocks.Remove(aClock);
		}

		public void UnregisterAllClocks()
		{
			mClocks.Clear();
		}

		public void RegisterWatch(IDordarioWorldtimeWatchView aWatch)
		{
			if (!mWatches.Contains(aWatch))
			{
				mWatches.Add(aWatch);
			}
		}

		public void UnregisterWatch(IDordarioWorldtimeWatchView aWatch)
		{
			mWatches.Remove(aWatch);
		}

		public void Dispose()
		{
			Stop();
			UnregisterAllClocks();
			mWatches.Clear();
		}
	}
}
