/*
 * Static helpers for the HRM WinForms client that turn text into dates and numbers, do calendar
 * counts, and fill combo boxes, tree views and grid columns. Lookup lists come either from the
 * HRMServiceProxy clients returned by the Service factory or from fixed tables built here. Branch
 * lists read the shared Program flags isAdmin, isViewAll and intBranchID, so users who are neither
 * admin nor view-all see only their own branch. The service-backed loaders catch exceptions and
 * show a localized MessageBox instead of rethrowing, so a failed load leaves the control partly or
 * wholly unbound. The last group wraps the standard permission-denied, failure and success
 * notices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HRM.Common;
using HRM.Utilities;
using CustomUIControls;
using System.Globalization;
using DevAge.Drawing;

namespace HRM
{
    /// <summary>
    /// Stateless static class: every member reads its inputs, shared Program settings or a service,
    /// and writes only to the control or value it returns, so calls can come in any order.
    /// </summary>
    public class UISetting
    {
        /// <summary>
        /// Transliterates Vietnamese accented letters to plain ASCII one character at a time by
        /// finding each character's position in InputTable and taking the character at that same
        /// position in OutputTable, so the two tables must stay aligned position by position.
        /// </summary>
        public static string GetEnglishString(string VietnameseString)
        {
            // Lookup key table: the position of a character here selects its replacement in
            // OutputTable; lower-case forms come first, then upper-case.
            string InputTable = "àáảãạâầấẩẫậăẳẵặắằèéẻẽẹêềếểễệđìíỉĩịòóỏõơọôồốổỗộờớởỡợùúủũụỳýỷỹỵưựữựứừửÀÁẢÃẠÂẦẤẨẪẬÈÉẺẼẸÊỀẾỂỄỆĐÌÍỈĨỊÒÓỎÕƠỌÔỒỐỔỖỘỜỚỞỠỢÙÚỦŨỤỲÝỶỸỴ";
            string OutputTable = "aaaaaaaaaaaaaaaaaeeeeeeeeeeediiiiiooooooooooooooooouuuuuyyyyyuuuuuuuAAAAAAAAAAAEEEEEEEEEEEDIIIIIOOOOOOOOOOOOOOOOOUUUUUYYYYY";
            // The result is built up by string concatenation, so cost grows with input length; a
            // null input returns this empty string rather than throwing.
            string OutRet = string.Empty;
            if (VietnameseString == null)
            {
                return OutRet;
            }
            else
            {
                int _iIndex;
                for (int i = 0; i < VietnameseString.Length; i++)
                {
                    // A character that is not in the table gives -1 and is copied unchanged, so
                    // plain ASCII letters, digits, spaces and punctuation pass straight through.
                    _iIndex = InputTable.IndexOf(VietnameseString[i].ToString());
                    if (_iIndex >= 0) OutRet += OutputTable[_iIndex];
                    else OutRet += VietnameseString[i];
                }
                return OutRet;
            }
        }

        /// <summary>
        /// Opens a resource embedded in the HRMReport assembly, whose manifest names are prefixed
        /// "HRMReport.", so callers pass only the file part of the name. The caller owns the
        /// returned stream and must dispose it.
        /// </summary>
        public static Stream GetEmbeddedFile(string fileName)
        {
            try
            {
                // Assembly.Load by simple name needs HRMReport to be resolvable from the
                // application's probing path, otherwise it throws and the catch below rewraps the
                // error.
                System.Reflection.Assembly curAsm = System.Reflection.Assembly.Load("HRMReport");
                Stream stm = curAsm.GetManifestResourceStream(@"HRMReport." + fileName);
                // GetManifestResourceStream returns null rather than throwing when the name is
                // unknown, so this check turns a missing resource into an exception.
                if (stm == null)
                {
                    throw new Exception("Could not locate embedded resource '" +
                                        fileName + "' in assembly ");
                }
                return stm;
            }
            catch (Exception e)
            {
                // Every failure, including the missing-resource case above, is rethrown as a plain
                // Exception whose message starts with "HRM : ", so callers can catch only
                // Exception here.
                throw new Exception("HRM : " + e.Message);
            }

        }

        public static bool CheckEmail(string EmailAddress)
        {
            string _Expression =
                "^([0-9a-zA-Z]([-.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$";
            // Convert.ToString on a string returns the same value, so the input reaches
            // Regex.IsMatch unchanged.
            EmailAddress = Convert.ToString(EmailAddress);
            if (Regex.IsMatch(EmailAddress, _Expression))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a header text of the form "&lt;localized weekday&gt;, dd/MM/yyyy hh:mm tt" from
        /// the current clock. The weekday name comes from UpdateUI resource keys, one per DayOfWeek
        /// value.
        /// </summary>
        public static string ShowTime()
        {
            string rs;
            rs = "";
            DateTime _Date;
            _Date = System.DateTime.Now;
            // All seven DayOfWeek values are handled, so rs never stays empty once the switch
            // finishes.
            switch (_Date.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    rs = UpdateUI.GetString("thusau");
                    break;
                case DayOfWeek.Monday:
                    rs = UpdateUI.GetString("thuhai");
                    break;
                case DayOfWeek.Saturday:
                    rs = UpdateUI.GetString("thubay");
                    break;
                case DayOfWeek.Sunday:
                    rs = UpdateUI.GetString("chunhat");
                    break;
                case DayOfWeek.Thursday:
                    rs = UpdateUI.GetString("thunam");
                    break;
                case DayOfWeek.Tuesday:
                    rs = UpdateUI.GetString("thuba");
                    break;
                case DayOfWeek.Wednesday:
                    rs = UpdateUI.GetString("thutu");
                    break;
            }
            // "hh" is a 12-hour clock and "tt" adds the AM/PM designator of the current culture,
            // so the text differs between cultures.
            rs = rs + ", " + System.DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
            return rs;
        }

        /// <summary>
        /// Counts the Sundays in month thang of year nam. It tries every day number from 0 to 31
        /// and lets the DateTime constructor reject those that do not exist.
        /// </summary>
        public static int LaySoNgayCN(int thang, int nam)
        {
            int DemCN = 0;
            // Day 0 and any day past the month's length make the DateTime constructor throw, and
            // the empty catch skips them. For a 31-day month that starts on a Sunday, days 1, 8,
            // 15, 22 and 29 count, giving 5. An invalid month or year makes every attempt throw,
            // so the result is 0.
            for (int i = 0; i <= 31; i++)
            {
                try
                {
                    DateTime myDate = new DateTime(nam, thang, i);
                    if (myDate.DayOfWeek == DayOfWeek.Sunday)
                        DemCN++;
                }
                catch
                {
                }
            }
            return DemCN;
        }

        /// <summary>
        /// Formats the years, months and days between two dates as "&lt;y&gt; năm &lt;m&gt; tháng
        /// &lt;d&gt; ngày". The split into parts is done by DateCalculator, and
        /// CalculateDateDifference must run before its Years, Months and Days are read.
        /// </summary>
        public static string TinhThamNien(DateTime _date1, DateTime _date2)
        {
            string strRet = "";
            DateCalculator _dc = new DateCalculator(_date1, _date2);
            _dc.CalculateDateDifference();
            strRet = _dc.Years + " năm " + _dc.Months + " tháng " + _dc.Days + " ngày";
            return strRet;
        }

        /// <summary>
        /// Counts Saturdays and Sundays in the half-open range from _date1 up to but not including
        /// _date2, stepping one day at a time. Friday through the next Monday visits Fri, Sat and
        /// Sun and returns 2. If _date1 is not earlier than _date2 the loop does not run and the
        /// result is 0.
        /// </summary>
        public static decimal CountWeekend(DateTime _date1, DateTime _date2)
        {
            int _count = 0;
            // The step keeps _date1's time of day, so when both values carry times, a last day
            // whose time is not earlier than _date2's time is excluded.
            for (DateTime i = _date1; i < _date2; i = i.AddDays(1))
            {
                if (i.DayOfWeek == DayOfWeek.Saturday || i.DayOfWeek == DayOfWeek.Sunday)
                    _count++;
            }
            return _count;
        }
        /// <summary>
        /// Same half-open day walk as CountWeekend, counting only Sundays; cost is linear in the
        /// number of days.
        /// </summary>
        public static decimal CountSunday(DateTime _date1, DateTime _date2)
        {
            int _count = 0;
            for (DateTime i = _date1; i < _date2; i = i.AddDays(1))
            {
                if (i.DayOfWeek == DayOfWeek.Sunday)
                    _count++;
            }
            return _count;
        }
        /// <summary>
        /// Counts the days in the half-open range from _date1 to _date2 for which the holiday
        /// service reports a holiday, with one service round trip per day, so long ranges mean many
        /// calls.
        /// </summary>
        public static decimal CountHoliday(DateTime _date1, DateTime _date2)
        {
            int _count = 0;
            HRMServiceProxy.HolidayClient _svHoliday = Service.Holiday();
            for (DateTime i = _date1; i < _date2; i = i.AddDays(1))
            {
                // Holiday_Exist receives the full DateTime, including _date1's time of day, so
                // matching depends on how the service compares dates.
                if (_svHoliday.Holiday_Exist(i))
                    _count++;
            }
            return _count;
        }
        public static string GetIP()
        {
            string rs = Properties.Settings.Default.ServiceAddress;
            rs = rs.Substring(rs.IndexOf("://") + 3);
            rs = rs.Substring(0, rs.IndexOf("/"));
            if (rs.Contains(":"))
            {
                rs = rs.Substring(0, rs.IndexOf(":"));
            }
            return rs;
        }
        #region [Xu ly tham so]
        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL string literal. For example
        /// O'Neil becomes O''Neil. KeyWord must not be null, since Contains is called on it.
        /// </summary>
        public static string GetKeyWord(string KeyWord)
        {
            string strRet = "";
            if (KeyWord.Contains("'"))
            {
                strRet = KeyWord.Replace("'", "''");
            }
            else
            {
                strRet = KeyWord;
            }
            return strRet;
        }

        #endregion

        #region [Fill Control]
        /// <summary>
        /// Rebuilds a branch/department tree with the company name as the root (Tag 0). Branch rows
        /// come from LocalDB rather than the branch service, and children are added by
        /// LoadChilld_HRMProfile.
        /// </summary>
        public static void  LoadTreeView3(ref tvUser tv)
        {
            try
            {
                HRMServiceProxy.BranchClient _svBranch = Service.Branch();
                
                // Nodes are cleared first, so calling this again replaces the tree rather than
                // adding a second root.
                tv.Nodes.Clear();
                TreeNode trnode = tv.Nodes.Add("Root", UIParamater.CompanyName, 0, 0);
                trnode.Tag = 0;
                trnode.ExpandAll();
                DataTable dtData = new DataTable();
                    // Users who are neither admin nor view-all get only their own branch row;
                    // LocalDB takes the branch id as a string.
                    if (!Program.isAdmin && !Program.isViewAll)
                    {
                        dtData = LocalDB.Branch_GetOne(Program.intBranchID.ToString());
                    }
                    else
                    {
                        dtData = LocalDB.Branch_GetAll();
                    }
                LoadChilld_HRMProfile(trnode, dtData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Same tree as LoadTreeView3, but branch rows come from the branch service and children
        /// are added by LoadChilldAll, which leaves branch nodes collapsed.
        /// </summary>
        public static void LoadTreeViewHRMProfile(ref tvUser tv)
        {
            try
            {
                HRMServiceProxy.BranchClient _svBranch = Service.Branch();

                tv.Nodes.Clear();
                TreeNode trnode = tv.Nodes.Add("Root", UIParamater.CompanyName, 0, 0);
                trnode.Tag = 0;
                trnode.ExpandAll();
                DataTable dtData;
                if (!Program.isAdmin && !Program.isViewAll)
                {
                    dtData = _svBranch.Branch_GetOne(Program.intBranchID).Tables[0];
                }
                else
                {
                    dtData = _svBranch.Branch_GetAll().Tables[0];
                }
                LoadChilldAll(trnode, dtData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Adds one node per branch row under trnode, then that branch's departments and, through
        /// AddChildNode, their sub-departments to any depth. Image index 1 marks branches and 2/3
        /// mark departments (normal/selected). Branch tags are strings and department tags are
        /// ints, so code that reads Tag must handle both types.
        /// </summary>
        public static void LoadChilldAll(TreeNode trnode, DataTable dt)
        {
            TreeNode n, n1;
            DataTable dt2;
            HRMServiceProxy.DepartmentClient _svDept = Service.Department();
            foreach (DataRow dr in dt.Rows)
            {
                n = trnode.Nodes.Add(dr["Branch_ID"].ToString(), dr["Branch_Name"].ToString(), 1, 1);
                n.Tag = dr["Branch_ID"].ToString();
                // The branch id is read back from the string Tag; the second argument passed to
                // Department_GetWithBranch is 0 here but 1 in the combo loaders, and the two calls
                // can return different department sets.
                dt2 = _svDept.Department_GetWithBranch(Convert.ToInt32(n.Tag), 0).Tables[0];
                foreach (DataRow nr in dt2.Rows)
                {
                    n1 = n.Nodes.Add(nr["Department_ID"].ToString(), nr["Department_Name"].ToString(), 2, 3);
                    n1.Tag = Convert.ToInt32(nr["Department_ID"]);
                    AddChildNode(n1);
                }
            }
        }
        /// <summary>
        /// Same as LoadChilldAll, except that branch nodes are expanded for non-admin users, who
        /// usually see just their own branch.
        /// </summary>
        public static void LoadChilld_HRMProfile(TreeNode trnode, DataTable dt)
        {
            TreeNode n, n1;
            DataTable dt2;
            HRMServiceProxy.DepartmentClient _svDept = Service.Department();
            foreach (DataRow dr in dt.Rows)
            {
                n = trnode.Nodes.Add(dr["Branch_ID"].ToString(), dr["Branch_Name"].ToString(), 1, 1);
                n.Tag = dr["Branch_ID"].ToString();
                if(!Program.isAdmin)
                n.ExpandAll();
                dt2 = _svDept.Department_GetWithBranch(Convert.ToInt32(n.Tag), 0).Tables[0];
                foreach (DataRow nr in dt2.Rows)
                {
                    n1 = n.Nodes.Add(nr["Department_ID"].ToString(), nr["Department_Name"].ToString(), 2, 3);
                    n1.Tag = Convert.ToInt32(nr["Department_ID"]);
                    AddChildNode(n1);
                }
            }
        }
        /// <summary>
        /// Adds a node's sub-departments recursively, depth first, with one service call per
        /// department node. The hierarchy must have no cycles, or the recursion never ends. The try
        /// sits inside each call, so a failure shows one message box and skips only that node's
        /// subtree while its siblings and parents go on.
        /// </summary>
        public static void AddChildNode(TreeNode node)
        {
            try
            {
                TreeNode n;
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                // node.Tag must hold a value that converts to int, as the department nodes built
                // by this file do.
                DataTable dt = _svDept.Department_GetWitchMasterID(Convert.ToInt32(node.Tag)).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow nr in dt.Rows)
                    {
                        n = node.Nodes.Add(nr["Department_ID"].ToString(), nr["Department_Name"].ToString(), 2, 3);
                        n.Tag = Convert.ToInt32(nr["Department_ID"]);
                        AddChildNode(n);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Builds a three-level tree: branch, then department (flag 1), then employee with image
        /// index 4. Sub-departments are not walked here, and every node Tag holds its id as a
        /// string.
        /// </summary>
        public static void LoadTreeView4(ref tvUser tv)
        {
            try
            {
                HRMServiceProxy.BranchClient _svBranch = Service.Branch();
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                HRMServiceProxy.EmployeeClient _svEmp = Service.Employee();

                tv.Nodes.Clear();
                TreeNode trnode = tv.Nodes.Add("Root", UIParamater.CompanyName, 0, 0);
                trnode.Tag = 0;
                trnode.ExpandAll();
                TreeNode n, n1, n2;
                DataTable dtData;
                if (!Program.isAdmin && !Program.isViewAll)
                {
                    dtData = _svBranch.Branch_GetOne(Program.intBranchID).Tables[0];
                }
                else
                {
                    dtData = _svBranch.Branch_GetAll().Tables[0];
                }
                DataTable dt, dt2; 
                foreach (DataRow dr in dtData.Rows)
                {
                    n = trnode.Nodes.Add(dr["Branch_ID"].ToString(), dr["Branch_Name"].ToString(), 1, 1);
                    n.Tag = dr["Branch_ID"].ToString();
                    dt = _svDept.Department_GetWithBranch(Convert.ToInt32(n.Tag), 1).Tables[0];
                    foreach (DataRow drdept in dt.Rows)
                    {
                        n1 = n.Nodes.Add(drdept["Department_ID"].ToString(), drdept["Department_Name"].ToString(), 2, 3);
                        n1.Tag = drdept["Department_ID"].ToString();
                        // Each department node is expanded before its employees are added, so
                        // employees show as soon as the branch is opened.
                        n1.ExpandAll();                        
                        dt2 = _svEmp.Employee_GetWithDepartment(Convert.ToInt32(n1.Tag)).Tables[0];
                        foreach(DataRow dremp in dt2.Rows)
                        {
                            n2 = n1.Nodes.Add(dremp["Employee_ID"].ToString(), dremp["FullName"].ToString(), 4, 4);
                            n2.Tag = dremp["Employee_ID"].ToString();
                        }                        
                    }                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        /// <summary>
        /// Maps a date's weekday to its localized name. DayOfWeek.ToString gives the English enum
        /// names whatever the culture, so one of the seven cases always matches.
        /// </summary>
        public static string GetDayOfWeek(DateTime _date)
        {
            string sRet = "";
            sRet = _date.DayOfWeek.ToString();
            switch (sRet)
            {
                case "Monday":
                    sRet = UpdateUI.GetString("thuhai");
                    break;
                case "Tuesday":
                    sRet = UpdateUI.GetString("thuba");
                    break;
                case "Wednesday":
                    sRet = UpdateUI.GetString("thutu");
                    break;
                case "Thursday":
                    sRet = UpdateUI.GetString("thunam");
                    break;
                case "Friday":
                    sRet = UpdateUI.GetString("thusau");
                    break;
                case "Saturday":
                    sRet = UpdateUI.GetString("thubay");
                    break;
                case "Sunday":
                    sRet = UpdateUI.GetString("chunhat");
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Parses an int with the current culture and returns 0 when parsing fails, because
        /// TryParse sets i to 0 on failure. Negative values come back as parsed: "12" gives 12,
        /// "-3" gives -3, "abc" gives 0.
        /// </summary>
        public static int GetIntNo(string strIntNo)
        {
            int i;
            if (int.TryParse(strIntNo, out i) || i > 0)
            {
                return i;
            }
            else
            {
                i = 0;
                return i;
            }
        }

        /// <summary>
        /// Turns display text into a date, returning DateTime.MinValue when nothing fits. Commas
        /// and periods are removed and only the text before the first space is kept, which drops
        /// any time part. The formats are tried in order: dd/MM/yyyy, then MM/yyyy (day 1), then
        /// MM/dd/yyyy. So fields 03 and 04 read as 3 April, while 04 and 25 fail dd/MM and read as
        /// 25 April. Fields with one digit fail all formats, and dotted text loses its separators
        /// and fails too.
        /// </summary>
        public static DateTime GetDate(string sDate)
        {
            string s = sDate.Replace(",", "").Replace(".", "").Split(' ')[0];
            DateTime d;
            // Invariant culture makes "/" a literal slash, so the separator does not follow the
            // user's regional settings.
            if (DateTime.TryParseExact(s, "dd/MM/yyyy", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
            {
                // 1753-01-01 to 9999-12-31 is the range SQL Server's datetime type accepts; dates
                // outside it give the MinValue result.
                DateTime MinDate = DateTime.ParseExact("01/01/1753", "dd/MM/yyyy", CultureInfo.InvariantCulture);
                DateTime MaxDate = DateTime.ParseExact("31/12/9999", "dd/MM/yyyy", CultureInfo.InvariantCulture);
                if (DateTime.Compare(d, MinDate) < 0 || DateTime.Compare(d, MaxDate) > 0)
                    return DateTime.MinValue;
                return d;
            }
            else if (DateTime.TryParseExact(s, "MM/yyyy", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d))
            {
                DateTime MinDate = DateTime.ParseExact("01/1753", "MM/yyyy", CultureInfo.InvariantCulture);
                DateTime MaxDate = DateTime.ParseExact("12/9999", "MM/yyyy", CultureInfo.InvariantCulture);
                if (DateTime.Compare(d, MinDate) < 0 || DateTime.Compare(d, MaxDate) > 0)
                    return DateTime.MinValue;
                return d;
            }
            else if (DateTime.TryParseExact(s, "MM/dd/yyyy", CultureInfo.InvariantCulture,System.Globalization.DateTimeStyles.None, out d))
            {
                DateTime MinDate = DateTime.ParseExact("01/01/1753", "MM/dd/yyyy", CultureInfo.InvariantCulture);
                DateTime MaxDate = DateTime.ParseExact("12/31/9999", "MM/dd/yyyy", CultureInfo.InvariantCulture);
                if (DateTime.Compare(d, MinDate) < 0 || DateTime.Compare(d, MaxDate) > 0)
                    return DateTime.MinValue;
                return d;
            }
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// Decimal version of GetIntNo: the current culture decides the decimal and group
        /// separators, and parse failures give 0.
        /// </summary>
        public static decimal GetDecimalNo(string strDecimalNo)
        {
            decimal i;
            if (decimal.TryParse(strDecimalNo, out i) || i > 0)
            {
                return i;
            }
            else
            {
                i = 0;
                return i;
            }
        }
        /// <summary>
        /// Whole years of age at today's date, lowered by one when this year's birthday has not yet
        /// come. For example, born on 15 June with today on 14 June and a year difference of 24,
        /// the result is 23.
        /// </summary>
        public static int GetAge(DateTime birthDate)
        {
            DateTime n = DateTime.Now; // To avoid a race condition around midnight
            int age = n.Year - birthDate.Year;

            if (n.Month < birthDate.Month || (n.Month == birthDate.Month && n.Day < birthDate.Day))
                age--;

            return age;
        }
        /// <summary>
        /// Calendar months from t1 to t2, ignoring days: (year difference × 12) plus (month
        /// difference). The two ifs together add t2.Month minus t1.Month. The 31st of January to
        /// the 1st of February in the same year gives 1, and the result is negative when t2 is
        /// earlier.
        /// </summary>
        public static int GetMonth(DateTime t1, DateTime t2)
        {
            int _nummonth = (t2.Year - t1.Year) * 12;
            if (t2.Month < t1.Month)
            {
                _nummonth = _nummonth - (t1.Month - t2.Month);
            }
            if (t2.Month > t1.Month)
            {
                _nummonth = _nummonth + (t2.Month - t1.Month);
            }
            return _nummonth;
        }
        public static int GetDay(DateTime t1, DateTime t2)
        {
            // Convert.ToInt32 on a double rounds to the nearest integer with ties to even, so 1.5
            // days gives 2 and 2.5 days gives 2; a t2 earlier than t1 gives a negative count.
            int _numday = System.Convert.ToInt32((t2 - t1).TotalDays);
            return _numday;
        }
        /// <summary>
        /// Xác định ngày nhập có phải là ngày cuối tháng hay không
        /// </summary>
        public static bool IsEndOfMonth(DateTime date)
        {
            // Takes the first of the month, adds one month and steps back a day. The comparison
            // includes the time of day, so a last-day value with a non-midnight time returns
            // false. In a leap year February's last day comes out as the 29th.
            return new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1) == date;
        }
        /// <summary>
        /// Fills a combo with ages 18 to 70, 53 rows, with an int value and a text display.
        /// </summary>
        public static void LoadAge(ref System.Windows.Forms.ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("AgeID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("AgeName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = 18; i <= 70; i++)
            {
                drNew = dt.NewRow();
                drNew["AgeID"] = i;
                drNew["AgeName"] = i.ToString();
                // DataRowCollection.InsertAt appends when the position is past the current row
                // count, so passing i (starting at 18) keeps the rows in ascending order.
                dt.Rows.InsertAt(drNew, i);
            }
            // ValueMember and DisplayMember are set before DataSource, so the first binding
            // already uses the right columns.
            box.ValueMember = "AgeID";
            box.DisplayMember = "AgeName";
            box.DataSource = dt;
        }
        /// <summary>
        /// Adds a text column to a dgvUser grid and returns it. Alignment "L" or "" gives left and
        /// "R" gives right; "C", any other text and null give center. The header is always
        /// centered. Unlike the DataGridView overload below, DataPropertyName is not set here.
        /// </summary>
        public static DataGridViewColumn AddColumn(
            ref dgvUser dgv,
            string ColumnName,
            string ColumnHeader, string Alignment,
            int Width,
            bool IsVisible = true, bool IsReadOnly = true) {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // This guard only routes the four known codes to the switch; every other value, null
            // included, takes the else branch and is centered.
            if ((Alignment == "L") || (Alignment == "C") || (Alignment == "R") || (Alignment == ""))
            {
                switch (Alignment)
                {
                    case "L":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case "C":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "R":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
            }
            else
            {
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            col.Name = ColumnName;
            col.HeaderText = ColumnHeader;
            // .NET raises a width under MinimumWidth to it; Mono throws instead
            col.Width = Math.Max(Width, col.MinimumWidth);
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns.Add(col);
            // Visible and ReadOnly are applied after the column joins the grid, and the returned
            // column allows further changes by the caller.
            col.Visible = IsVisible;
            col.ReadOnly = IsReadOnly;
            return col;
        }

        /// <summary>
        /// Same as the dgvUser overload, with no defaults for IsVisible and IsReadOnly, and
        /// DataPropertyName set to ColumnName so the column binds to the data source field of that
        /// name.
        /// </summary>
        public static DataGridViewColumn AddColumn(
            ref DataGridView dgv,
            string ColumnName,
            string ColumnHeader, string Alignment,
            int Width,
            bool IsVisible, bool IsReadOnly)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            if ((Alignment == "L") || (Alignment == "C") || (Alignment == "R") || (Alignment == ""))
            {
                switch (Alignment)
                {
                    case "L":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                    case "C":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "R":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "":
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        break;
                }
            }
            else
            {
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            col.Name = ColumnName;
            col.HeaderText = ColumnHeader;
            col.DataPropertyName = ColumnName;
            // .NET raises a width under MinimumWidth to it; Mono throws instead
            col.Width = Math.Max(Width, col.MinimumWidth);
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns.Add(col);
            col.Visible = IsVisible;
            col.ReadOnly = IsReadOnly;
            return col;
        }
        #endregion

        #region [LoadCONTROL]
        /// <summary>
        /// Binds the marital status list from the service; display and value members are set before
        /// DataSource, matching the other loaders.
        /// </summary>
        public static void LoadMeritalStatus(ref ComboBox cbo)
        {
            try
            {
                HRMServiceProxy.MaritalStatusClient _svMarital = Service.MaritalStatus();

                cbo.DisplayMember = "MaritalStatus_Name";
                cbo.ValueMember = "MaritalStatus_ID";
                cbo.DataSource = _svMarital.MaritalStatus_GetAll().Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the religion list from the service using the same member-then-source order.
        /// </summary>
        public static void LoadReligion(ref ComboBox cbo)
        {
            try
            {
                HRMServiceProxy.ReligionClient _svReligion = Service.Religion();

                cbo.DisplayMember = "Religion_Name";
                cbo.ValueMember = "Religion_ID";
                cbo.DataSource = _svReligion.Religion_GetAll().Tables[0];

            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Fetches the ethnic list before clearing the binding, so a service failure leaves the
        /// previous items in place.
        /// </summary>
        public static void LoadEthnic(ref System.Windows.Forms.ComboBox box)
        {
            try
            {
                HRMServiceProxy.EthnicClient _svEthnic = Service.Ethnic();
                DataTable dt = _svEthnic.Ethnic_GetAll().Tables[0];
                box.DataSource = null;
                box.DisplayMember = "Ethnic_Name";
                box.ValueMember = "Ethnic_ID";
                box.DataSource = dt; 
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds insurance types with a blank first row whose code is "0". The combo shows the code
        /// when closed and both code and name in the drop-down, and its value is the code text
        /// rather than a numeric id.
        /// </summary>
        public static void LoadInsType(ref MultiColumnComboBox box)
        {
            try
            {
                HRMServiceProxy.InsTypeClient _svInsType = Service.InsType();
                DataTable dt = _svInsType.InsType_GetAll().Tables[0];
                DataRow drNew = dt.NewRow();
                drNew["InsType_Name"] = "";
                drNew["InsType_Code"] = "0";
                // The blank row goes in after the fetch, so it is at index 0 and is the default
                // selection.
                dt.Rows.InsertAt(drNew, 0);
                box.DataSource = null;
                box.DisplayMember = "InsType_Code";
                box.ColumnDisplays = new string[] { "InsType_Code", "InsType_Name" };
                box.ValueMember = "InsType_Code";
                box.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the recruitment entries returned for the given year.
        /// </summary>
        public static void LoadRecruitment(ref ComboBox cbo,int Year)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.RecruitmentClient _svRecruitment = Service.Recruitment();
                DataTable dt = _svRecruitment.Recruitment_GetAll(Year).Tables[0];
                cbo.DisplayMember = "Recruitment_Name";
                cbo.ValueMember = "Recruitment_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds every department, with each department's direct sub-departments inserted right
        /// after it as "Parent / Child". Only one level is flattened, and no blank row is added.
        /// </summary>
        public static void LoadDepartment(ref ComboBox cbo)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                DataTable dt = _svDept.Department_GetAll().Tables[0];
                DataRow drNew;
                int i = 0;
                // Select() returns a fixed array of the original rows, so inserting rows into dt
                // during the loop does not disturb the enumeration.
                DataRow[] arr = dt.Select();
                foreach (DataRow dr in arr)
                {
                    DataTable dt2 = _svDept.Department_GetWitchMasterID(Convert.ToInt32(dr["Department_ID"])).Tables[0];
                    if (dt2.Rows.Count > 0)
                    {
                        foreach (DataRow dr2 in dt2.Rows)
                        {
                            drNew = dt.NewRow();
                            drNew["Department_Name"] = dr["Department_Name"].ToString() + " / " + dr2["Department_Name"].ToString();
                            drNew["Department_ID"] = dr2["Department_ID"];
                            // i tracks the current parent's index in the growing table. With
                            // parents A, B and A holding a1 and a2: a1 goes to index 1 and a2 to
                            // 2, then i becomes 3, which is B's new index.
                            dt.Rows.InsertAt(drNew, i + 1);
                            i++;
                        }
                    }
                    i++;
                }
                cbo.DisplayMember = "Department_Name";
                cbo.ValueMember = "Department_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Same flattening as LoadDepartment(ComboBox) but limited to one branch (flag 1), with a
        /// blank row of id 0 at the top.
        /// </summary>
        public static void LoadDepartment(ref ComboBox cbo,int BranchID)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                DataTable dt = _svDept.Department_GetWithBranch(BranchID,1).Tables[0];
                DataRow drNew;
                int i = 0;
                DataRow[] arr = dt.Select();
                foreach (DataRow dr in arr)
                {
                    DataTable dt2 = _svDept.Department_GetWitchMasterID(Convert.ToInt32(dr["Department_ID"])).Tables[0];
                    if (dt2.Rows.Count > 0)
                    {
                        foreach (DataRow dr2 in dt2.Rows)
                        {
                            drNew = dt.NewRow();
                            drNew["Department_Name"] = dr["Department_Name"].ToString() + " / " + dr2["Department_Name"].ToString();
                            drNew["Department_ID"] = dr2["Department_ID"];
                            dt.Rows.InsertAt(drNew, i + 1);
                            i++;
                        }
                    }
                    i++;
                }
                // The blank row is added only after the flattening, so it does not shift the
                // indexes that the loop used.
                drNew = dt.NewRow();
                drNew["Department_Name"] = "";
                drNew["Department_ID"] = 0;
                dt.Rows.InsertAt(drNew,0);
                cbo.DisplayMember = "Department_Name";
                cbo.ValueMember = "Department_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Nạp Tree Phòng
        /// </summary>
        public static void LoadDepartment(ref DropDownTreeView tv, int BranchID)
        {
            try
            {
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                tv.Nodes.Clear();
                TreeNode rootNode = tv.Nodes.Add("Root", "", 0, 0);
                rootNode.Tag = 0;
                rootNode.ExpandAll();
                TreeNode trnode;
                DataTable dt = _svDept.Department_GetWithBranch(BranchID,1).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    trnode = rootNode.Nodes.Add(dr["Department_ID"].ToString(), dr["Department_Name"].ToString(), 2, 3);
                    trnode.Tag = Convert.ToInt32(dr["Department_ID"]);
                    trnode.ExpandAll();
                    AddChildNode(trnode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Tool-strip version for one branch: child departments sit under their parent, indented by
        /// five spaces, with no parent prefix. A blank row with id 0 is added at the top.
        /// </summary>
        public static void LoadDepartment(ref ToolStripComboBox cbo, int BranchID)
        {
            try
            {
                cbo.ComboBox.DataSource = null;
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                DataTable dt = _svDept.Department_GetWithBranch(BranchID,1).Tables[0];
                DataRow[] arr = dt.Select();
                int i = 0;
                DataRow drNew;
                foreach (DataRow dr in arr)
                {
                    DataTable dt2 = _svDept.Department_GetWitchMasterID(Convert.ToInt32(dr["Department_ID"])).Tables[0];
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        drNew = dt.NewRow();
                        drNew["Department_Name"] = "     " + dr2["Department_Name"].ToString();
                        drNew["Department_ID"] = dr2["Department_ID"];
                        dt.Rows.InsertAt(drNew, i + 1);
                        i++;
                    }
                    i++;
                }
                drNew = dt.NewRow();
                drNew["Department_Name"] = "";
                drNew["Department_ID"] = 0;
                dt.Rows.InsertAt(drNew, 0);
                cbo.ComboBox.DisplayMember = "Department_Name";
                cbo.ComboBox.ValueMember = "Department_ID";
                cbo.ComboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Tool-strip version over all departments, with children indented by three spaces and a
        /// blank first row with id 0; the index tracking matches the other department loaders.
        /// </summary>
        public static void LoadDepartment(ref ToolStripComboBox cbo)
        {
            try
            {
                cbo.ComboBox.DataSource = null;
                HRMServiceProxy.DepartmentClient _svDept = Service.Department();
                DataTable dt = _svDept.Department_GetAll().Tables[0];
                DataRow[] arr = dt.Select();
                int i = 0;
                DataRow drNew;
                foreach (DataRow dr in arr)
                {
                    DataTable dt2 = _svDept.Department_GetWitchMasterID(Convert.ToInt32(dr["Department_ID"])).Tables[0];
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        drNew = dt.NewRow();
                        drNew["Department_Name"] = "   " +  dr2["Department_Name"].ToString();
                        drNew["Department_ID"] = dr2["Department_ID"];
                        dt.Rows.InsertAt(drNew, i + 1);
                        i++;
                    }
                    i++;
                }
                drNew = dt.NewRow();
                drNew["Department_Name"] = "";
                drNew["Department_ID"] = 0;
                dt.Rows.InsertAt(drNew, 0);
                cbo.ComboBox.DisplayMember = "Department_Name";
                cbo.ComboBox.ValueMember = "Department_ID";
                cbo.ComboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// A branch id above 0 limits grades to that branch; 0 or a negative id loads all grades.
        /// </summary>
        public static void LoadGrade(ref ComboBox cbo,int _BranchID)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.GradeClient _svGrade = Service.Grade();
                DataTable dt = new DataTable();
                if (_BranchID > 0)
                {
                    dt = _svGrade.Grade_GetByBranch(_BranchID).Tables[0];
                }
                else
                {
                    dt = _svGrade.Grade_GetAll().Tables[0];
                }
                cbo.DisplayMember = "Grade_Name";
                cbo.ValueMember = "Grade_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the levels of one grade; call it again when the grade selection changes, since
        /// DataSource is cleared first.
        /// </summary>
        public static void LoadLevel(ref ComboBox cbo, int _GradeID)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.LevelClient _svLevel = Service.Level();
                DataTable dt = new DataTable();
                dt = _svLevel.Level_GetByGrade(_GradeID).Tables[0];
                cbo.DisplayMember = "Level_Name";
                cbo.ValueMember = "Level_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        public static void LoadPosition(ref ComboBox cbo)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.PositionClient _svPos = Service.Position();
                DataTable dt = _svPos.Position_GetAll().Tables[0];
                cbo.DisplayMember = "Position_Name";
                cbo.ValueMember = "Position_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the positions for a branch code, with a blank row of id 0 as the default
        /// selection.
        /// </summary>
        public static void LoadPositionByBranchCode(ref ComboBox cbo, string _BranchCode)
        {
            try
            {
                cbo.DataSource = null;
                HRMServiceProxy.PositionClient _svPos = Service.Position();
                DataTable dt = _svPos.Position_GetByBranchCode(_BranchCode).Tables[0];
                DataRow drNew = dt.NewRow();
                drNew["Position_Name"] = "";
                drNew["Position_ID"] = 0;
                dt.Rows.InsertAt(drNew, 0);
                cbo.DisplayMember = "Position_Name";
                cbo.ValueMember = "Position_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Users who are neither admin nor view-all get only their own branch, with no placeholder.
        /// Everyone else gets all branches, topped by a "choose" placeholder with Branch_ID 0, so
        /// callers treat 0 as no selection.
        /// </summary>
        public static void LoadBranch(ref ComboBox box)
        {
            try
            {
                box.DataSource = null;
                HRMServiceProxy.BranchClient _svBra = Service.Branch();
                DataTable dt;
                if (!Program.isAdmin && !Program.isViewAll)
                {
                    dt = _svBra.Branch_GetOne(Program.intBranchID).Tables[0];
                }
                else
                {
                    dt = _svBra.Branch_GetAll().Tables[0];
                    DataRow drnew = dt.NewRow();
                    drnew["Branch_Name"] = "---Chọn Đơn vị---";
                    drnew["Branch_ID"] = 0;
                    dt.Rows.InsertAt(drnew,0);
                }
                box.DisplayMember = "Branch_Name";
                box.ValueMember = "Branch_ID";
                box.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the branches of one region, with a placeholder row of id 0 first; users are not
        /// limited to their own branch here.
        /// </summary>
        public static void LoadBranchByRegionCode(ref ComboBox box,string _RegionCode)
        {
            try
            {
                box.DataSource = null;
                HRMServiceProxy.BranchClient _svBra = Service.Branch();
                DataTable dt = _svBra.Branch_GetByRegionCode(_RegionCode).Tables[0];
                DataRow drnew = dt.NewRow();
                drnew["Branch_Name"] = "---Chọn Đơn vị---";
                drnew["Branch_ID"] = 0;
                dt.Rows.InsertAt(drnew, 0);
                box.DisplayMember = "Branch_Name";
                box.ValueMember = "Branch_ID";
                box.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Tool-strip version of the region branch list; it works on the inner ComboBox because
        /// binding members live there.
        /// </summary>
        public static void LoadBranchByRegionCode(ref ToolStripComboBox box, string _RegionCode)
        {
            try
            {
                box.ComboBox.DataSource = null;
                HRMServiceProxy.BranchClient _svBra = Service.Branch();
                DataTable dt = _svBra.Branch_GetByRegionCode(_RegionCode).Tables[0];
                DataRow drnew = dt.NewRow();
                drnew["Branch_Name"] = "---Chọn Đơn vị---";
                drnew["Branch_ID"] = 0;
                dt.Rows.InsertAt(drnew, 0);
                box.ComboBox.DisplayMember = "Branch_Name";
                box.ComboBox.ValueMember = "Branch_ID";
                box.ComboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds all regions behind a placeholder whose Region_Code is 0, then selects the current
        /// user's region code from Program.strRegionCode.
        /// </summary>
        public static void LoadRegion(ref ComboBox box)
        {
            try
            {
                box.DataSource = null;
                HRMServiceProxy.RegionClient _svReg = Service.Region();
                DataTable dt = _svReg.Region_GetAll().Tables[0];
                DataRow drnew = dt.NewRow();
                drnew["Region_Name"] = "---Chọn Tỉnh/TP---";
                drnew["Region_Code"] = 0;
                dt.Rows.InsertAt(drnew, 0);
                box.DisplayMember = "Region_Name";
                box.ValueMember = "Region_Code";
                box.DataSource = dt;
                // Selection happens only after DataSource is set, because SelectedValue needs
                // bound items to match against.
                box.SelectedValue = Program.strRegionCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Tool-strip version of LoadRegion with the same placeholder and default selection.
        /// </summary>
        public static void LoadRegion(ref ToolStripComboBox box)
        {
            try
            {
                box.ComboBox.DataSource = null;
                HRMServiceProxy.RegionClient _svReg = Service.Region();
                DataTable dt = _svReg.Region_GetAll().Tables[0];
                DataRow drnew = dt.NewRow();
                drnew["Region_Name"] = "---Chọn Tỉnh/TP---";
                drnew["Region_Code"] = 0;
                dt.Rows.InsertAt(drnew, 0);
                box.ComboBox.DisplayMember = "Region_Name";
                box.ComboBox.ValueMember = "Region_Code";
                box.ComboBox.DataSource = dt;
                box.ComboBox.SelectedValue = Program.strRegionCode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Unlike the ComboBox overload, both restricted and full lists get a blank first row with
        /// Branch_ID 0.
        /// </summary>
        public static void LoadBranch(ref ToolStripComboBox box)
        {
            try
            {
                box.ComboBox.DataSource = null;
                HRMServiceProxy.BranchClient _svBra = Service.Branch();
                DataTable dt;
                if (!Program.isAdmin && !Program.isViewAll)
                {
                    dt = _svBra.Branch_GetOne(Program.intBranchID).Tables[0];
                }
                else
                {
                    dt = _svBra.Branch_GetAll().Tables[0];
                }

                DataRow drnew = dt.NewRow();
                drnew["Branch_Name"] = "";
                drnew["Branch_ID"] = 0;
                dt.Rows.InsertAt(drnew,0);
                box.ComboBox.DisplayMember = "Branch_Name";
                box.ComboBox.ValueMember = "Branch_ID";
                box.ComboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the employees of one department, showing Employee_FullName with Employee_ID as the
        /// value.
        /// </summary>
        public static void LoadEmployeeByDepartment(ref ToolStripComboBox box, int DeptID)
        {
            try
            {
                box.ComboBox.DataSource = null;
                HRMServiceProxy.EmployeeClient _svEmp = Service.Employee();
                DataTable dt = _svEmp.Employee_GetByDepartment(DeptID).Tables[0];
                box.ComboBox.DisplayMember = "Employee_FullName";
                box.ComboBox.ValueMember = "Employee_ID";
                box.ComboBox.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds all contract types, with no blank row.
        /// </summary>
        public static void LoadContractType(ref ComboBox cbo)
        {
            try
            {
                HRMServiceProxy.ContractTypeClient _svConType = Service.ContractType();
                DataTable dt = _svConType.ContractType_GetAll().Tables[0];
                cbo.DisplayMember = "ContractType_Name";
                cbo.ValueMember = "ContractType_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Binds the contract types for a branch code, with a blank row of id 0 as the default.
        /// </summary>
        public static void LoadContractTypeByBranchCode(ref ComboBox cbo, string _BranchCode)
        {
            try
            {
                HRMServiceProxy.ContractTypeClient _svConType = Service.ContractType();
                DataTable dt = _svConType.ContractType_GetByBranchCode(_BranchCode).Tables[0];
                DataRow drNew = dt.NewRow();
                drNew["ContractType_Name"] = "";
                drNew["ContractType_ID"] = 0;
                dt.Rows.InsertAt(drNew, 0);
                cbo.DisplayMember = "ContractType_Name";
                cbo.ValueMember = "ContractType_ID";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Nạp loại kỷ luật
        /// </summary>
        public static void LoadMisConduct(ref ComboBox cbo)
        {
            try
            {
                HRMServiceProxy.MisConductClient _svMisConduct = Service.MisConduct();
                DataTable dt = _svMisConduct.MisConduct_GetAll().Tables[0];
                // Here DataSource is assigned before the display and value members, which the
                // combo then applies to the already bound list.
                cbo.DataSource = dt;
                cbo.DisplayMember = "MisConduct_Name";
                cbo.ValueMember = "MisConduct_ID";
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Lists the current year and the five before it (six rows) and preselects the current
        /// year.
        /// </summary>
        public static void LoadYears(ref System.Windows.Forms.ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("YearID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("YearName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = DateTime.Now.Year - 5; i <= DateTime.Now.Year; i++)
            {
                drNew = dt.NewRow();
                drNew["YearID"] = i;
                drNew["YearName"] = i.ToString();
                // The position passed is the year itself, which is far beyond the row count, so
                // each row is appended and the list stays in ascending order.
                dt.Rows.InsertAt(drNew, i);
            }
            box.ValueMember = "YearID";
            box.DisplayMember = "YearName";
            box.DataSource = dt;
            box.SelectedValue = DateTime.Today.Year;
        }

        /// <summary>
        /// Lists days 1 to 31 with two-digit display text such as "01"; the value is the plain int.
        /// The list does not depend on the month.
        /// </summary>
        public static void LoadDays(ref ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("DayID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("DayName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = 1; i <= 31; i++)
            {
                drNew = dt.NewRow();
                drNew["DayID"] = i;
                if(i<10)
                {
                    drNew["DayName"] = "0"+i.ToString();
                }
                else
                {
                    drNew["DayName"] = i.ToString();
                }
                
                dt.Rows.InsertAt(drNew, i);
            }
            box.ValueMember = "DayID";
            box.DisplayMember = "DayName";
            box.DataSource = dt;
        }

        /// <summary>
        /// Lists months 1 to 12 with two-digit display text.
        /// </summary>
        public static void LoadMonths(ref System.Windows.Forms.ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("MonthID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("MonthName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = 12; i >= 1; i--)
            {
                drNew = dt.NewRow();
                drNew["MonthID"] = i;
                if (i < 10)
                {
                    drNew["MonthName"] = "0" + i.ToString();
                }
                else
                {
                    drNew["MonthName"] = i.ToString();
                }
                // Each row is inserted at the top while counting down, so the final order is
                // ascending: 12, then 11 above it, ending with 1 first.
                dt.Rows.InsertAt(drNew, 0);
            }
            box.ValueMember = "MonthID";
            box.DisplayMember = "MonthName";
            box.DataSource = dt;
        }
        /// <summary>
        /// Nạp danh sách Tháng
        /// </summary>
        public static void LoadMonths(ref ToolStripComboBox box)
        {
            box.ComboBox.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("MonthID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("MonthName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = 1; i <= 12; i++)
            {
                drNew = dt.NewRow();
                drNew["MonthID"] = i;
                drNew["MonthName"] = i.ToString("00");
                dt.Rows.InsertAt(drNew, i);
            }
            box.ComboBox.ValueMember = "MonthID";
            box.ComboBox.DisplayMember = "MonthName";
            box.ComboBox.DataSource = dt;
            box.ComboBox.SelectedValue = DateTime.Today.Month;
        }

        /// <summary>
        /// Nạp danh sách Tháng (Có thể thêm mục Tất Cả)
        /// </summary>
        public static void LoadMonths(ref ToolStripComboBox box,bool appendAll)
        {
            if (!appendAll)
            {
                LoadMonths(ref box);
                return;
            }
            box.ComboBox.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("MonthID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("MonthName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            for (int i = 0; i <= 12; i++)
            {
                drNew = dt.NewRow();
                drNew["MonthID"] = i;
                drNew["MonthName"] = (i == 0 ? "Tất cả" : i.ToString("00"));
                dt.Rows.InsertAt(drNew, i);
            }
            box.ComboBox.ValueMember = "MonthID";
            box.ComboBox.DisplayMember = "MonthName";
            box.ComboBox.DataSource = dt;
            box.ComboBox.SelectedValue = DateTime.Today.Month;
        }
        /// <summary>
        /// Nạp danh sách Năm
        /// </summary>
        public static void LoadYears(ref ToolStripComboBox box)
        {
            box.Width = 55;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("YearID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("YearName", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            // Today is read once, so the range and the selected year agree even if the date
            // changes while the list is built.
            DateTime temptoday = DateTime.Today;
            int currentyer = temptoday.Year;
            for (int i = currentyer - 5; i <= currentyer; i++)
            {
                drNew = dt.NewRow();
                drNew["YearID"] = i;
                drNew["YearName"] = i.ToString("0000");
                dt.Rows.InsertAt(drNew, i);
            }
            box.ComboBox.ValueMember = "YearID";
            box.ComboBox.DisplayMember = "YearName";
            box.ComboBox.DataSource = null;
            box.ComboBox.DataSource = dt;
            box.ComboBox.SelectedValue = currentyer;
        }
        /// <summary>
        /// Nạp trạng thái hồ sơ Ứng Viên
        /// </summary>
        public static void NapTrangThaiHoSo(ref ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] = 1;
            drNew["Name"] = "Nhập hồ sơ";
            dt.Rows.InsertAt(drNew, 0);
            drNew = dt.NewRow();
            drNew["ID"] = 2;
            drNew["Name"] = "Đã phỏng vấn lần 1";
            dt.Rows.InsertAt(drNew, 1);
            drNew = dt.NewRow();
            drNew["ID"] = 3;
            drNew["Name"] = "Trượt phỏng vấn lần 1";
            dt.Rows.InsertAt(drNew, 2);
            drNew = dt.NewRow();
            drNew["ID"] = 4;
            drNew["name"] = "Đã phỏng vấn lần 2";
            dt.Rows.InsertAt(drNew, 3);
            drNew = dt.NewRow();
            drNew["ID"] = 5;
            drNew["Name"] = "Trượt phỏng vấn lần 2";
            dt.Rows.InsertAt(drNew, 4);
            drNew = dt.NewRow();
            drNew["ID"] = 6;
            drNew["Name"] = "Đã phỏng vấn lần 3";
            dt.Rows.InsertAt(drNew, 5);
            drNew = dt.NewRow();
            drNew["ID"] = 7;
            drNew["Name"] = "Trượt phỏng vấn lần 3";
            dt.Rows.InsertAt(drNew, 6);
            drNew = dt.NewRow();
            drNew["ID"] = 8;
            drNew["Name"] = "Trúng tuyển";
            dt.Rows.InsertAt(drNew, 7);
            box.ValueMember = "ID";
            box.DisplayMember = "Name";
            box.DataSource = dt;
        }
        /// <summary>
        /// Same statuses as the ComboBox version, plus an "all" row with ID 0 at the top for
        /// filtering.
        /// </summary>
        public static void NapTrangThaiHoSo(ref ToolStripComboBox box)
        {
            box.ComboBox.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] =0;
            drNew["Name"] = "...Tất cả...";
            dt.Rows.InsertAt(drNew,0);
            drNew = dt.NewRow();
            drNew["ID"] = 1;
            drNew["Name"] = "Nhập hồ sơ";
            dt.Rows.InsertAt(drNew,1);
            drNew = dt.NewRow();
            drNew["ID"] = 2;
            drNew["Name"] = "Đã phỏng vấn lần 1";
            dt.Rows.InsertAt(drNew, 2);
            drNew = dt.NewRow();
            drNew["ID"] = 3;
            drNew["Name"] = "Trượt phỏng vấn lần 1";
            dt.Rows.InsertAt(drNew, 3);
            drNew = dt.NewRow();
            drNew["ID"] = 4;
            drNew["name"] = "Đã phỏng vấn lần 2";
            dt.Rows.InsertAt(drNew, 4);
            drNew = dt.NewRow();
            drNew["ID"] = 5;
            drNew["Name"] = "Trượt phỏng vấn lần 2";
            dt.Rows.InsertAt(drNew, 5);
            drNew = dt.NewRow();
            drNew["ID"] = 6;
            drNew["Name"] = "Đã phỏng vấn lần 3";
            dt.Rows.InsertAt(drNew, 6);
            drNew = dt.NewRow();
            drNew["ID"] = 7;
            drNew["Name"] = "Trượt phỏng vấn lần 3";
            dt.Rows.InsertAt(drNew, 7);
            drNew = dt.NewRow();
            drNew["ID"] = 8;
            drNew["Name"] = "Trúng tuyển";
            dt.Rows.InsertAt(drNew, 8);
            box.ComboBox.ValueMember = "ID";
            box.ComboBox.DisplayMember = "Name";
            box.ComboBox.DataSource = dt;
        }
        /// <summary>
        /// Nạp thang điểm từng tiêu chí Ứng Viên
        /// </summary>
        public static void LoadPointByCriteria(string criteria, ref ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew = dt.NewRow();
            switch (criteria)
            {
                #region [Ngoai Hinh]
                
                case "Appearance":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "Sloppy";
                    dt.Rows.InsertAt(drNew, 0);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Not Orfanized";
                    dt.Rows.InsertAt(drNew, 1);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Function";
                    dt.Rows.InsertAt(drNew, 2);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Well Groomed";
                    dt.Rows.InsertAt(drNew, 3);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Warm & Charming";
                    dt.Rows.InsertAt(drNew, 4);
                    break;
                #endregion
                #region [Tinh Cach]               
                case "Personality":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "Unpleasant";
                    // InsertAt positions beyond the row count append, so these high indexes still
                    // produce the five labels in the order written.
                    dt.Rows.InsertAt(drNew, 5);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Needs effort";
                    dt.Rows.InsertAt(drNew, 6);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Kieable";
                    dt.Rows.InsertAt(drNew, 7);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Pleasing";
                    dt.Rows.InsertAt(drNew, 8);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Professional looking";
                    dt.Rows.InsertAt(drNew, 9);
                    break;
                #endregion
                #region [Dong Luc]
                case "Motivation":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "No drive";
                    dt.Rows.InsertAt(drNew, 10);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Doubtfull Interest";
                    dt.Rows.InsertAt(drNew, 11);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Sincere Desire";
                    dt.Rows.InsertAt(drNew, 12);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Strong Interrest";
                    dt.Rows.InsertAt(drNew, 13);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Highly motivated";
                    dt.Rows.InsertAt(drNew, 14);
                    break;
                #endregion
                #region [Giao Tiep]
                case "Communication":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "Confused Poor";
                    dt.Rows.InsertAt(drNew, 15);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Hazy";
                    dt.Rows.InsertAt(drNew, 16);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Answer to Questions";
                    dt.Rows.InsertAt(drNew, 17);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Speaks wwith confidence";
                    dt.Rows.InsertAt(drNew, 18);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Concise/Clear thoughts";
                    dt.Rows.InsertAt(drNew, 19);
                    break;
                #endregion
                #region [Trinh Do]
                case "Qualification":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "Not Adequate";
                    dt.Rows.InsertAt(drNew, 0);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Marginal";
                    dt.Rows.InsertAt(drNew, 1);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Suitable";
                    dt.Rows.InsertAt(drNew, 2);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Well qualified";
                    dt.Rows.InsertAt(drNew, 3);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Ideal";
                    dt.Rows.InsertAt(drNew, 4);
                    break;
                #endregion
                #region [Kien Thuc]
                case "Job Knowledge":
                    dt.Rows.Clear();
                    drNew = dt.NewRow();
                    drNew["Name"] = "None";
                    dt.Rows.InsertAt(drNew, 0);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Needs Traning";
                    dt.Rows.InsertAt(drNew, 1);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Basic Knowledge";
                    dt.Rows.InsertAt(drNew, 2);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Good Knowledge";
                    dt.Rows.InsertAt(drNew, 3);
                    drNew = dt.NewRow();
                    drNew["Name"] = "Excellent Knowledge";
                    dt.Rows.InsertAt(drNew, 4);
                    break;
                #endregion
            }
            box.ValueMember = "Name";
            box.DisplayMember = "Name";
            box.DataSource = dt;
        }
        /// <summary>
        /// Writes the five rating labels of a criterion onto five radio buttons, lowest first; an
        /// unknown criterion leaves their texts unchanged.
        /// </summary>
        public static void SetPointByCriteria(string criteria,
            ref RadioButton rdn1, ref RadioButton rdn2, ref RadioButton rdn3, ref RadioButton rdn4, ref RadioButton rdn5)
        {
            switch (criteria)
            {
                #region [Ngoai Hinh]
                case "Appearance":
                    rdn1.Text = "Sloppy";
                    rdn2.Text = "Not Orfanized";
                    rdn3.Text = "Function";
                    rdn4.Text = "Well Groomed";
                    rdn5.Text = "Professional looking";
                    break;
                #endregion
                #region [Tinh Cach]               
                case "Personality":
                    rdn1.Text = "Unpleasant";
                    rdn2.Text = "Needs effort";
                    rdn3.Text = "Kieable";
                    rdn4.Text = "Pleasing";
                    rdn5.Text = "Warm & Charming";
                    break;
                #endregion
                #region [Dong Luc]
                case "Motivation":
                    rdn1.Text = "No drive";
                    rdn2.Text = "Doubtfull Interest";
                    rdn3.Text = "Sincere Desire";
                    rdn4.Text = "Strong Interrest";
                    rdn5.Text = "Highly motivated";
                    break;
                #endregion
                #region [Giao Tiep]
                case "Communication":
                    rdn1.Text = "Confused Poor";
                    rdn2.Text = "Hazy";
                    rdn3.Text = "Answer to Questions";
                    rdn4.Text = "Speaks wwith confidence";
                    rdn5.Text = "Concise/Clear thoughts";
                    break;
                #endregion
                #region [Trinh Do]
                case "Qualification":
                    rdn1.Text = "Not Adequate";
                    rdn2.Text = "Marginal";
                    rdn3.Text = "Suitable";
                    rdn4.Text = "Well qualified";
                    rdn5.Text = "Ideal";
                    break;
                #endregion
                #region [Kien Thuc]
                case "Job Knowledge":
                    rdn1.Text = "None";
                    rdn2.Text = "Needs Traning";
                    rdn3.Text = "Basic Knowledge";
                    rdn4.Text = "Good Knowledge";
                    rdn5.Text = "Excellent Knowledge";
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Nạp Bảng Khả Năng Theo ABC
        /// </summary>
        public static void LoadAbility(ref MultiColumnComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("Code", typeof(System.String));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["Code"] = "";
            drNew["Name"] = "";
            dt.Rows.InsertAt(drNew, 0);
            drNew = dt.NewRow();
            drNew["Code"] = "E";
            drNew["Name"] = UpdateUI.GetString("xuatsac");
            dt.Rows.InsertAt(drNew, 1);
            drNew = dt.NewRow();
            drNew["Code"] = "VG";
            drNew["Name"] = UpdateUI.GetString("rattot");
            dt.Rows.InsertAt(drNew, 2);
            drNew = dt.NewRow();
            drNew["Code"] = "G";
            drNew["Name"] = UpdateUI.GetString("tot");
            dt.Rows.InsertAt(drNew, 3);
            drNew = dt.NewRow();
            drNew["Code"] = "AV";
            drNew["Name"] = UpdateUI.GetString("trungbinh");
            dt.Rows.InsertAt(drNew, 4);
            drNew = dt.NewRow();
            drNew["Code"] = "P";
            drNew["Name"] = UpdateUI.GetString("kem");
            dt.Rows.InsertAt(drNew, 5);
            box.DisplayMember = "Code";
            box.ColumnDisplays = new string[] { "Code", "Name" };
            box.ValueMember = "Code";
            box.DataSource = dt;
        }
        /// <summary>
        /// Fixed recruitment status filter with IDs 0, 1 and 2.
        /// </summary>
        public static void LoadRecruimentStatus(ref ToolStripComboBox box)
        {
            box.ComboBox.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] = 0;
            drNew["Name"] = "Chưa tham gia tuyển dụng";
            dt.Rows.InsertAt(drNew, 0);
            drNew = dt.NewRow();
            drNew["ID"] = 1;
            drNew["Name"] = "Đã tham gia tuyển dụng";
            dt.Rows.InsertAt(drNew, 1);
            drNew = dt.NewRow();
            drNew["ID"] = 2;
            drNew["Name"] = "Trượt";
            dt.Rows.InsertAt(drNew, 2);
            box.ComboBox.ValueMember = "ID";
            box.ComboBox.DisplayMember = "Name";
            box.ComboBox.DataSource = dt;
        }
        /// <summary>
        /// Shorter status list with IDs 0 and 2. The second row's position 2 is past the single
        /// existing row, so it is appended after ID 0.
        /// </summary>
        public static void LoadRecruimentStatus1(ref ToolStripComboBox box)
        {
            box.ComboBox.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] =0;
            drNew["Name"] = "Chưa tham gia tuyển dụng";
            dt.Rows.InsertAt(drNew, 0);        
            drNew = dt.NewRow();
            drNew["ID"] = 2;
            drNew["Name"] = "Trượt";
            dt.Rows.InsertAt(drNew, 2);
            box.ComboBox.ValueMember = "ID";
            box.ComboBox.DisplayMember = "Name";
            box.ComboBox.DataSource = dt;
        }
        /// <summary>
        /// Nạp Trang Thai Duyệt
        /// </summary>
        public static void NapTrangThaiDuyet(ref ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.Int32));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] = 0;
            drNew["Name"] = "---Chọn kết luận---";
            dt.Rows.InsertAt(drNew, 0);
            drNew = dt.NewRow();
            drNew["ID"] = 1;
            drNew["Name"] = "Đạt yêu cầu";
            dt.Rows.InsertAt(drNew, 1);
            drNew = dt.NewRow();
            drNew["ID"] = 2;
            drNew["Name"] = "Không đạt yêu cầu";
            dt.Rows.InsertAt(drNew, 2);
            drNew = dt.NewRow();
            drNew["ID"] = 3;
            drNew["Name"] = "Cần phỏng vấn lần 2";
            dt.Rows.InsertAt(drNew, 3);
            drNew = dt.NewRow();
            drNew["ID"] = 4;
            drNew["Name"] = "Cần gặp lãnh đạo cấp cao hơn";
            dt.Rows.InsertAt(drNew, 4);
            box.ValueMember = "ID";
            box.DisplayMember = "Name";
            box.DataSource = dt;
        }
        /// <summary>
        /// Nap Loại Khen Thưởng/Kỷ Luật Non List
        /// </summary>
        public static void NapLoaiKhenThuong(ref ComboBox box)
        {
            box.DataSource = null;
            DataTable dt = new DataTable();
            DataColumn colNumber = null;
            colNumber = new DataColumn("ID", typeof(System.String));
            dt.Columns.Add(colNumber);
            colNumber = new DataColumn("Name", typeof(System.String));
            dt.Columns.Add(colNumber);
            DataRow drNew;
            drNew = dt.NewRow();
            drNew["ID"] = "KT";
            drNew["Name"] = "Khen thưởng";
            dt.Rows.InsertAt(drNew, 0);
            drNew = dt.NewRow();
            drNew["ID"] = "KL";
            drNew["Name"] = "Kỷ luật";
            dt.Rows.InsertAt(drNew, 1);
            box.ValueMember = "ID";
            box.DisplayMember = "Name";
            box.DataSource = dt;
        }
        /// <summary>
        /// Nạp Grant Cha
        /// </summary>
        public static void LoadGrantParent(ref ComboBox box)
        {
            try
            {
                HRMServiceProxy.MainServiceClient _svMain = Service.MainService();
                string strSql = @"Select Grant_ID, Grant_Name from HRM_Grant Where Grant_ParentID = 0";

                box.DisplayMember = "Grant_Name";
                box.ValueMember = "Grant_ID";
                box.DataSource = _svMain.Query(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Nạp Grant Cha Formale
        /// </summary>
        public static void LoadGrantParentFormale(ref ComboBox box)
        {
            try
            {
                HRMServiceProxy.MainServiceClient _svMain = Service.MainService();
                string strSql = @"Select Grant_ID, Grant_Name from HRM_Grant Where Grant_ParentID = 0 and Grant_ForFemale is null";

                box.DisplayMember = "Grant_Name";
                box.ValueMember = "Grant_ID";
                box.DataSource = _svMain.Query(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Nạp Grant Con
        /// </summary>
        public static void LoadGrantSub(string Grant_ID, ref ComboBox box)
        {
            try
            {
                box.DataSource = null;
                int intGrantID;
                if (!int.TryParse(Grant_ID, out intGrantID))
                    return;
                HRMServiceProxy.MainServiceClient _svMain = Service.MainService();
                // Only the parsed integer, formatted with the invariant culture, goes into the SQL
                // text, so nothing but digits and a possible minus sign comes from the caller.
                string strSql = @"Select Grant_ID, Grant_Name from HRM_Grant Where Grant_ParentID = " + intGrantID.ToString(CultureInfo.InvariantCulture);

                box.DisplayMember = "Grant_Name";
                box.ValueMember = "Grant_ID";
                box.DataSource = _svMain.Query(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }

        #endregion

        #region [Message]
        /// <summary>
        /// Modal warning box, titled with the project name, telling the user they may not create
        /// records.
        /// </summary>
        public static void MesNotRightNew()
        {
            MessageBox.Show(UpdateUI.GetString("khongcoquyenthemmoi"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void MesNotRightEdit()
        {
            MessageBox.Show(UpdateUI.GetString("khongcoquyencapnhat"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void MesNotRightView()
        {
            MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void MesNotRightPrint()
        {
            MessageBox.Show(UpdateUI.GetString("khongcoquyenin"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void MesNotRightDelete()
        {
            MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Error-icon box for a failed update; the other failure notices below follow the same
        /// form.
        /// </summary>
        public static void MesNotUpdate()
        {
            MessageBox.Show(UpdateUI.GetString("capnhatkhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #region
        public static void MesNotCreate()
        {
            MessageBox.Show(UpdateUI.GetString("themmoikhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void MesNotDelete()
        {
            MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Success notices go through Program.taskbarNotifier rather than a MessageBox, with
        /// slide-up, show and slide-down timings from UIParamater.
        /// </summary>
        public static void MesUpdateSuccesful()
        {
            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("capnhatthanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
        }
        public static void MesCreateSuccesful()
        {
            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("themmoithanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
        }
        public static void MesDeleteSuccesful()
        {
            Program.taskbarNotifier.Show(UpdateUI.GetString("thongbao"), UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
        }
        #endregion
        #endregion
    }
}

namespace HRM.Presentation
{
    /// <summary>The older name of HRM.UISetting, which some forms still write.</summary>
    public class UISetting : HRM.UISetting { }
}
