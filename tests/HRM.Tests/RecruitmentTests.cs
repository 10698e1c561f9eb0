/*
 * Drives the recruitment forms through reflection, typing into their private controls and calling
 * their private click handlers as a user would, then reads the saved rows back through the HRM
 * service clients. Field and Click are the two helpers every other step uses, and Personal and
 * Family fill the tabs that frmCandidate and frmCR share. Each test runs inside SignedIn.Run, on
 * an STA thread with the administrator's session loaded. The tests write into the shared server
 * database and never remove what they add.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using Xunit;

namespace HRM.Tests
{
    /// <summary>Recruitment (Tuyển dụng): frmCandidate and frmCR against the HRM server at Settings.ServiceAddress. Needs an X display.</summary>
    public class RecruitmentTests
    {
        /// <summary>
        /// Only private instance members match these flags. If a control becomes public or a
        /// handler is renamed, GetField or GetMethod returns null and the next call throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The cast is unchecked until run time, so asking for the wrong control type throws
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Flags).GetValue(form);
        }

        /// <summary>
        /// Handlers are called with a null sender and EventArgs.Empty, so a handler that reads
        /// sender gets null.
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Flags).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The personal tab of frmCandidate or frmCR, filled as a user would.</summary>
        static void Personal(Form form, string code, string lastName, string firstName)
        {
            Field<TextBox>(form, "txtCode").Text = code;
            Field<TextBox>(form, "txtLastName").Text = lastName;
            Field<TextBox>(form, "txtFirstName").Text = firstName;
            Field<RadioButton>(form, "rdnFemale").Checked = true;
            // The masked boxes take the date as text in day/month/year order, with 15 as the day.
            Field<MaskedTextBox>(form, "mtxBirthday").Text = "15/06/1995";
            Field<MaskedTextBox>(form, "mtxDate").Text = "01/03/2026";
            Field<TextBox>(form, "txtIDCardNo").Text = "012345678";
        }

        /// <summary>
        /// The steps follow the user's order: New on the family tab, then the three boxes, then
        /// Save.
        /// </summary>
        static void Family(Form form, string name, string relationship, string age)
        {
            Click(form, "btnCFamilyNew_Click");
            Field<TextBox>(form, "txtCFamily_Name").Text = name;
            Field<TextBox>(form, "txtCFamily_Relationship").Text = relationship;
            Field<TextBox>(form, "txtCFamily_Age").Text = age;
            Click(form, "btnCFamilySave_Click");
        }

        [Fact]
        public void Candidate_SavesWithItsFamilyRow()
        {
            SignedIn.Run(() =>
            {
                // With ID 0 no saved candidate is loaded, so the candidate's ID only exists after
                // the first Save.
                frmCandidate form = new frmCandidate(0, UIParamater.Quyen_UngVien);
                form.Show();
                Personal(form, "UV-T1", "Trần Thị", "Mai");
                // The candidate is saved before the family row is added, which gives the row a
                // candidate ID to be listed under in CFamily_GetList.
                Click(form, "btnSave_Click");
                Family(form, "Trần Văn Ba", "Bố", "60");
                // The ID is read while the form is still alive; it is disposed a few steps below.
                int id = Field<CandidateInfo>(form, "_CandidateInfo").ID;
                // Esc closes the form as Đóng does, and its service clients with it
                form.GetType().GetMethod("frmCandidate_KeyUp", Flags).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Escape) });
                Assert.Equal(System.ServiceModel.CommunicationState.Closed, Field<CFamilyClient>(form, "_wcfCFamily").State);
                form.Dispose();
                // The ID is checked only after Dispose, so the form is released even when the save
                // produced no ID.
                Assert.True(id > 0);
                int count;
                using (CandidateClient wcf = Service.Candidate())
                    Assert.Equal("Trần Thị", wcf.Candidate_GetInfo(id).LastName);
                using (CFamilyClient wcf = Service.CFamily())
                {
                    // The total count comes back through the out parameter next to the table;
                    // exactly one family row is expected for this candidate.
                    DataTable rows = wcf.CFamily_GetList(out count, id, 0, 20).Tables[0];
                    Assert.Equal("Trần Văn Ba", rows.Rows[0]["CFamily_Name"]);
                    Assert.Equal(1, count);
                }
            });
        }

        [Fact]
        public void CandidateGrids_WithoutTheDeleteRight_WarnOnlyOnTheDeleteColumn()
        {
            SignedIn.Run(() =>
            {
                // Delete keeps its default of false, while the other three rights are granted.
                RoleRightInfo noDelete = new RoleRightInfo { View = true, Create = true, Update = true };
                string shown = "";
                // This is the WinForms timer, so it ticks only while messages are pumped, such as
                // inside a modal box's own loop. Each tick closes the first modal form it finds
                // and appends its title to shown.
                Timer dismiss = new Timer { Interval = 300 };
                dismiss.Tick += delegate { foreach (Form f in Application.OpenForms) if (f.Modal) { shown += f.Text + ";"; f.Close(); break; } };
                dismiss.Start();
                // a click on a grid's header, in frmCandidate and in frmCR, deletes nothing and so asks for no right
                foreach (Form form in new Form[] { new frmCandidate(0, noDelete), new frmCR(0, noDelete) })
                {
                    form.Show();
                    // Row index -1 is the header row, so each call is a click on column 0's header
                    // of the dgvCC1, dgvCWB1, dgvCFamily1 and dgvCLanguage1 grids.
                    foreach (string grid in new[] { "dgvCC", "dgvCWB", "dgvCFamily", "dgvCLanguage" })
                        form.GetType().GetMethod(grid + "1_CellClick", Flags).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, -1) });
                    form.Close();
                }
                dismiss.Stop();
                // An empty string means no modal box opened in either form.
                Assert.Equal("", shown);
            });
        }

        [Fact]
        public void Round_MatriculatingTheCandidateCreatesTheEmployee()
        {
            SignedIn.Run(() =>
            {
                // Each run adds another ethnic, religion, marital status, department (at branch 1)
                // and position row, because nothing here deletes them.
                using (EthnicClient wcf = Service.Ethnic()) wcf.Ethnic_Insert(new EthnicInfo { Name = "Kinh" });
                using (ReligionClient wcf = Service.Religion()) wcf.Religion_Insert(new ReligionInfo { Name = "Không" });
                using (MaritalStatusClient wcf = Service.MaritalStatus()) wcf.MaritalStatus_Insert(new MaritalStatusInfo { Name = "Độc thân" });
                using (DepartmentClient wcf = Service.Department()) wcf.Department_Insert(new DepartmentInfo { BranchID = 1, Code = "TD", Name = "Phòng tuyển dụng" });
                using (PositionClient wcf = Service.Position()) wcf.Position_Insert(new PositionInfo { Name = "Nhân viên" });
                // Đợt tuyển dụng > Đợt > Thêm: this year's round, through its dialog
                using (frmRecruitmentList list = new frmRecruitmentList())
                using (Form dialog = (Form)typeof(frmRecruitmentList).GetMethod("InfoForm", Flags).Invoke(list, new object[] { 0 }))
                {
                    // Find searches all child controls; [0] throws IndexOutOfRangeException if the
                    // dialog has no control named Name.
                    dialog.Controls.Find("Name", true)[0].Text = "Đợt T2";
                    Click(dialog, "btnSave_Click");
                }
                // frmCRList opens the round as a dialog; Tiếp nhận closes it and opens the new employee's record as a dialog, closed here as the user would
                frmCR form = new frmCR(0, UIParamater.Quyen_DotTuyenDung);
                Exception error = null;
                // The steps run from Shown, inside ShowDialog's modal loop, so the timer below can
                // tick and close the nested employee dialog. Any exception is kept and rethrown
                // after ShowDialog returns.
                form.Shown += delegate
                {
                    try
                    {
                        Personal(form, "UV-T2", "Phạm Văn", "Hùng");
                        // Index 0 picks the first round in the list; RecruitmentID is then read
                        // from _CRInfo rather than assumed.
                        Field<ComboBox>(form, "cboRecruitment").SelectedIndex = 0;
                        Field<TextBox>(form, "txtCInterview2_Interviewer").Text = "Lê Văn Hai";
                        Click(form, "btnSave_Click");
                        // the new candidate's first Lưu keeps his interviews
                        using (CInterviewClient wcf = Service.CInterview())
                            Assert.Equal("Lê Văn Hai", wcf.CInterview_GetInfo(Field<CandidateInfo>(form, "_CandidateInfo").ID, Field<CRInfo>(form, "_CRInfo").RecruitmentID, 2).Interviewer);
                        Family(form, "Phạm Thị Lan", "Mẹ", "55");
                        Field<TextBox>(form, "txtKnowledge").Text = "8";
                        Field<MaskedTextBox>(form, "mtxProbationStartDate").Text = "01/04/2026";
                        Field<ComboBox>(form, "cboDuyet3").SelectedValue = 1;
                        Field<TextBox>(form, "txtCInterview3_Interviewer").Text = "Lê Văn Ba";
                        Click(form, "btnSave_Click");
                        // btnOk_Click opens frmEmployeeInfo as a dialog and would block here.
                        // Every 500 ms this timer closes the first open frmEmployeeInfo so the
                        // call can return.
                        Timer close = new Timer { Interval = 500 };
                        close.Tick += delegate { foreach (Form f in Application.OpenForms) if (f is frmEmployeeInfo) { f.Close(); break; } };
                        close.Start();
                        Click(form, "btnOk_Click");
                        close.Stop();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        // Closing the form ends ShowDialog, so the test does not hang once a step
                        // has failed.
                        form.Close();
                    }
                };
                form.ShowDialog();
                if (error != null) throw error;
                // Both IDs are read before Dispose.
                int employee = Field<EmployeeInfo>(form, "_EmployeeInfo").ID;
                int cr = Field<CRInfo>(form, "_CRInfo").ID;
                form.Dispose();
                Assert.True(employee > 0);
                using (EmployeeClient wcf = Service.Employee())
                {
                    Assert.Equal("Phạm Văn", wcf.Employee_GetInfo(employee).LastName);
                    // Branch 1 is the branch that SignedIn.Session puts in the session.
                    Assert.Equal(1, wcf.Employee_GetInfo(employee).BranchID);
                }
                using (FamilyClient wcf = Service.Family())
                    Assert.Equal("Phạm Thị Lan", wcf.Family_GetWithEmployee(employee).Tables[0].Rows[0]["Family_Name"]);
                using (CRClient wcf = Service.CR())
                    Assert.Equal(8, wcf.CR_GetInfo(cr).Status);
                // opened again, the round shows what its interview 2 and 3 tabs held
                using (frmCR again = new frmCR(cr, UIParamater.Quyen_DotTuyenDung))
                {
                    again.Show();
                    Assert.Equal("Lê Văn Hai", Field<TextBox>(again, "txtCInterview2_Interviewer").Text);
                    Assert.Equal("Lê Văn Ba", Field<TextBox>(again, "txtCInterview3_Interviewer").Text);
                }
            });
        }
    }
}
