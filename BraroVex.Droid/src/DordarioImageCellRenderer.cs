/*
 * Fills a recycled or newly inflated row synchronously with text, colors, minimum height and
 * separator color. The image loads asynchronously. A new token is stored on the ImageView for each
 * bind, so a load that finishes after the row has been bound again is dropped.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System;

[assembly: ExportRenderer(typeof(BraroVex.DordarioImageCell), typeof(BraroVex.Droid.DordarioImageCellRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// Builds the native row for a DordarioImageCell, reusing the recycled view when the list hands
	/// one back so only its contents are refreshed.
	/// </summary>
	public class DordarioImageCellRenderer : ViewCellRenderer
	{
		protected override Android.Views.View GetCellCore(Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			DordarioImageCell cell = (DordarioImageCell)item;

			Android.Views.View view = convertView;
			if (view == null)
			{
				// The context must be an Activity to reach its LayoutInflater. With a null root,
				// the layout's own root layout parameters are not applied.
				view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.DordarioImageCell, null);
			}
			view.SetBackgroundColor(cell.CellBackgroundColor.ToAndroid());
			// SetMinimumHeight takes pixels; CellHeight is truncated to an integer.
			view.SetMinimumHeight((int)cell.CellHeight);

			var textView1 = view.FindViewById<TextView>(Resource.Id.title);
			textView1.SetText(cell.Title, TextView.BufferType.Normal);
			textView1.SetTextColor(cell.TitleColor.ToAndroid());
			textView1.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TitleFontSize);

			var textView2 = view.FindViewById<TextView>(Resource.Id.detail);
			textView2.SetText(cell.Detail, TextView.BufferType.Normal);
			textView2.SetTextColor(cell.DetailColor.ToAndroid());
			textView2.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.DetailFontSize);

			var imageView = view.FindViewById<ImageView>(Resource.Id.image);
			setImage(context, cell, imageView);


			var separator = view.FindViewById<Android.Views.View>(Resource.Id.bottom_separater);
			separator.SetBackgroundColor(cell.SeparatorColor.ToAndroid());

			return view;
		}

		private async void setImage(Android.Content.Context context, DordarioImageCell cell, ImageView view)
		{
			Android.Graphics.Drawables.Drawable drawable = null;
			var loadToken = new Java.Lang.Object();
			// Each bind replaces the tag, so only the newest load may set the image.
			view.Tag = loadToken;
			if (cell.ImageSource != null && context != null)
			{
				drawable = await BitmapUtils.CreateDrawableWithoutNinePatch(context, context.Resources, cell.ImageSource);
				// If the tag changed during the await, the row now belongs to another cell and
				// this drawable is discarded.
				if (!ReferenceEquals(view.Tag, loadToken))
				{
					return;
				}
			}
			// A null ImageSource leaves drawable null, which clears any image left from an earlier
			// bind.
			view.SetImageDrawable(drawable);
		}

		protected override void OnCellPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnCellPropertyChanged(sender, e);
		}
	}
}
