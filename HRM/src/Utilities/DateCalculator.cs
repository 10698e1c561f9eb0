using System;

namespace HRM.Utilities
{
    /// <summary>
    /// Whole years, months and days from one date to a later one, counted on the calendar:
    /// 15/01/2020 to 20/03/2023 is 3 years, 2 months, 5 days.
    /// </summary>
    public class DateCalculator
    {
        private readonly DateTime _from, _to;

        public int Years { get; private set; }
        public int Months { get; private set; }
        public int Days { get; private set; }

        public DateCalculator(DateTime from, DateTime to)
        {
            _from = from.Date;
            _to = to.Date;
        }

        public void CalculateDateDifference()
        {
            int months = (_to.Year - _from.Year) * 12 + _to.Month - _from.Month;
            if (_to.Day < _from.Day) months--;
            Years = months / 12;
            Months = months % 12;
            Days = (_to - _from.AddMonths(months)).Days;
        }
    }
}
