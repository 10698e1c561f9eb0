using System.Data;
using HRM.HRMServiceProxy;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Employee reads for the insurance forms and reports, and the position (title) lines of the
    /// declarations (HRM_Detail lines of type CD).
    /// </summary>
    public class Employee_Controller : Standard_Controller
    {
        private static Employee_Controller _instance;
        private static object _syncLock = new object();
        protected Employee_Controller() { }
        public static Employee_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new Employee_Controller();
            return _instance;
        }

        const string EmployeeColumns = "SELECT * FROM vw_HRM_EmployeeReport e";

        /// <summary>The employees of a list of IDs written "(12,15)", for the TK1-TS declaration.</summary>
        public DataTable Employee_GetReport(string EmployeeIDs)
        {
            return BusinessQuery.Table(EmployeeColumns + " WHERE e.Employee_ID IN " + BusinessQuery.IdList(EmployeeIDs) + " ORDER BY e.Employee_ID");
        }

        public DataTable Employee_GetOne(int EmployeeID)
        {
            return BusinessQuery.Table(EmployeeColumns + " WHERE e.Employee_ID = " + EmployeeID);
        }

        /// <summary>Takes a quit employee back (ON line): no longer marked as quit.</summary>
        public bool Employee_On(string SIBookNo, int BranchID)
        {
            EmployeeClient client = Service.Employee();
            EmployeeInfo info = client.Employee_GetInfoBySIBookNo(SIBookNo);
            if (info == null) return false;
            info.IsQuit = false;
            return client.Employee_Update(info);
        }

        /// <summary>
        /// The position lines (CD) of the branch's employees in a department (0: all) and a year
        /// (0: all), one row a line in date order; type 1 lists only employees still working.
        /// </summary>
        public DataTable Employee_DSChuDanh(string BranchCode, int DepartmentID, string KeyWord, int Year, int Type)
        {
            return BusinessQuery.Table("SELECT 0 AS Chon, v.Employee_FullName AS HOTEN, v.Detail_InsBookNo AS SOBHXH, v.Employee_DateOfBirth AS NGAYSINH, v.Detail_PositionName AS MACV,"
                + " v.Detail_FromDate AS TUTHANG, v.Detail_ToDate AS DENTHANG, dp.Department_Code AS MAPB, v.Detail_ID AS Detail_Id"
                + " FROM vw_HRM_BHXH v LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = v.Employee_ID AND pd.PD_IsActive = 1 LEFT JOIN HRM_Department dp ON dp.Department_ID = pd.PD_DepartmentID"
                + " WHERE v.Detail_InsTypeCode = 'CD' AND v.Document_BranchCode = (SELECT Branch_BHXH FROM HRM_Branch WHERE Branch_Code = " + BusinessQuery.Text(BranchCode) + ")"
                + (DepartmentID > 0 ? " AND pd.PD_DepartmentID = " + DepartmentID : "") + (Year > 0 ? " AND v.Document_Year = " + Year : "")
                + (KeyWord != "" ? " AND (v.Detail_InsBookNo LIKE " + BusinessQuery.Text("%" + KeyWord + "%") + " OR v.Employee_FullName LIKE " + BusinessQuery.Text("%" + KeyWord + "%") + ")" : "")
                + (Type == 1 ? " AND COALESCE(v.Employee_IsQuited, 0) = 0" : "") + " ORDER BY v.Detail_InsBookNo, v.Detail_FromDate");
        }

        /// <summary>Removes a position line.</summary>
        public bool Employee_DeleteChucDanh(int DetailID)
        {
            return Service.Detail().Detail_Delete(DetailID, 0);
        }
    }
}
