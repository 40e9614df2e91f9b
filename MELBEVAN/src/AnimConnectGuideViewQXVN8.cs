/*
 * Connection guide animation view for QXVN8, passing fixed values 56 and 144 to its base
 * constructor.
 */
using Xamarin.Forms;
using SyraZo;

namespace MELBEVAN
{
    internal class AnimConnectGuideViewQXVN8 : AnimConnectGuideView
    {
        public AnimConnectGuideViewQXVN8() : base(56, 144) { }
    }
}
