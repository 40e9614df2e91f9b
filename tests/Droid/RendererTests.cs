/*
 * Two renderer tests, each building its element and renderer on the main thread after Forms.Init.
 * The switch test checks that the track drawable is replaced only when the track colour changes.
 * The label test checks that text shortened at a narrow width comes back whole after a wider
 * layout.
 */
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
			// Kept so the drawable's identity can be compared after later property changes.
			var track = renderer.Control.TrackDrawable;
			Assert.NotNull(track.TintList);

			// A ColorFilter change must leave the same track drawable in place.
			await BraroVex.MainThread.Run(() => element.ColorFilter = Color.Gray);
			Assert.Same(track, renderer.Control.TrackDrawable);

			// A TrackOnColor change swaps in a new drawable, which is tinted as well.
			await BraroVex.MainThread.Run(() => element.TrackOnColor = Color.Red);
			Assert.NotSame(track, renderer.Control.TrackDrawable);
			Assert.NotNull(renderer.Control.TrackDrawable.TintList);
		}

		// A settings row's label (End ellipsis over two lines) that was cut shows its whole text again once it is wide enough.
		[Fact]
		public async Task LabelRendererShowsTheWholeTextAgainOnceItFits()
		{
			DordarioLabelRenderer renderer = null;
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				renderer = new DordarioLabelRenderer();
				renderer.SetElement(new DordarioLabel { Text = "abcdefghij", FontSize = 14, MaxLines = 2, Ellipsize = DordarioLabel.DordarioLabelTruncate.End });
				// At 100 wide, the ten characters do not fit on two lines, so the end is cut.
				renderer.Layout(0, 0, 100, 100);
			});
			Assert.NotEqual("abcdefghij", renderer.Control.Text);

			// Laying out again at 1000 wide must restore the full text.
			await BraroVex.MainThread.Run(() => renderer.Layout(0, 0, 1000, 100));
			Assert.Equal("abcdefghij", renderer.Control.Text);
		}
	}
}
