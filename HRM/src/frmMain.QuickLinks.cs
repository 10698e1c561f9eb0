/*
 * Handles quick-link, menu and key events that open list and report forms docked in dockPanelHRM,
 * loads a tab-separated text file into m_dtCSV, uploads its rows as check-time records, and
 * reports the result of a background import. Most list forms open a new instance only when
 * findMdiChildren returns false for the form's name, so a second click does not add a duplicate.
 * The file helpers share m_dtCSV and m_iColumnCount. PopulateDataTableFromUploadedFile must run
 * before LoadCheckTime, which reads whatever table the last load left behind.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevAge.Drawing;
using DevAge.Windows.Forms;
using HRM.Common;
using HRM.Controller;
using HRM.HRMServiceProxy;
using SourceGrid;
using SourceGrid.Cells;
using WeifenLuo.WinFormsUI.Docking;
using System.ServiceModel;

namespace HRM
{
    public partial class frmMain : Form
    {
        private void mnuDSLaoDongBHXH_Click(object sender, EventArgs e)
        {
            // The report form is created with a report key and a null second argument. There is no
            // findMdiChildren check, so each click opens another preview.
            frmPreviewReport frm = new frmPreviewReport("DSLaoDongBHXH", null);
            frm.Show(dockPanelHRM);
        }

        private void danhSáchTruyĐóngBHXHBHYTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPreviewReport frm = new frmPreviewReport("TRUYDONG_BHXH", null);
            frm.Show(dockPanelHRM);
        }

        private void mnurptDieuChinhLuongVaBHXH_Click(object sender, EventArgs e)
        {
        }

        private void bHToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region HRefastWork

        private void lnkHetHHD_Click(object sender, EventArgs e)
        {
            // The form name passed to findMdiChildren matches the class created below. When a form
            // with that name is already open, nothing new is created.
            if (!findMdiChildren("frmEmployeeLCInvalidList"))
            {
                frmEmployeeLCInvalidList frm = new frmEmployeeLCInvalidList();
                frm.Show(dockPanelHRM);
            }
        }

        private void lnkSapHHD_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeLCNearInvalidList"))
            {
                frmEmployeeLCNearInvalidList frm = new frmEmployeeLCNearInvalidList();
                frm.Show(dockPanelHRM);
            }
        }

        private void lklSapHetHanTV_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeLCNearProbationInvalidList"))
            {
                frmEmployeeLCNearProbationInvalidList frm = new frmEmployeeLCNearProbationInvalidList();
                frm.Show(dockPanelHRM);
            }
        }

        private void lnkChuaCoHD_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeNoLCList"))
            {
                frmEmployeeNoLCList frm = new frmEmployeeNoLCList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuSalaryAllowance_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmSalaryAllowanceList"))
            {
                frmSalaryAllowanceList frm = new frmSalaryAllowanceList();
                frm.Show(dockPanelHRM);
            }
        }

        private void lblUpdatePos_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmUpdatePositionList"))
            {
                frmUpdatePositionList frm = new frmUpdatePositionList();
                frm.Show(dockPanelHRM);
            }
        }

        private void mnuNoDept_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a form name to its list form, using the same open-once check as the link handlers.
        /// A name that matches no case falls through the switch, and nothing is shown.
        /// </summary>
        private void ShowDock(string frmName)
        {
            switch (frmName)
            {
                case "frmIncreaseSalaryList":
                    if (!findMdiChildren("frmIncreaseSalaryList"))
                    {
                        frmIncreaseSalaryList frm = new frmIncreaseSalaryList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmUpdatePositionList":
                    if (!findMdiChildren("frmUpdatePositionList"))
                    {
                        frmUpdatePositionList frm = new frmUpdatePositionList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmEmployeeLCInvalidList":
                    if (!findMdiChildren("frmEmployeeLCInvalidList"))
                    {
                        frmEmployeeLCInvalidList frm = new frmEmployeeLCInvalidList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmEmployeeLCNearInvalidList":
                    if (!findMdiChildren("frmEmployeeLCNearInvalidList"))
                    {
                        frmEmployeeLCNearInvalidList frm = new frmEmployeeLCNearInvalidList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmEmployeeLCNearProbationInvalidList":
                    if (!findMdiChildren("frmEmployeeLCNearProbationInvalidList"))
                    {
                        frmEmployeeLCNearProbationInvalidList frm = new frmEmployeeLCNearProbationInvalidList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmEmployeeNoLCList":
                    if (!findMdiChildren("frmEmployeeNoLCList"))
                    {
                        frmEmployeeNoLCList frm = new frmEmployeeNoLCList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
                case "frmEmployeeLCInvalidSpecialList":
                    if (!findMdiChildren("frmEmployeeLCInvalidSpecialList"))
                    {
                        frmEmployeeLCInvalidSpecialList frm = new frmEmployeeLCInvalidSpecialList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
            }
        }
        #endregion HREfastWork
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Only F8 is handled. It opens frmEmployeetmpList once, and all other keys are
            // ignored.
            switch (e.KeyCode)
            {
                case Keys.F8:
                    if (!findMdiChildren("frmEmployeetmpList"))
                    {
                        frmEmployeetmpList frm = new frmEmployeetmpList();
                        frm.Show(dockPanelHRM);
                    }
                    break;
            }
        }
        private void lkProbation_Click(object sender, EventArgs e)
        {
            if (!findMdiChildren("frmEmployeeProbationList"))
            {
                frmEmployeeProbationList frm = new frmEmployeeProbationList();
                frm.Show(dockPanelHRM);
            }
        }
        /// <summary>
        /// strm is a file path. The first line both defines the table's columns and is added as the
        /// first data row, because AddDataRowToTable runs for every line. For an empty file the
        /// loop never runs, so m_dtCSV keeps its previous value.
        /// </summary>
        private void PopulateDataTableFromUploadedFile(string strm)
        {
            using (StreamReader sr = new StreamReader(strm))
            {
                string strLine = string.Empty;
                int iRowCount = 0;
                while ((strLine = sr.ReadLine()) != null)
                {
                    // The post-increment makes this true only for the first line read, when
                    // iRowCount is still 0.
                    if (iRowCount++ == 0)
                    {
                        m_dtCSV = CreateDataTableForCSVData(strLine);
                    }
                    AddDataRowToTable(strLine, m_dtCSV);
                }
            }

        }
        /// <summary>
        /// Column names are positional. A first line with three tab-separated fields gives
        /// Column-0, Column-1 and Column-2, all strings. m_iColumnCount is reset here, so later
        /// rows grow the table from this width.
        /// </summary>
        private DataTable CreateDataTableForCSVData(string strLine)
        {
            DataTable tbl = new DataTable("CSVTable");
            // Fields are split on tabs, not commas, so a comma-separated line becomes a single
            // column.
            string[] strCols = strLine.Split('\t');
            m_iColumnCount = strCols.Length;
            int iColCount = 0;
            string strcol;
            foreach (string strCol in strCols)
            {
                strcol = string.Format("Column-{0}", iColCount++);
                tbl.Columns.Add(strcol, Type.GetType("System.String"));
            }
            return tbl;
        }
        /// <summary>
        /// Widens the table when a line has more fields than seen so far, then stores each field
        /// trimmed under its positional name. A line with fewer fields leaves the remaining columns
        /// as DBNull.
        /// </summary>
        private DataRow AddDataRowToTable(string strCSVLine, DataTable dt)
        {
            string[] strCols = strCSVLine.Split('\t');
            int iColCount = strCols.Length;
            // If the number of columns in this line is greater than current table
            // column count, add new columns to the datatable and keep track of the column count.
            if (iColCount > m_iColumnCount)
            {
                // Example: with m_iColumnCount = 3 and a line of 5 fields, two columns are added,
                // Column-3 and Column-4, and the count becomes 5. Without this step,
                // dr["Column-3"] would throw because the column would not exist.
                int iNumOfNewCols = iColCount - m_iColumnCount;
                string strcol;
                for (int col = 0; col < iNumOfNewCols; col++)
                {
                    strcol = String.Format("Column-{0}", m_iColumnCount + col);
                    dt.Columns.Add(strcol, Type.GetType("System.String"));
                }
                // Update current table column count.
                m_iColumnCount = iColCount;
            }
            int icol = 0;
            DataRow dr = dt.NewRow();
            string str;
            foreach (string strCol in strCols)
            {
                str = string.Format("Column-{0}", icol++);
                dr[str] = strCol.Trim();
            }

            dt.Rows.Add(dr);
            return dr;
        }

        #region UpLoadTime
        /// <summary>
        /// Sends one CheckTime_Insert call per row of m_dtCSV, in row order. Column-0 is the card
        /// number and Column-1 is parsed as a DateTime. If a conversion or service call throws, the
        /// loop stops, rows already sent are not undone, and the notification is not shown. The
        /// method returns true only after every row has been sent.
        /// </summary>
        private bool LoadCheckTime()
        {
            CheckTimeClient cClient = Service.CheckTime();
            DataTable dt = m_dtCSV;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CheckTimeInfo iClass = new CheckTimeInfo();
                iClass.CardNo = m_dtCSV.Rows[i]["Column-0"].ToString();
                // Convert.ToDateTime parses the string with the current culture. A DBNull value,
                // which a short line leaves behind, throws InvalidCastException.
                iClass.Date = Convert.ToDateTime(m_dtCSV.Rows[i]["Column-1"]);
                iClass.IsInsert = false;
                iClass.Status = "";
                cClient.CheckTime_Insert(iClass);
            }
            // The notification appears once, after all rows, using localized strings and timing
            // values from UIParamater.
            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
            return true;
        }
        #endregion
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. The value returned by ImportData is passed through
        /// e.Result to bgJ_RunWorkerCompleted. _Path and _FolderName must be set before the worker
        /// starts.
        /// </summary>
        private void bgJ_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = ImportData(_Path, _FolderName);
        }

        private void bgJ_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The && order matters. Reading e.Result when e.Error is set throws, so the error is
            // checked first. Only a successful run whose result converts to true shows the success
            // message. Anything else, including a false result, shows the retry message.
            if (e.Error == null && Convert.ToBoolean(e.Result) == true)
                MessageBox.Show(this, "Hoàn thành Import dữ liệu!");
            else
                MessageBox.Show(this, "Import dữ liệu bị lỗi!\nHãy thử lại");
            // The progress form is closed on both the success and the failure path.
            fProgressbar.Close();
        }
    }
}
