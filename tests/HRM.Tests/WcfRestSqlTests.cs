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
            string body = "{\"command\":\"select 1\",\"commandtype\":\"text\",\"connect\":\"\",\"paramnames\":\"\",\"paramvalues\":\"\",\"executetype\":\"execute\",\"numberbatch\":0,\"jsonformat\":false}";
            using (HttpClient http = new HttpClient())
            {
                string xml = http.PostAsync(Servers.WcfRestSql + "/RunSqlDS", new StringContent(body, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(xml));
                Assert.Equal("ERROR", ds.Tables[0].TableName);
                Assert.Contains("SNI", (string)ds.Tables[0].Rows[0]["Message"]);
            }
        }
    }
}
