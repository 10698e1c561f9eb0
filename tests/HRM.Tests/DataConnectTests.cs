using System;
using System.Net;
using HRM;
using Xunit;

namespace HRM.Tests
{
    public class DataConnectTests
    {
        [Fact]
        public void ExecuteDataset_NetHttpConnectString_GoesToTheWcfRestSqlService()
        {
            // net.http://127.0.0.1:8090/WcfRestSql.svc: DataConnect sends the call through DataWCFHelper to the
            // service, which has no SQL Server yet and answers with its ERROR table (thrown by the client).
            string connect = "net." + Servers.WcfRestSql;
            Exception ex = Assert.ThrowsAny<Exception>(() => DataConnect.ExecuteDataset(connect, "App_Sys_GetDate"));
            Assert.IsNotType<WebException>(ex);
            Assert.Contains("SNI", ex.Message);
        }
    }
}
