using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using MELBEVAN.Droid;
using Xamarin.Forms;
using Xunit;

namespace MELBEVAN.Tests.Droid
{
	/// <summary>The Android head's receivers and platform utilities.</summary>
	[Collection("SyraZo singletons")]
	public class HeadTests
	{
		/// <summary>Records the activities a receiver starts (Android starts them once the receiver returns).</summary>
		sealed class Recorder : ContextWrapper
		{
			public readonly List<Intent> Started = new List<Intent>();
			public Recorder() : base(Android.App.Application.Context) { }
			public override void StartActivity(Intent intent) => Started.Add(intent);
		}

		[Fact]
		public void FishMemoNotificationTapOpensMainActivityInANewTask()
		{
			var context = new Recorder();
			new FishMemoNotificationBroadcastReceiver().OnReceive(context, new Intent("FishMemoNotificationBroadcastReceiver"));

			var intent = Assert.Single(context.Started);
			Assert.Equal(typeof(MainActivity), intent.ComponentType);
			Assert.True(intent.Flags.HasFlag(ActivityFlags.NewTask));
		}

		/// <summary>The download screen, as Android creates it (no deep link).</summary>
		sealed class DownloadScreen : ObbDownloadActivity
		{
			public DownloadScreen() { Intent = new Intent(); AttachBaseContext(Android.App.Application.Context); }
			public void Create() => OnCreate(null);
		}

		// The downloader's first report comes before it knows the total size: no segment is lit yet.
		[Fact]
		public async Task DownloadProgressBeforeTheTotalIsKnownLightsNoSegment()
		{
			DownloadScreen screen = null;
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				screen = new DownloadScreen();
				screen.Create();
				screen.OnDownloadProgress(new Google.Android.Vending.Expansion.Downloader.DownloadProgressInfo(0, 4096));
			});
			// The progress view is updated in a post to the main thread, which has run by now.
			await BraroVex.MainThread.Run(() => { });
			Assert.Equal(0.2f, screen.FindViewById(Resource.Id.background2_con_indicator01).Alpha);
			Assert.Equal(0.2f, screen.FindViewById(Resource.Id.background2_con_indicator24).Alpha);
		}

		[Fact]
		public async Task DependencyUtilsPicksThePrivacyNoticeOfTheCultureAndMeasuresTextInDp()
		{
			// The app's text assets (not shipped here): one file per document, under the assets folder.
			string html = Path.Combine(Android.Content.Res.AssetManager.Folder, "html");
			Directory.CreateDirectory(html);
			var names = new[] { "pt-BR", "zh", "en", "ja" };
			foreach (string name in names)
				File.WriteAllText(Path.Combine(html, "privacy_notice_" + name + ".html"), name);
			try
			{
				IDependencyUtils utils = null;
				await BraroVex.MainThread.Run(() =>
				{
					Forms.Init(Android.App.Application.Context, null);
					utils = DependencyService.Get<IDependencyUtils>();
				});
				Assert.Equal("pt-BR", utils.GetPrivacyNoticeHtml("pt-PT"));
				Assert.Equal("zh", utils.GetPrivacyNoticeHtml("zh-CN"));
				Assert.Equal("en", utils.GetPrivacyNoticeHtml("zh-TW"));
				Assert.Equal("en", utils.GetPrivacyNoticeHtml(null));

				// Sizes go in and come back in dp whatever the screen density: the stand-in's paint measures half the pixel text size per character.
				Assert.Equal(4 * 14 * 0.5, utils.GetMeasureText("abcd", global::BraroVex.DordarioLabel.ROBOTO_REGULAR, 14), 3);
			}
			finally
			{
				foreach (string name in names)
					File.Delete(Path.Combine(html, "privacy_notice_" + name + ".html"));
			}
		}
	}
}
