using System;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;

namespace WcfRestSql
{
    /// <summary>
    /// Phía client của dịch vụ WcfRestSql: gửi lệnh dạng JSON tới {địa chỉ}/RunSqlDS và đọc DataSet trả về.
    /// Địa chỉ dịch vụ là connect của lệnh (net.http://máy:cổng/WcfRestSql.svc được gọi qua http://).
    /// Dịch vụ báo lỗi bằng bảng ERROR; lỗi đó được ném ra thành Exception.
    /// </summary>
    public static class RestSqlClientUtilities
    {
        public static DataSet ExecuteDataSet(wcf_rest_sqlcommand sqlcmd)
        {
            sqlcmd.executetype = "execute";
            return RunSqlDS(sqlcmd);
        }

        public static DataTable ExecuteDataTable(wcf_rest_sqlcommand sqlcmd)
        {
            DataSet ds = ExecuteDataSet(sqlcmd);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public static object ExecuteNonquery(wcf_rest_sqlcommand sqlcmd)
        {
            sqlcmd.executetype = "nonquery";
            return RunSqlDS(sqlcmd).Tables["DATA"].Rows[0]["RETVAL"];
        }

        public static object ExecuteScalar(wcf_rest_sqlcommand sqlcmd)
        {
            sqlcmd.executetype = "scaler";
            return RunSqlDS(sqlcmd).Tables["DATA"].Rows[0]["RETVAL"];
        }

        private static DataSet RunSqlDS(wcf_rest_sqlcommand sqlcmd)
        {
            string sAddress = sqlcmd.connect;
            if (sAddress.StartsWith("net.http://"))
                sAddress = sAddress.Substring("net.".Length);
            sAddress = sAddress.TrimEnd('/') + "/RunSqlDS";

            string sBody;
            using (MemoryStream ms = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(wcf_rest_sqlcommand)).WriteObject(ms, sqlcmd);
                sBody = Encoding.UTF8.GetString(ms.ToArray());
            }

            string sXml;
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                sXml = client.UploadString(sAddress, "POST", sBody);
            }

            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(sXml));
            if (ds.Tables.Contains("ERROR"))
                throw new Exception(Convert.ToString(ds.Tables["ERROR"].Rows[0]["Message"]));
            return ds;
        }
    }
}
