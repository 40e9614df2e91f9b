/*
 * Single shared object that passes screen views, event tracking and Firebase screen reports
 * straight to the platform IAnalytics implementation obtained from the Xamarin.Forms
 * DependencyService, and returns its Firebase watch connection logs unchanged.
 */
using System.Collections.Generic;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
	public class Analytics
	{
		public static Analytics Instance { get; } = new Analytics();

		private readonly IAnalytics mAnalytics;

		private Analytics()
		{
			// Looked up once, when the static Instance is created.
			mAnalytics = DependencyService.Get<IAnalytics>();
		}

		public void SendScreenTracker(string screenName)
		{
			mAnalytics.SendScreenTracker(screenName);
		}

		public void SendEventTracker(string category, string action, string label, long value)
		{
			mAnalytics.SendEventTracker(category, action, label, value);
		}

		public void SendScreenTrackerToFirebase(string screenName, string screenClassOverride)
		{
			mAnalytics.SendScreenTrackerToFirebase(screenName, screenClassOverride);
		}

		public List<Dictionary<string, string>> FirebaseWatchConnectionLogs
		{
			get => mAnalytics.FirebaseWatchConnectionLogs;
		}
	}
}
