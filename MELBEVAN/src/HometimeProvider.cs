/*
 * Supplies the home-time clock. It reads the watch that the injected provider returns and uses
 * that watch's home city time. A connecting watch without home time falls back to the registered
 * watch that has the same identifier. It returns DateTime.Now when no time info is found.
 */
using System;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    public class HometimeProvider : IDordarioTimeProvider
    {
        private readonly IWatchProvider mWatchPovider;

        public HometimeProvider(IWatchProvider watchPovider)
        {
            mWatchPovider = watchPovider;
        }

        public DateTime GetTime()
        {
            var watch = mWatchPovider.GetWatch();
            CityTimeInfo cityTimeInfo = null;
            // ConnectingWatch is tested first, so the fallback lookup applies only to connecting
            // watches.
            if (watch is ConnectingWatch cw)
            {
                if (cw.HTCityTimeInfo != null)
                {
                    cityTimeInfo = cw.HTCityTimeInfo;
                }
                else
                {
                    var vWatch = BLEManager.Instance.GetRegisteredWatch(watch.Identifier);
                    if (vWatch != null)
                    {
                        cityTimeInfo = vWatch.HTCityTimeInfo;
                    }
                    else
                    {
                        // Logged only when no registered watch is found; a registered watch with
                        // null time info falls through silently to DateTime.Now.
                        Log.Error(GetType().Name, "Both ConnectingWatch and RegisteredWatch have no time information");
                    }
                }
            }
            else if (watch is RegisteredWatch rw)
            {
                cityTimeInfo = rw.HTCityTimeInfo;
            }
            if (cityTimeInfo != null) {
                return cityTimeInfo.DateTime;
            }

            // A null watch, or a type that matches neither case, also ends up here.
            return DateTime.Now;
        }
    }
}
