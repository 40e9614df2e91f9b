/*
 * Supplies the world-time clock the same way the home-time provider does, but from the WT city
 * time info. It tries the current watch first, then the registered watch with the same identifier
 * when a connecting watch has none. It returns DateTime.Now when nothing is found.
 */
using System;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    public class WorldtimeProvider : IDordarioTimeProvider
    {
        private readonly IWatchProvider mWatchPovider;

        public WorldtimeProvider(IWatchProvider watchPovider)
        {
            mWatchPovider = watchPovider;
        }

        public DateTime GetTime()
        {
            var watch = mWatchPovider.GetWatch();
            CityTimeInfo cityTimeInfo = null;
            // A connecting watch is checked before a registered one.
            if (watch is ConnectingWatch cw)
            {
                if (cw.WTCityTimeInfo != null)
                {
                    cityTimeInfo = cw.WTCityTimeInfo;
                }
                else
                {
                    var vWatch = BLEManager.Instance.GetRegisteredWatch(watch.Identifier);
                    if (vWatch != null)
                    {
                        cityTimeInfo = vWatch.WTCityTimeInfo;
                    }
                    else
                    {
                        // Logged only when no registered watch exists; one with null world time
                        // info falls through silently.
                        Log.Error(GetType().Name, "Both ConnectingWatch and RegisteredWatch have no time information");
                    }
                }
            }
            else if (watch is RegisteredWatch rw)
            {
                cityTimeInfo = rw.WTCityTimeInfo;
            }

            if (cityTimeInfo != null)
            {
                return cityTimeInfo.DateTime;
            }

            // Also reached for a null watch or any other watch type.
            return DateTime.Now;
        }
    }
}
