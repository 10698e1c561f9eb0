using System;
using System.Data;
using System.Linq;
using System.Reflection;
using HRM.HRMServiceProxy;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Declaration lines. What the Detail service offers goes to it, with BhDetailInfo's members
    /// handed to DetailInfo's namesakes (Detail_Insbookno → InsBookNo); the lists of the
    /// insurance jobs read the view vw_HRM_BHXH (line, header and employee in one row).
    /// </summary>
    public class Detail_Controller : Standard_Controller
    {
        private static Detail_Controller _instance;
        private static object _syncLock = new object();
        protected Detail_Controller() { }
        public static Detail_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new Detail_Controller();
            return _instance;
        }

        public int Detail_Insert(BhDetailInfo info)
        {
            return Service.Detail().Detail_Insert(ToProxy(info));
        }

        public bool Detail_Update(BhDetailInfo info)
        {
            return Service.Detail().Detail_Update(ToProxy(info));
        }

        /// <summary>A DetailID of 0 deletes every line of the document.</summary>
        public bool Detail_Delete(int DetailID, int DocumentID)
        {
            return Service.Detail().Detail_Delete(DetailID, DocumentID);
        }

        public bool Detail_Exist(int ID, string SIBookNo, DateTime FromDate, DateTime ToDate, string InsTypeCode, decimal OldAmount, decimal OldBasicFactor, decimal OldPositionFactor, decimal OldOverFactor, decimal OldJobFactor, decimal NewAmount, decimal NewBasicFactor, decimal NewPositionFactor, decimal NewOverFactor, decimal NewJobFactor)
        {
            return Service.Detail().Detail_Exist(ID, SIBookNo, FromDate, ToDate, InsTypeCode, OldAmount, OldBasicFactor, OldPositionFactor, OldOverFactor, OldJobFactor, NewAmount, NewBasicFactor, NewPositionFactor, NewOverFactor, NewJobFactor);
        }

        public DataSet Detail_GetList(ref int ItemCount, int currentPage, int pageSize, int DocumentID)
        {
            return Service.Detail().Detail_GetList(out ItemCount, currentPage, pageSize, DocumentID);
        }

        /// <summary>The type (HS/ML) of the book's latest line and its last month; "" when it has none.</summary>
        public string GetLastestHSML(string InsBookNo, ref DateTime ToDate)
        {
            return Service.Detail().GetLastestHSML(out ToDate, InsBookNo) ?? "";
        }

        /// <summary>The position the book's latest line within the months from → to names.</summary>
        public string GetPositionName(DateTime FromDate, DateTime ToDate, string InsBookNo, string BranchCode, int DocumentID)
        {
            DataTable dt = BusinessQuery.Table("SELECT Detail_PositionName FROM vw_HRM_BHXH WHERE Detail_InsBookNo = " + BusinessQuery.Text(InsBookNo)
                + " AND Document_BranchCode = " + BusinessQuery.Text(BranchCode) + " AND COALESCE(Detail_PositionName, '') <> ''"
                + " AND Detail_FromDate <= " + BusinessQuery.Date(ToDate) + " AND Detail_DocumentID <> " + DocumentID
                + " ORDER BY Detail_ToDate DESC, Detail_ID DESC LIMIT 1");
            return dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0][0]) : "";
        }

        /// <summary>Whether an employee of the branch is still on maternity leave (TS) past its last month, so needs an ON line.</summary>
        public bool HasWarningTS(int BranchID)
        {
            return BusinessQuery.Table("SELECT COUNT(*) FROM vw_HRM_BHXH v WHERE v.Detail_InsTypeCode = 'TS' AND v.Employee_BranchID = " + BranchID
                + " AND v.Detail_ToDate < " + BusinessQuery.Date(DateTime.Now.Date)
                + " AND NOT EXISTS (SELECT 1 FROM HRM_Detail o WHERE o.Detail_InsBookNo = v.Detail_InsBookNo AND o.Detail_InsTypeCode = 'ON' AND o.Detail_FromDate >= v.Detail_FromDate)").Rows[0][0].ToString() != "0";
        }

        /// <summary>The lines of a declaration month (period 0: every period) with their extra premiums (BSTang_/BSGiam_), for the TK01 form.</summary>
        public DataTable Detail_Get4TK01(int Period, int Month, int Year, int BranchID)
        {
            return BusinessQuery.Table("SELECT * FROM vw_HRM_BHXH_BoSung WHERE Employee_BranchID = " + BranchID + " AND Document_Month = " + Month + " AND Document_Year = " + Year
                + (Period > 0 ? " AND Document_Period = " + Period : "") + " ORDER BY Detail_ID");
        }

        /// <summary>The lines of a declaration month (period 0: every period) numbered STT, for the D02-TS file.</summary>
        public DataTable Get4D02TSImportSMS(int Period, int Month, int Year, string BranchCode)
        {
            return BusinessQuery.Table("SELECT ROW_NUMBER() OVER (ORDER BY Detail_ID) AS STT, * FROM vw_HRM_BHXH WHERE Document_BranchCode = " + BusinessQuery.Text(BranchCode)
                + " AND Document_Month = " + Month + " AND Document_Year = " + Year + (Period > 0 ? " AND Document_Period = " + Period : "") + " ORDER BY Detail_ID");
        }

        /// <summary>
        /// One page of the branch's employees who take part in insurance, with the type of their
        /// latest line ("G": only those whose latest line is a decrease), TotalCount on each row.
        /// </summary>
        public DataTable DSThamGiaBH(string BranchCode, string Type, int DepartmentID, int PageIndex, int PageSize, string OrderBy)
        {
            string order = new string((OrderBy ?? "").Where(c => char.IsLetterOrDigit(c) || c == '_' || c == ' ' || c == ',').ToArray()).Trim();
            return BusinessQuery.Table("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY " + (order == "" ? "Employee_SiBookNo" : order) + ") AS RN, COUNT(*) OVER () AS TotalCount, t.* FROM ("
                + "SELECT e.Employee_ID AS Employee_Id, e.Employee_SIBookNo AS Employee_SiBookNo, e.Employee_CardNo, e.Employee_LastName || ' ' || e.Employee_FirstName AS Employee_FullName,"
                + " e.Employee_DateOfBirth, dp.Department_Name, p.Position_Name, v.Detail_InsTypeCode, NULL AS ReturnInsBook_Date, NULL AS ReturnInsBook_Id"
                + " FROM HRM_Employee e JOIN HRM_Branch b ON b.Branch_ID = e.Employee_BranchID"
                + " JOIN vw_HRM_BHXH v ON v.Detail_ID = (SELECT MAX(x.Detail_ID) FROM HRM_Detail x WHERE x.Detail_InsBookNo = e.Employee_SIBookNo)"
                + " LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1"
                + " LEFT JOIN HRM_Department dp ON dp.Department_ID = pd.PD_DepartmentID LEFT JOIN HRM_Position p ON p.Position_ID = pd.PD_PositionID"
                + " WHERE b.Branch_Code = " + BusinessQuery.Text(BranchCode) + (DepartmentID > 0 ? " AND pd.PD_DepartmentID = " + DepartmentID : "")
                + (Type == "G" ? " AND v.Detail_InsTypeCode LIKE 'G%'" : "")
                + " AND NOT EXISTS (SELECT 1 FROM HRM_ReturnInsBook r WHERE r.ReturnInsBook_EmployeeId = e.Employee_ID)) t) WHERE RN > " + (PageIndex * PageSize) + " AND RN <= " + ((PageIndex + 1) * PageSize));
        }

        /// <summary>Hands each member Detail_X to DetailInfo's X (case aside).</summary>
        internal static DetailInfo ToProxy(BhDetailInfo info)
        {
            DetailInfo proxy = new DetailInfo();
            foreach (PropertyInfo p in typeof(BhDetailInfo).GetProperties())
            {
                PropertyInfo q = typeof(DetailInfo).GetProperty(p.Name.Substring("Detail_".Length), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (q != null) q.SetValue(proxy, p.GetValue(info, null), null);
            }
            return proxy;
        }
    }
}
