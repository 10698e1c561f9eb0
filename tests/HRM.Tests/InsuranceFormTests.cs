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
        /// <summary>
        /// Every reflection lookup here uses these flags, because the form's handlers and controls
        /// are not public.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void FirstSaveOfASession_StoresTheLine()
        {
            // The dismiss timer writes into this through the closure; the test expects no modal
            // box to have appeared at all.
            string shown = "";
            SignedIn.Run(() =>
            {
                // The book number and the TM type code match what the fill timer types into the
                // form later, so its validation handlers find this employee and type.
                using (EmployeeClient employees = Service.Employee())
                    employees.Employee_Insert(new EmployeeInfo { Code = "PS-01", FirstName = "Sinh", LastName = "Phát", BranchID = 1, SIBookNo = "PS00000001", StartDate = DateTime.Today, DateOfBirth = new DateTime(1990, 1, 1) });
                using (InsTypeClient types = Service.InsType())
                    types.InsType_Insert(new InsTypeInfo { Code = "TM", Name = "Tăng mới" });
                Service.LoadSystem();
                // employees that other tests add carry no book number, where the program's own dialogs save an empty one
                foreach (DataRow r in LocalDB.dtTableEmployee.Select("Employee_SIBookNo IS NULL"))
                    r["Employee_SIBookNo"] = "";
                // The first day of the current month is the month the form opens on and the month
                // Header_GetMaxBymonth is asked for afterwards.
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                frmInsurance form = new frmInsurance(0, UIParamater.Quyen_PhatSinhBaoHiem, month, "HS", 1);

                // a message box would stop the job: it is closed and its text kept
                Timer dismiss = new Timer { Interval = 400 };
                // The form itself is modal under ShowDialog, so it is excluded; every other modal
                // form is closed and its controls' texts kept.
                dismiss.Tick += delegate
                {
                    // ToList walks a copy, so closing a form cannot change the collection being
                    // enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                    {
                        shown += string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + ";";
                        f.Close();
                    }
                };
                // Số sổ, Từ/Đến tháng, Phương án, Chức vụ and the new factor, then Lưu (F3), as the user fills them
                Timer fill = new Timer { Interval = 300 };
                // It stops itself first because the save can open boxes whose nested modal loops
                // would otherwise let this tick run again; dismiss starts only now, so it closes
                // only boxes these steps raise.
                fill.Tick += delegate
                {
                    fill.Stop();
                    dismiss.Start();
                    Field<TextBox>(form, "txtDetail_Insbookno").Text = "PS00000001";
                    // The handlers run in the order a user leaving these boxes would fire them,
                    // each with a null sender.
                    foreach (string handler in new[] { "txtSIBookNo_Leave", "txtFromDate_Validated", "txtToDate_Validated" })
                        Call(form, handler);
                    Field<TextBox>(form, "txtDetail_Instypecode").Text = "TM";
                    Call(form, "txtInsTypeCode_Validated");
                    Field<TextBox>(form, "txtDetail_PositionName").Text = "Kỹ thuật";
                    Field<TextBox>(form, "txtDetail_Newbasicfactor").Text = "2.34";
                    Field<ToolStripButton>(form, "btnSave").PerformClick();
                    // Closing the form ends ShowDialog, so the test goes on only after the save
                    // has run.
                    form.Close();
                };
                fill.Start();
                form.ShowDialog();
                dismiss.Stop();
            });
            Assert.Equal("", shown);
            // strBranchBHXH is a static field, read with GetValue(null) from HRM.Program in
            // Service's assembly; this is the header of this month, branch and type HS.
            BhHeaderInfo header = BhHeader_Controller.Instance().Header_GetMaxBymonth(DateTime.Today.Month, DateTime.Today.Year, (string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null), "HS");
            // Period 1 shows the save made the month's first document, which the TNN test keeps
            // true by working on last year's month.
            Assert.Equal(1, header.Document_Period);
            int total = 0;
            // Single fails unless the document holds exactly one line.
            DataRow line = Detail_Controller.Instance().Detail_GetList(ref total, 0, 100, header.Document_Id).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("PS00000001", line["Detail_InsBookNo"]);
            Assert.Equal(2.34m, Convert.ToDecimal(line["Detail_NewBasicFactor"]));
        }

        [Fact]
        public void LayDuLieuTNN_DeclaresTheSeniorityStepOfTheChosenEmployee()
        {
            SignedIn.Run(() =>
            {
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // The start date six years back and last year's premium give the TNN step
                // something to declare.
                int employee = Service.Employee().Employee_Insert(new EmployeeInfo { Code = "TNN-01", FirstName = "Nghề", LastName = "Thâm", BranchID = 1, SIBookNo = "TNN0000001", StartDate = month.AddYears(-6), DateOfBirth = new DateTime(1985, 1, 1) });
                Service.PositionDetail().PositionDetail_Insert(new PositionDetailInfo { EmployeeID = employee, IsActive = true, BasicFactor = 3.33m, BeginDate = month.AddYears(-6) });
                Service.Premium().Premium_Insert(new PremiumInfo { EmployeeID = employee, SIBookNo = "TNN0000001", FromDate = month.AddYears(-1), Type = "HS", BasicFactor = 3.33m, PositionFactor = 0.4m });
                Service.LoadSystem();
                // a period of last year's month, so that the other test's first period of this month stays its first
                frmInsurance form = new frmInsurance(0, UIParamater.Quyen_PhatSinhBaoHiem, month.AddYears(-1), "HS", 1);
                // Lấy dữ liệu TNN: OK to its warning, the employee ticked in its list, then Đồng ý; OK to every other box
                Timer answer = new Timer { Interval = 300 };
                // Each tick answers OK to every modal box except the TNN list. It waits until that
                // list's dtDanhSachCanhBaoNghe is filled, ticks the employee's row, then invokes
                // btnOK_Click from frmGetNewDataList, which frmGetNewDataList_TNN must derive from
                // for the invocation to succeed.
                answer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                        if (!(f is frmGetNewDataList_TNN))
                            f.DialogResult = DialogResult.OK;
                        else if (((frmGetNewDataList_TNN)f).dtDanhSachCanhBaoNghe != null)
                        {
                            ((frmGetNewDataList_TNN)f).dtDanhSachCanhBaoNghe.Select("Employee_ID = " + employee)[0]["Check"] = true;
                            typeof(frmGetNewDataList).GetMethod("btnOK_Click", Private).Invoke(f, new object[] { null, EventArgs.Empty });
                        }
                };
                // The handler runs synchronously once the form is visible, and its modal boxes
                // pump the messages that fire answer; the timer stops once the call returns.
                form.Shown += delegate { answer.Start(); Call(form, "btnTNNghe_Click"); answer.Stop(); form.Close(); };
                form.ShowDialog();
            });
            // Today.Year - 1 matches the month.AddYears(-1) the form was opened on.
            BhHeaderInfo header = BhHeader_Controller.Instance().Header_GetMaxBymonth(DateTime.Today.Month, DateTime.Today.Year - 1, (string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null), "HS");
            int total = 0;
            DataRow line = Detail_Controller.Instance().Detail_GetList(ref total, 0, 100, header.Document_Id).Tables[0].Rows.Cast<DataRow>().Single();
            // the rates in force this month (the seed's since 2018) and the step on the employee's last premium
            Assert.Equal("TNN0000001 DC 25.5 3.33 1", string.Join(" ", line["Detail_InsBookNo"], line["Detail_InsTypeCode"], Convert.ToDecimal(line["Detail_SocialRate"]), Convert.ToDecimal(line["Detail_OldBasicFactor"]), Convert.ToInt32(line["Detail_Newjobfactor_Percent"])));
        }

        [Fact]
        public void Pager_StepsToTheNextDocumentOfThePeriod_AndShowsItsLines()
        {
            SignedIn.Run(() =>
            {
                Service.LoadSystem();
                DateTime month = new DateTime(DateTime.Today.Year - 2, DateTime.Today.Month, 1);
                int[] documents = new int[2];
                // The loop makes periods 1 and 2 of type ML two years back, each with one line: i
                // = 0 gives book number PG00000000 and i = 1 gives PG00000001.
                for (int i = 0; i < 2; i++)
                {
                    documents[i] = BhHeader_Controller.Instance().Header_Insert(new BhHeaderInfo { Document_Branchcode = (string)typeof(Service).Assembly.GetType("HRM.Program").GetField("strBranchBHXH").GetValue(null), Document_Date = month, Document_Month = month.Month, Document_Year = month.Year, Document_Period = i + 1, Document_Type = "ML" });
                    Detail_Controller.Instance().Detail_Insert(new BhDetailInfo { Detail_Documentid = documents[i], Detail_Insbookno = "PG0000000" + i, Detail_Fromdate = month, Detail_Todate = month, Detail_Type = "ML" });
                }
                frmInsurance form = new frmInsurance(documents[0], UIParamater.Quyen_PhatSinhBaoHiem, month, "ML", 0);
                // Init_Control is invoked directly, since the form is never shown.
                typeof(frmInsurance).GetMethod("Init_Control", Private).Invoke(form, null);
                // the pager's > button
                typeof(PagerToolStripItem).GetMethod("Page_Go", Private).Invoke(Field<PagerToolStripItem>(form, "Pager"), new object[] { 1 });
                // PG00000001 is the second document's line, so the pager moved from documents[0]
                // to documents[1].
                Assert.Equal("PG00000001", Field<DataTable>(form, "dtQTBHTrongKy").Rows.Cast<DataRow>().Single()["Detail_InsBookNo"]);
                // leaving an emptied month box, then a year box of no number, loads no rate
                Field<TextBox>(form, "txtDocument_Month").Text = "";
                // The test only needs these handlers to throw nothing, because an exception would
                // reach the test wrapped in TargetInvocationException.
                Call(form, "txtMonth_Leave");
                Field<TextBox>(form, "txtDocument_Month").Text = "3";
                Field<TextBox>(form, "txtDocument_Year").Text = "năm";
                Call(form, "txtYear_Leave");
                // The form was never shown, so it is disposed without being closed.
                form.Dispose();
            });
        }

        /// <summary>
        /// GetMethod with these flags does not find private methods declared on a base type, and a
        /// name it cannot find ends in a NullReferenceException.
        /// </summary>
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
