/*
 * Serves lookup data for branches, departments, contract types and employees from static
 * DataTables that other code must fill first, and every query reads one of those shared tables.
 * The Get methods build a new table with a fixed column set, pick rows with DataTable.Select using
 * a filter and sort order, convert each field with Convert and append it. A null or empty cache
 * therefore yields an empty table that still has its columns. The two GetListByParameter searches
 * instead run a case-insensitive LINQ substring match and return a copy of the matching rows with
 * the source schema, or null.
 */
using System;
using System.Linq;
using System.Data;

namespace HRM
{
    /// <summary>
    /// Local in-memory database access.
    /// </summary>
    public class LocalDB
    {
        #region Branch
        /// <summary>
        /// Shared cache of branch rows; it needs Branch_Code, Branch_Name and Branch_ID columns,
        /// since both Branch methods read those names.
        /// </summary>
        public static DataTable dtBranch;
        /// <summary>
        /// Returns every cached branch sorted by code, as a new table whose rows are separate from
        /// dtBranch.
        /// </summary>
        public static DataTable Branch_GetAll()
        {

            // The column set is fixed here so callers get the same schema even when the cache is
            // null or empty.
            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;
            pColumn = new DataColumn("Branch_Code", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Branch_Name", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Branch_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            DataTable dtBranchGetAll = new DataTable();

            // Only the reference is taken; this method reads the cache and never changes it.
            dtBranchGetAll = dtBranch;
           
            if (dtBranchGetAll != null && dtBranchGetAll.Rows.Count > 0)
            {

                // An empty filter string selects all rows and the second argument sorts them, e.g.
                // codes B02 and A01 come back as A01, B02.
                DataRow[] drBranchGetAll = dtBranchGetAll.Select("", "Branch_Code ASC");

                // Because i always equals the current row count, the InsertAt call at the end of
                // the loop appends, which keeps the order Select returned.
                for (int i = 0; i < drBranchGetAll.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    // Convert.ToString turns a DBNull field into an empty string.
                    drNew["Branch_Code"] = Convert.ToString(drBranchGetAll[i]["Branch_Code"]);
                    drNew["Branch_Name"] = Convert.ToString(drBranchGetAll[i]["Branch_Name"]);
                    drNew["Branch_ID"] = Convert.ToInt32(drBranchGetAll[i]["Branch_ID"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;

        }

        /// <summary>
        /// Returns the cached branch rows whose Branch_ID equals BranchID, in the same schema as
        /// Branch_GetAll, or an empty table when none match.
        /// </summary>
        public static DataTable Branch_GetOne(string BranchID)
        {

            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;
            pColumn = new DataColumn("Branch_Code", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Branch_Name", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Branch_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            DataTable dtBranchGetOne = new DataTable();

            dtBranchGetOne = dtBranch;

            if (dtBranchGetOne != null && dtBranchGetOne.Rows.Count > 0)
            {

                // BranchID is spliced into the filter text, so "3" gives the expression
                // Branch_ID=3.
                DataRow[] drBranchGetOne = dtBranchGetOne.Select("Branch_ID=" + BranchID, "Branch_Code ASC");

                for (int i = 0; i < drBranchGetOne.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    drNew["Branch_Code"] = Convert.ToString(drBranchGetOne[i]["Branch_Code"]);
                    drNew["Branch_Name"] = Convert.ToString(drBranchGetOne[i]["Branch_Name"]);
                    drNew["Branch_ID"] = Convert.ToInt32(drBranchGetOne[i]["Branch_ID"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;

        }
        #endregion
        #region Department
        /// <summary>
        /// Shared cache of department rows read by three methods; their filters and copies use
        /// Department_BranchID, Department_IsHRM, Department_MasterID, Department_Name and
        /// Department_Code.
        /// </summary>
        public static DataTable dtDepartment;
        /// <summary>
        /// Lists the departments of one branch, narrowed by the filter below, sorted by name.
        /// </summary>
        public static DataTable Department_GetAllByBranch(string BranchID)
        {

            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;
            pColumn = new DataColumn("Department_Name", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_Code", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_BranchID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_IsHRM", typeof(System.Boolean));
            dtStruct.Columns.Add(pColumn);
            DataTable dtDepartmentGetAllByBranch = new DataTable();


            dtDepartmentGetAllByBranch = dtDepartment;
            if (dtDepartmentGetAllByBranch != null && dtDepartmentGetAllByBranch.Rows.Count > 0)
            {

                
                // Keeps rows of the given branch with Department_IsHRM=1 and a master ID of 0; for
                // BranchID "5" the filter reads Department_BranchID=5 AND Department_IsHRM=1 AND
                // DEPARTMENT_MASTERID = 0.
                DataRow[] drDepartmentGetAllByBranch = dtDepartmentGetAllByBranch.Select("Department_BranchID=" + BranchID + " AND Department_IsHRM=1 AND DEPARTMENT_MASTERID = 0", "Department_Name ASC");

                for (int i = 0; i < drDepartmentGetAllByBranch.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    drNew["Department_Name"] = Convert.ToString(drDepartmentGetAllByBranch[i]["Department_Name"]);
                    drNew["Department_Code"] = Convert.ToString(drDepartmentGetAllByBranch[i]["Department_Code"]);
                    drNew["Department_ID"] = Convert.ToInt32(drDepartmentGetAllByBranch[i]["Department_ID"]);
                    drNew["Department_BranchID"] = Convert.ToInt32(drDepartmentGetAllByBranch[i]["Department_BranchID"]);
                    drNew["Department_IsHRM"] = Convert.ToBoolean(drDepartmentGetAllByBranch[i]["Department_IsHRM"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;

        }

        /// <summary>
        /// Lists the departments whose Department_MasterID matches MasterID, sorted by name; this
        /// result adds Department_MasterID but has no Department_IsHRM column.
        /// </summary>
        public static DataTable Department_GetAllByMasterID(string MasterID)
        {

            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;
            pColumn = new DataColumn("Department_Name", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_Code", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_BranchID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Department_MasterID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            DataTable dtDepartmentGetAllByBranch = new DataTable();


            dtDepartmentGetAllByBranch = dtDepartment;
            if (dtDepartmentGetAllByBranch != null && dtDepartmentGetAllByBranch.Rows.Count > 0)
            {


                // MasterID is quoted as a string literal, so "7" gives Department_MasterID='7'.
                DataRow[] drDepartmentGetAllByBranch = dtDepartmentGetAllByBranch.Select("Department_MasterID='" + MasterID + "'", "Department_Name ASC");

                for (int i = 0; i < drDepartmentGetAllByBranch.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    drNew["Department_Name"] = Convert.ToString(drDepartmentGetAllByBranch[i]["Department_Name"]);
                    drNew["Department_Code"] = Convert.ToString(drDepartmentGetAllByBranch[i]["Department_Code"]);
                    drNew["Department_ID"] = Convert.ToInt32(drDepartmentGetAllByBranch[i]["Department_ID"]);
                    drNew["Department_BranchID"] = Convert.ToInt32(drDepartmentGetAllByBranch[i]["Department_BranchID"]);
                    drNew["Department_MasterID"] = Convert.ToInt32(drDepartmentGetAllByBranch[i]["Department_MasterID"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;

        }

        #endregion


        #region ContractType
        /// <summary>
        /// Shared cache of contract types, read only by ContractType_GetAll.
        /// </summary>
        public static DataTable dtContractType;
        /// <summary>
        /// Returns all contract types sorted by name in a new five-column table.
        /// </summary>
        public static DataTable ContractType_GetAll()
        {

            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;
            pColumn = new DataColumn("ContractType_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("ContractType_Name", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("ContractType_ProbationSalary", typeof(System.Decimal));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("ContractType_Time", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("ContractType_Insurance", typeof(System.Boolean));
            dtStruct.Columns.Add(pColumn);
            DataTable dtContractTypeGetAll = new DataTable();

            dtContractTypeGetAll = dtContractType;

            if (dtContractTypeGetAll != null && dtContractTypeGetAll.Rows.Count > 0)
            {

                


                // The empty filter selects every row, and rows are ordered by ContractType_Name.
                DataRow[] drContractTypeGetAll = dtContractTypeGetAll.Select("", "ContractType_Name ASC");

                for (int i = 0; i < drContractTypeGetAll.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    drNew["ContractType_ID"] = Convert.ToInt32(drContractTypeGetAll[i]["ContractType_ID"]);
                    drNew["ContractType_Name"] = Convert.ToString(drContractTypeGetAll[i]["ContractType_Name"]);
                    drNew["ContractType_ProbationSalary"] = Convert.ToDecimal(drContractTypeGetAll[i]["ContractType_ProbationSalary"]);
                    drNew["ContractType_Time"] = Convert.ToInt32(drContractTypeGetAll[i]["ContractType_Time"]);
                    drNew["ContractType_Insurance"] = Convert.ToDecimal(drContractTypeGetAll[i]["ContractType_Insurance"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;

        }

        #endregion

        #region Employee
        /// <summary>
        /// Shared cache of employee rows; Employee_GetAll and Employee_GetListByParameter both read
        /// it.
        /// </summary>
        public static DataTable dtTableEmployee;
        /// <summary>
        /// Returns every cached employee as a new eight-column table ordered by Employee_FirstName,
        /// a column used for sorting but not copied.
        /// </summary>
        public static DataTable Employee_GetAll()
        {
            System.Data.DataTable dtStruct = new System.Data.DataTable();
            DataColumn pColumn = null;

            pColumn = new DataColumn("Employee_ID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_Code", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("FullName", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_CardNo", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_DateOfBirth", typeof(System.DateTime));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_SIBookNo", typeof(System.String));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_BranchID", typeof(System.Int32));
            dtStruct.Columns.Add(pColumn);
            pColumn = new DataColumn("Employee_IsQuited", typeof(System.Boolean));
            dtStruct.Columns.Add(pColumn);
            DataTable dtTableEmployeeL = new DataTable();
            dtTableEmployeeL = dtTableEmployee;
            if (dtTableEmployeeL != null && dtTableEmployeeL.Rows.Count > 0)
            {

                DataRow[] drTableEmployeeL = dtTableEmployeeL.Select("", "Employee_FirstName ASC");

                for (int i = 0; i < drTableEmployeeL.Length; i++)
                {
                    DataRow drNew = dtStruct.NewRow();
                    drNew["Employee_ID"] = Convert.ToInt32(drTableEmployeeL[i]["Employee_ID"]);
                    drNew["Employee_Code"] = Convert.ToString(drTableEmployeeL[i]["Employee_Code"]);
                    // FullName is stored lowercased in the result, e.g. "AB CD" becomes "ab cd".
                    drNew["FullName"] = Convert.ToString(drTableEmployeeL[i]["FullName"]).ToLower();
                    drNew["Employee_CardNo"] = Convert.ToString(drTableEmployeeL[i]["Employee_CardNo"]);
                    drNew["Employee_DateOfBirth"] = Convert.ToDateTime(drTableEmployeeL[i]["Employee_DateOfBirth"]);
                    drNew["Employee_SIBookNo"] = Convert.ToString(drTableEmployeeL[i]["Employee_SIBookNo"]);
                    drNew["Employee_BranchID"] = Convert.ToInt32(drTableEmployeeL[i]["Employee_BranchID"]);
                    drNew["Employee_IsQuited"] = Convert.ToBoolean(drTableEmployeeL[i]["Employee_IsQuited"]);

                    //gán vào bảng
                    dtStruct.Rows.InsertAt(drNew, i);
                }
            }
            return dtStruct;
        }

        /// <summary>
        /// Runs a case-insensitive substring search over department name or code. It returns a copy
        /// of the matching rows with the full schema of dtDepartment, or null when the cache is
        /// null or empty or nothing matches, so callers have to check for null.
        /// </summary>
        public static DataTable Department_GetListByParameter(string Parameter)
        {

            DataTable dtResult = null;

            DataTable dtStruct = new DataTable();

            dtStruct = dtDepartment;

            if (dtStruct != null && dtStruct.Rows.Count > 0)
            {
                // Both the field and Parameter are lowercased, so "acc" matches a name
                // "Accounting" or a code "ACC01".
                EnumerableRowCollection<DataRow> query = from myRow in dtStruct.AsEnumerable()
                                                         where myRow.Field<String>("Department_Name").ToLower().Contains(Parameter.ToLower()) || myRow.Field<String>("Department_Code").ToLower().Contains(Parameter.ToLower())
                                                         select myRow;
                // CopyToDataTable throws on a sequence with no rows, hence the count check before
                // it.
                if (query.Count() > 0)
                {
                    dtResult = query.CopyToDataTable();
                }
                else
                {
                    dtResult = null;
                }
            }
            return dtResult;
        }
        /// <summary>
        /// Uses the same search pattern as Department_GetListByParameter, but matches FullName or
        /// Employee_SIBookNo in dtTableEmployee.
        /// </summary>
        public static DataTable Employee_GetListByParameter(string Parameter)
        {

            DataTable dtResult = null;

            DataTable dtStruct = new DataTable();

            dtStruct = dtTableEmployee;

            if (dtStruct != null && dtStruct.Rows.Count > 0)
            {
                // One search term can find an employee by part of the name or of the SI book
                // number, e.g. "123" matches the SI book number "0012345".
                EnumerableRowCollection<DataRow> query = from myRow in dtStruct.AsEnumerable()
                                                         where myRow.Field<String>("FullName").ToLower().Contains(Parameter.ToLower()) || myRow.Field<String>("Employee_SIBookNo").ToLower().Contains(Parameter.ToLower())
                                                         select myRow;
                if (query.Count() > 0)
                {
                    // The copy keeps every column of dtTableEmployee, unlike the reduced schema
                    // from Employee_GetAll.
                    dtResult = query.CopyToDataTable();
                }
                else
                {
                    dtResult = null;
                }
            }
            return dtResult;
        }

        #endregion
    }
}
