/*
 * Turns a DordarioTextCell into an Android list row. It reuses the recycled row view or inflates
 * the DordarioTextCell layout, then copies the cell's colours, height, texts and font sizes onto
 * the row and its title, detail and separator views.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioTextCell), typeof(BraroVex.Droid.DordarioTextCellRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// Builds the native row for a DordarioTextCell: its title and detail lines, background, height
	/// and separator, set again on a recycled view.
	/// </summary>
	public class DordarioTextCellRenderer : ViewCellRenderer
	{
		protected override Android.Views.View GetCellCore(Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			// The cast needs the item to be a DordarioTextCell, the type this renderer is exported
			// for.
			DordarioTextCell cell = (DordarioTextCell)item;

			Android.Views.View view = convertView;
			// A recycled row still holds the previous cell's values, so every property below is
			// written on each call, not only after inflating. Inflating needs the context to be an
			// Activity.
			if (view == null)
			{
				view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.DordarioTextCell, null);
			}
			view.SetBackgroundColor(cell.CellBackgroundColor.ToAndroid());
			// The height is truncated, not rounded: 44.9 gives a minimum height of 44.
			view.SetMinimumHeight((int)cell.CellHeight);

			var textView1 = view.FindViewById<TextView>(Resource.Id.title);
			textView1.SetText(cell.Title, TextView.BufferType.Normal);
			textView1.SetTextColor(cell.TitleColor.ToAndroid());
			textView1.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TitleFontSize);

			var textView2 = view.FindViewById<TextView>(Resource.Id.detail);
			textView2.SetText(cell.Detail, TextView.BufferType.Normal);
			textView2.SetTextColor(cell.DetailColor.ToAndroid());
			textView2.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.DetailFontSize);

			var separator = view.FindViewById<Android.Views.View>(Resource.Id.bottom_separater);
			separator.SetBackgroundColor(cell.SeparatorColor.ToAndroid());

			return view;
		}
	}
}
