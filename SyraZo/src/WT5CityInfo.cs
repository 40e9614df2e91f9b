/*
 * Holds exactly five City values in separately named fields.
 */
namespace SyraZo
{
    public struct WT5CityInfo
    {
        public City WTCity1;
        public City WTCity2;
        public City WTCity3;
        public City WTCity4;
        public City WTCity5;
    }
}
