using System;

namespace HRM.Utilities
{
    public static class DateTimeUtil
    {
        /// <summary>
        /// Calendar months between two dates (Globals.DateTime_MonthDiff), e.g. 1/11/1998 to
        /// 15/3/1999 gives 4.
        /// </summary>
        public static int MonthDiff(DateTime fromDate, DateTime toDate)
        {
            return Globals.DateTime_MonthDiff(fromDate, toDate);
        }
    }
}
