// Stand-in for Android.Content (Mono.Android): the Context family keeps the state the app sets and reads back.
namespace Android.Content
{
  public class Context : Java.Lang.Object
  {
  }
}
