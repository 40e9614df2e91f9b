/*
 * Each row view carries its section state as a string tag, so recycled views are reused only for
 * the same state. Title text, colors, background, minimum height and separator are then applied on
 * every bind. The icon loads asynchronously behind a per-bind token on the ImageView, and a failed
 * load leaves the icon empty.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System;

[assembly: ExportRenderer(typeof(BraroVex.DordarioSectionCell), typeof(BraroVex.Droid.DordarioSectionCellRenderer))]
namespace BraroVex.Droid
{
	/// <summary>
	/// Builds a section row whose layout depends on the cell state; a recycled view inflated for
	/// another state is replaced by a new one.
	/// </summary>
	public class DordarioSectionCellRenderer : ViewCellRenderer
	{
		protected override Android.Views.View GetCellCore(Xamarin.Forms.Cell item, Android.Views.View convertView, ViewGroup parent, Context context)
		{
			DordarioSectionCell cell = (DordarioSectionCell)item;

			Android.Views.View view = convertView;
			// A recycled view inflated for a different State is discarded so the layout matches.
			string stateTag = cell.State.ToString();
			// A view with no tag compares as null and is always replaced.
			if (view != null && !stateTag.Equals(view.GetTag(Resource.Id.section_cell)?.ToString()))
			{
				view = null;
			}
			if (view == null)
			{
				// Each handled state selects its own layout resource.
				switch (cell.State)
				{
					case DordarioSectionCellState.noIcon:
						{
							view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.DordarioSectionCell, null);
							break;
						}
					case DordarioSectionCellState.withNewIcon:
						{
							view = (context as Android.App.Activity).LayoutInflater.Inflate(Resource.Layout.DordarioSectionCellWithNewIcon, null);
							break;
						}
				}
				// The tag is stored as a Java string so that a later ToString call gives back the
				// same state name. Android requires a resource id as the tag key.
				view?.SetTag(Resource.Id.section_cell, new Java.Lang.String(stateTag));
			}

			var textView = view.FindViewById<TextView>(Resource.Id.title);
			textView.SetText(cell.Title, TextView.BufferType.Normal);
			textView.SetTextColor(cell.TitleColor.ToAndroid());
			textView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)cell.TitleFontSize);
			// The cell background is applied to both the title and the section layout, so the
			// whole row shows the same color.
			textView.SetBackgroundColor(cell.CellBackgroundColor.ToAndroid());
            
            Android.Views.View sectionLayout = (Android.Views.View)view.FindViewById<LinearLayout>(Resource.Id.section_cell);
			sectionLayout.SetBackgroundColor(cell.CellBackgroundColor.ToAndroid());
            // The minimum height is in pixels; CellHeight is truncated.
            sectionLayout.SetMinimumHeight((int)cell.CellHeight);

			var imageView = view.FindViewById<ImageView>(Resource.Id.icon);
			setImage(context, cell, imageView);

			var separator = view.FindViewById<Android.Views.View>(Resource.Id.bottom_separater);
			separator.SetBackgroundColor(cell.SeparatorColor.ToAndroid());

			return view;
		}

		protected override void OnCellPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnCellPropertyChanged(sender, e);
		}

		private async void setImage(Android.Content.Context context, DordarioSectionCell cell, ImageView view)
		{
			Android.Graphics.Drawables.Drawable drawable = null;
			var token = new Java.Lang.Object();
			view.Tag = token;
			if (cell.ImageSource != null && context != null)
			{
				try
				{
					// A load failure is caught and yields a null drawable, which clears the icon.
					drawable = await BitmapUtils.CreateDrawableWithoutNinePatch(context, context.Resources, cell.ImageSource);
				}
				catch (Exception)
				{
					drawable = null;
				}
			}
			// The tag check runs on every path, so a newer bind of this row always wins.
			if (!ReferenceEquals(view.Tag, token))
			{
				return;
			}
			view.SetImageDrawable(drawable);
		}

	}
}
