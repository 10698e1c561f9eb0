/*
 * Wraps the Header service for declaration headers behind one shared controller instance. Insert
 * and update turn a BhHeaderInfo into the proxy's HeaderInfo through ToProxy. Reads turn the
 * proxy's answer back through FromProxy, and a null answer stays null. The list, existence, delete
 * and previous-period calls pass their arguments straight to the service. Each method asks
 * Service.Header() again, and the controller keeps nothing between calls except its own instance.
 */
using System;
using System.Data;
using HRM.HRMServiceProxy;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Declaration headers, through the Header service: BhHeaderInfo's Document_X is HeaderInfo's X
    /// (Document_Branchcode is HeaderInfo.BranhCode).
    /// </summary>
    public class BhHeader_Controller : Standard_Controller
    {
        /// <summary>
        /// The single instance, created on the first call to Instance and shared after that.
        /// </summary>
        private static BhHeader_Controller _instance;
        private static object _syncLock = new object();
        protected BhHeader_Controller() { }
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from creating two
        /// instances.
        /// </summary>
        public static BhHeader_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new BhHeader_Controller();
            return _instance;
        }

        /// <summary>
        /// Returns whatever int the service's Header_Insert returns.
        /// </summary>
        public int Header_Insert(BhHeaderInfo info)
        {
            return Service.Header().Header_Insert(ToProxy(info));
        }

        public bool Header_Update(BhHeaderInfo info)
        {
            return Service.Header().Header_Update(ToProxy(info));
        }

        /// <summary>
        /// Yields null when the service returns no header, because FromProxy passes null through.
        /// </summary>
        public BhHeaderInfo Header_GetInfo(int HeaderID)
        {
            return FromProxy(Service.Header().Header_GetInfo(HeaderID));
        }

        /// <summary>The branch's headers of a month and type, one row a period.</summary>
        public DataSet Header_GetList(ref int ItemCount, int currentPage, int pageSize, string BranchCode, int Month, int Year, string Type)
        {
            // The caller's ItemCount is passed by ref but goes to the service as out, so the value
            // passed in is ignored and overwritten with the service's count.
            return Service.Header().Header_GetList(out ItemCount, currentPage, pageSize, BranchCode, Month, Year, Type);
        }

        public bool Header_CheckExist(int ID, string BranchCode, DateTime Date, int Month, int Year, int Period, string Type)
        {
            return Service.Header().Header_CheckExist(ID, BranchCode, Date, Month, Year, Period, Type);
        }

        public bool Header_DeleteByPeriod(string BranchCode, int Year, int Month, int Period, string Type)
        {
            return Service.Header().Header_DeleteByPeriod(BranchCode, Year, Month, Period, Type);
        }

        /// <summary>The ID of the header of the period before Period, 0 when there is none.</summary>
        public int Header_GetPreDocumentPeroid(string BranchCode, int Year, int Month, int Period, string Type)
        {
            return Service.Header().Header_GetPreDocumentPeroid(BranchCode, Year, Month, Period, Type);
        }

        /// <summary>The header of the month's last period, null when the month has none.</summary>
        public BhHeaderInfo Header_GetMaxBymonth(int Month, int Year, string BranchCode, string Type)
        {
            return FromProxy(Service.Header().Header_GetMaxBymonth(Month, Year, BranchCode, Type));
        }

        /// <summary>
        /// Copies the twelve header fields into a new HeaderInfo. A null info throws
        /// NullReferenceException on the first field read.
        /// </summary>
        static HeaderInfo ToProxy(BhHeaderInfo info)
        {
            HeaderInfo h = new HeaderInfo();
            h.ID = info.Document_Id;
            h.BranhCode = info.Document_Branchcode;
            h.Date = info.Document_Date;
            h.Month = info.Document_Month;
            h.Year = info.Document_Year;
            h.Period = info.Document_Period;
            h.Type = info.Document_Type;
            h.Social = info.Document_Social;
            h.Medical = info.Document_Medical;
            h.Unemployed = info.Document_Unemployed;
            h.BasicSalary = info.Document_Basicsalary;
            h.IsInitial = info.Document_Isinitial;
            return h;
        }

        /// <summary>
        /// The null check lets Header_GetInfo and Header_GetMaxBymonth return null for a missing
        /// header instead of throwing. Otherwise the same twelve fields are copied back that
        /// ToProxy sends.
        /// </summary>
        static BhHeaderInfo FromProxy(HeaderInfo h)
        {
            if (h == null) return null;
            BhHeaderInfo info = new BhHeaderInfo();
            info.Document_Id = h.ID;
            info.Document_Branchcode = h.BranhCode;
            info.Document_Date = h.Date;
            info.Document_Month = h.Month;
            info.Document_Year = h.Year;
            info.Document_Period = h.Period;
            info.Document_Type = h.Type;
            info.Document_Social = h.Social;
            info.Document_Medical = h.Medical;
            info.Document_Unemployed = h.Unemployed;
            info.Document_Basicsalary = h.BasicSalary;
            info.Document_Isinitial = h.IsInitial;
            return info;
        }
    }
}
