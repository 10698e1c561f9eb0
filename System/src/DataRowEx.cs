using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// Một dòng dữ liệu dạng tên cột - giá trị (không phân biệt hoa thường), tách khỏi DataTable/DataReader.
/// Tên không có trả về null.
/// </summary>
public class DataRowEx : Dictionary<string, object>
{
    public DataRowEx()
        : base(StringComparer.OrdinalIgnoreCase)
    {
    }

    public DataRowEx(DataRow dr)
        : this()
    {
        foreach (DataColumn col in dr.Table.Columns)
            base[col.ColumnName] = dr[col];
    }

    /// <summary>
    /// Đọc dòng đầu tiên của reader rồi đóng reader.
    /// </summary>
    public DataRowEx(IDataReader reader)
        : this()
    {
        if (reader.Read())
        {
            for (int i = 0; i < reader.FieldCount; i++)
                base[reader.GetName(i)] = reader.GetValue(i);
        }
        reader.Close();
    }

    /// <summary>
    /// Mỗi dòng của bảng thành một cặp: giá trị cột keyColumn là tên, cột valueColumn là giá trị.
    /// </summary>
    public DataRowEx(DataTable dt, string keyColumn, string valueColumn)
        : this()
    {
        if (dt == null) return;
        foreach (DataRow dr in dt.Rows)
            base[Convert.ToString(dr[keyColumn])] = dr[valueColumn];
    }

    public new object this[string columnName]
    {
        get
        {
            object objValue;
            return TryGetValue(columnName, out objValue) ? objValue : null;
        }
        set { base[columnName] = value; }
    }
}
