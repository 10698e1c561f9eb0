/*
 * Posts a text SQL command as JSON to RunSqlDS and checks the DataSet read back from the XML
 * reply.
 */
using System.Data;
using System.IO;
using System.Net.Http;
using System.Text;
using Xunit;

namespace HRM.Tests
{
    public class WcfRestSqlTests
    {
        [Fact]
        public void RunSqlDS_ReturnsTheDataSetOfTheCommand()
        {
            // The service's WorkingConnect is the SQL Server stand-in, over the HRM server stand-in's database
            string body = "{\"command\":\"select top 1 Branch_ID, Branch_Code, Branch_Name from dbo.HRM_Branch where Branch_Code = N'CN01'\",\"commandtype\":\"text\",\"connect\":\"\",\"paramnames\":\"\",\"paramvalues\":\"\",\"executetype\":\"execute\",\"numberbatch\":0,\"jsonformat\":false}";
            using (HttpClient http = new HttpClient())
            {
                // The async calls are blocked on with .Result, which is acceptable in this
                // synchronous test.
                string xml = http.PostAsync(Servers.WcfRestSql + "/RunSqlDS", new StringContent(body, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(xml));
                Assert.Equal("Table", ds.Tables[0].TableName);
                // Without an inline schema, ReadXml would type every column as string, so this
                // shows the reply carries its schema.
                Assert.Equal(typeof(int), ds.Tables[0].Columns["Branch_ID"].DataType);
                Assert.Equal("CN01 Chi nhánh Hà Nội", ds.Tables[0].Rows[0]["Branch_Code"] + " " + ds.Tables[0].Rows[0]["Branch_Name"]);
            }
        }
    }
}
