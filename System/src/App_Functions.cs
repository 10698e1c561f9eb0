/*
 * Holds one function record, which defaults to type MENU, with its allow and deny lists for roles,
 * users and units, plus a singleton controller that reads and writes these records through stored
 * procedures in PCK_FUNCTIONS. The three list methods return DataTables keyed on Control_Name
 * through Globals.DataTable_SetKey. SelectById maps one returned row into an App_Functions_Info
 * through CBO.FillObject. Every write passes its values by position, so argument order must follow
 * the procedure's parameters. Access changes per role, user or unit go through the three UpdateBy
 * methods, one flag pair at a time.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using HRM;

/// <summary>
/// A plain data holder with no validation. SelectById builds one from a single database row.
/// </summary>
public class App_Functions_Info : Standard_Info
{
    #region Declarations
    private string _Function_Code;
    private string _Function_Name;
    private string _Function_Type;
    private string _Control_Name;
    private string _Function_Tree;
    private bool _Has_Child;
    private string _Roles_Allow;
    private string _Roles_Denied;
    private string _Users_Allow;
    private string _Users_Denied;
    private string _Units_Allow;
    private string _Units_Denied;

    public App_Functions_Info() 
    {
        // A new record is a MENU unless the caller sets another type, and Insert sends whatever
        // value is left here.
        _Function_Type = "MENU";
    }
    #endregion

    #region Properties
    public string Function_Code
    {
        get { return _Function_Code; }
        set { _Function_Code = value; }
    }

    public string Function_Name
    {
        get { return _Function_Name; }
        set { _Function_Name = value; }
    }

    public string Function_Type
    {
        get { return _Function_Type; }
        set { _Function_Type = value; }
    }

    public string Control_Name
    {
        get { return _Control_Name; }
        set { _Control_Name = value; }
    }

    public string Function_Tree
    {
        get { return _Function_Tree; }
        set { _Function_Tree = value; }
    }

    public bool Has_Child
    {
        get { return _Has_Child; }
        set { _Has_Child = value; }
    }

    public string Roles_Allow
    {
        get { return _Roles_Allow; }
        set { _Roles_Allow = value; }
    }
    public string Roles_Denied
    {
        get { return _Roles_Denied; }
        set { _Roles_Denied = value; }
    }
    public string Users_Allow
    {
        get { return _Users_Allow; }
        set { _Users_Allow = value; }
    }
    public string Users_Denied
    {
        get { return _Users_Denied; }
        set { _Users_Denied = value; }
    }

    public string Units_Allow
    {
        get { return _Units_Allow; }
        set { _Units_Allow = value; }
    }
    public string Units_Denied
    {
        get { return _Units_Denied; }
        set { _Units_Denied = value; }
    }
    #endregion
}

/// <summary>
/// The protected constructor keeps callers from building their own instance, so code reaches the
/// shared object through Instance().
/// </summary>
public class App_Functions_Controller : Standard_Controller
{
    #region Singleton
    #region Declarations
    private static App_Functions_Controller _instance;
    private static object _syncLock = new object();
    #endregion

    #region Constructors and destructor
    protected App_Functions_Controller() 
    {
    }

    /// <summary>
    /// Clearing the static field makes the next Instance() call build a fresh controller. Being
    /// protected, only this class or a subclass can call it.
    /// </summary>
    protected void Dispose()
    {
        _instance = null;
    }
    #endregion

    #region Method
    public static App_Functions_Controller Instance()
    {
        // double-checked locking
        if (_instance == null)
        {
            // make sure only one thread can execute the following code at the same time
            lock (_syncLock)
            {
                // if null we know we are the first so lets create the object
                if (_instance == null)
                {
                    _instance = new App_Functions_Controller();
                }
            }
        }
        return _instance;
    }

    public DataTable List()
    {
        DataTable dataTable = DataConnect.ExecuteTable(DataConnect.WorkingConnect, "PCK_FUNCTIONS.Functions_List");
        // Keying on Control_Name lets callers find a row by its control name instead of scanning
        // the table.
        Globals.DataTable_SetKey(dataTable, "Control_Name");
        return dataTable;
    }

    public DataTable ListButton(string menuName)
    {
        // menuName is the procedure's only argument. The result is keyed the same way as List.
        DataTable dataTable = DataConnect.ExecuteTable(DataConnect.WorkingConnect, "PCK_FUNCTIONS.Functions_ListButton", menuName);
        Globals.DataTable_SetKey(dataTable, "Control_Name");
        return dataTable;
    }

    public DataTable ListMenu()
    {
        DataTable dataTable = DataConnect.ExecuteTable(DataConnect.WorkingConnect, "PCK_FUNCTIONS.Functions_ListMenu");
        Globals.DataTable_SetKey(dataTable, "Control_Name");
        return dataTable;
    }

    public void Insert(App_Functions_Info objInfo)
    {
        // Text fields go through Globals.DB_GetNull, while Function_Code and Has_Child are passed
        // as they are. Insert sends no allow or deny lists.
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_Insert", objInfo.Function_Code, Globals.DB_GetNull(objInfo.Function_Name), Globals.DB_GetNull(objInfo.Function_Type), Globals.DB_GetNull(objInfo.Control_Name), Globals.DB_GetNull(objInfo.Function_Tree), objInfo.Has_Child);
    }

    public void Update(App_Functions_Info objInfo)
    {
        // Update sends the role and user allow and deny strings but not the unit strings or
        // Has_Child.
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_Update", objInfo.Function_Code, Globals.DB_GetNull(objInfo.Function_Name), Globals.DB_GetNull(objInfo.Function_Type), Globals.DB_GetNull(objInfo.Control_Name), Globals.DB_GetNull(objInfo.Function_Tree), Globals.DB_GetNull(objInfo.Roles_Allow), Globals.DB_GetNull(objInfo.Roles_Denied), Globals.DB_GetNull(objInfo.Users_Allow), Globals.DB_GetNull(objInfo.Users_Denied));
    }

    public void UpdateByRole(string funcCode, long roleId, bool isAllow, bool isDenied)
    {
        // Each call sets both flags for one role on one function, so callers pass the full pair
        // each time.
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_UpdateByRole", funcCode, roleId, isAllow, isDenied);
    }

    public void UpdateByUser(string funcCode, long userId, bool isAllow, bool isDenied)
    {
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_UpdateByUser", funcCode, userId, isAllow, isDenied);
    }

    public void UpdateByUnit(string funcCode, long unitId, bool isAllow, bool isDenied)
    {
        // Same argument order as the role and user variants: function code, id, allow flag, then
        // denied flag.
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_UpdateByUnit", funcCode, unitId, isAllow, isDenied);
    }

    public void Clear(DateTime lastUpdate, string funcCode)
    {
        // lastUpdate goes before funcCode. Swapping them would misalign the positional parameters.
        ExecuteNonQuery("PCK_FUNCTIONS.Functions_Clear", lastUpdate, funcCode);
    }

    public App_Functions_Info SelectById(string sFunction_Code)
    {
        // The row from Functions_SelectById is mapped onto a new App_Functions_Info.
        return CBO.FillObject<App_Functions_Info>(DataConnect.ExecuteRow(DataConnect.WorkingConnect, "PCK_FUNCTIONS.Functions_SelectById", sFunction_Code));
    }
    #endregion
    #endregion
}
