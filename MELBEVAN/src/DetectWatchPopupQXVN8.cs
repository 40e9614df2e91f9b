/*
 * Detect-watch popup variant that supplies its own brand logo resource, the short model name for
 * QXVN8, and a top image margin of 17.
 */
using Xamarin.Forms;
using SyraZo;
using BraroVex;

namespace MELBEVAN {
	class DetectWatchPopupQXVN8 : DetectWatchPopup {
		protected override string BrandLogName{ get { return "cmn_melbevan_title_logo_pop"; } }
		protected override string ModelName { get { return WatchUtils.GetShortModelName( WatchConstants.WatchModel.QXVN8 ); } }
		protected override double TopMaginOfImage { get { return 17.0; } }
	}
}
