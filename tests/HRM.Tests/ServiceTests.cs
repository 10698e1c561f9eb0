using System;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// Against the HRM server at Settings.ServiceAddress (stubs/HRMService, seeded with the user
    /// admin/admin in role "hrm", branch 1 and the parameter CompanyName).
    /// </summary>
    public class ServiceTests
    {
        // Program is internal to HRM.exe.
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");
        static object Get(string field) { return Program.GetField(field).GetValue(null); }

        [Fact]
        public void LoadRoleRight_And_LoadSystem_FillTheSession()
        {
            Program.GetField("strUserName").SetValue(null, "admin");
            Program.GetField("strPassword").SetValue(null, "admin");
            Program.GetField("intBranchID").SetValue(null, 1);

            Service.LoadRoleRight();
            Assert.True(UIParamater.Quyen_HoSoCanBo.View);
            Assert.True(UIParamater.Quyen_CaLamViec.View);

            Service.LoadSystem();
            Assert.True((bool)Get("isAdmin"));
            Assert.False((bool)Get("isViewAll"));
            Assert.Equal("Công ty mẫu", UIParamater.CompanyName);
            Assert.Equal("CN01", Get("strBranchCode"));
            Assert.True(LocalDB.dtBranch.Rows.Count > 0);
        }
    }
}
