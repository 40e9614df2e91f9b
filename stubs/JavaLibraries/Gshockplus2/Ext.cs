// Stand-in for classes of the G-SHOCK extension Java libraries (com.dordario.gshockplus2.ext.*) that Com.Dordario.Ext's bindings
// name but whose bindings are missing: model and presenter classes, the Gravitymaster WatchIFReceptor.MissionStamp,
// MDWDateFormat, ListBaseFragment and Fish's commom.MakeGPXfileOutput callback. Only their types are used.
using System;
using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model
{
  [Register("com/dordario/gshockplus2/ext/fish/domain/model/FishMemoModel", DoNotGenerateAcw = true)]
  public class FishMemoModel : Java.Lang.Object
  {
    protected FishMemoModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("com/dordario/gshockplus2/ext/fish/domain/model/FishPointAreaModel", DoNotGenerateAcw = true)]
  public class FishPointAreaModel : Java.Lang.Object
  {
    protected FishPointAreaModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom
{
  // The Java package is spelled "commom"; Com.Dordario.Ext holds this interface's invoker and MakeGPXfile.
  [Register("com/dordario/gshockplus2/ext/fish/domain/usecase/commom/MakeGPXfileOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutputInvoker")]
  public interface IMakeGPXfileOutput : IJavaObject
  {
    [Register("finishOutputGPXfile", "(ZLandroid/net/Uri;)V", "GetFinishOutputGPXfile_ZLandroid_net_Uri_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Domain.Usecase.Commom.IMakeGPXfileOutputInvoker, BindingLibrary.Droid.MelbeVan")]
    void FinishOutputGPXfile(bool p0, Android.Net.Uri p1);
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Custom
{
  [Register("com/dordario/gshockplus2/ext/fish/presentation/presenter/custom/SettingSelectData", DoNotGenerateAcw = true)]
  public class SettingSelectData : Java.Lang.Object
  {
    protected SettingSelectData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.Presenter.Custom
{
  [Register("com/dordario/gshockplus2/ext/mudmaster/presentation/presenter/custom/SettingSelectData", DoNotGenerateAcw = true)]
  public class SettingSelectData : Java.Lang.Object
  {
    protected SettingSelectData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Domain.Model
{
  [Register("com/dordario/gshockplus2/ext/mudmaster/domain/model/MDWLocationPointData", DoNotGenerateAcw = true)]
  public class MDWLocationPointData : Java.Lang.Object
  {
    protected MDWLocationPointData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util
{
  [Register("com/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat", DoNotGenerateAcw = true)]
  public class MDWDateFormat : Java.Lang.Object
  {
    protected MDWDateFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List
{
  [Register("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/list/ListBaseFragment", DoNotGenerateAcw = true)]
  public class ListBaseFragment : Android.App.Fragment
  {
    protected ListBaseFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model
{
  [Register("com/dordario/gshockplus2/ext/gravitymaster/domain/model/MissionStampListModel", DoNotGenerateAcw = true)]
  public class MissionStampListModel : Java.Lang.Object
  {
    protected MissionStampListModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupStampListModel", DoNotGenerateAcw = true)]
  public class GroupStampListModel : Java.Lang.Object
  {
    protected GroupStampListModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupListRowModel", DoNotGenerateAcw = true)]
  public class GroupListRowModel : Java.Lang.Object
  {
    protected GroupListRowModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist
{
  [Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListPresenter", DoNotGenerateAcw = true)]
  public class GroupListPresenter : Java.Lang.Object
  {
    protected GroupListPresenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Xamarin
{
  [Register("com/dordario/gshockplus2/ext/gravitymaster/xamarin/WatchIFReceptor", DoNotGenerateAcw = true)]
  public class WatchIFReceptor : Java.Lang.Object
  {
    protected WatchIFReceptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register("com/dordario/gshockplus2/ext/gravitymaster/xamarin/WatchIFReceptor$MissionStamp", DoNotGenerateAcw = true)]
    public class MissionStamp : Java.Lang.Object
    {
      protected MissionStamp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
  }
}
