/*
 * A Bluetooth-off popup that only supplies its message, image name and per-platform button labels
 * for DeviceInfoPopupBase to use.
 */
using MELBEVAN.Resx;

using Xamarin.Forms;

namespace MELBEVAN
{
    class BtOffPopup : DeviceInfoPopupBase
    {
        public BtOffPopup()
        {

        }

        protected override string PopupMessage => AppResources.activate_bluetooth_for_the_device;

        protected override string PopupImageSource => "cmn_figure_bluetooth";

        protected override string ButtonMessageForAndroid => AppResources.make_bluetooth_settings;

        protected override string ButtonMessageForIOS => AppResources.activate_bluetooth_from_the_setting;
    }
}
