/*
 * Renders the Android views for switch rows in an editable list and writes toggles back to the
 * shared list. CreateView inflates each row and keeps the first context it receives. BindItem
 * fills the title and switch from a SwitchCellData and stores the cell's Id in the switch's Tag.
 * The checked-change handler uses that Id to find the item in the list's ItemSource, updates
 * IsChecked and notifies the list. InitPlatformDependency must run before any toggle, because the
 * handler reads the renderer it stores.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MELBEVAN;
using MELBEVAN.Droid;
using SyraZo;
using BraroVex.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(CasioSwitchCellDroid))]
namespace MELBEVAN.Droid
{
#pragma warning disable 612
	class CasioSwitchCellDroid: DordarioEditableListCellDroid, DordarioSwitchCell.IPlatformInitializer
	{
		Context mContext = null;
		DordarioEditableListViewRenderer mRenderer = null;

		// dummy cell to preserve member
		[Android.Runtime.Preserve( AllMembers = true )] // prevent minifiy
		DordarioSwitchCell mDummyCellForCodePreservation = null;

		public override void BindItem( DordarioEditableListView listView, Android.Views.View view, int position, DordarioEditableListCell.CellData cellData )
		{
			DordarioSwitchCell.SwitchCellData switchCellData = cellData as DordarioSwitchCell.SwitchCellData;
			if ( switchCellData != null )
			{
				// dummy cell initializing
				if ( mDummyCellForCodePreservation == null )
				{
					mDummyCellForCodePreservation = new DordarioSwitchCell();
					Log.Debug( "Other", "CasioSwitchCellDroid initialized: " + mDummyCellForCodePreservation.AutomationId );
				}

				Android.Widget.TextView titleView = view.FindViewById( Resource.Id.switchCell_title_text ) as Android.Widget.TextView;
				Android.Widget.Switch switchView = view.FindViewById( Resource.Id.switchCell_switch ) as Android.Widget.Switch;

				if ( titleView != null && switchView != null )
				{
					titleView.Text = switchCellData.Text;
					titleView.SetTextColor( switchCellData.TextColor.ToAndroid() );

					// Detaching before setting Checked keeps a rebind of a recycled view from
					// firing a write-back, and detaching first also keeps reused views from
					// gaining a second subscription.
					switchView.CheckedChange -= SwitchView_CheckedChange;
					switchView.Checked = switchCellData.IsChecked;
					switchView.CheckedChange += SwitchView_CheckedChange;

					// enable/disable
					switchView.Enabled = switchCellData.IsEditable;
					DordarioSwitchRenderer.ApplyColorSet( mContext, switchView, switchCellData.ThumbColor.ToAndroid(), switchCellData.TrackOnColor.ToAndroid(), switchCellData.TrackOffColor.ToAndroid() );
					// A disabled switch with DimmedOpacity 0.4 gets alpha 0.4, and an enabled one
					// stays at 1.
					switchView.Alpha = switchView.Enabled ? 1f : (float)switchCellData.DimmedOpacity;

					// Views are recycled across positions, so the Id, not the position, links a
					// switch to its data.
					switchView.Tag = cellData.Id;
				}
			}
		}

        public override Android.Views.View CreateView(Context context, ViewGroup parent, DordarioEditableListView listView, DordarioEditableListCell cell)
        {
			Android.Views.View view = LayoutInflater.From( context ).Inflate( Resource.Layout.casioSwitchCell, null );
			// BindItem passes this context to ApplyColorSet, so a row must be created before it is
			// bound.
			if ( mContext == null )
			{
				mContext = context;
			}
			return view;
		}

		void SwitchView_CheckedChange( object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e )
		{
			Android.Widget.Switch switchView = sender as Android.Widget.Switch;
			string cellId = (string)switchView.Tag;
			if ( cellId != null )
			{
				DordarioSwitchCell.SwitchCellData dataChanged = null;
				// This is a linear search in which the first matching Id wins. If that item is not
				// SwitchCellData, nothing is updated.
				foreach ( DordarioEditableListCell.CellData data in mRenderer.PclListView.ItemSource )
				{
					if ( data.Id == cellId )
					{
						dataChanged = data as DordarioSwitchCell.SwitchCellData;
						break;
					}
				}

				if ( dataChanged != null )
				{
					dataChanged.IsChecked = switchView.Checked;
					mRenderer.PclListView.NotifyItemStatusChanged( dataChanged );
				}
			}
		}

        public void InitPlatformDependency(DordarioEditableListView listView)
        {
			mRenderer = Platform.GetRenderer( listView ) as DordarioEditableListViewRenderer;
			// Registers this instance with the renderer, and SwitchView_CheckedChange later
			// reaches the list through it.
			mRenderer.CellImpl = this;
		}
	}
#pragma warning restore 612
}
