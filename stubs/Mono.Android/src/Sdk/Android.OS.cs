// Stand-in for Android.OS (Mono.Android).
namespace Android.OS
{
  public class Bundle : Java.Lang.Object
  {
  }
}
