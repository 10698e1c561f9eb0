using System;
using System.Reflection;

/// <summary>
/// Giá trị "null" quy ước của từng kiểu dữ liệu: kiểu giá trị không chứa được null nên một giá trị
/// đặc biệt đứng thay, và được đổi thành DBNull khi ghi xuống cơ sở dữ liệu (Globals.DB_GetNull).
/// </summary>
public class Null
{
    /// <summary>
    /// Ngày nhỏ nhất mà kiểu datetime của SQL Server nhận.
    /// </summary>
    public static readonly DateTime MIN_DATE = new DateTime(1753, 1, 1);

    public static short NullShort { get { return -1; } }
    public static int NullInteger { get { return -1; } }
    public static long NullLong { get { return -1; } }
    public static float NullSingle { get { return float.MinValue; } }
    public static double NullDouble { get { return double.MinValue; } }
    public static decimal NullDecimal { get { return decimal.MinValue; } }
    public static DateTime NullDate { get { return DateTime.MinValue; } }
    public static Guid NullGuid { get { return Guid.Empty; } }
    public static string NullString { get { return ""; } }

    /// <summary>
    /// Giá trị null quy ước của một kiểu; kiểu tham chiếu khác string trả về null.
    /// </summary>
    private static object GetNullValue(Type objType)
    {
        if (objType == typeof(short)) return NullShort;
        if (objType == typeof(int)) return NullInteger;
        if (objType == typeof(long)) return NullLong;
        if (objType == typeof(float)) return NullSingle;
        if (objType == typeof(double)) return NullDouble;
        if (objType == typeof(decimal)) return NullDecimal;
        if (objType == typeof(DateTime)) return NullDate;
        if (objType == typeof(Guid)) return NullGuid;
        if (objType == typeof(string)) return NullString;
        if (objType.IsValueType) return Activator.CreateInstance(objType);
        return null;
    }

    /// <summary>
    /// Giá trị null quy ước cùng kiểu với objValue.
    /// </summary>
    public static object SetNullValue(object objValue)
    {
        if (objValue == null || objValue == DBNull.Value) return null;
        return GetNullValue(objValue.GetType());
    }

    /// <summary>
    /// Giá trị null quy ước cho kiểu của thuộc tính.
    /// </summary>
    public static object SetNull(PropertyInfo objPropertyInfo)
    {
        return GetNullValue(objPropertyInfo.PropertyType);
    }

    /// <summary>
    /// objValue là DBNull/null thì trả về giá trị null quy ước theo kiểu của objField, ngược lại giữ objValue.
    /// </summary>
    public static object SetNull(object objValue, object objField)
    {
        if (objValue == null || objValue == DBNull.Value)
        {
            if (objField == null) return null;
            return GetNullValue(objField.GetType());
        }
        return objValue;
    }

    /// <summary>
    /// objField là null, DBNull hoặc giá trị null quy ước thì trả về objDBNull, ngược lại trả về objField.
    /// </summary>
    public static object GetNull(object objField, object objDBNull)
    {
        if (IsNull(objField)) return objDBNull;
        return objField;
    }

    public static bool IsNull(object objField)
    {
        if (objField == null || objField == DBNull.Value) return true;
        object objNull = GetNullValue(objField.GetType());
        return objNull != null && !(objField is bool) && objNull.Equals(objField);
    }
}
