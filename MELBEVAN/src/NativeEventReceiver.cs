/*
 * Stores the AppModel passed to its constructor and exposes nothing else.
 */
using SyraZo;
using SyraZo.Native;
using BraroVex;
using Xamarin.Forms;

namespace MELBEVAN
{
    public class NativeEventReceiver
    {
        private AppModel mModel;
        public NativeEventReceiver(AppModel aModel)
        {
            this.mModel = aModel;
        }
    }
}
