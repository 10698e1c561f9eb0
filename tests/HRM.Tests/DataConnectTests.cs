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
            // service, whose SQL Server has no such procedure: the service's ERROR table is thrown by the client.
            string connect = "net." + Servers.WcfRestSql;
            Exception ex = Assert.ThrowsAny<Exception>(() => DataConnect.ExecuteDataset(connect, "App_Sys_GetDate"));
            Assert.IsNotType<WebException>(ex);
            Assert.Contains("Could not find stored procedure 'App_Sys_GetDate'", ex.Message);
        }
    }
}
