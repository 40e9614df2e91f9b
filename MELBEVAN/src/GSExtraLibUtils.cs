using SyraZo;
using SyraZo.Native;
using PT_EXTRA_Lib;
using PT_EXTRA_Lib.MelbeVan;
using PT_EXTRA_Lib.MelbeVan.Native;

namespace MELBEVAN
{
    public class GSExtraLibUtils
    {
        /// <summary>
        /// QW5594 maps to FROGMAN. Every other model, including unknown ones, maps to MELBEVAN.
        /// </summary>
        public static CommonConstants.WatchName ConvertWatchName(WatchConstants.WatchModel watchModel)
        {
            if (watchModel == WatchConstants.WatchModel.QXVN8)
            {
                return CommonConstants.WatchName.PRT_B50;
            }
            else
            {
                return CommonConstants.WatchName.PRT_B70;
            }
        }

    }
}
