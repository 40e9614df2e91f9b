using System.Threading.Tasks;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms;
using Xunit;

namespace MELBEVAN.Tests.Droid
{
	public class RendererTests
	{
		[Fact]
		public async Task SwitchRendererRetintsTheTrackOnAColourChangeOnly()
		{
			DordarioSwitchRenderer renderer = null;
			DordarioSwitch element = null;
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				renderer = new DordarioSwitchRenderer();
				element = new DordarioSwitch { TrackOnColor = Color.Blue };
				renderer.SetElement(element);
			});
			var track = renderer.Control.TrackDrawable;
			Assert.NotNull(track.TintList);

			await BraroVex.MainThread.Run(() => element.ColorFilter = Color.Gray);
			Assert.Same(track, renderer.Control.TrackDrawable);

			await BraroVex.MainThread.Run(() => element.TrackOnColor = Color.Red);
			Assert.NotSame(track, renderer.Control.TrackDrawable);
			Assert.NotNull(renderer.Control.TrackDrawable.TintList);
		}
	}
}
