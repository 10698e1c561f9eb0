/*
 * Event handlers and helpers of the insurance entry form. They fill the old and new factor or
 * amount boxes from the single row of dtQTBHXH and recompute derived factors when a percentage box
 * is validated. They also delete a whole period, open report previews and dialogs, filter the
 * detail grid and page through document headers. _Type picks which fields apply: "HS" uses the
 * factor boxes and "ML" uses the amount boxes. _DocumentID holds the current header and is changed
 * by the delete and paging handlers. arg_HeaderID maps a pager index to a header id. The delete
 * handler and the report and dialog handlers (except the group adjustment one) check _listRole
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HRM.BusinessLogic;
using HRM.HRMServiceProxy;
using System.Data.SqlClient;
namespace HRM
{
    public partial class frmInsurance : FormBase
    {
        #region GUI EVENTS
        /// <summary>
        /// Fills the old side ("MC") or the new side ("MM") for the layout chosen by _Type; any
        /// other value clears every box of both layouts. Each branch first resets its boxes to 0
        /// and only then writes values, so no stale numbers survive a missing row. Whatever the
        /// branch, the method ends by locking or unlocking the new job and over factor boxes for
        /// the employee in txtDetail_Insbookno.
        /// </summary>
        public void FillHSML(string sMucLuong)
        {
            // The row is used only when the table holds exactly one row; with zero or several rows
            // dr is null and the boxes keep the zeros set below.
            DataRow dr = dtQTBHXH.Rows.Count == 1 ? dtQTBHXH.Rows[0] : null;

            switch (sMucLuong)
            {
                case "MC":
                    switch (_Type)
                    {
                        case "HS":
                            // Resets both the old and the new factor boxes, not just the old ones,
                            // so filling the old side also blanks any new values typed earlier.
                            FormGlobals.TextBox_SetValue(0, txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldjobfactor, txtDetail_Oldareafactor, txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newjobfactor, txtDetail_Newareafactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldjobfactor_Percent);

                            if (dr != null)
                            {
                                txtDetail_Oldbasicfactor.Text = dr.GetValue<decimal>("Premium_BasicFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT);
                                txtDetail_Oldpositionfactor.Text = dr.GetValue<decimal>("Premium_PositionFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT);
                                txtDetail_Oldoverfactor.Text = dr.GetValue<decimal>("Premium_OverSeniorityFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                txtDetail_Oldjobfactor.Text = dr.GetValue<decimal>("Premium_SeniorityFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                txtDetail_Oldareafactor.Text = dr.GetValue<decimal>("Premium_AreaFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                decimal valbf, valpf, valovf, valjbf;
                                // Values are read back from the formatted text rather than the
                                // row, so the percentages below are computed from the numbers as
                                // displayed in CS_DISPLAY_RATE_FORMAT.
                                valbf = txtDetail_Oldbasicfactor.GetValue<decimal>();
                                valpf = txtDetail_Oldpositionfactor.GetValue<decimal>();
                                valovf = txtDetail_Oldoverfactor.GetValue<decimal>();
                                valjbf = txtDetail_Oldjobfactor.GetValue<decimal>();
                                // The guard avoids dividing by zero; when the basic factor is 0
                                // the percent box keeps the 0 written above.
                                if (valbf != 0)
                                {
                                    // Over factor as a percent of the basic factor, e.g. basic
                                    // 2.34 and over 0.234 give 10. Math.Round on a decimal rounds
                                    // halves to even, so 12.5 shows as 12.
                                    decimal ovfpc = valovf * 100M / valbf;
                                    txtDetail_Oldoverfactor_Percent.SetText(Math.Round(ovfpc));
                                }
                                if (valbf + valpf + valovf != 0)
                                {
                                    // Job factor as a percent of basic + position + over, e.g.
                                    // 2.34 + 0.3 + 0.234 = 2.874 and job 0.1437 give 5.
                                    decimal jbpc = valjbf * 100M / (valbf + valpf + valovf);
                                    txtDetail_Oldjobfactor_Percent.SetText(Math.Round(jbpc));
                                }
                                //Highlight khi His đổi hệ số
                                if (valpf != 0)
                                {
                                    this.txtDetail_Oldpositionfactor.ForeColor = Color.Red;
                                }
                                if (valovf != 0)
                                {
                                    this.txtDetail_Oldoverfactor.ForeColor = Color.Red;
                                }
                                if (valjbf != 0)
                                {
                                    this.txtDetail_Oldjobfactor.ForeColor = Color.Red;
                                }
                            }
                            break;
                        case "ML":
                            // Clears both amounts, then shows the old amount; GetDecimalValueUtil
                            // turns a DBNull salary into an empty box instead of throwing.
                            FormGlobals.TextBox_SetValue(0, txtOldAmount, txtNewAmount);
                            if (dtQTBHXH.Rows.Count == 1)
                            {
                                txtOldAmount.Text = GetDecimalValueUtil(dtQTBHXH.Rows[0]["Premium_Salary"], UIParamater.Phay2So);
                            }
                            break;
                    }
                    break;
                case "MM":
                    switch (_Type)
                    {
                        case "HS":
                            // Same reset as the "MC" branch, so filling the new side also blanks
                            // the old factor boxes.
                            FormGlobals.TextBox_SetValue(0, txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldjobfactor, txtDetail_Oldareafactor, txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newjobfactor, txtDetail_Newareafactor, txtDetail_Newoverfactor_Percent, txtDetail_Newjobfactor_Percent);
                            if (dr != null)
                            {
                                txtDetail_Newbasicfactor.Text = dr.GetValue<decimal>("Premium_BasicFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT);
                                txtDetail_Newpositionfactor.Text = dr.GetValue<decimal>("Premium_PositionFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT);
                                txtDetail_Newoverfactor.Text = dr.GetValue<decimal>("Premium_OverSeniorityFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                txtDetail_Newjobfactor.Text = dr.GetValue<decimal>("Premium_SeniorityFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                txtDetail_Newareafactor.Text = dr.GetValue<decimal>("Premium_AreaFactor", 0).ToString(Globals.CS_DISPLAY_RATE_FORMAT); ;
                                decimal newValbf, newValpf, newValovf, newValjbf;
                                newValbf = txtDetail_Newbasicfactor.GetValue<decimal>();
                                newValpf = txtDetail_Newpositionfactor.GetValue<decimal>();
                                newValovf = txtDetail_Newoverfactor.GetValue<decimal>();
                                newValjbf = txtDetail_Newjobfactor.GetValue<decimal>();
                                // Unlike the old side, a percent is written only when the factor
                                // itself is non-zero; otherwise the box keeps its reset 0.
                                if (newValovf != 0 && newValbf != 0)
                                {
                                    decimal ovfpc = newValovf * 100M / newValbf;
                                    txtDetail_Newoverfactor_Percent.SetText(Math.Round(ovfpc));
                                }
                                if (newValjbf != 0 && newValbf + newValpf + newValovf != 0)
                                {
                                    // Same formula as the old side, e.g. 0.1437 / 2.874 × 100 = 5.
                                    decimal jbpc = newValjbf * 100M / (newValbf + newValpf + newValovf);
                                    txtDetail_Newjobfactor_Percent.SetText(Math.Round(jbpc));
                                }
                            }
                            break;
                        case "ML":
                            FormGlobals.TextBox_SetValue(0, txtOldAmount, txtNewAmount);
                            if (dr != null)
                            {
                                // This branch reads the row through dr, while the "MC" amount
                                // branch reads Rows[0] directly; both only run when exactly one
                                // row exists.
                                txtNewAmount.Text = dr.GetValue<decimal>("Premium_Salary", 0).ToString(UIParamater.Phay2So);
                            }
                            break;
                    }
                    break;
                default:
                    // Clears every factor and amount box regardless of _Type.
                    FormGlobals.TextBox_SetValue(0, txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldoverfactor, txtDetail_Oldjobfactor_Percent, txtDetail_Oldjobfactor, txtDetail_Oldareafactor, txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor_Percent, txtDetail_Newoverfactor, txtDetail_Newjobfactor_Percent, txtDetail_Newjobfactor, txtDetail_Newareafactor, txtDetail_Oldoverfactor_Percent, txtDetail_Oldjobfactor_Percent, txtDetail_Newoverfactor_Percent, txtDetail_Newjobfactor_Percent, txtOldAmount, txtNewAmount);
                    break;
            }
            //Check có hưởng TNN không?
            KhongTinhTNNvsTNVK(this.txtDetail_Insbookno.Text);
        }
        /// <summary>
        /// Looks up the employee by the social insurance book number through _wcfEmployee and sets
        /// the new job and over factor boxes, with their percent boxes, view-only according to
        /// UnJobFactor and UnOverFactor. When no employee is found nothing changes. Tooltips are
        /// only added when a flag is true and are not removed when it is false.
        /// </summary>
        private void KhongTinhTNNvsTNVK(string SoSoBHXH)
        {
            EmployeeInfo empInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(SoSoBHXH);
            if (empInfo != null)
            {
                FormGlobals.Control_SetViewOnly(empInfo.UnJobFactor, this.txtDetail_Newjobfactor, this.txtDetail_Newjobfactor_Percent);
                FormGlobals.Control_SetViewOnly(empInfo.UnOverFactor, this.txtDetail_Newoverfactor, this.txtDetail_Newoverfactor_Percent);
                if (empInfo.UnJobFactor)
                {
                    toolTip1.SetToolTip(this.txtDetail_Newjobfactor, "TNN bị khóa do lao động này được đánh dấu không tham gia TNN bên nhân sự");
                    toolTip1.SetToolTip(this.txtDetail_Newjobfactor_Percent, "TNN bị khóa do lao động này được đánh dấu không tham gia TNN bên nhân sự");
                }
                if (empInfo.UnOverFactor)
                {
                    toolTip1.SetToolTip(this.txtDetail_Newoverfactor, "TNKVK bị khóa do lao động này được đánh dấu không tham gia TNVK bên nhân sự");
                    toolTip1.SetToolTip(this.txtDetail_Newoverfactor_Percent, "TNVK bị khóa do lao động này được đánh dấu không tham gia TNVK bên nhân sự");
                }
            }
        }
        /// <summary>
        /// Deletes every detail of the current document and its header for the period shown, then
        /// moves to the preceding document of that period. It needs Delete permission, an existing
        /// document (_DocumentID &gt; 0) and a Yes to the confirmation.
        /// </summary>
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            if (_listRole.Delete == false)
            {
                MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_DocumentID <= 0) return;
            if (MessageBox.Show("Bạn có chắc chắn muốn xóa hết các phát sinh trong kỳ này không!"
                                , UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The period is read before anything is deleted, because the message at the end
                // reports it, possibly stepped back.
                int prd = txtDocument_Period.GetValue<int>();
                // Details go before the header, matching the order in which a header owns its
                // details.
                Detail_Controller.Instance().Detail_Delete(0, _DocumentID);
                // Thousands separators are stripped from the year text before conversion, e.g.
                // "2,024" becomes 2024; non-numeric month or period text makes Convert.ToInt32
                // throw a FormatException.
                BhHeader_Controller.Instance().Header_DeleteByPeriod(Program.strBranchCode
                                                                    , Convert.ToInt32(txtDocument_Year.Text.Replace(",", "").Replace(".", ""))
                                                                    , Convert.ToInt32(txtDocument_Month.Text)
                                                                    , Convert.ToInt32(txtDocument_Period.Text)
                                                                    , _Type);
                // The returned id becomes the current document even when it is not positive, so in
                // that case the form has no current document.
                _DocumentID = BhHeader_Controller.Instance().Header_GetPreDocumentPeroid(Program.strBranchCode
                                                                   , Convert.ToInt32(txtDocument_Year.Text.Replace(",", "").Replace(".", ""))
                                                                   , Convert.ToInt32(txtDocument_Month.Text)
                                                                   , Convert.ToInt32(txtDocument_Period.Text)
                                                                   , _Type);
                // When a preceding document exists the period box steps back by one but never
                // below 1, e.g. 3 becomes 2 and 1 stays 1; otherwise the box and message keep the
                // deleted period.
                if (_DocumentID > 0)
                {
                    if (prd > 1)
                    {
                        prd -= 1;
                    }
                    else
                    {
                        prd = 1;
                    }
                    txtDocument_Period.Text = prd.ToString();
                }
                // Rebuilds the page-to-header map before redrawing the pager and the grid, so the
                // pager no longer points at the deleted header.
                arg_HeaderID = Header_GetList();
                Pager.Invalidate();
                LoadList();
                txtDetail_Insbookno.Focus();
                MessageBox.Show("Đã xóa thành công dữ liệu của kỳ " + prd.ToString()
                         + " tháng " + txtDocument_Month.Text
                         + " năm " + txtDocument_Year.Text.Replace(",", "").Replace(".", ""));
            }
        }

        private void btnForm03New_Click(object sender, EventArgs e)
        {
            //Mẫu 03
            if (_listRole.View == true)
            {
                // Four parameters: caption, period, month and year with separators stripped;
                // unlike the test reports, _Type is not passed. The preview is shown modeless with
                // this form as owner.
                frmPreviewReport frmcrv = new frmPreviewReport("BHXHMau03_KhongTangMoi", new string[] { "Mẫu 03"
                                                                                                        , this.txtDocument_Period.Text
                                                                                                        , this.txtDocument_Month.Text
                                                                                                        , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "") });
                frmcrv.Show(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Recomputes the new over factor from its percentage of the new basic factor, e.g. basic
        /// 2.34 and 10 percent give 0.234, written in Cham3So format.
        /// </summary>
        private void txtOverFactor_Percent_Validated(object sender, EventArgs e)
        {
            if (txtDetail_Newoverfactor.Text.Length == 0)
            {
                txtDetail_Newoverfactor.Text = "0";
            }
            decimal valbf = UISetting.GetDecimalNo(txtDetail_Newbasicfactor.Text);
            decimal valovp = UISetting.GetDecimalNo(txtDetail_Newoverfactor_Percent.Text);

            txtDetail_Newoverfactor.Text = ((valovp * valbf) / 100).ToString(UIParamater.Cham3So);
        }

        /// <summary>
        /// Recomputes the new job factor as (basic + position + over) × percent / 100, e.g. (2.34 +
        /// 0.3 + 0.234) × 5 / 100 = 0.1437, shown as 0.144 if Cham3So keeps three decimals. The
        /// over factor is rewritten in the same format so both boxes show the same precision.
        /// </summary>
        private void txtJobFactor_Percent_Validated(object sender, EventArgs e)
        {
            decimal valbf = UISetting.GetDecimalNo(txtDetail_Newbasicfactor.Text);
            decimal valpf = UISetting.GetDecimalNo(txtDetail_Newpositionfactor.Text);
            // The percent is parsed with Globals.Object_GetValue, while the other boxes use
            // UISetting.GetDecimalNo.
            decimal valjbp = Globals.Object_GetValue<decimal>(txtDetail_Newjobfactor_Percent.Text);
            decimal valovf = UISetting.GetDecimalNo(txtDetail_Newoverfactor.Text);
            decimal valjbf = ((valbf + valpf + valovf) * valjbp / 100);
            //Cập nhật lại hệ số
            txtDetail_Newoverfactor.Text = (valovf).ToString(UIParamater.Cham3So);
            txtDetail_Newjobfactor.Text = valjbf.ToString(UIParamater.Cham3So);
        }
        /// <summary>
        /// Formats a database value for a text box: null or DBNull gives an empty string, anything
        /// else goes through Convert.ToDecimal and the given format. It is protected, so derived
        /// forms can call it.
        /// </summary>
        protected string GetDecimalValueUtil(object obj, string Format)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return "";
            }
            return Convert.ToDecimal(obj).ToString(Format);
        }
        private void txtInsTypeCode_Validated(object sender, EventArgs e)
        {
            ThayDoiPhuongAn();
        }
        /// <summary>
        /// Ignores Enter and does nothing until a book number is entered. It counts the codes in
        /// dtInsTypeCode that start with the typed text, doubling quotes so the DataTable
        /// expression stays valid. If none match, the picker list opens and its choice replaces the
        /// text. If codes match and exactly two characters are typed without both being selected,
        /// focus moves on to the social rate box.
        /// </summary>
        private void txtInsTypeCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) return;

            if (txtDetail_Insbookno.Text.Length == 0)
            {
                return;
            }
            // E.g. typing "X" when no code starts with X gives a count of 0, which opens
            // frmInsTypeList in its true mode.
            if (Globals.Object_GetValue<int>(dtInsTypeCode.Compute("COUNT(InsType_Code)", "InsType_Code LIKE '" + txtDetail_Instypecode.Text.Replace("'", "''") + "%'")) <= 0)
            {
                frmInsTypeList frm = new frmInsTypeList(true);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    txtDetail_Instypecode.Text = frm.InsTypeCode;
                    txtDetail_Instypecode.SelectAll();
                    txtDetail_Instypecode.Focus();
                    return;
                }
            }
            else if (txtDetail_Instypecode.Text.Trim().Length == 2 && (txtDetail_Instypecode.SelectionLength != 2))
            {
                txtDetail_Socialrate.Focus();
            }
        }
        /// <summary>
        /// Old-side copy of the over factor recomputation: old basic × percent / 100, e.g. 2.34 ×
        /// 10 / 100 = 0.234.
        /// </summary>
        private void txtOldOverFactor_Percent_Validated(object sender, EventArgs e)
        {
            if (txtDetail_Oldoverfactor.Text.Length == 0)
            {
                txtDetail_Oldoverfactor.Text = "0";
            }
            decimal valbf = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
            decimal valovp = UISetting.GetDecimalNo(txtDetail_Oldoverfactor_Percent.Text);

            txtDetail_Oldoverfactor.Text = ((valovp * valbf) / 100).ToString(UIParamater.Cham3So);
        }

        /// <summary>
        /// Old-side copy of the job factor recomputation. An empty percent box is set to "0" first,
        /// so the box then shows 0 and a job factor of 0.
        /// </summary>
        private void txtOldJobFactor_Percent_Validated(object sender, EventArgs e)
        {
            if (txtDetail_Oldjobfactor_Percent.Text.Length == 0)
            {
                txtDetail_Oldjobfactor_Percent.Text = "0";
            }
            decimal valbf = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
            decimal valpf = UISetting.GetDecimalNo(txtDetail_Oldpositionfactor.Text);
            decimal valjbp = UISetting.GetDecimalNo(txtDetail_Oldjobfactor_Percent.Text);
            decimal valovf = UISetting.GetDecimalNo(txtDetail_Oldoverfactor.Text);
            decimal valjbf = ((valbf + valpf + valovf) * valjbp / 100);
            //Cập nhật lại hệ số
            txtDetail_Oldoverfactor.Text = (valovf).ToString(UIParamater.Cham3So);
            txtDetail_Oldjobfactor.Text = valjbf.ToString(UIParamater.Cham3So);
        }

        /// <summary>
        /// Caps the new amount at 20 times the document's basic salary. The cap applies only when
        /// that salary is positive, e.g. a salary of 1,490,000 caps the amount at 29,800,000,
        /// written with thousands separators.
        /// </summary>
        private void txtNewAmount_Leave(object sender, EventArgs e)
        {
            if (UISetting.GetDecimalNo(txtNewAmount.Text) > UISetting.GetDecimalNo(txtDocument_Basicsalary.Text) * 20 && UISetting.GetDecimalNo(txtDocument_Basicsalary.Text) > 0)
            {
                txtNewAmount.Text = (UISetting.GetDecimalNo(txtDocument_Basicsalary.Text) * 20).ToString("#,##0");
            }
        }
        /// <summary>
        /// Makes the three rate boxes and both factor group boxes editable again.
        /// </summary>
        private void disable_readonly()
        {
            FormGlobals.Control_SetViewOnly(false, txtDetail_Socialrate, txtDetail_Medicalrate, txtDetail_Unemployedrate);
            FormGlobals.Control_SetViewOnly(false, grbMucCu, grbMucMoi);
        }

        #endregion
        #region Report
        /// <summary>
        /// Maps a menu key to a report name and its parameter list and shows the preview unless it
        /// is in export mode. It needs View permission. The keys starting with "HSML_" reuse the
        /// report without that prefix, but pass "0" as the period and empty strings instead of
        /// _Type.
        /// </summary>
        private void Report_XemBaoCao(string sReportName)
        {
            if (!_listRole.View)
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmPreviewReport frm = null;
            switch (sReportName)
            {
                case "BHXHMau03_TEST":
                    frm = new frmPreviewReport("BHXHMau03_TEST", new string[] { "Mẫu 03"
                                                                         , this.txtDocument_Period.Text
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "") 
                                                                         , _Type});
                    break;
                case "BHXHMau03_KhongTangMoi_TEST":
                    frm = new frmPreviewReport("BHXHMau03_KhongTangMoi_TEST", new string[] { "Mẫu 03"
                                                                         , this.txtDocument_Period.Text
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "") 
                                                                         , _Type});
                    break;
                // The extra "0" before _Type matches the company-wide flag that btnForm02_Click
                // and btnForm02All_Click pass to the same report family.
                case "BHXH_Mau02aTBH_TEST":
                    frm = new frmPreviewReport("BHXH_Mau02aTBH_TEST", new string[] { "Mẫu 02"
                                                                         , this.txtDocument_Period.Text
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "")
                                                                         , "0", 
                                                                         _Type});
                    break;
                case "BHXHMauD02TS":
                    frm = new frmPreviewReport("BHXHMauD02TS", new string[] { "Mẫu D02-TS"
                                                                         , this.txtDocument_Period.Text
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "")
                                                                         , _Type});
                    break;
                case "HSML_BHXHMauD02TS":
                    frm = new frmPreviewReport("BHXHMauD02TS", new string[] { "Mẫu D02-TS"
                                                                         , "0"
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "")
                                                                         , ""});
                    break;
                case "BHXHMauD02TS_Moi":
                    frm = new frmPreviewReport("BHXHMauD02TS_Moi", new string[] { "Mẫu D02-TS"
                                                                         , this.txtDocument_Period.Text
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "")
                                                                         , _Type});
                    break;
                case "HSML_BHXHMauD02TS_Moi":
                    frm = new frmPreviewReport("BHXHMauD02TS_Moi", new string[] { "Mẫu D02-TS"
                                                                         , "0"
                                                                         , this.txtDocument_Month.Text
                                                                         , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "") 
                                                                         , ""
                                                                         , ""});
                    break;
            }
            // frmPreviewReport decides isExport itself; only a preview that is not exporting is
            // shown, modeless, owned by this form.
            if ((frm.isExport) == false)
            {
                frm.Show(this);
            }
        }
        /// <summary>
        /// Each of the following menu handlers only forwards one fixed key to Report_XemBaoCao,
        /// which does the permission check.
        /// </summary>
        private void mẫu03aTBHTESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("BHXHMau03_TEST");
        }

        private void mẫu03aTBHKhôngCóTMTESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("BHXHMau03_KhongTangMoi_TEST");
        }

        private void mẫu02aTBHToànBộTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("BHXH_Mau02aTBH_TEST");
        }
        private void mẫuD02TSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("BHXHMauD02TS");
        }
        private void HSMLD02TSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("HSML_BHXHMauD02TS");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("BHXHMauD02TS_Moi");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Report_XemBaoCao("HSML_BHXHMauD02TS_Moi");
        }

        #endregion
        /// <summary>
        /// Opens the A01TS declaration dialog modally with the period's table dtQTBHTrongKy and the
        /// current _Type. It needs View permission.
        /// </summary>
        private void mẫuTờKhaiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_listRole.View == true)
            {
                frmToKhaiA01TS frm = new frmToKhaiA01TS(dtQTBHTrongKy, _Type);
                frm.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the group adjustment form maximized and modal, keeping it in the frm field. It
        /// subscribes frm_saveTangLuongHangLoat so that every detail that form saves is inserted
        /// into the current document. Unlike the report handlers, it does not check _listRole.
        /// </summary>
        private void điềuChỉnhTheoNhómToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm = new frmDieuChinhTheoNhom(_listRole, Convert.ToInt32(txtDocument_Year.Text.Replace(",", "").Replace(".", "")), Convert.ToInt32(txtDocument_Month.Text), _Type);
            frm.WindowState = FormWindowState.Maximized;
            frm.saveTangLuongHangLoat += new frmDieuChinhTheoNhom.SaveTangLuongHangLoat(frm_saveTangLuongHangLoat);
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Called by frmDieuChinhTheoNhom once for each detail it saves. The header is saved first
        /// so _DocumentID is valid, and a failed save aborts with a message. The detail is then
        /// inserted as a new row: all factors are zeroed and the region comes from the employee or
        /// else from Program.strRegionCode. The status is GhiGiam and the basic salary is the one
        /// in force at the detail's start date.
        /// </summary>
        void frm_saveTangLuongHangLoat(BhDetailInfo detailInfo)
        {
            if (!this.SaveHeader())
            {
                UISetting.MesNotUpdate();
                return;
            }
            // Forcing Detail_Id to 0 makes the insert create a new row even if the caller's object
            // carried an id.
            detailInfo.Detail_Id = 0;
            detailInfo.Detail_Documentid = _DocumentID;
            EmployeeInfo empInfo = _wcfEmployee.Employee_GetInfoBySIBookNo(detailInfo.Detail_Insbookno);
            detailInfo.Detail_Employeecode = empInfo.Code;
            detailInfo.Detail_Oldbasicfactor = detailInfo.Detail_Oldpositionfactor = detailInfo.Detail_Oldoverfactor = detailInfo.Detail_Oldjobfactor = detailInfo.Detail_Oldareafactor = detailInfo.Detail_Newbasicfactor = detailInfo.Detail_Newpositionfactor = detailInfo.Detail_Newoverfactor = detailInfo.Detail_Newjobfactor = detailInfo.Detail_Newareafactor = 0;
            detailInfo.Detail_Regioncode = !string.IsNullOrEmpty(empInfo.MedicalRegionCode) ? empInfo.MedicalRegionCode : Program.strRegionCode;
            detailInfo.Detail_Hospitalcode = this._MedicalPlace;
            detailInfo.Detail_Status = (int)HRMStatusData.GhiGiam;
            detailInfo.Detail_Description = "";
            detailInfo.Detail_Basicsalary = this.BasicSalary(detailInfo.Detail_Fromdate);
            // The new id is kept in _DetailID, and the grid is reloaded for each saved detail.
            _DetailID = Detail_Controller.Instance().Detail_Insert(detailInfo);
            LoadList();
        }
        /// <summary>
        /// Filters the grid's DataTable view in place without querying again. The book number and
        /// the full name match by substring ("like '%…%'"), while the insurance type code must
        /// match exactly. An empty keyword clears the filter.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (this.dgvList.DataSource != null)
            {
                // Doubling single quotes keeps a keyword such as O'Neil from breaking the
                // RowFilter expression.
                string keyWord = txtKeyWord.Text.Trim().Replace("'", "''");
                string filter = txtKeyWord.Text.Trim() != ""
                                ? string.Format("{0} like '%{1}%' OR {2} like '%{3}%' OR {4} = '{5}'"
                                , "Detail_InsBookNo"
                                , keyWord
                                , "Employee_FullName"
                                , keyWord
                                , "Detail_InsTypeCode"
                                , keyWord)
                                : string.Empty;
                (this.dgvList.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
        }

        #region -- PAGING --

        /// <summary>
        /// Hands Bind_Header and the new index to FormGlobals.App_ProgressShow, then records the
        /// index on the pager. Any exception is shown through FormGlobals.Message_Error.
        /// </summary>
        private void PagerControl_PageChanged(int pageIndex)
        {
            try
            {
                FormGlobals.App_ProgressShow(new SubInvoker(Bind_Header), pageIndex, string.Empty);
                Pager.PageIndex = pageIndex;
            }
            catch (Exception ex)
            {
                FormGlobals.Message_Error(ex);
            }
        }

        /// <summary>
        /// Loads the header for a pager index. A negative or unreadable index becomes 0, e.g. -1
        /// loads arg_HeaderID[0]. Nothing happens unless a header is already loaded (Document_Id
        /// &gt; 0). The header info is pushed to the form before LoadList runs.
        /// </summary>
        private void Bind_Header(object iPageIdx)
        {
            int pageIndex = Globals.Object_GetValue<int>(iPageIdx);
            pageIndex = (pageIndex >= 0) ? pageIndex : 0;

            if (_HeaderInfo.Document_Id > 0)
            {
                _DocumentID = arg_HeaderID[pageIndex];
                _HeaderInfo = BhHeader_Controller.Instance().Header_GetInfo(_DocumentID);
                HeaderInfo2Form();
                LoadList();
            }
        }
        #endregion

        private void btnForm02_Click(object sender, EventArgs e)
        {
            //Mẫu 02
            if (_listRole.View == true)
            {
                // The trailing "0" asks for the branch-level Mẫu 02; btnForm02All_Click passes "1"
                // to the same report for the whole company.
                frmPreviewReport frmcrv = new frmPreviewReport("BHXH_Mau02aTBH", new string[] { "Mẫu 02"
                                                                                                        , this.txtDocument_Period.Text
                                                                                                        , this.txtDocument_Month.Text
                                                                                                        , this.txtDocument_Year.Text.Replace(",", "").Replace(".", ""), "0" });
                frmcrv.Show(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnForm02All_Click(object sender, EventArgs e)
        {
            //Mẫu 02 toàn Cty
            if (_listRole.View == true)
            {
                frmPreviewReport frmcrv = new frmPreviewReport("BHXH_Mau02aTBH", new string[] { "Mẫu 02 toàn Cty"
                                                                                                        , this.txtDocument_Period.Text
                                                                                                        , this.txtDocument_Month.Text
                                                                                                        , this.txtDocument_Year.Text.Replace(",", "").Replace(".", ""), "1" });
                frmcrv.Show(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnForm03_Click(object sender, EventArgs e)
        {
            //Mẫu 03
            if (_listRole.View == true)
            {
                // Same parameters as btnForm03New_Click, but uses the BHXHMau03 report instead of
                // BHXHMau03_KhongTangMoi.
                frmPreviewReport frmcrv = new frmPreviewReport("BHXHMau03", new string[] { "Mẫu 03"
                                                                                                        , this.txtDocument_Period.Text
                                                                                                        , this.txtDocument_Month.Text
                                                                                                        , this.txtDocument_Year.Text.Replace(",", "").Replace(".", "") });
                frmcrv.Show(this);
            }
            else
            {
                MessageBox.Show("Bạn không có quyền xem!", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enter on the toolbar clicks whichever of Save or New Document is selected; Save is
        /// checked first.
        /// </summary>
        private void tsToolbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (btnSave.Selected)
                {
                    btnSave.PerformClick();
                }
                else if (btnNewDocument.Selected)
                {
                    btnNewDocument.PerformClick();
                }
            }
        }
        private void frmInsurance_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter applies the keyword filter. The sender and args are passed as null, which
        /// btnFilter_Click does not read.
        /// </summary>
        private void txtKeyWord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnFilter_Click(null, null);
            }
        }

        /// <summary>
        /// Character 13 is the carriage return, so this also applies the filter on Enter, alongside
        /// the KeyUp handler above.
        /// </summary>
        private void txtKeyWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.btnFilter_Click(null, null);
            }
        }

    }
}
