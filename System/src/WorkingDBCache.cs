/*
 * Provides one process-wide controller that reaches the working database through named stored
 * procedures on DataConnect.WorkingConnect, for system parameters, table lookups, domain
 * dictionaries, defaults and error logging. Two caches live on the singleton: parameter values and
 * whole domain tables, keyed by upper-cased names and guarded by the same lock that creates the
 * instance. Reads fill a cache on the first miss. Item writes in a domain drop that domain's
 * cached table, and SysParam_Update drops its parameter, so the next read reloads from the
 * database. Small data classes for dictionary rows, merged headers and Excel columns sit beside
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using HRM;

internal class MergeColumnHeaderInfo
{
    public string FromName;
    public int ColSpan;
    public int FromIndex;
    public int ToIndex;
    public string Caption;
    public int Width;
    public bool Cover;
}

/// <summary>
/// MemberwiseClone makes a shallow copy. A subclass holding only strings and a bool, such as
/// Dic_Domain_Info, gets a copy whose changes do not touch the original, but any reference-type
/// field a subclass adds would be shared.
/// </summary>
public class Standard_Info : ICloneable
{
    public object Clone()
    {
        return this.MemberwiseClone();
    }
}

/// <summary>
/// Row shape that Domain_SelectDic and Domain_SelectItem build through CBO.FillObject. Item_Order
/// is held as a string, while the insert and update methods take the order as a short.
/// </summary>
public class Dic_Domain_Info : Standard_Info
{
    private string _Domain_Code;
    private string _Item_Code;
    private string _Item_Value;
    private string _Item_Order;
    private bool _Is_Active;

    public string Domain_Code
    {
        get { return _Domain_Code; }
        set { _Domain_Code = value; }
    }

    public string Item_Code
    {
        get { return _Item_Code; }
        set { _Item_Code = value; }
    }

    public string Item_Value
    {
        get { return _Item_Value; }
        set { _Item_Value = value; }
    }

    public string Item_Order
    {
        get { return _Item_Order; }
        set { _Item_Order = value; }
    }

    public bool Is_Active
    {
        get { return _Is_Active; }
        set { _Is_Active = value; }
    }
}

public class SystemController
{
    /// <summary>
    /// Created once by Instance and set back to null by Dispose, after which the next Instance call
    /// builds a controller with empty caches.
    /// </summary>
    private static SystemController _instance;
    /// <summary>
    /// One lock serves singleton creation and both caches. A database load during a cache miss of
    /// either kind holds it, so other cache readers and first-time Instance callers wait for that
    /// load.
    /// </summary>
    private static object _syncLock = new object();
    /// <summary>
    /// Null until the first SysParam_Select, which is why the clear and update paths check for null
    /// before touching it.
    /// </summary>
    private Dictionary<string, string> m_dicSysParam;
    /// <summary>
    /// Maps an upper-cased domain code to its loaded table. Domain_GetDic creates it lazily and
    /// fills it.
    /// </summary>
    private Dictionary<string, DataTable> m_dicDomain;

	protected SystemController() 
	{
    }

	/// <summary>
	/// Only clears the static reference, without taking the lock. The cached dictionaries belong to
	/// the old instance and are left as they are.
	/// </summary>
	protected void Dispose()
	{   
        _instance = null;
	}
    
    /// <summary>
    /// Double-checked creation: the outer null test skips the lock once the instance exists. The
    /// inner test stops two threads that both saw null from each building one.
    /// </summary>
    public static SystemController Instance()
    {   
        if (_instance == null)
        {
            lock (_syncLock)
            {
                if (_instance == null)
                {
                    _instance = new SystemController ();
                }
            }
        }
        return _instance;
    }

    #region System parameter

    public void SysParam_ClearCache()
    {
        // Empties the dictionary but keeps it. Later reads reload each parameter from the database
        // one by one.
        lock (_syncLock) { if (m_dicSysParam != null) { m_dicSysParam.Clear(); } }
    }

    /// <summary>
    /// The database write comes first. If ExecuteNonQuery throws, the eviction never runs and the
    /// cached value stays. On success the next SysParam_Select rereads the new value.
    /// </summary>
    public void SysParam_Update(string sParamName, string sParamValue)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_SysParam_Update", new object[] { sParamName.ToUpper(), sParamValue });
        lock (_syncLock) { if (m_dicSysParam != null) { m_dicSysParam.Remove(sParamName.ToUpper()); } }
    }
    /// <summary>
    /// Reads straight from the database and bypasses the cache. The rows are exposed as a
    /// name-to-value view over the Param_Name and Param_Value columns.
    /// </summary>
    public DataRowEx SysParam_SelectGroup(string sParamGroup)
    {
        return new DataRowEx(DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_SysParam_SelectGroup", new object[] { sParamGroup.ToUpper() }), "Param_Name", "Param_Value");
    }
    /// <summary>
    /// Nothing is evicted here. A name that was looked up before it existed was never cached, since
    /// empty results are not stored, so the next SysParam_Select picks up the appended value.
    /// </summary>
    public void SysParam_Append(string sParamName, string sParamGroup, string sParamValue)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_SysParam_Append", new object[] { sParamName.ToUpper(), sParamGroup, sParamValue });
    }
    public string SysParam_Select(string sParamName)
    {
        // Upper-casing makes "MaxRows" and "MAXROWS" share one cache entry and one database key.
        sParamName = sParamName.ToUpper();
        lock (_syncLock)
        {
            if (m_dicSysParam == null) { m_dicSysParam = new Dictionary<string, string>(); }

            string sValue = null;
            if (!m_dicSysParam.ContainsKey(sParamName))
            {
                sValue = Globals.DB_GetString(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_SysParam_Select", new object[] { sParamName.ToUpper() }));
                // Null or empty results are not cached, so a missing parameter goes back to the
                // database on every call while the lock is held.
                if (!string.IsNullOrEmpty(sValue)) { m_dicSysParam.Add(sParamName, sValue); }
            }
            else
            {
                sValue = m_dicSysParam[sParamName];
            }
            return sValue;
        }
    }
    /// <summary>
    /// default(T) decides the conversion. For a reference type or Nullable&lt;T&gt;, m is null, so
    /// the text is converted as "String". For a value type, the type name is used: T=int with
    /// stored "25" gives m=0 and Object_SetValueEx("25", "Int32", false). A missing parameter
    /// returns Null.SetNullValue(default(T)) instead. An empty string is not null, so it still goes
    /// to conversion.
    /// </summary>
    public T SysParam_Select<T>(string sParamName)
    {
        T m = default(T);
        string sMessage = SysParam_Select(sParamName);
        if (sMessage == null) { return (T)Null.SetNullValue(m); }
        if (m == null) { return (T)Globals.Object_SetValueEx(sMessage, "String", false); }
        return (T)Globals.Object_SetValueEx(sMessage, m.GetType().Name, false);
    }
    #endregion
    #region System function
    /// <summary>
    /// The date comes from the App_Sys_GetDate scalar, converted to DateTime, not from the local
    /// clock.
    /// </summary>
    public DateTime Sys_GetDate()
    {
        return Globals.Object_SetValueEx<DateTime>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Sys_GetDate", new object[] {}));
    }
    #endregion
    #region Dictionary

    public void Domain_ClearCache()
    {
        lock (_syncLock) { if (m_dicDomain != null) { m_dicDomain.Clear(); } }
    }
    /// <summary>
    /// Upper-cases the code so it matches the keys that Domain_GetDic stores. Removing an absent
    /// key does nothing.
    /// </summary>
    private void Domain_RemoveCache(string sCode)
    {
        sCode = sCode.ToUpper();
        lock (_syncLock) { if (m_dicDomain != null && m_dicDomain.ContainsKey(sCode)) { m_dicDomain.Remove(sCode); } }
    }

    #region TABLE

    /// <summary>
    /// Null.MIN_DATE is the fallback handed to DB_GetValue for the table's last DDL time.
    /// </summary>
    public DateTime Table_LastDDL(string sTableName)
    {
        return Globals.DB_GetValue<DateTime>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_LastDDL", new object[] { sTableName.ToUpper() }), Null.MIN_DATE);
    }
    public DataTable Table_GetField(string sTableName)
    {
        return DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Table_GetField", new object[] { sTableName.ToUpper() });
    }
    public DataTable Table_List()
    {
        return DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Table_List", new object[] {});
    }
    /// <summary>
    /// Unlike its neighbours, it passes the table name exactly as given, without upper-casing.
    /// </summary>
    public DataTable Table_Structure(string sTableName)
    {
        return DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Table_Structure", new object[] { sTableName });
    }
    public string Table_KeyColumn(string sTableName,string sKey)
    {
        return Globals.DB_GetString(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_KeyColumn", new object[] { sTableName.ToUpper(), sKey }));
    }
    /// <summary>
    /// The key is sent as text via ToString, so a null sPKValue throws NullReferenceException
    /// before any database call.
    /// </summary>
    public bool Table_Deletable(string sTableName, object sPKValue)
    {
        return Globals.Object_GetValue<bool>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_Deletable", new object[] { sTableName.ToUpper(), sPKValue.ToString() }));
    }

    /// <summary>
    /// Check a object exist or not by its primary key value
    /// </summary>
    /// <param name="sTableName">table name,you want to check object</param>
    /// <param name="iPKValue">PK value of object</param>
    /// <returns>false:not exist,true:exist</returns>
    public bool Table_ExistValue(string sTableName, object iPKValue)
    {
        // Null field and null value leave App_Table_CheckValue with only the table and the key
        // value.
        return Table_ExistValue(sTableName, null, iPKValue, null);

    }
    
    /// <summary>
    /// Check object exist or not in Table
    /// </summary>
    /// <param name="sTableName">Table name</param>
    /// <param name="sFieldName">check field</param>
    /// <param name="iPKValue">PK value of object</param>
    /// <param name="sValue">Value of check field</param>
    /// <returns>false:not exist,true:exist</returns>
    public bool Table_ExistValue(string sTableName, string sFieldName, object iPKValue, object sValue)
    {
        // The procedure returns a count. Any count above zero, including duplicates, reads as
        // true.
        return Globals.Object_GetValue<int>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_CheckValue", new object[] { sTableName.ToUpper(), sFieldName, iPKValue, sValue })) > 0;
    }

    /// <summary>
    /// get value of object from field name
    /// </summary>
    /// <param name="sTableName">Table Name</param>
    /// <param name="iPKValue">PK value of object</param>
    public string Table_GetValue(string sTableName, string sFieldName, object iPKValue)
    {
        return Globals.DB_GetString(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_GetValue", new object[] { sTableName.ToUpper(), sFieldName, iPKValue }));
    }

    public T Table_GetValue<T>(string sTableName, string sFieldName, object iPKValue)
    {
        return Globals.DB_GetValue<T>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_GetValue", new object[] { sTableName.ToUpper(), sFieldName, iPKValue }));
    }
    /// <summary>
    /// Uses App_Table_GetRow: it matches sFieldName against oValue and returns sFieldSelect, so the
    /// lookup need not go through the primary key.
    /// </summary>
    public T Table_GetValue<T>(string sTableName, string sFieldSelect, string sFieldName, object oValue)
    {
        return Globals.DB_GetValue<T>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_GetRow", new object[] { sTableName.ToUpper(), sFieldSelect, sFieldName, oValue }));
    }

    /// <summary>
    /// Same procedure and arguments as Table_GetValue, but ExecuteRow reads the result as a whole
    /// row.
    /// </summary>
    public DataRowEx Table_GetRow(string sTableName, string sFieldName, object iPKValue)
    {
        return DataConnect.ExecuteRow(DataConnect.WorkingConnect, "App_Table_GetValue", new object[] { sTableName.ToUpper(), sFieldName, iPKValue });
    }
    public DataRowEx Table_GetRow(string sTableName, string sFieldSelect, string sFieldName, object oValue)
    {
        return DataConnect.ExecuteRow(DataConnect.WorkingConnect, "App_Table_GetRow", new object[] { sTableName.ToUpper(), sFieldSelect, sFieldName, oValue });
    }
    
    public string Table_GetValues(string sTableName, string sFieldName, string sPKValue)
    {
        // Semicolon-separated keys are turned into commas, so "1;2;3" is sent as "1,2,3". A null
        // sPKValue throws here.
        if (sPKValue.Contains(";")) { sPKValue = sPKValue.Replace(";", ","); }
        return Globals.Object_GetValue<string>(Globals.DB_GetValue(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Table_GetValues", new object[] { sTableName.ToUpper(), sFieldName, sPKValue }), (object)null));
    }
    #endregion

    #region DOMAIN
    /// <summary>
    /// Goes to the database on every call. It neither uses the domain cache nor upper-cases its
    /// arguments.
    /// </summary>
    public string Domain_GetValue(string sDomain, string sItemCode)
    {
        return Globals.Object_GetValue<string>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Domain_GetValue", new object[] { sDomain, sItemCode }));
    }
    /// <summary>
    /// Returns a copy of the cached table, so a caller may change or sort it without altering the
    /// shared cached instance.
    /// </summary>
    public DataTable Domain_GetDic(string sDomain)
    {
        return Domain_GetDic(sDomain, false);
    }
    /// <summary>
    /// With bReadOnly true, the cached table itself is returned, so those callers must not modify
    /// it. The load on a miss runs inside the lock, so concurrent misses for one domain query it
    /// only once.
    /// </summary>
    private DataTable Domain_GetDic(string sDomain, bool bReadOnly)
    {
        sDomain = sDomain.ToUpper();
        DataTable dt = null;
        lock (_syncLock)
        {
            if (m_dicDomain == null) { m_dicDomain = new Dictionary<string, DataTable>(); }

            if (m_dicDomain.ContainsKey(sDomain))
            {
                dt = m_dicDomain[sDomain];
            }
            else
            {
                dt = DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Domain_GetDic", new object[] { sDomain });
                // Item_Code becomes the primary key so Rows.Find can look up items by code.
                // Setting it throws if the loaded codes contain duplicates or nulls, and then
                // nothing is cached.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["Item_Code"] };
                // Marks the loaded rows unchanged, so later copies start from a clean row state.
                dt.AcceptChanges();
                m_dicDomain.Add(sDomain, dt);
            }
        }

        if (bReadOnly) { return dt; }
        return dt.Copy();
    }

    public string Domain_GetItemCode(string sDomain, int iIndex)
    {
        DataTable dt = Domain_GetDic(sDomain, true);
        // Only the upper bound is checked. With 3 rows, index 3 gets the message below, while -1
        // fails inside the Rows indexer instead. Column 0 is read by position as the item code.
        if (iIndex < dt.Rows.Count) { return Globals.Object_GetValue<string>(dt.Rows[iIndex][0]); }
        throw new Exception(string.Format("Item with index {0} not found in dic '{1}'", iIndex, sDomain));
    }

    public string Domain_GetItemValue(string sDomain, int iIndex)
    {
        DataTable dt = Domain_GetDic(sDomain, true);
        // Same index rule as Domain_GetItemCode, but it reads column 1, the item value, by
        // position.
        if (iIndex < dt.Rows.Count) { return Globals.Object_GetValue<string>(dt.Rows[iIndex][1]); }
        throw new Exception(string.Format("Item with index {0} not found in dic '{1}'", iIndex, sDomain));
    }
    public string Domain_GetItemValue(string sDomain, string sCode)
    {
        return Domain_GetItemValue(sDomain, sCode, null);
    }
    public string Domain_GetItemValue(string sDomain, string sCode, string sDefault)
    {
        DataTable dt = Domain_GetDic(sDomain, true);
        DataRow dr = dt.Rows.Find(sCode);
        if (dr != null) { return Globals.Object_GetValue<string>(dr[1]); }
        // A null default means "throw when missing". Any non-null default, even "", is returned
        // instead.
        if (sDefault == null) { throw new Exception(string.Format("Item with code {0} not found in dic '{1}'", sCode, sDomain)); }
        return sDefault;
    }
    public DataRowEx Domain_GetItem(string sDomain, string sCode)
    {
        DataTable dt = Domain_GetDic(sDomain,true);
        DataRow dr = dt.Rows.Find(sCode);
        // Returns null for a missing code, where Domain_GetItemValue would throw.
        if (dr != null) { return new DataRowEx(dr); }
        return null;
    }
    public DataTable Domain_ListDic()
    {
        return DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Domain_ListDic", new object[] {});
    }
    public bool Domain_ExistDic(string sDicCode)
    {
        // Any non-zero result counts as existing.
        return Globals.Object_GetValue<int>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Domain_ExistDic", new object[] { sDicCode.ToUpper() })) != 0;
    }
    /// <summary>
    /// Does not evict the domain cache, unlike the item writes below.
    /// </summary>
    public void Domain_InsertDic(string sDicCode, string sDicName,bool isActive)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_InsertDic", new object[] { sDicCode.ToUpper(), sDicName, isActive });
    }
    public void Domain_UpdateDic(string sDicCode, string sDicName, bool isActive)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_UpdateDic", new object[] { sDicCode.ToUpper(), sDicName, isActive });
    }
    public Dic_Domain_Info Domain_SelectDic(string sDicCode)
    {
        return CBO.FillObject<Dic_Domain_Info>(DataConnect.ExecuteRow(DataConnect.WorkingConnect, "App_Domain_SelectDic", new object[] { sDicCode.ToUpper() }));
    }
    public void Domain_DeleteDic(string sDicCode)
    {
        // Like the other dictionary calls, the code is upper-cased, and the domain's cache entry
        // is evicted.
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_DeleteDic", new object[] { sDicCode.ToUpper() });
        Domain_RemoveCache(sDicCode);
    }
    public DataTable Domain_ListItem(string sDicCode)
    {
        return Domain_ListItem(sDicCode, "");
    }

    public DataTable Domain_ListItem(string sDicCode, string sCodeList)
    {
        // sCodeList is upper-cased like the domain code, so a null list throws. The
        // single-argument overload passes "".
        return DataConnect.ExecuteTable(DataConnect.WorkingConnect, "App_Domain_ListItem", new object[] { sDicCode.ToUpper(), sCodeList.ToUpper() });
    }
    public bool Domain_ExistItem(string sDicCode, string sItemCode)
    {
        // Passes both codes as given, without upper-casing them.
        return Globals.Object_GetValue<int>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Domain_ExistItem", new object[] { sDicCode, sItemCode })) != 0;
    }
    public string Domain_InsertItem(string sDicCode, string sItemCode, string sItemValue, short sItemOrder, bool bIsActive)
    {
        // A null or empty code is replaced by a new GUID. The code is sent upper-cased, but the
        // returned string keeps the given case, and a generated GUID is lower-case hex.
        if (string.IsNullOrEmpty(sItemCode)) { sItemCode = System.Guid.NewGuid().ToString(); }
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_InsertItem", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper(), sItemValue, Globals.DB_GetNull(sItemOrder), bIsActive });
        Domain_RemoveCache(sDicCode);
        return sItemCode;
    }
    public void Domain_UpdateItem(string sDicCode, string sItemCode, string sItemValue, short sItemOrder, bool bIsActive)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_UpdateItem", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper(), sItemValue, Globals.DB_GetNull(sItemOrder), bIsActive });
        Domain_RemoveCache(sDicCode);
    }
    public void Domain_AppendItem(string sDicCode, string sItemCode, string sItemValue)
    {
        // Null.NullShort stands for "no order" and goes through DB_GetNull like an explicit order
        // does. New items default to active.
        Domain_AppendItem(sDicCode, sItemCode, sItemValue, Null.NullShort, true);
    }

    public void Domain_AppendItem(string sDicCode, string sItemCode, string sItemValue, short sItemOrder, bool bIsActive)
    {
        // Gets the same GUID fallback as Domain_InsertItem, but this method returns nothing, so a
        // caller cannot learn the generated code.
        if (string.IsNullOrEmpty(sItemCode)) { sItemCode = System.Guid.NewGuid().ToString(); }
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_AppendItem", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper(), sItemValue, Globals.DB_GetNull(sItemOrder), bIsActive });
        Domain_RemoveCache(sDicCode);
    }
    public Dic_Domain_Info Domain_SelectItem(string sDicCode, string sItemCode)
    {
        return CBO.FillObject<Dic_Domain_Info>(DataConnect.ExecuteRow(DataConnect.WorkingConnect, "App_Domain_SelectItem", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper() }));
    }
    public void Domain_DeleteItem(string sDicCode, string sItemCode)
    {
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Domain_DeleteItem", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper() });
        Domain_RemoveCache(sDicCode);
    }
    public bool Domain_Deletable(string sDicCode, string sItemCode)
    {
        // Only a result of exactly 1 counts as deletable, while the Exist methods accept any
        // non-zero value.
        return Globals.Object_GetValue<int>(DataConnect.ExecuteScalar(DataConnect.WorkingConnect, "App_Domain_Deletable", new object[] { sDicCode.ToUpper(), sItemCode.ToUpper() })) == 1;
    }
    #endregion

    #region DEFAULT
    public string Default_GetValue(string sName)
    {
        // The public overload copies the cached "DEFAULT_VALUE" table on every call. The lookup is
        // by Item_Code, and a missing name returns null rather than throwing.
        DataTable dt = Domain_GetDic("DEFAULT_VALUE");
        DataRow dr = dt.Rows.Find(sName);
        if (dr == null) { return null; }
        return Globals.Object_GetValue<string>(dr[1]);
    }
    public DataRowEx Default_GetTable(string sTableName)
    {
        // The domain code is built from the table name, so "employee" reads the dictionary
        // "DEFAULT.EMPLOYEE". Item codes map to item values.
        DataTable dt = Domain_GetDic("DEFAULT." + sTableName.ToUpper());
        return new DataRowEx(dt, "Item_Code", "Item_Value");
    }
    #endregion
    #endregion

    #region Error

    public void Error_Insert(string sClientIP, string sEnvironment, string sUser, string sFunction, Exception ex)
    {
        // Stores only the outer exception's message, source and stack trace. Inner exceptions are
        // not recorded, and a null ex throws before the insert.
        DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, "App_Error_Insert", new object[] {   sClientIP,
                                                                                                   sEnvironment,
                                                                                                   sUser,
                                                                                                   sFunction, 
                                                                                                   ex.Message,
                                                                                                   ex.Source,
                                                                                                   ex.StackTrace});
    }

    #endregion
}

public class ExcelColumn
{
    #region Public Properties
    /// <summary>
    /// Gets or sets datafield
    /// </summary>
    public string FieldName { get; set; }
    /// <summary>
    /// Gets or sets header text
    /// </summary>
    public string HeaderText { get; set; }
    /// <summary>
    /// Gets or sets format of cell
    /// </summary>
    public string DataFormat { get; set; }
    /// <summary>
    /// Gets or sets column width
    /// </summary>
    public float Width { get; set; }
    #endregion
}
