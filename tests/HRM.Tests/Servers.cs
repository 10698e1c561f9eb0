using System;

namespace HRM.Tests
{
    /// <summary>The addresses of the services that .ci/run starts before the tests.</summary>
    public static class Servers
    {
        public static string WcfRestSql = Environment.GetEnvironmentVariable("WCFRESTSQL_URL") ?? "http://127.0.0.1:8090/WcfRestSql.svc";
    }
}
