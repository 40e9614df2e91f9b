/*
 * Resolves the registered ITelmeTec implementation through the Xamarin.Forms dependency service on
 * each call.
 */
namespace TelmeTec
{
  public class TelmeTecUtil
  {
    public static ITelmeTec GetLogger()
    {
      return Xamarin.Forms.DependencyService.Get<ITelmeTec>();
    }
  }
}
