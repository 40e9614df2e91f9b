using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
	/// <summary>
	/// GroupDetailOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/GroupDetailOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutputInvoker")]
	public interface IGroupDetailOutput : IJavaObject
	{
		/// <summary>
		/// Closes the input.
		/// </summary>
		[Register ("closeInput", "()V", "GetCloseInputHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void CloseInput();
		
		/// <summary>
		/// Finishs the output GP xfile.
		/// </summary>
		/// <param name='p0'>
		/// If set to <c>true</c> p0.
		/// </param>
		/// <param name='p1'>
		/// P1.
		/// </param>
		[Register ("finishOutputGPXfile", "(ZLjava/io/File;)V", "GetFinishOutputGPXfile_ZLjava_io_File_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void FinishOutputGPXfile(bool p0, Java.IO.File p1);

		/// <summary>
		/// Sets the group detail model.
		/// </summary>
		/// <param name='p0'>
		/// P0.
		/// </param>
		[Register ("setGroupDetailModel", "(Lcom/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupDetailModel;)V", "GetSetGroupDetailModel_Lcom_dordario_gshockplus2_ext_gravitymaster_domain_model_GroupDetailModel_Handler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IGroupDetailOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void SetGroupDetailModel(Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupDetailModel p0);
	}
}
