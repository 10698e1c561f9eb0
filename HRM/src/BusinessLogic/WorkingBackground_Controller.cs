/*
 * Keeps employees' working-history entries and builds the branch personnel report lists, behind
 * one shared controller instance. Single-row reads and writes run SQL text through
 * BusinessQuery.Table. The lists go through the private DataSet helper to
 * Service.MainService().Query. The report queries are assembled from two shared fragments: Person
 * for the columns and BranchEmployees for the branch filter, into which each report splices its
 * own join.
 */
using System;
using System.Data;

namespace HRM.BusinessLogic
{
    /// <summary>
    /// Employees' working history (HRM_WorkingBackground) and the branch lists of the personnel
    /// reports.
    /// </summary>
    public class WorkingBackground_Controller : Standard_Controller
    {
        private static WorkingBackground_Controller _instance;
        private static object _syncLock = new object();
        protected WorkingBackground_Controller() { }
        public static WorkingBackground_Controller Instance()
        {
            if (_instance == null)
                lock (_syncLock)
                    if (_instance == null) _instance = new WorkingBackground_Controller();
            return _instance;
        }

        /// <summary>
        /// Returns null when no row has that ID.
        /// </summary>
        public WorkingBackgroundInfo WorkingBackground_GetInfo(int WB_ID)
        {
            DataTable dt = BusinessQuery.Table("SELECT * FROM HRM_WorkingBackground WHERE WB_ID = " + WB_ID);
            if (dt.Rows.Count == 0) return null;
            WorkingBackgroundInfo info = new WorkingBackgroundInfo();
            // Copies each public property of WorkingBackgroundInfo from the column of the same
            // name, leaving it at its default when the value is DBNull. A property with no
            // matching column makes the row indexer throw ArgumentException.
            foreach (var p in typeof(WorkingBackgroundInfo).GetProperties())
                if (dt.Rows[0][p.Name] != DBNull.Value) p.SetValue(info, Convert.ChangeType(dt.Rows[0][p.Name], p.PropertyType), null);
            return info;
        }

        public DataSet WorkingBackground_GetWithEmployee(int EmployeeID)
        {
            // Entries come back in start-date order.
            return DataSet("SELECT * FROM HRM_WorkingBackground WHERE WB_EmployeeID = " + EmployeeID + " ORDER BY WB_StartDate");
        }

        /// <summary>Returns the new entry's ID.</summary>
        public int WorkingBackground_Insert(WorkingBackgroundInfo info)
        {
            // Dates go through BusinessQuery.Date and strings through BusinessQuery.Text.
            // RETURNING gives the new WB_ID in the first cell.
            return Convert.ToInt32(BusinessQuery.Table("INSERT INTO HRM_WorkingBackground (WB_EmployeeID, WB_CompanyName, WB_Position, WB_StartDate, WB_EndDate, WB_Description) VALUES ("
                + info.WB_EmployeeID + ", " + BusinessQuery.Text(info.WB_CompanyName) + ", " + BusinessQuery.Text(info.WB_Position) + ", " + BusinessQuery.Date(info.WB_StartDate) + ", "
                + BusinessQuery.Date(info.WB_EndDate) + ", " + BusinessQuery.Text(info.WB_Description) + ") RETURNING WB_ID").Rows[0][0]);
        }

        public bool WorkingBackground_Update(WorkingBackgroundInfo info)
        {
            // Overwrites every column, including the employee ID, from info. It returns false when
            // no row has info.WB_ID.
            return BusinessQuery.Table("UPDATE HRM_WorkingBackground SET WB_EmployeeID = " + info.WB_EmployeeID + ", WB_CompanyName = " + BusinessQuery.Text(info.WB_CompanyName)
                + ", WB_Position = " + BusinessQuery.Text(info.WB_Position) + ", WB_StartDate = " + BusinessQuery.Date(info.WB_StartDate) + ", WB_EndDate = " + BusinessQuery.Date(info.WB_EndDate)
                + ", WB_Description = " + BusinessQuery.Text(info.WB_Description) + " WHERE WB_ID = " + info.WB_ID + " RETURNING WB_ID").Rows.Count > 0;
        }

        public bool WorkingBackground_Delete(int WB_ID)
        {
            return BusinessQuery.Table("DELETE FROM HRM_WorkingBackground WHERE WB_ID = " + WB_ID + " RETURNING WB_ID").Rows.Count > 0;
        }

        /// <summary>
        /// Ends just before the branch ID, which each report appends. The reports splice their join
        /// in by replacing WHERE, so the fragment must hold that word exactly once.
        /// </summary>
        const string BranchEmployees = " FROM HRM_Employee e WHERE e.Employee_BranchID = ";
        /// <summary>
        /// Ends with a comma, so each report must append at least one more column. FullName joins
        /// last name, a space and first name with SQL ||.
        /// </summary>
        const string Person = "SELECT e.Employee_ID, e.Employee_Code, e.Employee_LastName || ' ' || e.Employee_FirstName AS FullName, e.Employee_DateOfBirth, ";

        /// <summary>The branch's employees with their working history.</summary>
        public DataSet WorkingBachgroundList_Report(int BranchID)
        {
            // Becomes, for branch 5: Person columns, w.*, FROM HRM_Employee e JOIN
            // HRM_WorkingBackground w ON w.WB_EmployeeID = e.Employee_ID WHERE e.Employee_BranchID
            // = 5, ordered by employee and then start date. The inner JOIN leaves out employees
            // with no history entries.
            return DataSet(Person + "w.*" + BranchEmployees.Replace("WHERE", "JOIN HRM_WorkingBackground w ON w.WB_EmployeeID = e.Employee_ID WHERE") + BranchID + " ORDER BY e.Employee_ID, w.WB_StartDate");
        }

        /// <summary>The branch's employees with their positions and grades (salary history).</summary>
        public DataSet GradeList_Report(int BranchID)
        {
            // Position details are inner-joined, so only employees with at least one appear.
            // Position and grade are left-joined, so their names come back null when those rows
            // are missing.
            return DataSet(Person + "pd.*, p.Position_Name, g.Grade_Name" + BranchEmployees.Replace("WHERE", "JOIN HRM_PositionDetail pd ON pd.PD_EmployeeID = e.Employee_ID LEFT JOIN HRM_Position p ON p.Position_ID = pd.PD_PositionID LEFT JOIN HRM_Grade g ON g.Grade_ID = pd.PD_GradeID WHERE") + BranchID + " ORDER BY e.Employee_ID, pd.PD_BeginDate");
        }

        /// <summary>The branch's employees with their labour contracts.</summary>
        public DataSet LabourContractList_Report(int BranchID)
        {
            // Inner join: employees without a contract are not listed.
            return DataSet(Person + "lc.*" + BranchEmployees.Replace("WHERE", "JOIN HRM_LabourContract lc ON lc.LC_EmployeeID = e.Employee_ID WHERE") + BranchID + " ORDER BY e.Employee_ID");
        }

        /// <summary>The branch's employees with their education.</summary>
        public DataSet EducationList_Report(int BranchID)
        {
            return DataSet(Person + "ed.*" + BranchEmployees.Replace("WHERE", "JOIN HRM_Education ed ON ed.Education_EmployeeID = e.Employee_ID WHERE") + BranchID + " ORDER BY e.Employee_ID");
        }

        /// <summary>The branch's employees with their families.</summary>
        public DataSet FamilyList_Report(int BranchID)
        {
            return DataSet(Person + "f.*" + BranchEmployees.Replace("WHERE", "JOIN HRM_Family f ON f.Family_EmployeeID = e.Employee_ID WHERE") + BranchID + " ORDER BY e.Employee_ID");
        }

        /// <summary>
        /// Sends the SQL text to the service's Query and returns its DataSet.
        /// </summary>
        static DataSet DataSet(string sql)
        {
            return Service.MainService().Query(sql);
        }
    }
}
