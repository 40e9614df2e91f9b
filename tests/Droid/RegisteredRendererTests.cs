using System.Threading.Tasks;
using BraroVex;
using BraroVex.Droid;
using Xamarin.Forms;
using Xunit;

namespace MELBEVAN.Tests.Droid
{
	/// <summary>Rules of renderers that the settings and world-time jobs rest on.</summary>
	public class RegisteredRendererTests
	{
		[Fact]
		public async Task SwitchCompatRendererHandsTheUsersToggleToTheElement()
		{
			bool? toggled = null;
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				var element = new DordarioSwitchCompat();
				element.Toggled += (s, e) => toggled = e.Value;
				var renderer = new DordarioSwitchCompatRenderer();
				renderer.SetElement(element);
				renderer.Control.PerformClick();
			});
			Assert.True(toggled);
		}

		// The alarm page reads the time the user turns the wheels to from the element, seconds dropped.
		[Fact]
		public async Task TimePickerRendererHandsTheWheelsTimeToTheElement()
		{
			var element = new DordarioTimePickerView { Time = new System.TimeSpan(7, 45, 30) };
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				var renderer = new DordarioTimePickerViewRenderer();
				renderer.SetElement(element);
				Assert.Equal(new System.TimeSpan(7, 45, 30), element.Time);
				((Android.Widget.TimePicker)renderer.Control).CurrentMinute = Java.Lang.Integer.ValueOf(50);
			});
			Assert.Equal(new System.TimeSpan(7, 50, 0), element.Time);
		}

		// The timer page's hour/minute/second wheels: the seconds wheel (Id 3) keeps the turned value too.
		[Fact]
		public async Task TimePicker2RendererHandsEachWheelsValueToTheElement()
		{
			var element = new DordarioTimePickerView2 { Time = new System.TimeSpan(1, 2, 3) };
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				var renderer = new DordarioTimePickerView2Renderer();
				renderer.SetElement(element);
				var wheels = (Android.Views.ViewGroup)renderer.Control;
				((Android.Widget.NumberPicker)wheels.GetChildAt(2)).ChangeValue(40);
				((Android.Widget.NumberPicker)wheels.GetChildAt(4)).ChangeValue(50);
			});
			Assert.Equal(new System.TimeSpan(1, 40, 50), element.Time);
		}

		class Section : System.Collections.ObjectModel.ObservableCollection<string>, IDordarioListViewSection
		{
			public string Title { get; set; }
		}

		// The city list: a city added to a letter's group gets its row, and fast scroll names the group of a row.
		[Fact]
		public async Task GroupedListViewRendererFollowsItsGroupsAndIndexesThem()
		{
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				var a = new Section { Title = "A" };
				a.Add("Athens");
				a.Add("Auckland");
				var b = new Section { Title = "B" };
				b.Add("Bangkok");
				var element = new DordarioListView { IsGroupingEnabled = true, ItemsSource = new[] { a, b } };
				var renderer = new DordarioListViewRenderer();
				renderer.SetElement(element);
				b.Add("Berlin");
				// The dummy header, then a header row and the rows of each group.
				Assert.Equal(1 + 3 + 3, renderer.Control.ChildCount);
				var index = (Android.Widget.ISectionIndexer)((Android.Widget.HeaderViewListAdapter)renderer.Control.Adapter).WrappedAdapter;
				Assert.Equal(0, index.GetSectionForPosition(0));
				Assert.Equal(1, index.GetSectionForPosition(4));
			});
		}

		// The world-time map's read-only search bar opens the free-word search on a touch of its query text.
		[Fact]
		public async Task SearchBarRendererReportsATouchOnItsQueryText()
		{
			bool touched = false;
			await BraroVex.MainThread.Run(() =>
			{
				Forms.Init(Android.App.Application.Context, null);
				var element = new DordarioSearchBar { Editable = false };
				element.OnTouched += (s, e) => touched = true;
				var renderer = new DordarioSearchBarRenderer();
				renderer.SetElement(element);
				renderer.FindViewById(renderer.Resources.GetIdentifier("search_src_text", "id", "android")).PerformClick();
			});
			Assert.True(touched);
		}
	}
}
