/*
 * Validates, saves, deletes and reloads insurance adjustment detail rows on the insurance form,
 * and handles its shortcuts, printing and employee lookup. A save runs in a fixed order: the panel
 * error check, then CheckValid, then SaveHeader, which inserts the document header or updates it
 * and keeps _DocumentID, then SaveDetail, which writes the detail row. _Type selects the checks:
 * "HS" works with salary factors and "ML" with amounts. CheckValid reads the history tables
 * dtQTBHXH and dtQTBHTN, which dgvList_CellClick loads for the selected row. _DetailID decides
 * between insert and update, so every path that starts a new entry resets it to 0.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HRM.BusinessLogic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace HRM
{
	public partial class frmInsurance : FormBase
	{
		#region -- Validate --

		/// <summary>
		/// Returns false on the first failed rule, after showing a warning and sometimes focusing
		/// the field at fault; only the last rule (back-collection of 3 or more months) warns and
		/// still returns true.
		/// </summary>
		private bool CheckValid()
		{
			// For factor-based documents with code "DC", both the old and new basic factor must be
			// nonzero.
			if (_Type == "HS" && txtDetail_Instypecode.Text.Trim().ToUpper() == "DC")
			{
				if (Convert.ToDecimal(this.txtDetail_Oldbasicfactor.Text) == 0 || Convert.ToDecimal(this.txtDetail_Newbasicfactor.Text) == 0)
				{
					MessageBox.Show("Mức lương phải lớn hơn 0", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			// IndexOf on the joined list is a substring search, so any code found inside "GD, GH,
			// GC, GN, OF, TS" passes this test; these codes must carry no new basic factor.
			if (_Type == "HS" && "GD, GH, GC, GN, OF, TS".IndexOf(txtDetail_Instypecode.Text) >= 0)
			{
				if (Convert.ToDecimal(this.txtDetail_Newbasicfactor.Text) > 0)
				{
					this.txtDetail_Newbasicfactor.Focus();
					MessageBox.Show("Mức lương mới phải bằng 0", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}

			// The book number must be exactly 10 characters; it is not trimmed, so spaces count
			// toward the length.
			if (txtDetail_Insbookno.Text.ToString().Length != 10)
			{
				txtDetail_Insbookno.Focus();
				MessageBox.Show("Số sổ bảo hiểm phải đủ 10 ký tự", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Code "CD" skips both rate checks. TT/TU need a positive medical rate, and every code
			// outside TN,GN,DN,TT,TU needs a positive social rate.
			if (txtDetail_Instypecode.Text.Trim().ToUpper() != "CD")
			{
				if ("TT,TU".IndexOf(txtDetail_Instypecode.Text) >= 0 && Convert.ToDecimal(txtDetail_Medicalrate.Text) <= 0)
				{
					txtDetail_Medicalrate.Focus();
					MessageBox.Show("Tỷ lệ BHYT không hợp lệ", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if ("TN,GN,DN,TT,TU".IndexOf(txtDetail_Instypecode.Text) < 0 && Convert.ToDecimal(txtDetail_Socialrate.Text) <= 0)
				{
					txtDetail_Socialrate.Focus();
					MessageBox.Show("Tỷ lệ BHXH không hợp lệ", UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			
			DateTime dtmFrom = UISetting.GetDate(txtDetail_Fromdate.Text);
			DateTime dtmTo = UISetting.GetDate(txtDetail_Todate.Text);
			// Builds an MM/yyyy string from the document boxes, padding the month and removing
			// separators from the year: month "3" and year "2,015" give "03/2015".
			DateTime dtmPeriod = UISetting.GetDate((txtDocument_Month.Text.Length == 1 ? "0" + txtDocument_Month.Text : txtDocument_Month.Text) + "/" + txtDocument_Year.Text.Replace(",", "").Replace(".", ""));
			// A range that starts before January 2009 cannot carry an unemployment rate above 0.
			if (dtmFrom < new DateTime(2009, 1, 1) && Convert.ToDecimal(txtDetail_Unemployedrate.Text) > 0)
			{
				MessageBox.Show("Trước tháng 01/2009 không được tham gia BHTN");
				return false;
			}

			decimal curNewUnemployedSalary = 0;
			if (dtQTBHXH.Rows.Count > 0)
			{
				// Sums the six premium columns of the first social-insurance history row to get
				// the salary base used in the next check.
				curNewUnemployedSalary = (decimal)dtQTBHXH.Rows[0]["Premium_Salary"] + (decimal)dtQTBHXH.Rows[0]["Premium_BasicFactor"] + (decimal)dtQTBHXH.Rows[0]["Premium_PositionFactor"] + (decimal)dtQTBHXH.Rows[0]["Premium_SeniorityFactor"] + (decimal)dtQTBHXH.Rows[0]["Premium_OverSeniorityFactor"] + (decimal)dtQTBHXH.Rows[0]["Premium_AreaFactor"];
			}

			// Rejects an entry that has an unemployment rate and a positive social-insurance
			// salary but no unemployment history row, unless the code is TN, GN or DN.
			if (dtQTBHTN.Rows.Count == 0 && dtQTBHXH.Rows.Count > 0 && curNewUnemployedSalary > 0 && Convert.ToDecimal(txtDetail_Unemployedrate.Text) > 0 && "TN,GN,DN".IndexOf(txtDetail_Instypecode.Text) < 0)
			{
				MessageBox.Show("Mức lương tham gia BHTN không hợp lệ");
				return false;
			}
			// For "HS", equal old and new basic, position, over and job factors with a nonzero
			// basic mean nothing changes, so the entry is rejected; area factors are not compared.
			if (Convert.ToDecimal(txtDetail_Oldbasicfactor.Text) == Convert.ToDecimal(txtDetail_Newbasicfactor.Text) && Convert.ToDecimal(txtDetail_Oldpositionfactor.Text) == Convert.ToDecimal(txtDetail_Newpositionfactor.Text) && Convert.ToDecimal(txtDetail_Oldoverfactor.Text) == Convert.ToDecimal(txtDetail_Newoverfactor.Text) && Convert.ToDecimal(txtDetail_Oldjobfactor.Text) == Convert.ToDecimal(txtDetail_Newjobfactor.Text)
				&& Convert.ToDecimal(txtDetail_Oldbasicfactor.Text) != 0 && Convert.ToDecimal(txtDetail_Newbasicfactor.Text) != 0
				&& _Type == "HS")
			{
				MessageBox.Show("Mức lương không hợp lệ");
				return false;
			}

			// The "ML" counterpart: equal nonzero old and new amounts are rejected.
			if (Convert.ToDecimal(txtOldAmount.Text) == Convert.ToDecimal(txtNewAmount.Text)
				&& Convert.ToDecimal(txtOldAmount.Text) != 0 && _Type == "ML")
			{
				MessageBox.Show("Mức lương không hợp lệ");
				return false;
			}

			if (_Type == "ML")
			{
				// For "ML" the basic-factor boxes are capped at 23,000,000.
				if (Convert.ToDecimal(txtDetail_Oldbasicfactor.Text) > 23000000
					|| Convert.ToDecimal(txtDetail_Newbasicfactor.Text) > 23000000)
				{
					MessageBox.Show("Mức lương không được phép vượt quá 23.000.000");
					return false;
				}
			}
			if (_Type == "HS")
			{
				// Each side's five factors must total at most 20: for example 8.0 + 1.0 + 1.2 + 0
				// + 0.5 = 10.7 passes, and 20.01 fails.
				if (Convert.ToDecimal(txtDetail_Oldbasicfactor.Text)
					+ Convert.ToDecimal(txtDetail_Oldpositionfactor.Text)
					+ Convert.ToDecimal(txtDetail_Oldoverfactor.Text)
					+ Convert.ToDecimal(txtDetail_Oldjobfactor.Text)
					+ Convert.ToDecimal(txtDetail_Oldareafactor.Text) > 20)
				{
					MessageBox.Show("Hệ số lương không được phép vượt quá 20,00");
					return false;
				}

				if (Convert.ToDecimal(txtDetail_Newbasicfactor.Text)
					+ Convert.ToDecimal(txtDetail_Newpositionfactor.Text)
					+ Convert.ToDecimal(txtDetail_Newoverfactor.Text)
					+ Convert.ToDecimal(txtDetail_Newjobfactor.Text)
					+ Convert.ToDecimal(txtDetail_Newareafactor.Text) > 20)
				{
					MessageBox.Show("Hệ số không được phép vượt quá 20,00");
					return false;
				}
			}

			// First day of the document month: month "3" and year "2015" give "01/03/2015". It is
			// the cut-off for the overlap and to-date checks below.
			DateTime dtmDocument = UISetting.GetDate("01/" + Convert.ToInt32(txtDocument_Month.Text).ToString("00") + "/" +
				txtDocument_Year.Text.Replace(",", "").Replace(".", ""));

			string strtype = txtDetail_Instypecode.Text;
			if (dtQTBHTrongKy != null)
			{
				#region -- Check Duplicate Date --

				// Compares the entry with every row already recorded in the period. Both checks
				// sit inside the loop, so an empty table passes them.
				foreach (DataRow row in dtQTBHTrongKy.Rows)
				{
					string Insbookno = Convert.ToString(row["Detail_InsBookNo"]);
					string Detail_ID = Convert.ToString(row["Detail_ID"]);
					DateTime PmFromDate = Convert.ToDateTime(row["Detail_FromDate"]);
					DateTime PmToDate = Convert.ToDateTime(row["Detail_ToDate"]);

					if (Insbookno.Equals(txtDetail_Insbookno.Text))
					{
						if (dtmFrom >= dtmDocument)
						{
							// Only entries starting on or after the document month are checked.
							// The entry conflicts when its from or to date falls inside an
							// existing row's range for the same book. The row being edited
							// (_DetailID) and codes TT/TU are exempt.
							if (dtmFrom >= PmFromDate && dtmFrom <= PmToDate
								|| dtmTo >= PmFromDate && dtmTo <= PmToDate)
							{
								if (_DetailID.ToString() != Detail_ID && strtype != "TT" && strtype != "TU")
								{
									MessageBox.Show("Không thể điều chỉnh nhiều lần trong một lần quyết toán");
									txtDetail_Insbookno.Focus();
									txtDetail_Insbookno.SelectAll();

									return false;
								}
							}
						}
					}

					// This does not depend on the book number: with any row in the table, a
					// non-TT/TU entry ending after the document month start is rejected.
					if (strtype != "TT" && strtype != "TU" && dtmTo > dtmDocument)
					{
						MessageBox.Show("Mức lương điều chỉnh không hợp lệ");
						return false;
					}
				}
				#endregion
			}

			// Uses the month gap between the from date and the document period: from 01/2015
			// against period 04/2015 is presumably 3, which shows the warning, but the save still
			// goes ahead.
			if (Globals.DateTime_MonthDiff(dtmFrom, dtmPeriod) >= 3 && strtype != "CD")
			{
				MessageBox.Show("Truy thu quá 3 tháng đề nghị đơn vị làm công văn gửi cơ quan BHXH");
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Records Cancel, which FormClosing copies into DialogResult.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			dlgResult = DialogResult.Cancel;
			this.Close();
		}

		#region -- Save --
		/// <summary>
		/// Both paths first copy the header fields into _HeaderInfo. An existing document
		/// (_DocumentID &gt; 0) is updated. Otherwise the new id is stored in _DocumentID and
		/// _HeaderInfo, and an id of 0 or below means failure.
		/// </summary>
		private bool SaveHeader()
		{
			if (_DocumentID > 0)
			{
				HeaderForm2Info();
				if (!BhHeader_Controller.Instance().Header_Update(_HeaderInfo))
				{
					return false;
				}
			}
			else
			{
				HeaderForm2Info();
				_DocumentID = BhHeader_Controller.Instance().Header_Insert(_HeaderInfo);
                _HeaderInfo.Document_Id = _DocumentID;
				if (_DocumentID <= 0)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Must run after SaveHeader. Returns true only when _DetailID ends above 0.
		/// </summary>
		private bool SaveDetail()
		{
			DetailForm2Info();

			// Runs after DetailForm2Info so the computed percentages overwrite what was copied
			// into _DetailInfo.
			TinhPhanTram();

			if (_DetailID > 0)
			{
				if (!Detail_Controller.Instance().Detail_Update(_DetailInfo))
				{
					return false;
				}
			}
			else if (txtDetail_Insbookno.Text.Length != 0)
			{
				_DetailID = Detail_Controller.Instance().Detail_Insert(_DetailInfo);
				// For codes GC, GD, GH, OF and KL without a card taken, a second detail built by
				// DetailInfo() into _DetailInfoNew is inserted, and _DetailID then holds that
				// row's id.
				switch (_DetailInfo.Detail_Instypecode)
				{
					case "GC":
					case "GD":
					case "GH":
					case "OF":
					case "KL":
						if (!_TakeCard)
						{
							_DetailID = 0;
							DetailInfo();
							_DetailID = Detail_Controller.Instance().Detail_Insert(_DetailInfoNew);
						}
						break;
				}
			}
			else
			{
                _DetailID = 0;
			}

			if (_DetailID <= 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Percentages are rounded with Math.Round's default to-even rule, so 12.5 becomes 12. When
		/// a factor is 0 its percentage field keeps the value already in _DetailInfo.
		/// </summary>
		private void TinhPhanTram()
		{
			decimal oldbasicfactor = UISetting.GetDecimalNo(txtDetail_Oldbasicfactor.Text);
			decimal oldpositionfactor = UISetting.GetDecimalNo(txtDetail_Oldpositionfactor.Text);
			decimal oldoverfactor = UISetting.GetDecimalNo(txtDetail_Oldoverfactor.Text);
			decimal oldjobfactor = UISetting.GetDecimalNo(txtDetail_Oldjobfactor.Text);
			decimal fpercent;

			if (oldoverfactor != 0)
			{
				// Over factor as a percentage of the basic: basic 4.0 and over 0.6 give 15.
				fpercent = oldoverfactor * 100 / oldbasicfactor;
				_DetailInfo.Detail_Oldoverfactor_Percent = Globals.Object_GetValue<int>(Math.Round(fpercent));
			}

			if (oldjobfactor != 0)
			{
				// Job factor as a percentage of basic + position + over: 0.5 over 4.0 + 0.4 + 0.6
				// = 5.0 gives 10.
				fpercent = (oldjobfactor * 100 / (oldbasicfactor + oldpositionfactor + oldoverfactor));
				_DetailInfo.Detail_Oldjobfactor_Percent = Globals.Object_GetValue<int>(Math.Round(fpercent));
			}

			decimal newbasicfactor = UISetting.GetDecimalNo(txtDetail_Newbasicfactor.Text);
			decimal newpositionfactor = UISetting.GetDecimalNo(txtDetail_Newpositionfactor.Text);
			decimal newoverfactor = UISetting.GetDecimalNo(txtDetail_Newoverfactor.Text);
			decimal newjobfactor = UISetting.GetDecimalNo(txtDetail_Newjobfactor.Text);
			if (newoverfactor != 0)
			{
				fpercent = newoverfactor * 100 / newbasicfactor;
				_DetailInfo.Detail_Newoverfactor_Percent = Globals.Object_GetValue<int>(Math.Round(fpercent));
			}
			if (newjobfactor != 0)
			{
				fpercent = newjobfactor * 100 / (newbasicfactor + newpositionfactor + newoverfactor);
				_DetailInfo.Detail_Newjobfactor_Percent = Globals.Object_GetValue<int>(Math.Round(fpercent));
			}
		}

		#endregion

		/// <summary>
		/// The header is saved before the detail, so a detail failure can leave a saved header.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (!FormGlobals.Panel_CheckError(grbPhatSinh))
			{
				return;
			}

			if (!CheckValid())
			{
				// Keeps the form marked dirty, so FormClosing asks again and cancels the close
				// while validation fails.
				isChange = true;
				return;
			}


			if (!SaveHeader())
			{
				UISetting.MesNotUpdate();
				return;
			}

			if (!SaveDetail())
			{
				UISetting.MesNotUpdate();
				return;
			}

			//kiem tra va cap nhat lai quyet dinh nguyen tac nghi viec
			bool blQuit=false;
			//lay thong tin nhan vien tuyen dung
			DataTable dtbEmp = LocalDB.Employee_GetListByParameter(txtDetail_Insbookno.Text);
			// The quit flag is read only when exactly one employee matches the book number.
			if (dtbEmp.Rows.Count == 1)
			{
				blQuit = Convert.ToBoolean(dtbEmp.Rows[0]["Employee_IsQuited"]);
			}
			// An "ON" entry for a quit employee clears the flag in the local employee table,
			// commits that with AcceptChanges, and reactivates the employee through the controller
			// for the current branch.
			if (blQuit && txtDetail_Instypecode.Text == "ON")
			{
				LocalDB.dtTableEmployee.Select("Employee_SIBookNo='" + txtDetail_Insbookno.Text.Replace("'", "''") + "'")[0]["Employee_IsQuited"] = false;
				LocalDB.dtTableEmployee.AcceptChanges();
				Employee_Controller.Instance().Employee_On(txtDetail_Insbookno.Text, Program.intBranchID);
			}

            Program.taskbarNotifier.Show(UIParamater.TitleProject, "Cập nhật thành công!", UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);

			dlgResult = DialogResult.OK;

			// After a successful save the list reloads and _DetailID returns to 0, so the next
			// save inserts a new row. The document fields stay, and the detail fields are reset
			// below.
			LoadList();
			_DetailID = 0;

			txtDetail_Fromdate.Text = txtDetail_Todate.Text = _ViewDate.ToString("MM/yyyy");

			txtDetail_Insbookno.Focus();

			FormGlobals.TextBox_SetValue(0,
				txtDetail_Oldbasicfactor, txtDetail_Newbasicfactor,
				txtDetail_Oldpositionfactor, txtDetail_Newpositionfactor,
				txtDetail_Oldoverfactor, txtDetail_Newoverfactor,
				txtDetail_Oldjobfactor, txtDetail_Newjobfactor,
				txtDetail_Oldareafactor, txtDetail_Newareafactor,
				txtDetail_Oldoverfactor_Percent, txtDetail_Oldjobfactor_Percent,
				txtDetail_Newoverfactor_Percent, txtDetail_Newjobfactor_Percent);

			FormGlobals.TextBox_SetValue("",
				txtDetail_Insbookno, txtEmployee_FullName,
				txtDetail_PositionName, txtDetail_Description);

			FormGlobals.TextBox_SetValue(0,
				txtNewAmount, txtOldAmount);

			disable_readonly();
		}

		/// <summary>
		/// Needs create permission. Resets _DetailID so the next save inserts.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (!_listRole.Create)
			{
				UISetting.MesNotRightNew();
				return;
			}

			_DetailID = 0;
			disable_readonly();
			NewText();
		}

		/// <summary>
		/// Fills the document and detail rates from Rate_GetMax, not from the rate for the document
		/// date that LoadRate uses.
		/// </summary>
		private void NewText()
		{
			// Get max rate
			_RateInfo = Rate_Controller.Instance().Rate_GetMax();
			txtDocument_Social.Text = txtDetail_Socialrate.Text = _RateInfo.Rate_Social.ToString("#0.0#");
			txtDocument_Medical.Text = txtDetail_Medicalrate.Text = _RateInfo.Rate_Medical.ToString("#0.0#");
			txtDocument_Unemployed.Text = txtDetail_Unemployedrate.Text = _RateInfo.Rate_Unemployed.ToString("#0.0#");

			// Set Fromdate và Todate

			txtDetail_Fromdate.Text = txtDetail_Todate.Text = _ViewDate.ToString("MM/yyyy");

			FormGlobals.TextBox_SetValue("",
				txtDetail_Insbookno, txtEmployee_FullName, txtDetail_Fromdate, txtDetail_PositionName);
			FormGlobals.TextBox_SetValue(0, txtOldAmount, txtNewAmount, txtDetail_Oldbasicfactor, txtDetail_Oldpositionfactor, txtDetail_Oldoverfactor, txtDetail_Oldjobfactor, txtDetail_Oldareafactor, txtDetail_Newbasicfactor, txtDetail_Newpositionfactor, txtDetail_Newoverfactor, txtDetail_Newjobfactor, txtDetail_Newareafactor, txtCountMonth);

			txtDetail_Insbookno.Focus();
		}

		/// <summary>
		/// Answering Yes runs a full save. If isChange is still set afterwards the close is
		/// cancelled. DialogResult always receives dlgResult.
		/// </summary>
		private void frmInsurance_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (isChange && MessageBox.Show(UpdateUI.GetString("bandathaydoidulieu") + "\n" + UpdateUI.GetString("coluutruockhithoatkhong"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				btnSave_Click(null, null);

				if (isChange)
					e.Cancel = true;
				else
					e.Cancel = false;
			}
			this.DialogResult = dlgResult;
		}

		/// <summary>
		/// Each shortcut acts only when its button is enabled, so a disabled button also disables
		/// its key: Ctrl+N new, F2 new document, F3 save, Ctrl+Delete delete, Escape close.
		/// </summary>
		private void frmInsurance_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.N:
					if (e.Control && btnNew.Enabled)
						btnNew_Click(null, null);
					break;
				case Keys.F2:
					if (btnNewDocument.Enabled)
						btnNewDocument_Click(null, null);
					break;
				case Keys.F3:
					if (btnSave.Enabled)
						btnSave_Click(null, null);
					break;
				case Keys.Delete:
					if (e.Control && btnDelete.Enabled)
						btnDelete_Click(null, null);
					break;
				case Keys.Escape:
					this.Close();
					break;
				case Keys.Return:
					break;
			}
		}

		/// <summary>
		/// Shared change handler that sets the dirty flag FormClosing checks.
		/// </summary>
		private void DataChange(object sender, EventArgs e)
		{
			isChange = true;
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Either the view or the print right on the insurance report opens the report options.
			// The chosen type, text, month and year go to the preview.
			if (UIParamater.Quyen_BaoCaoBHXH.View || UIParamater.Quyen_BaoCaoBHXH.Print)
			{
				frmInsuranceReport frmIRP = new frmInsuranceReport();
				if (frmIRP.ShowDialog() == DialogResult.OK)
				{
					frmPreviewReport ForPrint = new frmPreviewReport(frmIRP.ReportType, new string[] { frmIRP.ReportText, frmIRP.Month, frmIRP.Year });
					ForPrint.ShowDialog(this);
				}
			}
			else
			{
				MessageBox.Show(UpdateUI.GetString("khongcoquyenxem"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        /// <summary>
        /// Reloads rates and basic salary only when the month and the separator-stripped year both
        /// parse as integers.
        /// </summary>
        private void txtMonth_Leave(object sender, EventArgs e)
        {
            int iMonth, iYear;
            if (!int.TryParse(txtDocument_Month.Text, out iMonth) || !int.TryParse(txtDocument_Year.Text.Replace(",", "").Replace(".", ""), out iYear))
                return;
            LoadRate();
            LoadSalary();
        }

		/// <summary>
		/// This reloads the document and detail rates for the month just entered. The leave handlers
		/// call it only once the month and year are numbers.
		/// </summary>
		private void LoadRate()
		{
			DateTime dtmDocument = DateTime.MinValue;
			dtmDocument = UISetting.GetDate("01/" + Convert.ToInt32(txtDocument_Month.Text).ToString("00") + "/" + txtDocument_Year.Text.Replace(",", "").Replace(".", ""));
			this._RateInfo = Rate_Controller.Instance().Rate_GetInfoByDate(dtmDocument);
			this.txtDocument_Medical.Text = this.txtDetail_Medicalrate.Text = _RateInfo.Rate_Medical.ToString("#0.0#");
			this.txtDocument_Unemployed.Text = this.txtDetail_Unemployedrate.Text = _RateInfo.Rate_Unemployed.ToString("#0.0#");
			// Keeps the unemployment rate for the document month in Current_UnemployedRate.
			Current_UnemployedRate = this._RateInfo.Rate_Unemployed;
			this.txtDocument_Social.Text = this.txtDetail_Socialrate.Text = _RateInfo.Rate_Social.ToString("#0.0#");
		}

		/// <summary>
		/// Shows the basic salary for the first day of the document month with thousands grouping.
		/// </summary>
		private void LoadSalary()
		{
			DateTime dtmDocument = DateTime.MinValue;
			dtmDocument = UISetting.GetDate("01/" + Convert.ToInt32(txtDocument_Month.Text).ToString("00") + "/" + txtDocument_Year.Text.Replace(",", "").Replace(".", ""));
			this._BasicSalaryInfo = _wcfSalary.BasicSalary_GetInfoByDate(dtmDocument);
			this.txtDocument_Basicsalary.Text = (this._BasicSalaryInfo.Amount).ToString("#,##0");
		}
		/// <summary>
		/// Returns the basic salary amount for the given date; it also replaces _BasicSalaryInfo as
		/// a side effect.
		/// </summary>
		private decimal BasicSalary(DateTime _Val)
		{
			decimal _Result = 0;
			this._BasicSalaryInfo = _wcfSalary.BasicSalary_GetInfoByDate(_Val);
			_Result = this._BasicSalaryInfo.Amount;
			return _Result;
		}

		/// <summary>
		/// Acts on the first selected grid row. After a confirmed, successful delete the detail
		/// fields and both salary groups are cleared, _DetailID is reset and the list reloads.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (dgvList.SelectedRows.Count > 0)
			{
				_DetailID = Convert.ToInt32(dgvList.SelectedRows[0].Cells["Detail_ID"].Value);

				if (!_listRole.Delete)
				{
					MessageBox.Show(UpdateUI.GetString("khongcoquyenxoa"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (MessageBox.Show(UpdateUI.GetString("bancochacchanxoa"), UIParamater.TitleProject, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if(Detail_Controller.Instance().Detail_Delete(_DetailID, 0))
					{
						Program.taskbarNotifier.Show(UIParamater.TitleProject, UpdateUI.GetString("xoathanhcong"), UIParamater.TIME_MOVE_UP, UIParamater.TIME_SHOW, UIParamater.TIME_MOVE_DOWN);
						_DetailID = 0;
						txtDetail_Fromdate.Text = txtDetail_Todate.Text = _ViewDate.ToString("MM/yyyy");

						txtDetail_Insbookno.Focus();

						FormGlobals.TextBox_SetValue("",
							txtDetail_Insbookno, txtEmployee_FullName);

						FormGlobals.TextBox_SetValue_AllChild(0,
							grbMucCu, grbMucMoi);

						disable_readonly();
						LoadList();
					}
					else
					{
						MessageBox.Show(UpdateUI.GetString("xoakhongthanhcong"), UIParamater.TitleProject, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

        /// <summary>
        /// Passed to Control_FillData as the format callback; its empty body changes neither
        /// argument.
        /// </summary>
        void Control_FillData_Format(string colName, ref object obj)
        {
        }

		/// <summary>
		/// Runs inside the progress display. It fills the detail panel from the clicked row, sets
		/// _DetailID, loads the two history tables CheckValid reads, and locks fields by document
		/// type and code.
		/// </summary>
		private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			FormGlobals.App_ProgressShow(new MethodInvoker(delegate()
			{
				disable_readonly();
				if (dgvList.SelectedRows.Count > 0)
				{
					DataGridViewRow dgvr = dgvList.SelectedRows[0];

                    string sInsTypeCode = dgvr.GetValue<string>("Detail_InsTypeCode");

					DataRowEx row = new DataRowEx(((DataRowView)dgvr.DataBoundItem).Row);
                    FormGlobals.Control_FillData(grbPhatSinh.Controls, row, Control_FillData_Format);

					_DetailID = dgvr.GetValue<int>("Detail_ID");

					// The third argument selects the history: 0 fills dtQTBHXH and 1 fills
					// dtQTBHTN, both for the row's date range and the current document.
					dtQTBHXH = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text, 0, Globals.DB_GetValue<DateTime>(dgvr.Cells["Detail_FromDate"].Value)
					, Globals.DB_GetValue<DateTime>(dgvr.Cells["Detail_ToDate"].Value), _DocumentID).Tables[0];

					dtQTBHTN = _wcfPremium.Premium_QTBH(Program.strBranchCode, txtDetail_Insbookno.Text, 1, Globals.DB_GetValue<DateTime>(dgvr.Cells["Detail_FromDate"].Value)
					, Globals.DB_GetValue<DateTime>(dgvr.Cells["Detail_ToDate"].Value), _DocumentID).Tables[0];

					DataTable dtEmployee = Employee_GetOne(txtDetail_Insbookno.Text, txtEmployee_FullName.Text);
					if (dtEmployee.Rows.Count > 0)
					{
						// The first column of the first employee match becomes _MedicalPlace.
						_MedicalPlace = Employee_GetOne(txtDetail_Insbookno.Text, txtEmployee_FullName.Text).Rows[0][0].ToString();
					}

					if (_Type == "ML")
					{
						// The old amount is locked when it is already nonzero or the code is TM or
						// ON; otherwise it stays editable.
						if (Convert.ToDecimal(dgvr.Cells["Detail_OldAmount"].Value) != 0 || dgvr.Cells["Detail_InsTypeCode"].Value.ToString() == "TM" || dgvr.Cells["Detail_InsTypeCode"].Value.ToString() == "ON")
						{
							txtOldAmount.ReadOnly = true;
							txtOldAmount.BackColor = System.Drawing.Color.White;
						}
						else
						{
							txtOldAmount.ReadOnly = false;
						}
						txtOldAmount.Text = Convert.ToDecimal(dgvr.Cells["Detail_OldAmount"].Value).ToString("#,##0");
						txtNewAmount.Text = Convert.ToDecimal(dgvr.Cells["Detail_NewAmount"].Value).ToString("#,##0");
					}
					else
						if (_Type == "HS")
						{

							// The old-factor group becomes view-only when an old basic factor
							// exists or the code is TM, ON, TT or TN.
							if (Convert.ToDecimal(dgvr.Cells["Detail_OldBasicFactor"].Value) != 0 || "TM,ON,TT,TN".IndexOf(dgvr.Cells["Detail_InsTypeCode"].Value.ToString()) >= 0)
							{
								FormGlobals.Control_SetViewOnly(true, grbMucCu);
							}
							else
							{
								FormGlobals.Control_SetViewOnly(false, grbMucCu);
							}

							// The percentage boxes are reset to 0 first, so a row with no stored
							// percentages does not show the previous row's values.
							this.txtDetail_Oldoverfactor_Percent.Text = "0";
							this.txtDetail_Oldjobfactor_Percent.Text = "0";

							decimal d1 = UISetting.GetDecimalNo(this.txtDetail_Oldbasicfactor.Text);
							decimal d2 = UISetting.GetDecimalNo(this.txtDetail_Oldpositionfactor.Text);
							decimal d3 = UISetting.GetDecimalNo(this.txtDetail_Oldoverfactor.Text);
							decimal d4 = UISetting.GetDecimalNo(this.txtDetail_Oldjobfactor.Text);

							FormGlobals.Control_SetValue(txtDetail_Oldoverfactor_Percent, Globals.Object_GetValue<decimal>(dgvr.Cells["Detail_Oldoverfactor_Percent"].Value));
							FormGlobals.Control_SetValue(txtDetail_Oldjobfactor_Percent, Globals.Object_GetValue<decimal>(dgvr.Cells["Detail_Oldjobfactor_Percent"].Value));

							FormGlobals.Control_SetValue(txtDetail_Newoverfactor_Percent, Globals.Object_GetValue<decimal>(dgvr.Cells["Detail_Newoverfactor_Percent"].Value));
							FormGlobals.Control_SetValue(txtDetail_Newjobfactor_Percent, Globals.Object_GetValue<decimal>(dgvr.Cells["Detail_Newjobfactor_Percent"].Value));

						}
					txtDetail_Totalmonth.Text = dgvr.GetValue<string>("Detail_TotalMonth");
					cbxDetail_Takecard.Checked = dgvr.GetValue<bool>("Detail_TakeCard");

					_fromDate = txtDetail_Fromdate.GetValue_Form<DateTime>();
					_toDate = txtDetail_Todate.GetValue_Form<DateTime>();			

					// Locks rate boxes by code: TT/TU the social and unemployment rates,
					// GC/GD/GH/OF/KL the medical rate, TN/GN the social and medical rates.
					switch (sInsTypeCode)
					{
						case "TT":
						case "TU":
							FormGlobals.Control_SetViewOnly(true, txtDetail_Socialrate, txtDetail_Unemployedrate);
							break;
						case "GC":
						case "GD":
						case "GH":
						case "OF":
						case "KL":
							FormGlobals.Control_SetViewOnly(true, txtDetail_Medicalrate);
							break;
						case "TN":
						case "GN":
							FormGlobals.Control_SetViewOnly(true, txtDetail_Socialrate, txtDetail_Medicalrate);
							break;
					}

					// Contains is a substring test on the joined codes; a match makes the whole
					// new-factor group view-only.
					if ("TN,DN,TT,TU,GH,GC,GD,OF,TS,KL".Contains(sInsTypeCode))
					{
						FormGlobals.Control_SetViewOnly(true, grbMucMoi);
					}

					KhongTinhTNNvsTNVK(txtDetail_Insbookno.Text);
				}
			}), "Loading...");
		}

        private void txtYear_Leave(object sender, EventArgs e)
        {
            // The same reload as leaving the month box, with the same check of both boxes.
            txtMonth_Leave(sender, e);
        }

		/// <summary>
		/// Rebuilds the lookup list from the local employee data using the lower-cased text. Each
		/// item shows book number, name, birth date (dd/MM/yyyy) and id, and uses the book number
		/// as its key.
		/// </summary>
		private void AutoCompleteEmployee(string Parameter)
		{
			try
			{
				lstEmployee.Items.Clear();
				DataTable dt = LocalDB.Employee_GetListByParameter(Parameter.ToLower());
				if (dt != null)
				{
					for (int j = 0; j < dt.Rows.Count; j++)
					{
						ListViewItem lvItem = new ListViewItem(dt.Rows[j]["Employee_SIBookNo"].ToString());
						lvItem.SubItems.Add(dt.Rows[j]["FullName"].ToString());
						lvItem.Name = dt.Rows[j]["Employee_SIBookNo"].ToString();
						lvItem.SubItems.Add(Convert.ToDateTime(dt.Rows[j]["Employee_DateOfBirth"]).ToString("dd/MM/yyyy"));
						lvItem.SubItems.Add(dt.Rows[j]["Employee_ID"].ToString());

						// Only employees of the current branch are listed, and quit employees
						// appear in red.
						if (Convert.ToInt32(dt.Rows[j]["Employee_BranchID"]) == Program.intBranchID)
						{
							if (Convert.ToBoolean(dt.Rows[j]["Employee_IsQuited"]))
							{
								lvItem.ForeColor = System.Drawing.Color.Red;
							}
							lstEmployee.Items.Add(lvItem);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any error while building the list is shown in a message box instead of
				// propagating.
				MessageBox.Show("Autocomplete: " + ex.ToString());
			}
		}
	}
}
