/*
 * Base for Android cell types of the editable list: subclasses build a row view, then bind one
 * item's data into it by position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using BraroVex;

namespace MELBEVAN.Droid
{
    internal abstract class DordarioEditableListCellDroid
    {
        public abstract View CreateView(Context context, ViewGroup parent, DordarioEditableListView listView, DordarioEditableListCell cell);
        public abstract void BindItem(DordarioEditableListView listView, View view, int position, DordarioEditableListCell.CellData cellData);
    }
}
