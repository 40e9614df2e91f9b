using System.Collections;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	/// <summary>
	/// GroupListSourceOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/GroupListSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGroupListSourceOutputInvoker")]
	public interface IGroupListSourceOutput : IJavaObject
	{
		/// <summary>
		/// Sets the group list.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setGroupList", "(Ljava/util/List;II)V", "GetSetGroupList_Ljava_util_List_IIHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IGroupListSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetGroupList(IList p0, int p1, int p2);
	} 
}
