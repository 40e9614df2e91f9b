using System.Collections;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	/// <summary>
	/// StampListSourceOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/StampListSourceOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampListSourceOutputInvoker")]
	public interface IStampListSourceOutput : IJavaObject
	{

		/// <summary>
		/// Sets the mission stamp list.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("setMissionStampList", "(Ljava/util/List;I)V", "GetSetMissionStampList_Ljava_util_List_IHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampListSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetMissionStampList(IList p0, int p1);

		/// <summary>
		/// Sets the mission stamp list model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setMissionStampListModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/MissionStampListModel;)V", "GetSetMissionStampListModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_MissionStampListModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.IStampListSourceOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetMissionStampListModel(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.MissionStampListModel p0);
	} 
}
