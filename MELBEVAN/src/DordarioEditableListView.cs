/*
 * Defines a list view whose items, template and look are given through bindable properties,
 * together with an abstract cell base that subclasses extend. Cells are handed their list view and
 * get an InitPlatformDependency hook, while the view exposes public Notify methods that raise its
 * events for collection changes, cell data changes, item status changes and moves.
 */
using System.Collections.Generic;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    public abstract class DordarioEditableListCell:ViewCell {
		public class CellData {
			public string Id { get; set; }
			public Color CellBackgroundColor { get; set; }

			/// <summary>
			/// The background defaults to the theme cell color, so App.Model must be usable
			/// whenever a CellData is created.
			/// </summary>
			public CellData(){
                CellBackgroundColor = App.Model.AppTheme().GetBackgroundColor(AppTheme.COLOR_CELL);
			}
		}

		DordarioEditableListView uv;
		/// <summary>
		/// Write-only; the view is kept in the private field uv.
		/// </summary>
		public DordarioEditableListView ListView {
			set{uv = value;}
		}

		public abstract void InitPlatformDependency(DordarioEditableListView listView);
	}
    public class DordarioEditableListView: View
    {
		/// <summary>
		/// ItemSource and ItemTemplate default to two-way binding and register no change callback,
		/// so setting them only raises the standard property change.
		/// </summary>
		public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create("ItemSource", typeof(IList<DordarioEditableListCell.CellData>), typeof(DordarioEditableListView),null, BindingMode.TwoWay);
		public IList<DordarioEditableListCell.CellData> ItemSource {
			get{ return (IList<DordarioEditableListCell.CellData>)GetValue(ItemSourceProperty); }
			set{ SetValue(ItemSourceProperty,value); }
		}
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create("ItemTemplpate", typeof(DataTemplate), typeof(DordarioEditableListView),null, BindingMode.TwoWay);
		public DataTemplate ItemTemplate {
			get{ return (DataTemplate)GetValue(ItemTemplateProperty); }
			set{ SetValue(ItemTemplateProperty,value); }
		}
		public static readonly BindableProperty ThumbImageSourceProperty = BindableProperty.Create("ThumbImageSource", typeof(ImageSource), typeof(DordarioEditableListView),null, BindingMode.TwoWay);
		/// <summary>
		/// There is only a getter, but the value can still be set through SetValue or a binding on
		/// ThumbImageSourceProperty; the border color likewise defaults to #BBBBBB.
		/// </summary>
		public ImageSource ThumbImageSource {
			get{ return (ImageSource)GetValue(ThumbImageSourceProperty); }
		}
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(DordarioSwitchCell), Color.FromHex("#BBBBBB"), BindingMode.TwoWay);
		public Color BorderColor {
			get{ return (Color)GetValue(BorderColorProperty); }
		}

		/// <summary>
		/// Each event starts with an empty handler, so the Notify methods below can invoke it
		/// without a null check even when nobody has subscribed.
		/// </summary>
		public event ItemStatusChangedHandler ItemStatusChanged = (DordarioEditableListView listView,DordarioEditableListCell.CellData itemData)=>{};
		public event ItemMovedHandler ItemMoved = (DordarioEditableListView listView,int fromPosition,int toPosition)=>{};
		public event CollectionChangedHandler CollectionChanged = ()=>{};
		public event CellDataChangedHandler CellDataChanged = (DordarioEditableListCell.CellData cellData)=>{};

		public void NotifyCollectionChanged(){
			CollectionChanged();
		}

		public void NotifyCellDataChanged(DordarioEditableListCell.CellData cellData){
			CellDataChanged(cellData);
		}

		public void NotifyItemStatusChanged(DordarioEditableListCell.CellData itemData){
			ItemStatusChanged(this,itemData);
		}

		/// <summary>
		/// The positions are passed through unchanged, with no check against the bounds of
		/// ItemSource.
		/// </summary>
		public void NotifyItemMoved(int fromPosition,int toPosition){
			ItemMoved(this,fromPosition,toPosition);
		}
		public delegate void ItemStatusChangedHandler(DordarioEditableListView listView, DordarioEditableListCell.CellData itemData);
		public delegate void ItemMovedHandler(DordarioEditableListView listView,int fromPosition, int toPosition);
		public delegate void CollectionChangedHandler();
		public delegate void CellDataChangedHandler(DordarioEditableListCell.CellData cellData);
    }
}
