/*
 * Routes notification messages from shared code to the native SyraZoUtil.NotifyMessage through
 * ILibraryUtils, registered as a Xamarin.Forms dependency so shared code can resolve it.
 */
using SyraZo.Native;
using Xamarin.Forms;
using Com.Dordario.Syrazo.Util;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidLibraryUtils))]
namespace SyraZo.Droid
{
    public class AndroidLibraryUtils : ILibraryUtils
    {
        public void NotifyMessage(string msg, NotifyMessageType type)
        {
            // Each known NotifyMessageType maps to its own integer code sent with the application
            // context, and any other value falls to the default code, so it still notifies.
            switch (type)
            {
                case NotifyMessageType.Application:
                    SyraZoUtil.NotifyMessage(Forms.Context.ApplicationContext, msg, 4);
                    break;
                case NotifyMessageType.ApplicationWithRingtone:
                    SyraZoUtil.NotifyMessage(Forms.Context.ApplicationContext, msg, 100);
                    break;
                case NotifyMessageType.Other:
                    SyraZoUtil.NotifyMessage(Forms.Context.ApplicationContext, msg, 101);
                    break;
                default:
                    SyraZoUtil.NotifyMessage(Forms.Context.ApplicationContext, msg, 998);
                    break;
            }
        }
    }
}
