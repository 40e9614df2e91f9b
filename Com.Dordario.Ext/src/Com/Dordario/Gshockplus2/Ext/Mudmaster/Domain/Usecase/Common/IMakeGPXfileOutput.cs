/*
 * Binds a Java callback that fires when writing a GPX file finishes, carrying a success flag and
 * the Java file object.
 */
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common
{
    [global::Android.Runtime.Register("com/dordario/gshockplus2/ext/mudmaster/domain/usecase/common/MakeGPXfileOutput", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common.IMakeGPXfileOutputInvoker")]
    public partial interface IMakeGPXfileOutput : global::Android.Runtime.IJavaObject
    {
        /// <summary>
        /// The file arrives as a Java.IO.File peer, not a System.IO type, behind the boolean marked
        /// Z in the descriptor.
        /// </summary>
        [global::Android.Runtime.Register("finishOutputGPXfile", "(ZLjava/io/File;)V", "GetFinishOutputGPXfile_ZLjava_io_File_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Usecase.Common.IMakeGPXfileOutputInvoker, BindingLibrary.Droid.MelbeVan")]
        void FinishOutputGPXfile(bool p0, global::Java.IO.File p1);
    }
}
