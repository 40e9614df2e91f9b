// Stand-in for Android.Database and Android.Database.Sqlite (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
  public sealed partial class SQLiteDatabase : Java.Lang.Object
  {
    SQLiteDatabase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Android.Database
{
  // What an adapter tells those who watch its data.
  public abstract partial class DataSetObserver : Java.Lang.Object
  {
    public virtual void OnChanged() { }
  }
}
