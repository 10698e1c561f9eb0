/*
 * Checks the tabs of the employee record form and the child dialogs they open. A test seeds rows
 * for a new employee, shows frmEmployeeInfo, and reads each tab's grid through reflection. It
 * drives add and edit buttons through Click, which fills the modal dialog from a timer and then
 * presses its Lưu. Set writes a value into a dialog control by name according to the control's
 * kind, and Column flattens one grid column. NewEmployee seeds an employee whose book number
 * equals its code. The helpers are internal so other test classes can call them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>The tabs of the employee file (frmEmployeeInfo) and the dialogs they open. Needs an X display.</summary>
    public class EmployeeTabTests
    {
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Runs a form's handler; fill fills the dialog it opens, whose Lưu is then pressed.</summary>
        internal static void Click<T>(object form, string handler, Action<T> fill) where T : Form
        {
            // The handler opens the dialog modally and blocks until it closes, so filling and
            // saving happen in this timer's ticks, which run inside the dialog's loop. It polls
            // every 300 ms until a T is open.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                fill(dialog);
                // The save is taken from frmInfoBase, so T must derive from it. If this save
                // leaves the dialog open, the handler call below never returns.
                typeof(frmInfoBase).GetMethod("btnSave_Click", Flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
            };
            timer.Start();
            Type type = form.GetType();
            while (type.GetMethod(handler, Flags | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            MethodInfo method = type.GetMethod(handler, Flags | BindingFlags.DeclaredOnly);
            // A parameterless handler gets no arguments; any other gets a null sender and
            // EventArgs.Empty.
            method.Invoke(form, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            // Stopping again covers a handler that never opened a T, so the timer cannot fire into
            // a later test.
            timer.Stop();
        }

        internal static void Set(Form dialog, string field, object value)
        {
            // Takes the first control named field anywhere in the dialog and throws if there is
            // none.
            Control input = dialog.Controls.Find(field, true)[0];
            // A DateTimePicker needs a DateTime value and a ComboBox receives the value as
            // SelectedValue. Any other control gets the value's text, so 5000000 becomes
            // "5000000".
            if (input is DateTimePicker) ((DateTimePicker)input).Value = (DateTime)value;
            else if (input is ComboBox) ((ComboBox)input).SelectedValue = value;
            else input.Text = Convert.ToString(value);
        }

        internal static object[] Column(DataGridView grid, string name)
        {
            // Cell values are returned as they are, so callers compare against the grid's own
            // types, such as the string "01/2015".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value).ToArray();
        }

        internal static int NewEmployee(string code)
        {
            // SIBookNo equals the code, which the premium rows repeat as their SIBookNo.
            using (EmployeeClient wcf = Service.Employee())
                return wcf.Employee_Insert(new EmployeeInfo { BranchID = 1, Code = code, LastName = "Phạm", FirstName = code, DateOfBirth = new DateTime(1980, 1, 1), SIBookNo = code });
        }

        [Fact]
        public void PremiumTab_ListsThePeriods_AndAddsOneThroughFrmPremiumInfo()
        {
            SignedIn.Run(() =>
            {
                int id = NewEmployee("PR-01");
                Service.Premium().Premium_Insert(new PremiumInfo { EmployeeID = id, SIBookNo = "PR-01", FromDate = new DateTime(2015, 1, 1), ToDate = new DateTime(2015, 12, 1), WorkUnit = "Công ty A", Job = "Kế toán", Salary = 4000000, MonthNo = 12, Type = "ML" });
                frmEmployeeInfo form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                DataGridView grid = (DataGridView)typeof(frmEmployeeInfo).GetField("dgvPremium", Flags).GetValue(form);
                // The stored start date of 1 January 2015 is shown as the text "01/2015", month
                // and year only.
                Assert.Equal(new object[] { "01/2015" }, Column(grid, "Premium_FromDate"));
                Assert.Equal(new object[] { "Công ty A" }, Column(grid, "Premium_WorkUnit"));

                // The new period runs from January to June 2016; the month count is left unset.
                Click<frmPremiumInfo>(form, "btnPremiumAdd_Click", d => { Set(d, "FromDate", new DateTime(2016, 1, 1)); Set(d, "ToDate", new DateTime(2016, 6, 1)); Set(d, "WorkUnit", "Công ty B"); Set(d, "Salary", 5000000); });
                Assert.Equal(new object[] { "Công ty A", "Công ty B" }, Column(grid, "Premium_WorkUnit"));
                // "6" is derived from the dates: January through June counted inclusively.
                Assert.Equal("6", grid.Rows[1].Cells["Premium_MonthNo"].Value);

                // The edit handler works on the selected row, so only the second row is selected.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Click<frmPremiumInfo>(form, "btnPremiumEdit_Click", d => Set(d, "WorkUnit", "Công ty C"));
                // The first row is unchanged and the second is replaced in place, with no row
                // added.
                Assert.Equal(new object[] { "Công ty A", "Công ty C" }, Column(grid, "Premium_WorkUnit"));
                form.Hide();
                form.Dispose();
            });
        }

        [Fact]
        public void CertificateAndCommentTabs_ShowTheKindAndTheDateEnteredInTheirDialogs()
        {
            SignedIn.Run(() =>
            {
                int id = NewEmployee("CC-01");
                // Training, safety-gear and leave rows give the tabs that are checked after Thêm
                // mới something to clear.
                Service.Education().Education_Insert(new EducationInfo { EmployeeID = id, Name = "Khoa ATLD", FromDate = new DateTime(2020, 1, 1) });
                Service.SafetyDevice().SafetyDevice_Insert(new SafetyDeviceInfo { EmployeeID = id, Name = "Mu bao hiem", Date = new DateTime(2020, 1, 1) });
                Service.LeaveRecord().LeaveRecord_Insert(new LeaveRecordInfo { EmployeeID = id, FromDate = new DateTime(2020, 1, 1), ToDate = new DateTime(2020, 12, 31), ALDays = 12, CODays = 2 });
                frmEmployeeInfo form = new frmEmployeeInfo(id, 1, 0, UIParamater.Employee_Active, UIParamater.Quyen_HoSoCanBo);
                form.Show();
                // Set writes each value as text or as a combo selection, depending on the control
                // named Kind.
                Click<frmCertificateInfo>(form, "btnNewCertificate_Click", d => { Set(d, "Name", "Cử nhân"); Set(d, "Kind", "Chính quy"); });
                Assert.Equal(new object[] { "Chính quy" }, Column((DataGridView)typeof(frmEmployeeInfo).GetField("dgvCertificate", Flags).GetValue(form), "Certificate_Kind"));
                Click<frmCommentInfo>(form, "btnNewComment_Click", d => { Set(d, "Kind", "Tốt"); Set(d, "Date", new DateTime(2020, 3, 4)); });
                // The date 4 March 2020 must show as "04/03/2020", day first.
                Assert.Equal(new object[] { "04/03/2020" }, Column((DataGridView)typeof(frmEmployeeInfo).GetField("dgvComment", Flags).GetValue(form), "comment_Date"));
                // Thêm mới: the new, unsaved employee's tabs hold no one's rows
                typeof(frmEmployeeInfo).GetMethod("btnNew_Click", Flags).Invoke(form, new object[] { null, EventArgs.Empty });
                // All four grids, including those filled from the seeded rows and the certificate
                // just added, must have no rows.
                foreach (string grid in new[] { "dgvCertificate", "dgvDaoTao", "dgvSafetyDevice", "dgvLeaveRecord" })
                    Assert.Empty(((DataGridView)typeof(frmEmployeeInfo).GetField(grid, Flags).GetValue(form)).Rows);
                form.Hide();
                form.Dispose();
            });
        }
    }
}
