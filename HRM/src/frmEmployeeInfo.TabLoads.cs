/*
 * Fills the employee form's tab grids (labour contracts, family, certificates, awards, comments,
 * work background, positions and premiums) with one employee's records. Most sections pair an
 * AddColumn method, which defines the grid's columns through UISetting.AddColumn, with a Load
 * method that gets a DataSet for the employee, clears the grid and copies each row of its first
 * table into a new grid row as display text. Load methods look up cells by column name, so the
 * matching columns must exist before a Load runs. Every Load method except LoadAward catches any
 * exception and reports it in a message box.
 */
using System;
using System.Windows.Forms;
using HRM.BusinessLogic;
using System.Data;
using HRM.Presentation;
using HRM.HRMServiceProxy;

namespace HRM 
{
	public partial class frmEmployeeInfo : System.Windows.Forms.Form
	{
        #region LabourContract
        /// <summary>
        /// Rebuilds dgvLabourContract from the contracts returned for EmployeeID. No
        /// column-building method for this grid appears here, so the grid must already have columns
        /// with every name used below or the cell lookups throw.
        /// </summary>
        private void LoadLabourContract(int EmployeeID)
        {
            try
            {
                // A new client is taken from Service on every call; nothing is cached on the form
                // between loads.
                LabourContractClient _labourContractClient = Service.LabourContract();
                DataSet dsContractLabour = _labourContractClient.LabourContract_GetWithEmployee(EmployeeID);
                // Clearing first means reloading the same employee replaces the rows rather than
                // appending duplicates.
                this.dgvLabourContract.Rows.Clear();
                for (int i = 0; i < dsContractLabour.Tables[0].Rows.Count; i++)
                {
                    // Rows are inserted one at a time at index i, so grid order follows the order
                    // of the rows in the returned table.
                    dgvLabourContract.Rows.Insert(i, 1);
                    // ToString on a DBNull value yields an empty string, so these plain text
                    // columns need no null check.
                    dgvLabourContract.Rows[i].Cells["LC_ID"].Value = dsContractLabour.Tables[0].Rows[i]["LC_ID"].ToString();
                    dgvLabourContract.Rows[i].Cells["LC_EmployeeID"].Value = dsContractLabour.Tables[0].Rows[i]["LC_EmployeeID"].ToString();
                    dgvLabourContract.Rows[i].Cells["LC_IsActive"].Value = dsContractLabour.Tables[0].Rows[i]["LC_IsActive"].ToString();
                    dgvLabourContract.Rows[i].Cells["LC_No"].Value = dsContractLabour.Tables[0].Rows[i]["LC_No"].ToString();
                    // A null LC_Salary shows as an empty cell. A non-null salary is grouped by
                    // "#,##0".
                    dgvLabourContract.Rows[i].Cells["LC_Salary"].Value = dsContractLabour.Tables[0].Rows[i]["LC_Salary"] != DBNull.Value ? Convert.ToDecimal(dsContractLabour.Tables[0].Rows[i]["LC_Salary"]).ToString("#,##0") : "";
                    // When LC_Date is null the cell is left untouched, which on a freshly inserted
                    // row means it keeps a null value rather than an empty string.
                    if (dsContractLabour.Tables[0].Rows[i]["LC_Date"] != DBNull.Value)
                    {
                        // In the "dd/MM/yyyy" pattern each "/" is replaced by the current
                        // culture's date separator, so the text can differ between machines.
                        dgvLabourContract.Rows[i].Cells["LC_Date"].Value = Convert.ToDateTime(dsContractLabour.Tables[0].Rows[i]["LC_Date"]).ToString("dd/MM/yyyy");
                    }
                    dgvLabourContract.Rows[i].Cells["ContractType_Name"].Value = dsContractLabour.Tables[0].Rows[i]["ContractType_Name"].ToString();
                    // Unlike LC_Salary, a null insurance or probation value shows as "0" instead
                    // of an empty cell; a value of 1500000 becomes "1,500,000" with the culture's
                    // group separator.
                    dgvLabourContract.Rows[i].Cells["ContractType_Insurance"].Value = dsContractLabour.Tables[0].Rows[i]["ContractType_Insurance"] != DBNull.Value ? Convert.ToDecimal(dsContractLabour.Tables[0].Rows[i]["ContractType_Insurance"]).ToString("#,##0") : "0";
                    dgvLabourContract.Rows[i].Cells["ContractType_Probation"].Value = dsContractLabour.Tables[0].Rows[i]["ContractType_Probation"] != DBNull.Value ? Convert.ToDecimal(dsContractLabour.Tables[0].Rows[i]["ContractType_Probation"]).ToString("#,##0") : "0";

                    if (dsContractLabour.Tables[0].Rows[i]["LC_BeginDate"] != DBNull.Value)
                    {

                        dgvLabourContract.Rows[i].Cells["LC_BeginDate"].Value = Convert.ToDateTime(dsContractLabour.Tables[0].Rows[i]["LC_BeginDate"]).ToString("dd/MM/yyyy");
                    }
                    if (dsContractLabour.Tables[0].Rows[i]["LC_FinishDate"] != DBNull.Value)
                    {
                        dgvLabourContract.Rows[i].Cells["LC_FinishDate"].Value = Convert.ToDateTime(dsContractLabour.Tables[0].Rows[i]["LC_FinishDate"]).ToString("dd/MM/yyyy");
                    }

                }
            }
            catch (Exception ex)
            {
                // The shown text is the UpdateUI string for "loi", a colon, the exception message,
                // and the UpdateUI string for "ghiloi" on separate lines. Rows inserted before the
                // failure stay in the grid.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion

        #region Family
        /// <summary>
        /// Defines the family grid columns; the first argument of each call is the name LoadFamily
        /// uses to find the cell. The two ID columns pass false in the fifth argument, unlike the
        /// rest.
        /// </summary>
        private void AddColumnFamily()
        {
            UISetting.AddColumn(ref dgvFamily, "Family_ID", "Mã chính", "C", 1, false, true);
            UISetting.AddColumn(ref dgvFamily, "Family_EmployeeID", "Mã Nhân viên", "C", 10, false, true);
            UISetting.AddColumn(ref dgvFamily, "Family_Name", UpdateUI.GetString("ten"), "C", 130, true, true);
            UISetting.AddColumn(ref dgvFamily, "Family_Occupation", UpdateUI.GetString("nghenghiep"), "", 130, true, true);
            UISetting.AddColumn(ref dgvFamily, "Family_Relationship", UpdateUI.GetString("quanhe"), "", 100, true, true);
            UISetting.AddColumn(ref dgvFamily, "Family_BirthYear", "Năm sinh", "R", 100, true, true);
            UISetting.AddColumn(ref dgvFamily, "Family_Address", UpdateUI.GetString("diachi"), "L", 130, true, true);
            UISetting.AddColumn(ref dgvFamily, "Family_IsDependent", UpdateUI.GetString("phuthuoc"), "C", 100, true, true);
        }

        /// <summary>
        /// Rebuilds dgvFamily from the family records for the given employee, one grid row per
        /// returned row, in the returned order.
        /// </summary>
        private void LoadFamily(int EmPloyeeID)
        {
            try
            {
                FamilyClient _familyClient = Service.Family();
                DataSet dsFamily = _familyClient.Family_GetWithEmployee(EmPloyeeID);
                this.dgvFamily.Rows.Clear();
                for (int i = 0; i < dsFamily.Tables[0].Rows.Count; i++)
                {
                    dgvFamily.Rows.Insert(i, 1);
                    // Every family field is copied as plain text; null database values become
                    // empty strings through DBNull.ToString.
                    dgvFamily.Rows[i].Cells["Family_ID"].Value = dsFamily.Tables[0].Rows[i]["Family_ID"].ToString();
                    dgvFamily.Rows[i].Cells["Family_EmployeeID"].Value = dsFamily.Tables[0].Rows[i]["Family_EmployeeID"].ToString();
                    dgvFamily.Rows[i].Cells["Family_Name"].Value = dsFamily.Tables[0].Rows[i]["Family_Name"].ToString();
                    dgvFamily.Rows[i].Cells["Family_Occupation"].Value = dsFamily.Tables[0].Rows[i]["Family_Occupation"].ToString();
                    dgvFamily.Rows[i].Cells["Family_Relationship"].Value = dsFamily.Tables[0].Rows[i]["Family_Relationship"].ToString();
                    // The birth year is shown exactly as stored, with no number or date
                    // formatting.
                    dgvFamily.Rows[i].Cells["Family_BirthYear"].Value = dsFamily.Tables[0].Rows[i]["Family_BirthYear"].ToString();
                    dgvFamily.Rows[i].Cells["Family_Address"].Value = dsFamily.Tables[0].Rows[i]["Family_Address"].ToString();
                    dgvFamily.Rows[i].Cells["Family_IsDependent"].Value = dsFamily.Tables[0].Rows[i]["Family_IsDependent"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion

        #region Certificate
        /// <summary>
        /// Defines the certificate grid columns in display order; LoadCertificate fills them in a
        /// different order, which does not affect layout because cells are found by name.
        /// </summary>
        private void AddColumnCertificate()
        {
            UISetting.AddColumn(ref dgvCertificate, "Certificate_ID", "Mã chính", "C", 1, false, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_EmployeeID", "Mã Nhân viên", "C", 10, false, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_Name", UpdateUI.GetString("ten"), "C", 130, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_Speciality", UpdateUI.GetString("chuyennganh"), "", 140, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_AuthorityIssue", UpdateUI.GetString("noicap"), "", 130, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_IssueDate", UpdateUI.GetString("ngaycap"), "", 100, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_Grade", "Xếp loại", "", 100, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_Kind", "H.Thức đào tạo", "", 130, true, true);
            UISetting.AddColumn(ref dgvCertificate, "Certificate_Description", "Ghi chú", "", 100, true, true);
        }

        /// <summary>
        /// Rebuilds dgvCertificate for the given employee; all fields except the issue date are
        /// copied as plain text.
        /// </summary>
        private void LoadCertificate(int EmPloyeeID)
        {
            try
            {
                CertificateClient _certificateClient = Service.Certificate();
                DataSet dsCertificate = _certificateClient.Certificate_GetWithEmployee(EmPloyeeID);
                this.dgvCertificate.Rows.Clear();
                for (int i = 0; i < dsCertificate.Tables[0].Rows.Count; i++)
                {
                    dgvCertificate.Rows.Insert(i, 1);
                    dgvCertificate.Rows[i].Cells["Certificate_ID"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_ID"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_EmployeeID"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_EmployeeID"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_Name"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_Name"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_AuthorityIssue"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_AuthorityIssue"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_Grade"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_Grade"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_Speciality"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_Speciality"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_Kind"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_Kind"].ToString();
                    dgvCertificate.Rows[i].Cells["Certificate_Description"].Value = dsCertificate.Tables[0].Rows[i]["Certificate_Description"].ToString();

                    // The issue date is the only formatted certificate field; a null date is
                    // written as an empty string explicitly rather than left unset.
                    if (dsCertificate.Tables[0].Rows[i]["Certificate_IssueDate"] != DBNull.Value)
                    {
                        dgvCertificate.Rows[i].Cells["Certificate_IssueDate"].Value = Convert.ToDateTime(dsCertificate.Tables[0].Rows[i]["Certificate_IssueDate"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvCertificate.Rows[i].Cells["Certificate_IssueDate"].Value = "";
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion
        #region Award
        /// <summary>
        /// Columns for the award records live in dgvRewardDiscipline; LoadAward addresses them by
        /// the Award_ names given here.
        /// </summary>
        private void AddColumnAward()
        {
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_ID", "Mã chính", "C", 1, false, true);
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_EmployeeID", "Mã Nhân viên", "C", 10, false, true);
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_No", "Số QĐ", "C", 100, true, true);
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_Date", UpdateUI.GetString("ngay"), "C", 120, true, true);
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_TypeName", UpdateUI.GetString("loai"), "C", 100, true, true);
            UISetting.AddColumn(ref dgvRewardDiscipline, "Award_Amount", UpdateUI.GetString("sotien"), "C", 100, true, true);
        }
        /// <summary>
        /// Rebuilds dgvRewardDiscipline from Award_GetAllByEmployee. There is no try/catch in this
        /// method, so any exception from the service call or a conversion reaches the caller
        /// instead of a message box.
        /// </summary>
        private void LoadAward(int EmPloyeeID)
        {
            AwardClient _awardClient = Service.Award();
                DataSet dsAward = _awardClient.Award_GetAllByEmployee(EmPloyeeID);
                this.dgvRewardDiscipline.Rows.Clear();
                for (int i = 0; i < dsAward.Tables[0].Rows.Count; i++)
                {
                    dgvRewardDiscipline.Rows.Insert(i, 1);
                    dgvRewardDiscipline.Rows[i].Cells["Award_ID"].Value = dsAward.Tables[0].Rows[i]["Award_ID"].ToString();
                    dgvRewardDiscipline.Rows[i].Cells["Award_No"].Value = dsAward.Tables[0].Rows[i]["Award_No"].ToString();
                    dgvRewardDiscipline.Rows[i].Cells["Award_EmployeeID"].Value = dsAward.Tables[0].Rows[i]["Award_EmployeeID"].ToString();
                    // A null Award_Date gives an empty cell; otherwise the date is shown day
                    // first.
                    if (dsAward.Tables[0].Rows[i]["Award_Date"] != DBNull.Value)
                    {
                        dgvRewardDiscipline.Rows[i].Cells["Award_Date"].Value = Convert.ToDateTime(dsAward.Tables[0].Rows[i]["Award_Date"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        dgvRewardDiscipline.Rows[i].Cells["Award_Date"].Value = "";
                    }
                    // The amount is rounded to a whole number and grouped, so 2500000.6 shows as
                    // "2,500,001".
                    dgvRewardDiscipline.Rows[i].Cells["Award_Amount"].Value = Convert.ToDecimal(dsAward.Tables[0].Rows[i]["Award_Amount"]).ToString("#,##0");
                    dgvRewardDiscipline.Rows[i].Cells["Award_TypeName"].Value = dsAward.Tables[0].Rows[i]["Award_TypeName"].ToString();
            }
                    
        }
        #endregion
        #region SafetyDevice
        /// <summary>
        /// Defines the safety device grid's columns; no method here fills this grid.
        /// SafetyDevice_Type passes false in the fifth argument, as the ID columns do.
        /// </summary>
        private void AddColumnSafetyDevice()
        {
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_EmployeeID", "Mã Nhân viên", "", 10, false, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_Name", UpdateUI.GetString("tenthietbi"), "", 180, true, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_Date", UpdateUI.GetString("ngaygiao"), "C", 110, true, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_Type", UpdateUI.GetString("loaithietbi"), "", 150, false, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_No", UpdateUI.GetString("soluong"), "", 130, true, true);
            UISetting.AddColumn(ref dgvSafetyDevice, "SafetyDevice_Status", UpdateUI.GetString("trangthai"), "", 250, true, true);
        }
        #endregion
        #region Comment
        /// <summary>
        /// Defines the comment grid's columns; LoadComment looks them up by these names.
        /// </summary>
        private void AddColumnComment()
        {
            UISetting.AddColumn(ref dgvComment, "Comment_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvComment, "Comment_EmployeeID", "Mã Nhân viên", "", 10, false, true);
            UISetting.AddColumn(ref dgvComment, "Comment_Kind", UpdateUI.GetString("hinhthuc"), "", 140, true, true);
            // This column name starts with a lower-case "c", and LoadComment uses the same
            // spelling for both the grid cell and the data column, so any rename must change all
            // three places.
            UISetting.AddColumn(ref dgvComment, "comment_Date", UpdateUI.GetString("ngay"), "C", 110, true, true);
            UISetting.AddColumn(ref dgvComment, "Comment_Speciality", UpdateUI.GetString("chuyennganh"), "", 150, true, true);
            UISetting.AddColumn(ref dgvComment, "Comment_Morality", UpdateUI.GetString("daoduc"), "", 120, true, true);
            UISetting.AddColumn(ref dgvComment, "Comment_Discipline", UpdateUI.GetString("kyluat"), "", 120, true, true);
            UISetting.AddColumn(ref dgvComment, "Comment_Accept", UpdateUI.GetString("chapnhan"), "", 100, true, true);

        }
        /// <summary>
        /// Rebuilds dgvComment from the comments stored for the given employee, one grid row per
        /// returned row.
        /// </summary>
        private void LoadComment(int EmPloyeeID)
        {
            try
            {
                CommentClient _commentClient = Service.Comment();
                DataSet dsComment = _commentClient.Comment_GetWithEmployee(EmPloyeeID);
                this.dgvComment.Rows.Clear();
                for (int i = 0; i < dsComment.Tables[0].Rows.Count; i++)
                {
                    dgvComment.Rows.Insert(i, 1);
                    dgvComment.Rows[i].Cells["Comment_ID"].Value = dsComment.Tables[0].Rows[i]["Comment_ID"].ToString();
                    dgvComment.Rows[i].Cells["Comment_EmployeeID"].Value = dsComment.Tables[0].Rows[i]["Comment_EmployeeID"].ToString();
                    dgvComment.Rows[i].Cells["Comment_Kind"].Value = dsComment.Tables[0].Rows[i]["Comment_Kind"].ToString();
                    // A null comment date becomes an empty string; a non-null one uses the
                    // day-first pattern with the culture's date separator.
                    if (dsComment.Tables[0].Rows[i]["comment_Date"] != DBNull.Value)
                    {
                        dgvComment.Rows[i].Cells["comment_Date"].Value = Convert.ToDateTime(dsComment.Tables[0].Rows[i]["comment_Date"]).ToString("dd/MM/yyyy");
                    }else
                    {
                        dgvComment.Rows[i].Cells["comment_Date"].Value = "";
                    }
                   
                    dgvComment.Rows[i].Cells["Comment_Speciality"].Value = dsComment.Tables[0].Rows[i]["Comment_Speciality"].ToString();
                    dgvComment.Rows[i].Cells["Comment_Morality"].Value = dsComment.Tables[0].Rows[i]["Comment_Morality"].ToString();
                    dgvComment.Rows[i].Cells["Comment_Discipline"].Value = dsComment.Tables[0].Rows[i]["Comment_Discipline"].ToString();
                    dgvComment.Rows[i].Cells["Comment_Accept"].Value = dsComment.Tables[0].Rows[i]["Comment_Accept"].ToString();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }

           
           
        }
        #endregion
        #region Wbackground
        /// <summary>
        /// Defines the work background grid; the two ID columns have empty header text and a width
        /// argument of 1.
        /// </summary>
        private void AddColumnWbackground()
        {
            UISetting.AddColumn(ref dgvBackGround, "WB_ID", "", "C", 1, false, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_EmployeeID", "", "C", 1, false, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_CompanyName", UpdateUI.GetString("ten"), "", 150, true, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_Position", UpdateUI.GetString("chucvu"), "", 130, true, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_StartDate", UpdateUI.GetString("tuthangnam"), "C", 120, true, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_EndDate", UpdateUI.GetString("denthangnam"), "C", 120, true, true);
            UISetting.AddColumn(ref dgvBackGround, "WB_Description", UpdateUI.GetString("ghichu"), "L", 250, true, true);
            
        }
       /// <summary>
       /// Rebuilds dgvBackGround for the given employee. Data comes from
       /// WorkingBackground_Controller.Instance() rather than from a Service client as the other
       /// sections do.
       /// </summary>
       private void LoadWbackground(int EmPloyeeID)
        {
            try
            {
                DataSet dsWbackground = WorkingBackground_Controller.Instance().WorkingBackground_GetWithEmployee(EmPloyeeID);
                this.dgvBackGround.Rows.Clear();
                for (int i = 0; i < dsWbackground.Tables[0].Rows.Count; i++)
                {
                    dgvBackGround.Rows.Insert(i, 1);
                    dgvBackGround.Rows[i].Cells["WB_ID"].Value = dsWbackground.Tables[0].Rows[i]["WB_ID"].ToString();
                    dgvBackGround.Rows[i].Cells["WB_EmployeeID"].Value = dsWbackground.Tables[0].Rows[i]["WB_EmployeeID"].ToString();
                    dgvBackGround.Rows[i].Cells["WB_CompanyName"].Value = dsWbackground.Tables[0].Rows[i]["WB_CompanyName"].ToString();
                    dgvBackGround.Rows[i].Cells["WB_Position"].Value = dsWbackground.Tables[0].Rows[i]["WB_Position"].ToString();
                    dgvBackGround.Rows[i].Cells["WB_Description"].Value = dsWbackground.Tables[0].Rows[i]["WB_Description"].ToString();
                    // Start and end dates show only month and year, so two dates in the same month
                    // display identically.
                    if (dsWbackground.Tables[0].Rows[i]["WB_StartDate"] != DBNull.Value)
                    {
                        dgvBackGround.Rows[i].Cells["WB_StartDate"].Value = Convert.ToDateTime(dsWbackground.Tables[0].Rows[i]["WB_StartDate"]).ToString("MM/yyyy");
                    }
                    else
                    {
                        dgvBackGround.Rows[i].Cells["WB_StartDate"].Value = "";
                    }

                    if (dsWbackground.Tables[0].Rows[i]["WB_EndDate"] != DBNull.Value)
                    {
                        dgvBackGround.Rows[i].Cells["WB_EndDate"].Value = Convert.ToDateTime(dsWbackground.Tables[0].Rows[i]["WB_EndDate"]).ToString("MM/yyyy");
                    }
                    else
                    {
                        dgvBackGround.Rows[i].Cells["WB_EndDate"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion
        #region PositionDetail
        /// <summary>
        /// Defines the position grid: five ID and flag columns pass false in the fifth argument,
        /// then the names, date range, factors and money amounts that LoadPositionDetail fills.
        /// </summary>
        private void AddColumnPositionDetail()
        {
            UISetting.AddColumn(ref dgvPosition, "PD_ID", "", "C", 1, false, true);
            UISetting.AddColumn(ref dgvPosition, "PD_PositionID", "", "C", 1, false, true);
            UISetting.AddColumn(ref dgvPosition, "PD_EmployeeID", "", "C", 1, false, true);
            UISetting.AddColumn(ref dgvPosition, "PD_DepartmentID", "", "", 1, false, true);
            UISetting.AddColumn(ref dgvPosition, "PD_IsActive", "", "", 100, false, true);
            UISetting.AddColumn(ref dgvPosition, "DepartmentName", UpdateUI.GetString("phongban"), "", 130, true, true);
            UISetting.AddColumn(ref dgvPosition, "PositionName", UpdateUI.GetString("chucvu"), "", 130, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_BeginDate", "Từ tháng/năm", "C", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_EndDate", "Đến tháng/năm", "C", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_BasicFactor", "HSL CB", "R", 100, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_PositionFactor", "HSL CV", "R", 100, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_BasicSalary", UpdateUI.GetString("tienluongcoban"), "R", 130, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_PositionAllowance", UpdateUI.GetString("phucapchucvu"), "R", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_LunchAllowance", UpdateUI.GetString("phucapantrua"), "R", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_TelephoneAllowance", UpdateUI.GetString("phucapdienthoai"), "R", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_OtherAllowance", UpdateUI.GetString("phucapkhac"), "R", 110, true, true);
            UISetting.AddColumn(ref dgvPosition, "PD_TotalSalary", UpdateUI.GetString("luongthucnhan"), "R", 110, true, true);

        }
        /// <summary>
        /// Rebuilds dgvPosition with the employee's position records. Each date, factor and money
        /// column is checked for null on its own, so one missing value does not affect the others.
        /// </summary>
        private void LoadPositionDetail(int EmPloyeeID)
        {
            try
            {
                PositionDetailClient _positionDetailClient = Service.PositionDetail();
                DataSet dsPositionDetail = _positionDetailClient.PositionDetail_GetWithEmployee(EmPloyeeID);
                this.dgvPosition.Rows.Clear();
                for (int i = 0; i < dsPositionDetail.Tables[0].Rows.Count; i++)
                {
                    dgvPosition.Rows.Insert(i, 1);
                    dgvPosition.Rows[i].Cells["PD_ID"].Value = dsPositionDetail.Tables[0].Rows[i]["PD_ID"].ToString();
                    dgvPosition.Rows[i].Cells["PD_PositionID"].Value = dsPositionDetail.Tables[0].Rows[i]["PD_PositionID"].ToString();
                    dgvPosition.Rows[i].Cells["PD_EmployeeID"].Value = dsPositionDetail.Tables[0].Rows[i]["PD_EmployeeID"].ToString();
                    dgvPosition.Rows[i].Cells["PD_DepartmentID"].Value = dsPositionDetail.Tables[0].Rows[i]["PD_DepartmentID"].ToString();
                    dgvPosition.Rows[i].Cells["PD_IsActive"].Value = dsPositionDetail.Tables[0].Rows[i]["PD_IsActive"].ToString();
                    dgvPosition.Rows[i].Cells["DepartmentName"].Value = dsPositionDetail.Tables[0].Rows[i]["DepartmentName"].ToString();
                    dgvPosition.Rows[i].Cells["PositionName"].Value = dsPositionDetail.Tables[0].Rows[i]["PositionName"].ToString();
                    // Position dates use the month/year pattern, matching the work background
                    // grid.
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_BeginDate"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_BeginDate"].Value = Convert.ToDateTime(dsPositionDetail.Tables[0].Rows[i]["PD_BeginDate"]).ToString("MM/yyyy");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_BeginDate"].Value = "";
                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_EndDate"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_EndDate"].Value = Convert.ToDateTime(dsPositionDetail.Tables[0].Rows[i]["PD_EndDate"]).ToString("MM/yyyy");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_EndDate"].Value = "";
                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_BasicFactor"] != DBNull.Value)
                    {
                        // Both factor columns are formatted with the UIParamater.Cham3So format
                        // string rather than the whole-number pattern used for money.
                        dgvPosition.Rows[i].Cells["PD_BasicFactor"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_BasicFactor"]).ToString(UIParamater.Cham3So);
                    }
                    else
                    {
                        // For a null factor or amount the cell gets the integer 0, not the string
                        // "0", so cells in these columns can hold either a string or an int.
                        dgvPosition.Rows[i].Cells["PD_BasicFactor"].Value = 0;
                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_PositionFactor"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_PositionFactor"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_PositionFactor"]).ToString(UIParamater.Cham3So);
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_PositionFactor"].Value = 0;
                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_BasicSalary"] != DBNull.Value)
                    {
                        // Money values are rounded to whole units and grouped; 1234567.4 shows as
                        // "1,234,567".
                        dgvPosition.Rows[i].Cells["PD_BasicSalary"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_BasicSalary"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_BasicSalary"].Value = 0;
                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_PositionAllowance"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_PositionAllowance"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_PositionAllowance"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_PositionAllowance"].Value = 0;

                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_LunchAllowance"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_LunchAllowance"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_LunchAllowance"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_LunchAllowance"].Value = 0;

                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_TelephoneAllowance"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_TelephoneAllowance"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_TelephoneAllowance"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_TelephoneAllowance"].Value = 0;

                    }
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_OtherAllowance"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_OtherAllowance"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_OtherAllowance"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_OtherAllowance"].Value = 0;

                    }
                    // The total salary is copied from the data as stored; it is not computed here
                    // from the basic salary and allowances shown beside it.
                    if (dsPositionDetail.Tables[0].Rows[i]["PD_TotalSalary"] != DBNull.Value)
                    {
                        dgvPosition.Rows[i].Cells["PD_TotalSalary"].Value = Convert.ToDecimal(dsPositionDetail.Tables[0].Rows[i]["PD_TotalSalary"]).ToString("#,##0");
                    }
                    else
                    {
                        dgvPosition.Rows[i].Cells["PD_TotalSalary"].Value = 0;

                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        /// <summary>
        /// Defines the premium grid. LoadPremium copies data only into columns whose names also
        /// appear in the returned table, so a column here without a matching data column stays
        /// empty.
        /// </summary>
        private void AddColumnPremium()
        {
            UISetting.AddColumn(ref dgvPremium, "Premium_ID", "Mã chính", "", 1, false, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_FromDate", UpdateUI.GetString("tuthangnam"), "C", 100, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_ToDate", UpdateUI.GetString("denthangnam"), "C", 110, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_WorkUnit", UpdateUI.GetString("donvilamviec"), "", 150, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Job", UpdateUI.GetString("nghenghiep"), "", 130, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Salary", UpdateUI.GetString("tienluong"), "R", 120, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_BasicFactor", "HSL", "R", 60, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_PositionFactor", "HS Cvụ", "R", 100, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_SeniorityFactor", "HS TNNghề", "R", 120, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_OverSeniorityFactor", "HS TNVK", "R", 180, false, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_AreaFactor", "HS KV", "R", 100, false, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_MonthNo", UpdateUI.GetString("tongsothang"), "R", 120, true, true);
            UISetting.AddColumn(ref dgvPremium, "Premium_Description", UpdateUI.GetString("ghichu"), "", 100, false, true);
            UISetting.AddColumn(ref dgvPremium, "Detail_ID", "Detail_ID", "", 30, false, true);
        }

        /// <summary>
        /// Rebuilds dgvPremium. It takes no employee argument and reads the form's _employeeID
        /// field, so that field must be set to the intended employee before this runs.
        /// </summary>
        private void LoadPremium()
        {
            try
            {
                // Only the first table of the returned DataSet is used.
                DataTable dt = Service.Premium().Premium_GetAllByEmployeeID(_employeeID).Tables[0];
                dgvPremium.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvPremium.Rows.Insert(i, 1);
                    // Copying is driven by the grid's columns. A DateTime value shows as
                    // month/year, a decimal uses "#,##0.###" so 1234.5 shows as "1,234.5" and
                    // 2.34567 as "2.346", and anything else, DBNull included, goes through
                    // ToString, which gives "" for null.
                    foreach (DataGridViewColumn col in dgvPremium.Columns)
                        if (dt.Columns.Contains(col.Name))
                            dgvPremium.Rows[i].Cells[col.Name].Value = dt.Rows[i][col.Name] is DateTime ? Convert.ToDateTime(dt.Rows[i][col.Name]).ToString("MM/yyyy") : dt.Rows[i][col.Name] is decimal ? Convert.ToDecimal(dt.Rows[i][col.Name]).ToString("#,##0.###") : dt.Rows[i][col.Name].ToString();
                }
            }
            catch (Exception ex)
            {
                // Same error report as the other sections; premium rows copied before the failure
                // remain in the grid.
                MessageBox.Show(UpdateUI.GetString("loi") + ":\n" + ex.Message + "\n" + UpdateUI.GetString("ghiloi"));
            }
        }
        #endregion

    }
}
