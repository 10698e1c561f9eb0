using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>Cập nhật phát sinh (frmInsurance) opened as frmFundList opens it, against stubs/HRMService.</summary>
    public class InsuranceFormTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void FirstSaveOfASession_StoresTheLine()
        {
            string shown = "";
            SignedIn.Run(() =>
            {
                using (EmployeeClient employees = Service.Employee())
                    employees.Employee_Insert(new EmployeeInfo { Code = "PS-01", FirstName = "Sinh", LastName = "Phát", BranchID = 1, SIBookNo = "PS00000001", StartDate = DateTime.Today, DateOfBirth = new DateTime(1990, 1, 1) });
                using (InsTypeClient types = Service.InsType())
                    types.InsType_Insert(new InsTypeInfo { Code = "TM", Name = "Tăng mới" });
                Service.LoadSystem();
                // employees that other tests add carry no book number, where the program's own dialogs save an empty one
                foreach (DataRow r in LocalDB.dtTableEmployee.Select("Employee_SIBookNo IS NULL"))
                    r["Employee_SIBookNo"] = "";
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                frmInsurance form = new frmInsurance(0, UIParamater.Quyen_PhatSinhBaoHiem, month, "HS", 1);

                // a message box would stop the job: it is closed and its text kept
                Timer dismiss = new Timer { Interval = 400 };
                dismiss.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                    {
                        shown += string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + ";";
                        f.Close();
                    }
                };
                // Số sổ, Từ/Đến tháng, Phương án, Chức vụ and the new factor, then Lưu (F3), as the user fills them
                Timer fill = new Timer { Interval = 300 };
                fill.Tick += delegate
                {
                    fill.Stop();
                    dismiss.Start();
                    Field<TextBox>(form, "txtDetail_Insbookno").Text = "PS00000001";
                    foreach (string handler in new[] { "txtSIBookNo_Leave", "txtFromDate_Validated", "txtToDate_Validated" })
                        Call(form, handler);
                    Field<TextBox>(form, "txtDetail_Instypecode").Text = "TM";
                    Call(form, "txtInsTypeCode_Validated");
                    Field<TextBox>(form, "txtDetail_PositionName").Text = "Kỹ thuật";
                    Field<TextBox>(form, "txtDetail_Newbasicfactor").Text = "2.34";
                    Field<ToolStripButton>(form, "btnSave").PerformClick();
                    form.Close();
                };
                fill.Start();
                form.ShowDialog();
                dismiss.Stop();
            });
            Assert.Equal("", shown);
            BhHeaderInfo header = BhHeader_Controller.Instance().Header_GetMaxBymonth(DateTime.Today.Month, DateTime.Today.Year, (string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null), "HS");
            Assert.Equal(1, header.Document_Period);
            int total = 0;
            DataRow line = Detail_Controller.Instance().Detail_GetList(ref total, 0, 100, header.Document_Id).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("PS00000001", line["Detail_InsBookNo"]);
            Assert.Equal(2.34m, Convert.ToDecimal(line["Detail_NewBasicFactor"]));
        }

        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static T Field<T>(object o, string name)
        {
            return MainMenuTests.Field<T>(o, name);
        }
    }
}
