/*
 * Reads and writes health-card return requests in HRM_ReturnInsBook by building SQL text and
 * running it through BusinessQuery.Table, behind one shared controller instance. Writes end in
 * RETURNING ReturnInsBook_ID. Insert reads the new ID from the first cell of the result, and
 * update and delete report success when at least one row comes back.
 */
using System;
using System.Data;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Health-card return requests (HRM_ReturnInsBook).
    /// </summary>
    public class ReturnInsBook_Controller : Standard_Controller
    {
        private static ReturnInsBook_Controller _instance;
        private static object _syncLock = new object();
        protected ReturnInsBook_Controller() { }
        public static ReturnInsBook_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new ReturnInsBook_Controller();
            return _instance;
        }

        /// <summary>One page of the branch's requests (branch 0: every branch) of a status, with TotalCount on each row.</summary>
        public DataTable ReturnInsBook_GetAll(int BranchID, int Type, int PageIndex, int PageSize, string OrderBy)
        {
            // Numbers matching rows by ReturnInsBook_ID in the inner query, then keeps one
            // zero-based page in the outer query. For example, PageIndex 2 and PageSize 20 keep RN
            // 41 to 60. TotalCount is counted before the page filter, so it holds all matching
            // rows. The subquery takes the insurance type of the newest HRM_Detail row (highest
            // Detail_ID) for the same book number, or null when there is none. The LEFT JOINs keep
            // requests whose employee or active position is missing.
            return BusinessQuery.Table("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY r.ReturnInsBook_ID) AS RN, COUNT(*) OVER () AS TotalCount,"
                + " r.ReturnInsBook_ID AS ReturnInsBook_Id, r.ReturnInsBook_Date, r.ReturnInsBook_EmployeeId AS Employee_Id, r.ReturnInsBook_SiBookNo AS Employee_SiBookNo,"
                + " r.ReturnInsBook_CardNo AS Employee_CardNo, r.ReturnInsBook_FullName AS Employee_FullName, e.Employee_DateOfBirth, dp.Department_Name, p.Position_Name, 0 AS \"Check\","
                + " (SELECT x.Detail_InsTypeCode FROM HRM_Detail x WHERE x.Detail_InsBookNo = r.ReturnInsBook_SiBookNo ORDER BY x.Detail_ID DESC LIMIT 1) AS Detail_InsTypeCode"
                + " FROM HRM_ReturnInsBook r LEFT JOIN HRM_Employee e ON e.Employee_ID = r.ReturnInsBook_EmployeeId LEFT JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID AND pd.PD_IsActive = 1"
                + " LEFT JOIN HRM_Department dp ON dp.Department_ID = pd.PD_DepartmentID LEFT JOIN HRM_Position p ON p.Position_ID = pd.PD_PositionID"
                + " WHERE (" + BranchID + " = 0 OR r.ReturnInsBook_BranchId = " + BranchID + ") AND r.ReturnInsBook_Type = " + Type + ") t WHERE RN > " + (PageIndex * PageSize) + " AND RN <= " + ((PageIndex + 1) * PageSize));
        }

        /// <summary>Records a request; returns its ID.</summary>
        public int ReturnInsBook_Insert(ReturnInsBookInfo info)
        {
            // The date is stamped with DateTime.Now, not taken from info. String values go through
            // BusinessQuery.Text, while the ints are appended as they are. Rows[0][0] is the ID
            // returned by RETURNING.
            return Convert.ToInt32(BusinessQuery.Table("INSERT INTO HRM_ReturnInsBook (ReturnInsBook_BranchId, ReturnInsBook_EmployeeId, ReturnInsBook_FullName, ReturnInsBook_SiBookNo, ReturnInsBook_CardNo, ReturnInsBook_Type, ReturnInsBook_Date) VALUES ("
                + info.ReturnInsBook_BranchId + ", " + info.ReturnInsBook_EmployeeId + ", " + BusinessQuery.Text(info.ReturnInsBook_FullName) + ", " + BusinessQuery.Text(info.ReturnInsBook_SiBookNo) + ", "
                + BusinessQuery.Text(info.ReturnInsBook_CardNo) + ", " + info.ReturnInsBook_Type + ", " + BusinessQuery.Date(DateTime.Now) + ") RETURNING ReturnInsBook_ID").Rows[0][0]);
        }

        /// <summary>Moves a request to another status; false when there is no such request.</summary>
        public bool ReturnInsBook_Update(ReturnInsBookInfo info)
        {
            // Changes only the status and the date, which is reset to now. RETURNING yields one
            // row per updated request, so a missing ID returns false.
            return BusinessQuery.Table("UPDATE HRM_ReturnInsBook SET ReturnInsBook_Type = " + info.ReturnInsBook_Type + ", ReturnInsBook_Date = " + BusinessQuery.Date(DateTime.Now)
                + " WHERE ReturnInsBook_ID = " + info.ReturnInsBook_Id + " RETURNING ReturnInsBook_ID").Rows.Count > 0;
        }

        public bool ReturnInsBook_Delete(int ReturnInsBookID)
        {
            // Returns false when no row had that ID, since RETURNING then yields nothing.
            return BusinessQuery.Table("DELETE FROM HRM_ReturnInsBook WHERE ReturnInsBook_ID = " + ReturnInsBookID + " RETURNING ReturnInsBook_ID").Rows.Count > 0;
        }
    }
}
