/*
 * A user control that lets the user look up an employee by typing into a text box and picking from
 * a drop-down list view filled by LocalDB. Each edit clears the current pick and refills the list.
 * Down moves focus into the list. Return or a double-click there copies the book number into the
 * text box, stores the row's ID and full name in EmployeeId and EmployeeName, and hides the list.
 * Left and Right at the text edges move focus to the previous or next control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HRM.Common
{
    public partial class TimSoBHXH : UserControl
    {
        public TimSoBHXH()
        {
            InitializeComponent();
        }

        #region Event

        private void txtSIBookNo_Tmp_TextChanged(object sender, EventArgs e)
        {
            // Only user typing counts: the list handlers set Text while the list holds focus, so
            // this check stops them from wiping the pick they just stored.
            if (txtSIBookNo_Tmp2.Focused)
            {
                // Any edit drops the earlier pick, so EmployeeId stays 0 until a list item is
                // chosen.
                EmployeeId = 0;
                EmployeeName = string.Empty;
                if (txtSIBookNo_Tmp2.Text.Length > 0)
                {
                    AutoCompleteEmployee(txtSIBookNo_Tmp2.Text);
                    if (lstEmployee.Items.Count > 0)
                    {
                        lstEmployee.Visible = true;
                        lstEmployee.HeaderStyle = ColumnHeaderStyle.None;
                        lstEmployee.BringToFront();
                        // The first match is preselected so that pressing Down and then Return
                        // picks it at once.
                        lstEmployee.Items[0].Selected = true;
                    }
                    else
                    {
                        lstEmployee.Visible = false;
                    }
                }
                else
                {
                    lstEmployee.Visible = false;
                }
            }
        }

        private void AutoCompleteEmployee(string Parameter)
        {
            // The list is cleared first, so a null table leaves it empty and the caller hides it.
            lstEmployee.Items.Clear();
            DataTable dtbList = LocalDB.Employee_GetListByParameter(Parameter.ToLower());

            if (dtbList == null) return;
            for (int i = 0; i < dtbList.Rows.Count; i++)
            {
                // The columns are book number, full name, birth date and ID card number; Name
                // keeps the full name and Tag keeps Employee_ID as text, and the selection
                // handlers read both back.
                ListViewItem item = new ListViewItem(dtbList.Rows[i]["Employee_SIBookNo"].ToString());
                item.SubItems.Add(dtbList.Rows[i]["FullName"].ToString());
                item.Name = dtbList.Rows[i]["FullName"].ToString();
                // A DBNull birth date is shown as an empty cell.
                item.SubItems.Add(Convert.IsDBNull(dtbList.Rows[i]["Employee_DateOfBirth"]) ? string.Empty : Convert.ToDateTime(dtbList.Rows[i]["Employee_DateOfBirth"]).ToString("dd/MM/yyyy"));
                item.Tag = dtbList.Rows[i]["Employee_ID"].ToString();
                item.SubItems.Add(dtbList.Rows[i]["Employee_IDCardNo"].ToString());//lưu số CMND
                lstEmployee.Items.Add(item);
            }
        }

        private void txtSIBookNo_Tmp_Enter(object sender, EventArgs e)
        {
            txtSIBookNo_Tmp2.SelectAll();
        }

        private void txtSIBookNo_Tmp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (lstEmployee.Items.Count > 0)
                {
                    // Focus moves to the list before Text is set, so TextChanged skips its reset
                    // while copying the preselected item's book number.
                    lstEmployee.Focus();
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            txtSIBookNo_Tmp2.Text = lstEmployee.Items[i].SubItems[0].Text;
                        }
                    }
                }
            }
            else
            {
                // Right leaves only when all the text is selected or the caret sits at the end,
                // e.g. caret at 5 in "12345".
                if (e.KeyCode == Keys.Right && (txtSIBookNo_Tmp2.SelectionLength == txtSIBookNo_Tmp2.Text.Length || txtSIBookNo_Tmp2.SelectionStart == txtSIBookNo_Tmp2.Text.Length))
                {
                    this.ProcessTabKey(true);
                    ((TextBox)sender).SelectAll();
                    // Marking the key handled stops the text box from also moving its caret.
                    e.Handled = true;
                }
                // Left mirrors Right: it leaves when all the text is selected or the caret is at
                // 0.
                if (e.KeyCode == Keys.Left && (txtSIBookNo_Tmp2.SelectionLength == txtSIBookNo_Tmp2.Text.Length || txtSIBookNo_Tmp2.SelectionStart == 0))
                {
                    this.ProcessTabKey(false);
                    ((TextBox)sender).SelectAll();
                    e.Handled = true;
                }
            }
        }

        private void lstEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (lstEmployee.Items.Count > 0)
                {
                    for (int i = 0; i < lstEmployee.Items.Count; i++)
                    {
                        if (lstEmployee.Items[i].Selected == true)
                        {
                            lstEmployee.Items[i].BackColor = Color.Yellow;
                            txtSIBookNo_Tmp2.Text = lstEmployee.Items[i].SubItems[0].Text;
                            // The Tag text is turned into an int through Globals.Object_GetValue.
                            EmployeeId = Globals.Object_GetValue<int>(lstEmployee.Items[i].Tag);
                            EmployeeName = lstEmployee.Items[i].Name;
                        }
                    }
                }
                // Focus returns to the text box before the list is hidden, after Text was already
                // set while the list had focus.
                lstEmployee.SendToBack();
                txtSIBookNo_Tmp2.Focus();
                lstEmployee.Visible = false;
            }
        }

        private void lstEmployee_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This does the same as Return but leaves the row's colour unchanged; with no items
            // the loop simply does nothing.
            for (int i = 0; i < lstEmployee.Items.Count; i++)
            {
                if (lstEmployee.Items[i].Selected == true)
                {
                    txtSIBookNo_Tmp2.Text = lstEmployee.Items[i].SubItems[0].Text;
                    EmployeeId = Globals.Object_GetValue<int>(lstEmployee.Items[i].Tag);
                    EmployeeName = lstEmployee.Items[i].Name;
                }
            }
            lstEmployee.SendToBack();
            txtSIBookNo_Tmp2.Focus();
            lstEmployee.Visible = false;
        }

        #endregion

        private void txtSIBookNo_Tmp2_Validated(object sender, EventArgs e)
        {

        }
    }
}
