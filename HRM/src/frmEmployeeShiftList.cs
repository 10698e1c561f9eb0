/*
 * Shows a one-week shift roster for the employees of a department picked in a branch/department
 * tree, and writes it back through the employee-shift service. Selecting a tree node or changing
 * the date sets the department and calls LoadData. LoadData binds the employee table, lets
 * AddCombobox append seven day columns for the Monday-to-Sunday week containing the picked date
 * and refill the hidden shift checklist, then places each stored shift in the cell for its
 * employee and day. Editing a day cell shows that checklist over the cell. Ending the edit writes
 * the checked names into the cell Value and their comma-joined ids into the cell Tag, then rejects
 * overlapping shifts. Saving walks those Tags and inserts one record per employee, day and shift
 * id.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HRM.HRMServiceProxy;
using System.Collections.Generic;
namespace HRM
{
    public partial class frmEmployeeShiftList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Checklist of the department's shifts that serves as the popup editor for day cells.
        /// AddCombobox refills it and moves it into the grid's own controls; CellBeginEdit and
        /// CellEndEdit show, read and reset it.
        /// </summary>
        private ListView listView1 = new ListView();
        /// <summary>
        /// _departmentID drives every service call here. 0 means no department is selected, which
        /// LoadData still loads and btnSave_Click refuses.
        /// </summary>
        private int _BranchID, _departmentID;
        private MainServiceClient _wcfMain;
        private EmployeeShiftClient _wcfES;
        private EmployeeShiftInfo _ESInfo;
        private BranchClient _wcfBranch;
        private DepartmentClient _wcfDepartment;
        private EmployeeClient _wcfEmployee;
        private ShiftClient _wcfShift;
        private ParameterClient _wcfPara;
        private DataGridViewTextBoxColumn col;
        private int _CloseBookDay;
        /// <summary>
        /// _dateVal holds the Monday of the displayed week; AddCombobox sets it on every load, and
        /// LoadData and btnSave_Click read it. It stays MinValue until the first load. _date is a
        /// scratch cursor for walking the seven days.
        /// </summary>
        private DateTime _dateVal = DateTime.MinValue, _date;
        /// <summary>
        /// Rights for the shift roster screen; its Update flag gates saving.
        /// </summary>
        private RoleRightInfo listRole;
        public frmEmployeeShiftList()
        {
            InitializeComponent();
            this.listRole = UIParamater.Quyen_BangPhanCa;
            Language();
            _wcfEmployee = Service.Employee();
            _wcfMain = Service.MainService();
            _wcfBranch = Service.Branch();
            _wcfDepartment = Service.Department();
            _wcfES = Service.EmployeeShift();
            _wcfPara = Service.Parameter();
            _wcfEmployee = Service.Employee();
            _wcfShift = Service.Shift();
            _CloseBookDay = Convert.ToInt32(_wcfPara.Parameter_GetByName("CloseBook").Value);
            // Fills the tree. Nothing is loaded into the grid until a node is selected or the date
            // changes.
            UISetting.LoadTreeView3(ref tvBranch);
        }
        private void Language()
        {
            if (this.Tag != null)
            {
                this.TabText = UpdateUI.GetString(this.Tag.ToString());
            }
            UpdateUI.Load_ToolStrip(ref toolStrip1);
        }
        /// <summary>
        /// Maps tree depth to the filter. The root clears both ids, and level 1 is a branch whose
        /// Tag is the branch id. Level 2 or deeper takes the node Tag as department id and the
        /// parent Tag as branch id. Every path ends in LoadData, which filters only by
        /// _departmentID, so the root and branch levels both load with department 0.
        /// </summary>
        private void tvBranch_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                _BranchID = 0;
                _departmentID = 0;
                LoadData();
            }
            else if (e.Node.Level == 1)
            {
                _BranchID = Convert.ToInt32(e.Node.Tag);
                _departmentID = 0;
                LoadData();
            }
            else if (e.Node.Level >= 2)
            {
                _departmentID = Convert.ToInt32(e.Node.Tag);
                _BranchID = Convert.ToInt32(e.Node.Parent.Tag);
                LoadData();
            }
        }
        /// <summary>
        /// Rebuilds the whole grid, so any unsaved edits are discarded. It runs on tree selection,
        /// date change and any column-header click.
        /// </summary>
        private void LoadData()
        {
            dgvEmployeeShift.Columns.Clear();
            // The bound table must supply RowNumber, Employee_ID, Employee_CardNo, FullName and
            // Employee_IsOfficer; indexing any of these names throws if the column is absent.
            DataTable dt = _wcfES.EmployeeShift_GetEmployee(_departmentID).Tables[0];
            dgvEmployeeShift.DataSource = dt;
            dgvEmployeeShift.Columns["FullName"].Frozen = true;
            dgvEmployeeShift.Columns["RowNumber"].Visible = true;
            dgvEmployeeShift.Columns["RowNumber"].HeaderText = UpdateUI.GetString("stt");
            dgvEmployeeShift.Columns["Employee_IsOfficer"].Visible = false;
            dgvEmployeeShift.Columns["RowNumber"].Width = 50;
            dgvEmployeeShift.Columns["RowNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvEmployeeShift.Columns["Employee_ID"].Visible = false;
            dgvEmployeeShift.Columns["Employee_CardNo"].Visible = false;
            dgvEmployeeShift.Columns["FullName"].HeaderText = UpdateUI.GetString("hovaten");
            dgvEmployeeShift.Columns["FullName"].Width = 180;
            // Maps Employee_ID to its grid row, so shift records are placed without scanning; a
            // repeated Employee_ID makes Add throw.
            Dictionary<int, int> dic = new Dictionary<int, int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dic.Add(Convert.ToInt32(dt.Rows[i]["Employee_ID"]), i);
            }
            // Must run here: it appends the day columns the placement loop writes into, and it
            // sets _dateVal, which both service calls below use.
            AddCombobox();
            //------------------------Phan ca thuong cho nhan vien hanh chinh-------------------------
            if (_departmentID > 0)
            {
                // Grid row i is read against table row i because the grid is bound to dt. The
                // auto-shift call gets the same department and week for every officer row, so it
                // runs once per officer.
                for (int i = 0; i <= dgvEmployeeShift.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(dt.Rows[i]["Employee_IsOfficer"]))
                    {
                        _wcfES.EmployeeShift_InsertAutoShiftHC(_departmentID, _dateVal, _dateVal.AddDays(6.0));
                    }
                }
            }
            // Returns the stored shifts of the department for the week starting at _dateVal;
            // records whose employee has no grid row are skipped.
            DataTable dtES = _wcfES.EmployeeShift_GetList(_departmentID, _dateVal).Tables[0];
            //populate employee shift by its employee=------------------------
            int row_index = 0, date_index = 0;
            foreach (DataRow row in dtES.Rows)
            {
                //locate index of row in dgr
                if (dic.ContainsKey(Convert.ToInt32(row["EmployeeShift_EmployeeID"])))
                {
                    row_index = dic[Convert.ToInt32(row["EmployeeShift_EmployeeID"])];
                    // Day columns are named by day of month, which is unique within any seven-day
                    // span: a week from Monday 29 to Sunday 4 gives columns 29, 30, 31, 1, 2, 3,
                    // 4.
                    date_index = Convert.ToDateTime(row["EmployeeShift_Date"]).Day;
                    // A second shift for the same employee and day is appended, so a cell showing
                    // "A,B" has Tag "idA,idB" in the same order. CellBeginEdit and the save later
                    // split that Tag on commas.
                    if (dgvEmployeeShift.Rows[row_index].Cells[date_index.ToString()].Value != null)
                    {
                        dgvEmployeeShift.Rows[row_index].Cells[date_index.ToString()].Value += "," + row["Shift_Name"];
                        dgvEmployeeShift.Rows[row_index].Cells[date_index.ToString()].Tag += "," + row["EmployeeShift_ShiftID"];
                    }
                    else
                    {
                        dgvEmployeeShift.Rows[row_index].Cells[date_index.ToString()].Value = row["Shift_Name"];
                        dgvEmployeeShift.Rows[row_index].Cells[date_index.ToString()].Tag = row["EmployeeShift_ShiftID"];
                    }
                }

            }
        }
        /// <summary>
        /// Adds the seven day columns and reloads the shift checklist. It also sets _dateVal, so
        /// LoadData must call it before using the week.
        /// </summary>
        private void AddCombobox()
        {
            // Round-trips through a dd/MM/yyyy string to drop the time part of the picker value.
            _dateVal = DateTime.ParseExact(dtpDate.Value.ToString("dd/MM/yyyy"), "dd/MM/yyyy", null);
            // Moves back to Monday by treating Sunday as day 7. A Wednesday (3) moves 1 - 3 = -2
            // days, a Sunday moves 1 - 7 = -6 days, and a Monday stays.
            _dateVal = _dateVal.AddDays(1 - (_dateVal.DayOfWeek == DayOfWeek.Sunday ? 7 : Convert.ToInt16(_dateVal.DayOfWeek.ToString("D"))));
            _date = _dateVal;
            string strDate;
            List<DateTime> lstDate = new List<DateTime>();
            while (_date <= _dateVal.AddDays(6))
            {
                lstDate.Add(_date);
                _date = _date.AddDays(1);
            }
            foreach (DateTime item in lstDate)
            {
                strDate = UISetting.GetDayOfWeek(item);
                col = new DataGridViewTextBoxColumn();
                col.Name = item.Day.ToString();
                col.HeaderText = strDate + " (" + item.ToString("dd/MM/yyyy") + ")";
                col.Width = 100;
                dgvEmployeeShift.Columns.Add(col);
            }
            {
                // The checklist offers only the shifts returned for the current department.
                DataTable dtM = _wcfShift.Shift_GetAllByDepartment(_departmentID).Tables[0];
                // Clear removes items and columns, so the single column added below is always
                // Columns[0], which CellBeginEdit resizes.
                listView1.Clear();
                listView1.View = View.Details;
                listView1.CheckBoxes = true;
                listView1.Columns.Add("Col1");
                listView1.AutoArrange = true;
                listView1.HeaderStyle = ColumnHeaderStyle.None;
                listView1.Visible = false;
                // Hosting the list inside the grid makes its Location relative to the grid,
                // matching the rectangles from GetCellDisplayRectangle.
                this.Controls.Remove(listView1);
                this.dgvEmployeeShift.Controls.Add(listView1);
                {
                    {
                        for (int j = 0; j < dtM.Rows.Count; j++)
                        {
                            ListViewItem li = new ListViewItem(new string[] { dtM.Rows[j]["Shift_Name"].ToString() });
                            // The item Tag holds the shift id as a string, so it can be compared
                            // with the parts of a split cell Tag.
                            li.Tag = dtM.Rows[j]["Shift_ID"].ToString();
                            listView1.Items.Add(li);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For column indexes 4 to 11, lays the checklist over the cell, one column wide and a
        /// quarter of the grid tall. It pre-checks the shifts whose ids appear in the current
        /// cell's Tag. Checks left from a previous cell are cleared in CellEndEdit, so the popup
        /// shows only this cell's shifts.
        /// </summary>
        private void dgvEmployeeShift_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int idTemp=e.ColumnIndex;
            switch (idTemp)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:  
                    Rectangle r = dgvEmployeeShift.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    listView1.Location = r.Location;
                    listView1.Width = r.Width;
                    listView1.Height = dgvEmployeeShift.Height / 4;
                    string[] arrId = new string[] { "" };
                    if (dgvEmployeeShift.CurrentCell.Tag != null)
                    {
                        arrId = dgvEmployeeShift.CurrentCell.Tag.ToString().Split(',');
                    }
                    foreach (string id in arrId)
                    {
                        for (int i = 0; i < listView1.Items.Count; i++)
                        {
                            if (listView1.Items[i].Tag.ToString() == id)
                            {
                                listView1.Items[i].Checked = true;
                            }
                        }
                    }
                    listView1.Columns[0].Width = dgvEmployeeShift.Columns[e.ColumnIndex].Width;
                    listView1.Visible = true;
                break;

                default:
                break;
            }                       
        }
        /// <summary>
        /// For columns 4 to 11, the checked items replace the cell contents: names joined by commas
        /// go to Value and ids to Tag, or both become empty when nothing is checked. The list is
        /// then hidden and unchecked. After the switch, for any column, the current cell's shifts
        /// are tested for overlap, and the cell is cleared if they overlap.
        /// </summary>
        private void dgvEmployeeShift_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                    {
                        String Name = "";
                        String Tag = "";
                        if (listView1.CheckedItems.Count == 0)
                        {
                            dgvEmployeeShift.CurrentCell.Value = Name;
                            dgvEmployeeShift.CurrentCell.Tag = Tag;
                        }
                        else
                        {
                            // Builds the strings in checklist order, so the stored order follows
                            // the department's shift list, not the order the boxes were ticked.
                            for (int i = 0; i <listView1.CheckedItems.Count; i++)
                            {
                                if (Name.Length > 0)
                                {
                                    Name = Name + "," + listView1.CheckedItems[i].SubItems[0].Text;
                                    Tag = Tag + "," + listView1.CheckedItems[i].Tag;
                                }
                                else
                                {
                                    Name = listView1.CheckedItems[i].SubItems[0].Text;
                                    Tag = listView1.CheckedItems[i].Tag.ToString();
                                }
                                dgvEmployeeShift.CurrentCell.Value = Name;
                                dgvEmployeeShift.CurrentCell.Tag = Tag;
                            }
                        }
                        listView1.Visible = false;
                        for (int i = 0; i < listView1.Items.Count; i++)
                        {
                            listView1.Items[i].Checked = false;
                        }
                        break;
                    }
            }
            //--------------check for ca
            ArrayList mylist = ArrayShift();
            string _TimeIn = "";
            string _TimeOut = "";
            bool isavail = true;
            int i1 = 1;    
            if (mylist.Count > 0)
            {
                // Characters from index 8 are the end time, after the 5-character start and the
                // 3-character " - " separator. Both times are put on one fixed day, so only the
                // clock times are compared.
                _TimeOut = mylist[0].ToString().Substring(8);
                DateTime comTimeOut = DateTime.ParseExact("1/1/2009 " + _TimeOut, "d/M/yyyy HH:mm", null);
                while (i1 < mylist.Count && isavail != false)
                {
                    _TimeIn = mylist[i1].ToString().Substring(0, 5);
                    DateTime comTimeIn = DateTime.ParseExact("1/1/2009 " + _TimeIn, "d/M/yyyy HH:mm", null);
                    // Each shift must start no earlier than the previous one ends. With
                    // 08:00-12:00 and 11:00-17:00, the second starts at 11:00, before 12:00, so
                    // the set is rejected; 08:00-12:00 with 13:00-17:00 passes.
                    if (comTimeIn < comTimeOut)
                    {
                        isavail = false;
                    }
                    else
                    {
                        _TimeOut = mylist[i1].ToString().Substring(8);
                        comTimeOut = DateTime.ParseExact("1/1/2009 " + _TimeOut, "d/M/yyyy HH:mm", null);
                        // A shift whose start text sorts after its end, such as 22:00-06:00, ends
                        // the next day. Its end moves one day forward, and any following shift
                        // must start after that.
                        if (_TimeIn.CompareTo(_TimeOut) > 0)
                        {
                            comTimeOut = comTimeOut.AddDays(1);
                        }
                        i1++;
                    }
                }
            }
            // On overlap, the cell's Value and Tag are both cleared, dropping every shift chosen
            // in this edit.
            if (isavail ==false)
            {
                MessageBox.Show("Các ca không hợp lệ!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dgvEmployeeShift.CurrentCell.Value = "";
                dgvEmployeeShift.CurrentCell.Tag = "";
            }
        }
        
        /// <summary>
        /// Reads the current cell's Tag, so it reflects what CellEndEdit just wrote. It collects
        /// times only when the Tag has at least two comma-separated parts and skips blank parts.
        /// Each id costs two Shift_GetInfo calls, one for TimeIn and one for TimeOut.
        /// </summary>
        private ArrayList ArrayShift()
        {
            ShiftClient _wcfShift = Service.Shift();
            ArrayList mylist = new ArrayList();
            String[] arrId = null;
            arrId = Convert.ToString(dgvEmployeeShift.CurrentCell.Tag).Split(',');
            if (arrId.Length > 1)
            {
                for (int i = 0; i < arrId.Length; i++)
                {
                    if (arrId[i].Trim().Length > 0)
                    {
                        mylist.Add(_wcfShift.Shift_GetInfo(Convert.ToInt32(arrId[i])).TimeIn+" - "+_wcfShift.Shift_GetInfo(Convert.ToInt32(arrId[i])).TimeOut);
                    }
                }// add ca vào array list
            }
            mylist.Sort();
            return mylist;
        }
        private bool ShiftIsValid()
        {
            return true;
        }
        /// <summary>
        /// Keeps the open checklist aligned with the edited cell while the grid scrolls, using the
        /// same placement as CellBeginEdit.
        /// </summary>
        private void dgvEmployeeShift_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgvEmployeeShift.CurrentCell == null)
            {
                return;
            }
            switch (dgvEmployeeShift.CurrentCell.ColumnIndex)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                    if (listView1.Visible == true)
                    {
                        Rectangle r = dgvEmployeeShift.GetCellDisplayRectangle(dgvEmployeeShift.CurrentCell.ColumnIndex, dgvEmployeeShift.CurrentCell.RowIndex, true);
                        listView1.Location = r.Location;
                        listView1.Width = r.Width;
                        listView1.Height = dgvEmployeeShift.Height / 4;
                    }
                break;

                default:
                break;
            }

            
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here even when the grid or tree has
        /// focus. Escape closes the form, and F3 runs the same save as the toolbar button.
        /// </summary>
        private void frmEmployeeShiftList_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    base.Close();
                    break;
                case Keys.F3:
                    btnSave_Click(null, null);
                    break;
                default:
                break;
            }
        }
        /// <summary>
        /// Saves the displayed week for the selected department. It needs Update rights and a
        /// selected department, commits the pending cell edit, calls EmployeeShift_DeleteEmployee
        /// once, then inserts one record per employee, day and positive shift id found in the Tags.
        /// A failed insert does not stop the loop; one message at the end reports the overall
        /// result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool IsResult = true;
            if (!listRole.Update)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_departmentID == 0)
            {
                MessageBox.Show(UpdateUI.GetString("banchuachonphongban"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // EndEdit raises CellEndEdit for an open cell, which copies the checked shifts into
            // its Tag before the Tags are read.
            dgvEmployeeShift.EndEdit();
            _date = DateTime.ParseExact(dtpDate.Value.ToString("dd/MM/yyyy"), "dd/MM/yyyy", null);
            // _dateVal is already a Monday, so 1 minus its day number 1 is 0 and the walk starts
            // at _dateVal.
            _date = _dateVal.AddDays(1 - Convert.ToInt16(_dateVal.DayOfWeek.ToString("D")));
            List<DateTime> lstDate = new List<DateTime>();
            while (_date <= _dateVal.AddDays(6))
            {
                lstDate.Add(_date);
                _date = _date.AddDays(1);
            }
            _wcfES.EmployeeShift_DeleteEmployee(_departmentID);
            // Employees are fetched again, and table row i is matched to grid row i. The service
            // must return them in the same order and count as when LoadData bound the grid.
            DataTable dt = _wcfES.EmployeeShift_GetEmployee(_departmentID).Tables[0];
            foreach (DateTime item in lstDate)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                _ESInfo = new EmployeeShiftInfo();
                _ESInfo.DepartmentID = _departmentID;
                _ESInfo.EmployeeID = Convert.ToInt32(dt.Rows[i]["Employee_ID"].ToString());
                _ESInfo.Date = item;
                // Finds the cell by its day-of-month column name, as LoadData does.
                DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)(dgvEmployeeShift.Rows[i].Cells[item.Day.ToString()]);
                String[] arrId = null;
                if (cell.Tag != null)
                {
                    arrId = cell.Tag.ToString().Split(',');                    
                    if (arrId.Length > 0)
                    {
                        for (int j = 0; j < arrId.Length; j++)
                        {
                            if (arrId[j].Trim().Length > 0)
                            {
                                _ESInfo.ShiftID = Convert.ToInt32(arrId[j]);
                            }
                            if (_ESInfo.ShiftID > 0)
                            {
                                ShiftInfo _nshift = _wcfShift.Shift_GetInfo(_ESInfo.ShiftID);
                                // Each time string is appended to the day's date and parsed, and
                                // "M" also accepts the two-digit month from dd/MM/yyyy. TimeIn and
                                // TimeOut are assigned only when present, while an empty TimeInB
                                // or TimeOutB becomes MinValue.
                                if (_nshift.TimeIn != "")
                                {
                                    _ESInfo.TimeIn = DateTime.ParseExact(item.ToString("dd/MM/yyyy") + " " + _nshift.TimeIn, "dd/M/yyyy HH:mm", null);
                                }
                                if (_nshift.TimeOut != "")
                                {
                                    _ESInfo.TimeOut = DateTime.ParseExact(item.ToString("dd/MM/yyyy") + " " + _nshift.TimeOut, "dd/M/yyyy HH:mm", null);
                                }
                                if (_nshift.TimeInB != "")
                                {
                                    _ESInfo.TimeInB = DateTime.ParseExact(item.ToString("dd/MM/yyyy") + " " + _nshift.TimeInB, "dd/M/yyyy HH:mm", null);
                                }
                                else
                                {
                                    _ESInfo.TimeInB = DateTime.MinValue;
                                }
                                if (_nshift.TimeOutB != "")
                                {
                                    _ESInfo.TimeOutB = DateTime.ParseExact(item.ToString("dd/MM/yyyy") + " " + _nshift.TimeOutB, "dd/M/yyyy HH:mm", null);
                                }
                                else
                                {
                                    _ESInfo.TimeOutB = DateTime.MinValue;
                                }
                                // The returned id is kept; zero or less counts as a failed insert.
                                _ESInfo.ID = _wcfES.EmployeeShift_Insert(_ESInfo);
                                if (_ESInfo.ID <= 0)
                                {
                                    IsResult = false;
                                }
                            }                           
                        }//for

                    }
                }    
                }
            }            
            if (IsResult == true)
            {
                Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
            }
            else
            {
                MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reapplies the current language whenever the tab is activated, and relabels the FullName
        /// and RowNumber headers if the grid has been loaded.
        /// </summary>
        private void frmEmployeeShiftList_Activated(object sender, EventArgs e)
        {
            Language();
            if (dgvEmployeeShift.Columns.Count > 0)
            {
                dgvEmployeeShift.Columns["FullName"].HeaderText = UpdateUI.GetString("hovaten");
                dgvEmployeeShift.Columns["RowNumber"].HeaderText = UpdateUI.GetString("stt");
            }              
        }      
        /// <summary>
        /// Any header click reloads the grid, which discards unsaved edits and rebuilds the day
        /// columns.
        /// </summary>
        private void dgvEmployeeShift_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.LoadData();
          
        }
        /// <summary>
        /// Changing the date rebuilds the grid for the week containing the new date, discarding
        /// unsaved edits.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
