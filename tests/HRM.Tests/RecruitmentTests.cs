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
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Flags).GetValue(form);
        }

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
            Field<MaskedTextBox>(form, "mtxBirthday").Text = "15/06/1995";
            Field<MaskedTextBox>(form, "mtxDate").Text = "01/03/2026";
        }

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
                frmCandidate form = new frmCandidate(0, UIParamater.Quyen_UngVien);
                form.Show();
                Personal(form, "UV-T1", "Trần Thị", "Mai");
                Click(form, "btnSave_Click");
                Family(form, "Trần Văn Ba", "Bố", "60");
                int id = Field<CandidateInfo>(form, "_CandidateInfo").ID;
                form.Close();
                form.Dispose();
                Assert.True(id > 0);
                int count;
                using (CandidateClient wcf = Service.Candidate())
                    Assert.Equal("Trần Thị", wcf.Candidate_GetInfo(id).LastName);
                using (CFamilyClient wcf = Service.CFamily())
                {
                    DataTable rows = wcf.CFamily_GetList(out count, id, 0, 20).Tables[0];
                    Assert.Equal("Trần Văn Ba", rows.Rows[0]["CFamily_Name"]);
                    Assert.Equal(1, count);
                }
            });
        }
    }
}
