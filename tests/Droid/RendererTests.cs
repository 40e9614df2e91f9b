using System.Threading.Tasks;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace MELBEVAN.Tests.Droid
{
	public class RendererTests
	{
		static int CheckedTrackColor(Android.Widget.Switch control)
			=> control.TrackDrawable.TintList.GetColorForState(new[] { Android.Resource.Attribute.StateChecked }, Android.Graphics.Color.Transparent);

		[Fact]
		public async Task SwitchRendererRetintsTheTrackWhenTheOnColorChanges()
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
			Assert.Equal((int)Color.Blue.ToAndroid(), CheckedTrackColor(renderer.Control));

			await BraroVex.MainThread.Run(() => element.TrackOnColor = Color.Red);
			Assert.Equal((int)Color.Red.ToAndroid(), CheckedTrackColor(renderer.Control));
		}
	}
}
