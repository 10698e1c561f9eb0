using System;
using HRM;

/// <summary>
/// Lớp cơ sở của các controller: chạy thủ tục trong transaction đang mở của thread nếu có,
/// ngược lại trên WorkingConnect.
/// </summary>
public class Standard_Controller
{
    protected int ExecuteNonQuery(string spName, params object[] parameterValues)
    {
        string sTransName = "";
        if (DataConnect.Check_Trans(ref sTransName))
            return DataConnect.ExecuteNonQuery(DataConnect.GetTransId(sTransName), spName, parameterValues);
        return DataConnect.ExecuteNonQuery(DataConnect.WorkingConnect, spName, parameterValues);
    }
}
