/*
 * Supplies this watch model's values to the shared connection guidance overlay and watch detection
 * popup: the overlay's watch image name, the popup's logo name, the short model name, and a
 * smaller top margin for the popup image.
 */
using Xamarin.Forms;

using BraroVex;
using SyraZo;

namespace MELBEVAN
{
    internal class ConnectionGuidanceOverlayQXVN9 : ConnectionGuidanceOverlay
    {
        protected override string WatchImageSource { get { return "qx_vn9_dialogimage"; } }
    }

    internal class DetectWatchPopupQXVN9 : DetectWatchPopup
    {
        #region Android、iOS共通
        protected override string BrandLogName { get { return "cmn_melbevan_title_logo_pop"; } }

        protected override string ModelName { get { return WatchUtils.GetShortModelName(WatchConstants.WatchModel.QXVN9); } }
        /// <summary>
        /// The base offset of 33 is lowered by 16.
        /// </summary>
        protected override double TopMaginOfImage { get { return 33 - 16; } }    // 16px高さを下げる
        #endregion
    }
}
