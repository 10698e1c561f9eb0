using System;
using HRM.HRMServiceProxy;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Collection rates, through the Rate service.
    /// </summary>
    public class Rate_Controller : Standard_Controller
    {
        private static Rate_Controller _instance;
        private static object _syncLock = new object();
        protected Rate_Controller() { }
        public static Rate_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new Rate_Controller();
            return _instance;
        }

        /// <summary>The rates in force on the date.</summary>
        public RateInfo Rate_GetInfoByDate(DateTime DateVal)
        {
            return FromProxy(Service.Rate().Rate_GetInfoByDate(DateVal));
        }

        /// <summary>The latest rates.</summary>
        public RateInfo Rate_GetMax()
        {
            return FromProxy(Service.Rate().Rate_GetMax());
        }

        /// <summary>True when the rates change within the months from → to.</summary>
        public bool Rate_CheckDate(DateTime FromDate, DateTime ToDate)
        {
            return Service.Rate().Rate_CheckDate(FromDate, ToDate);
        }

        /// <summary>No rate on record reads as rates of 0.</summary>
        static RateInfo FromProxy(HRM.HRMServiceProxy.RateInfo r)
        {
            RateInfo info = new RateInfo();
            if (r != null)
            {
                info.Rate_Social = r.Social;
                info.Rate_Medical = r.Medical;
                info.Rate_Unemployed = r.Unemployed;
            }
            return info;
        }
    }
}
