using System;
using System.Reflection;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>
    /// The insurance jobs against the HRM server at Settings.ServiceAddress (stubs/HRMService,
    /// seeded with admin/admin, branch 1 and the collection rates 26/4.5/2 from 2014 and
    /// 25.5/4.5/2 from 2018).
    /// </summary>
    public class InsuranceTests
    {
        static readonly Type Program = typeof(Service).Assembly.GetType("HRM.Program");

        static void SignIn()
        {
            SignedIn.Session();
            Service.LoadSystem();
        }

        [Fact]
        public void FundList_ShowsTheBranchMonths()
        {
            SignedIn.Run(() =>
            {
                SignIn();
                string branch = (string)Program.GetField("strBranchBHXH").GetValue(null);
                DateTime month = new DateTime(DateTime.Now.Year, 2, 14);
                Service.SalaryFund().SalaryFund_Insert(new SalaryFundInfo { BranchCode = branch, Month = month, Quater = "1/" + month.Year, IsApproved = 1, BHXH_Employee = 12, BHXH_Amount = 60000000 });
                Service.SalaryFund().SalaryFund_Insert(new SalaryFundInfo { BranchCode = branch, Month = month.AddMonths(-2), Quater = "4/" + (month.Year - 1), IsApproved = 1 });

                frmFundList form = new frmFundList("HS");
                DataGridView grid = (DataGridView)typeof(frmFundList).GetField("dgvList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                Assert.Equal(month.ToString("MM/yyy"), row.Cells["SalaryFund_Month"].Value);
                Assert.Equal(60000000m.ToString("#,##0"), row.Cells["SalaryFund_BHXHAmount"].Value);
                Assert.Equal("Mở sổ", row.Cells["SalaryFund_IsApproved_Text"].Value);

                // Đóng sổ of the month (the dialog Cập nhật UNC opens) closes the unit's earlier open months too; Xóa then takes the newest month away
                SignedIn.Answering(DialogResult.Yes, () =>
                {
                    StandInJobsTests.Call(new frmSalaryFundInfo(Convert.ToInt32(row.Cells["SalaryFund_ID"].Value), UIParamater.Quyen_DoiChieuQuyBHXH), "btnCloseBook_Click", null, EventArgs.Empty);
                    Assert.Equal(2, Convert.ToInt32(Service.SalaryFund().SalaryFund_GetData(12, month.Year - 1, branch).Tables[0].Rows[0]["SalaryFund_IsApproved"]));
                    // reloaded, the closed newest month (opened on the 14th) offers Kết chuyển
                    StandInJobsTests.Call(form, "btnFisrt_Click", null, EventArgs.Empty);
                    grid.ClearSelection();
                    grid.Rows[grid.Rows.Count - 1].Selected = true;
                    StandInJobsTests.Call(form, "dgvList_CellClick", null, null);
                    Assert.True(CatalogueTests.Field<ToolStripButton>(form, "btnOpenBook").Enabled);
                    // F5 recalculates the closed month and leaves it closed; Ctrl+Delete does nothing while Xóa is disabled
                    StandInJobsTests.Call(form, "frmFundList_KeyUp", null, new KeyEventArgs(Keys.F5));
                    Assert.Equal(2, Convert.ToInt32(Service.SalaryFund().SalaryFund_GetData(2, month.Year, branch).Tables[0].Rows[0]["SalaryFund_IsApproved"]));
                    Assert.False(CatalogueTests.Field<ToolStripButton>(form, "btnDel").Enabled);
                    StandInJobsTests.Call(form, "frmFundList_KeyUp", null, new KeyEventArgs(Keys.Delete | Keys.Control));
                    Assert.Single(Service.SalaryFund().SalaryFund_GetData(2, month.Year, branch).Tables[0].Rows);
                    grid.ClearSelection();
                    grid.Rows[grid.Rows.Count - 1].Selected = true;
                    StandInJobsTests.Call(form, "btnDel_Click", null, EventArgs.Empty);
                });
                Assert.Empty(Service.SalaryFund().SalaryFund_GetData(2, month.Year, branch).Tables[0].Rows);
            });
        }

        [Fact]
        public void RateController_TakesTheRatesInForceOnTheDate()
        {
            Assert.Equal(26m, Rate_Controller.Instance().Rate_GetInfoByDate(new DateTime(2016, 5, 1)).Rate_Social);
            Assert.Equal(25.5m, Rate_Controller.Instance().Rate_GetInfoByDate(new DateTime(2020, 5, 1)).Rate_Social);
            Assert.True(Rate_Controller.Instance().Rate_CheckDate(new DateTime(2017, 10, 1), new DateTime(2018, 3, 1)));
            Assert.False(Rate_Controller.Instance().Rate_CheckDate(new DateTime(2019, 1, 1), new DateTime(2019, 12, 1)));
        }
    }
}
