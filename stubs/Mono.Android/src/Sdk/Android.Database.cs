// Stand-in for Android.Database.Sqlite (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
  public sealed partial class SQLiteDatabase : Java.Lang.Object
  {
    SQLiteDatabase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
