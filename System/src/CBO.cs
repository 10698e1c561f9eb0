using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Custom business object: điền dữ liệu của một dòng vào đối tượng theo tên thuộc tính.
/// </summary>
public class CBO
{
    private static Dictionary<Type, ArrayList> m_cacheProperty = new Dictionary<Type, ArrayList>();

    /// <summary>
    /// Danh sách PropertyInfo của kiểu, lưu cache theo kiểu.
    /// </summary>
    public static ArrayList GetPropertyInfo(Type objType)
    {
        lock (m_cacheProperty)
        {
            ArrayList arrProperty;
            if (!m_cacheProperty.TryGetValue(objType, out arrProperty))
            {
                arrProperty = new ArrayList(objType.GetProperties());
                m_cacheProperty.Add(objType, arrProperty);
            }
            return arrProperty;
        }
    }

    /// <summary>
    /// Tạo đối tượng T và gán các thuộc tính trùng tên cột của dòng; dòng rỗng trả về default(T).
    /// </summary>
    public static T FillObject<T>(DataRowEx dr)
    {
        if (dr == null || dr.Count == 0) return default(T);
        object objObject = Activator.CreateInstance<T>();
        foreach (PropertyInfo objProperty in GetPropertyInfo(typeof(T)))
        {
            if (objProperty.CanWrite && dr.ContainsKey(objProperty.Name))
                Globals.Object_SetPropertyValue(ref objObject, objProperty, dr[objProperty.Name]);
        }
        return (T)objObject;
    }
}
