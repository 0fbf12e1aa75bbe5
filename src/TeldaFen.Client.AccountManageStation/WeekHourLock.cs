/*
 * Holds one DayHourLayout per weekday under keys 0 to 6, each built with 0; the indexer replaces
 * or reads a day, and reading a missing key throws.
 */
using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    public class WeekHourLock
    {
        Dictionary<int, DayHourLayout> _days = new Dictionary<int, DayHourLayout>();
        public WeekHourLock()
        {
            for(int i = 0;i<7;i++)
            {
                _days[i] = new DayHourLayout(i, 0);
            }
        }
        public DayHourLayout this[int day]
        {
            get
            {
                return _days[day];
            }
            set
            {
                _days[day] = value;
            }
        }
    }
}
