/*
 * Holds the watch-model enum and an extension that maps it to display text. Each named member maps
 * to its name with the underscore turned into a hyphen; Unknown matches no case, so it returns
 * string.Empty.
 */
namespace PT_EXTRA_Lib
{
    public static class WatchNameExtend
    {
        public static string GetName(this CommonConstants.WatchName watchName)
        {
            var name = string.Empty;
            switch (watchName)
            {
                case CommonConstants.WatchName.PRT_B50:
                    name = "PRT-B50";
                    break;
                case CommonConstants.WatchName.PRT_B70:
                    name = "PRT-B70";
                    break;
            }
            return name;
        }
    }

    public class CommonConstants
    {
        public enum WatchName
        {
            PRT_B50,
            PRT_B70,
            Unknown,
        }
    }


}
