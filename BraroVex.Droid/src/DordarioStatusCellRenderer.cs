/*
 * Turns a DordarioStatusCell into a native list row. GetCellCore inflates the status layout only
 * when the list supplies no recycled view, then writes the cell's background, minimum height, four
 * texts with their colours and sizes, and the separator colour into that view. Nothing is stored
 * between calls, so each returned row shows only the cell values read on that call. Property
 * changes go straight to the base handler.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BraroVex.DordarioStatusCell), typeof(BraroVex.Droid.DordarioStatusCellRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// Builds a time-zone status row with a title, three data columns and four separators, all
	/// recoloured on every call because rows are recycled.
	/// </summary>
	public class DordarioStatusCellRenderer : ViewCellRenderer
	{
		protected override Android.Views.View GetCellCore(Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			DordarioStatusCell cell = (DordarioStatusCell)item;

			Android.Views.View view = convertView;
			// Inflating needs an Activity context; any other context makes the cast give null and
			// the LayoutInflater access throw.
			if (view == null)
			{
				// With a null parent, layout parameters from the root of the layout file are not
				// applied to the row.
				view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.DordarioStatusCell, null);
			}
			view.SetBackgroundColor(cell.CellBackgroundColor.ToAndroid());
			// The double height is truncated to whole pixels, so 44.9 gives a minimum height of
			// 44.
			view.SetMinimumHeight((int)cell.CellHeight);

			// A null title or null text shows "-" so a reused row never keeps the previous row's
			// text.
			var titleString = (cell.Title != null) ? cell.Title : "-";

			var textView1 = view.FindViewById<TextView>(Resource.Id.title);
			textView1.SetText(titleString, TextView.BufferType.Normal);
			textView1.SetTextColor(cell.TitleColor.ToAndroid());
			// Sizes use density-independent pixels, so a font size of 14 keeps the same physical
			// size on every screen density.
			textView1.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TitleFontSize);

			var textView2 = view.FindViewById<TextView>(Resource.Id.data1);
			var timeZoneBeforeString = (cell.TimeZoneBeforeText != null) ? cell.TimeZoneBeforeText : "-";
			textView2.SetText(timeZoneBeforeString, TextView.BufferType.Normal);
			textView2.SetTextColor(cell.TimeZoneBeforeTextColor.ToAndroid());
			textView2.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TimeZoneBeforeTextFontSize);

			var textView3 = view.FindViewById<TextView>(Resource.Id.data2);
			var normalString = (cell.TimeZoneAfterText != null) ? cell.TimeZoneAfterText : "-";
			textView3.SetText(normalString, TextView.BufferType.Normal);
			textView3.SetTextColor(cell.TimeZoneAfterTextColor.ToAndroid());
			textView3.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TimeZoneAfterTextFontSize);

			var textView4 = view.FindViewById<TextView>(Resource.Id.data3);
			var summerTimeString = (cell.SummerTimeText != null) ? cell.SummerTimeText : "-";
			textView4.SetText(summerTimeString, TextView.BufferType.Normal);
			textView4.SetTextColor(cell.SummerTimeTextColor.ToAndroid());
			textView4.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.SummerTimeTextFontSize);

			// All four separators share one colour; the layout must contain every id or
			// FindViewById returns null and the call throws.
			var separator1 = view.FindViewById<Android.Views.View>(Resource.Id.bottom_separater);
			separator1.SetBackgroundColor(cell.SeparatorColor.ToAndroid());
			var separator2 = view.FindViewById<Android.Views.View>(Resource.Id.left_separater);
			separator2.SetBackgroundColor(cell.SeparatorColor.ToAndroid());
			var separator3 = view.FindViewById<Android.Views.View>(Resource.Id.center_separater);
			separator3.SetBackgroundColor(cell.SeparatorColor.ToAndroid());
			var separator4 = view.FindViewById<Android.Views.View>(Resource.Id.right_separater);
			separator4.SetBackgroundColor(cell.SeparatorColor.ToAndroid());

			return view;
		}

		/// <summary>
		/// Adds nothing to the base handling, so no change is written into this row's views here.
		/// </summary>
		protected override void OnCellPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnCellPropertyChanged(sender, e);
		}
	}
}
