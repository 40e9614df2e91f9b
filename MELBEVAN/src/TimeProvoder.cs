/*
 * Supplies the time of one fixed city. It stores city.Clone at construction and reads that
 * object's CityTimeInfo on each call, returning DateTime.Now when it has none.
 */
using System;
using SyraZo;
using BraroVex;

namespace MELBEVAN
{
    public class TimeProvoder : IDordarioTimeProvider
    {
        public TimeProvoder(City city)
        {
            // A null city throws here when Clone is read.
            mCity = city.Clone;
        }

        private readonly City mCity;

        public DateTime GetTime()
        {

            if (mCity.CityTimeInfo != null)
            {
                return mCity.CityTimeInfo.DateTime;
            }

            return DateTime.Now;
        }
    }
}
