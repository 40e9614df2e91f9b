// Stand-in for AndroidX.Core (Xamarin.AndroidX.Core): the notification builder posts to the NotificationManager
// stand-in; permission checks answer as the Context does.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App
{
  public partial class NotificationCompat : Java.Lang.Object
  {
    public partial class Builder : Java.Lang.Object
    {
      readonly Notification.Builder mBuilder;

      public Builder(Context context, string channelId) { mBuilder = new Notification.Builder(context, channelId); }

      public Builder SetContentTitle(string title) { mBuilder.SetContentTitle(title); return this; }
      public Builder SetContentText(string text) { mBuilder.SetContentText(text); return this; }
      public Builder SetContentIntent(PendingIntent intent) { mBuilder.SetContentIntent(intent); return this; }
      /// <summary>
      /// SetSmallIcon through SetStyle ignore their arguments and only return the builder, unlike
      /// AndroidX, which records each one on the notification it builds.
      /// </summary>
      public Builder SetSmallIcon(int icon) => this;
      public Builder SetTicker(string tickerText) => this;
      public Builder SetOngoing(bool ongoing) => this;
      public Builder SetAutoCancel(bool autoCancel) => this;
      public Builder SetPriority(int pri) => this;
      public Builder SetDefaults(int defaults) => this;
      public Builder SetStyle(Style style) => this;
      public Notification Build() => mBuilder.Build();
    }

    public abstract partial class Style : Java.Lang.Object { }

    public partial class BigTextStyle : Style
    {
      public BigTextStyle() { }
      /// <summary>
      /// Both calls ignore their text here, unlike AndroidX, where it appears in the expanded
      /// notification.
      /// </summary>
      public BigTextStyle BigText(string text) => this;
      public BigTextStyle SetBigContentTitle(string title) => this;
    }
  }

  public sealed partial class NotificationManagerCompat : Java.Lang.Object
  {
    readonly NotificationManager mManager;

    NotificationManagerCompat(NotificationManager manager) { mManager = manager; }

    public static NotificationManagerCompat From(Context context)
      => new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));

    public void Notify(int id, Notification notification) => mManager.Notify(id, notification);
    public void Cancel(int id) => mManager.Cancel(id);
  }
}

namespace AndroidX.Core.Content
{
  public partial class ContextCompat : Java.Lang.Object
  {
    public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
  }
}

namespace AndroidX.Core.Widget
{
  public partial class NestedScrollView : Android.Widget.FrameLayout
  {
    public NestedScrollView(Context context) : base(context) { }
    protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
