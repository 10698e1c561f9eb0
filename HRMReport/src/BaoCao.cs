/*
 * Defines the employee table of the BaoCao dataset as a typed DataTable whose rows are EmployeeRow
 * objects. InitClass builds the full column set in a fixed order, and NewRowFromBuilder,
 * GetRowType and NewEmployeeRow make every row this table creates an EmployeeRow. The four
 * row-event overrides let the base DataTable raise its own events first, then pass the same row
 * and action to the matching typed event if anything is subscribed. GetTypedTableSchema serves XML
 * serialization: it describes the table as an element holding a schema and a diffgram, and adds
 * the dataset schema to the caller's schema set unless an equal one is found there.
 */
namespace HRMReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("BaoCao")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Serializable()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class BaoCao : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class EmployeeDataTable : global::System.Data.TypedTableBase<EmployeeRow> {
            /// <summary>
            /// Builds the table's columns, one create-and-add pair per column, 118 columns in all.
            /// Each Add appends, so a column's ordinal equals its position here: Employee_ID is 0,
            /// Employee_DateOfBirth is 3 and ThanhPhoKS is 117. Code that reads rows by index
            /// depends on this order, so inserting or moving a pair shifts every later ordinal.
            /// Column names must be unique within the table, and Add throws DuplicateNameException
            /// if a name is repeated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Employee_ID is one of the few non-string columns and holds int values, so
                // sorting and comparison on it are numeric. The null third argument means no
                // expression, so the column stores values instead of computing them, and this
                // holds for every column below.
                this.columnEmployee_ID = new global::System.Data.DataColumn("Employee_ID", typeof(int), null, global::System.Data.MappingType.Element);
                // Every column is added to base.Columns right after it is created, so the column
                // fields and the table's collection stay in step.
                base.Columns.Add(this.columnEmployee_ID);
                // Name parts are stored as separate text columns; FullName, near the end, is
                // another independent column and is not computed from these.
                this.columnEmployee_FirstName = new global::System.Data.DataColumn("Employee_FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_FirstName);
                this.columnEmployee_LastName = new global::System.Data.DataColumn("Employee_LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_LastName);
                // Employee_DateOfBirth holds DateTime values, so sorting on it is chronological
                // rather than textual, and DataSet XML writes it as a date-time value.
                this.columnEmployee_DateOfBirth = new global::System.Data.DataColumn("Employee_DateOfBirth", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_DateOfBirth);
                // Employee_CardNo, Employee_Code and Employee_Alias are plain text columns with no
                // length limit or uniqueness set in this method.
                this.columnEmployee_CardNo = new global::System.Data.DataColumn("Employee_CardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_CardNo);
                this.columnEmployee_Code = new global::System.Data.DataColumn("Employee_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Code);
                this.columnEmployee_Alias = new global::System.Data.DataColumn("Employee_Alias", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Alias);
                this.columnEmployee_Education = new global::System.Data.DataColumn("Employee_Education", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Education);
                this.columnEmployee_PlaceOfBirth = new global::System.Data.DataColumn("Employee_PlaceOfBirth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_PlaceOfBirth);
                this.columnEmployee_NativeCountry = new global::System.Data.DataColumn("Employee_NativeCountry", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_NativeCountry);
                // Employee_Address is one of several address columns; Employee_AddressKS,
                // Employee_AddressHK, Employee_AddressLH and the DiaChi, Phuong, Quan and ThanhPho
                // groups below are all separate fields, each filled on its own.
                this.columnEmployee_Address = new global::System.Data.DataColumn("Employee_Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Address);
                this.columnEmployee_Phone = new global::System.Data.DataColumn("Employee_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Phone);
                // Employee_Sex is a bool column, so a cell holds true, false or DBNull; text such
                // as "yes" cannot be stored in it.
                this.columnEmployee_Sex = new global::System.Data.DataColumn("Employee_Sex", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Sex);
                this.columnEmployee_IDCardNo = new global::System.Data.DataColumn("Employee_IDCardNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_IDCardNo);
                // Employee_IDCardIssueDate is the second DateTime column; the other date-like
                // columns below are typed as string.
                this.columnEmployee_IDCardIssueDate = new global::System.Data.DataColumn("Employee_IDCardIssueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_IDCardIssueDate);
                this.columnEmployee_IDCardIssueAuthority = new global::System.Data.DataColumn("Employee_IDCardIssueAuthority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_IDCardIssueAuthority);
                // The Employee_SIBook columns are text, including Employee_SIBookIssueDate, so its
                // values sort as strings: "10/05" comes before "9/05" because '1' is less than
                // '9'.
                this.columnEmployee_SIBookNo = new global::System.Data.DataColumn("Employee_SIBookNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_SIBookNo);
                this.columnEmployee_SIBookIssueDate = new global::System.Data.DataColumn("Employee_SIBookIssueDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_SIBookIssueDate);
                this.columnEmployee_SIBookIssueAuthority = new global::System.Data.DataColumn("Employee_SIBookIssueAuthority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_SIBookIssueAuthority);
                this.columnEmployee_BankAccountNo = new global::System.Data.DataColumn("Employee_BankAccountNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_BankAccountNo);
                this.columnEmployee_BankName = new global::System.Data.DataColumn("Employee_BankName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_BankName);
                // Employee_IsDelete and Employee_IsQuited are held as text rather than bool, so
                // any filter or test on them compares strings.
                this.columnEmployee_IsDelete = new global::System.Data.DataColumn("Employee_IsDelete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_IsDelete);
                this.columnEmployee_IsQuited = new global::System.Data.DataColumn("Employee_IsQuited", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_IsQuited);
                // Employee_StartDate and Employee_EndDate are also text, so any date arithmetic on
                // them needs the value parsed first.
                this.columnEmployee_StartDate = new global::System.Data.DataColumn("Employee_StartDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_StartDate);
                this.columnEmployee_EndDate = new global::System.Data.DataColumn("Employee_EndDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_EndDate);
                this.columnEmployee_Description = new global::System.Data.DataColumn("Employee_Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Description);
                // The ID-named columns Employee_MaterialStatusID, Employee_ReligionID and
                // Employee_EthlicID are strings, unlike Employee_ID, so they compare as text: "10"
                // orders before "9".
                this.columnEmployee_MaterialStatusID = new global::System.Data.DataColumn("Employee_MaterialStatusID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_MaterialStatusID);
                this.columnEmployee_ReligionID = new global::System.Data.DataColumn("Employee_ReligionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ReligionID);
                this.columnEmployee_EthlicID = new global::System.Data.DataColumn("Employee_EthlicID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_EthlicID);
                // Employee_PositionName sits at ordinal 29; Salary_PositionName and Position_Name
                // further down are separate columns.
                this.columnEmployee_PositionName = new global::System.Data.DataColumn("Employee_PositionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_PositionName);
                // The Salary columns, starting with Salary_Basic at ordinal 30, are all text; any
                // sum or product of them needs each value parsed to a number first.
                this.columnSalary_Basic = new global::System.Data.DataColumn("Salary_Basic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_Basic);
                this.columnSalary_BasicFactor = new global::System.Data.DataColumn("Salary_BasicFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_BasicFactor);
                this.columnSalary_PositionFactor = new global::System.Data.DataColumn("Salary_PositionFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_PositionFactor);
                this.columnSalary_SeniorityFactor = new global::System.Data.DataColumn("Salary_SeniorityFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_SeniorityFactor);
                this.columnSalary_PositionName = new global::System.Data.DataColumn("Salary_PositionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_PositionName);
                // CompanyName and CompanyAddress, ordinals 35 and 36, are columns of the employee
                // row itself, so each row holds its own copy of them.
                this.columnCompanyName = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyName);
                this.columnCompanyAddress = new global::System.Data.DataColumn("CompanyAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress);
                // Salary_OverSeniorityFactor and the three Salary columns after it are added after
                // the company columns, so their ordinals are 37 to 40, not next to the other
                // Salary columns.
                this.columnSalary_OverSeniorityFactor = new global::System.Data.DataColumn("Salary_OverSeniorityFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_OverSeniorityFactor);
                this.columnSalary_Seniority = new global::System.Data.DataColumn("Salary_Seniority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_Seniority);
                this.columnSalary_Position = new global::System.Data.DataColumn("Salary_Position", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_Position);
                this.columnSalary_OverSeniority = new global::System.Data.DataColumn("Salary_OverSeniority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_OverSeniority);
                // Ethnic_Name is a text column; DanToc, added much later, is a separate column and
                // neither is derived from the other.
                this.columnEthnic_Name = new global::System.Data.DataColumn("Ethnic_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEthnic_Name);
                // The LC columns, ordinals 42 to 49, are all text, including LC_ID and
                // LC_EmployeeID, so matching LC_EmployeeID against the int Employee_ID needs a
                // conversion.
                this.columnLC_ID = new global::System.Data.DataColumn("LC_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_ID);
                this.columnLC_EmployeeID = new global::System.Data.DataColumn("LC_EmployeeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_EmployeeID);
                this.columnLC_No = new global::System.Data.DataColumn("LC_No", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_No);
                // LC_Date, LC_BeginDate and LC_FinishDate are text, so a range test on them
                // compares strings, not dates.
                this.columnLC_Date = new global::System.Data.DataColumn("LC_Date", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_Date);
                this.columnLC_ContractTypeID = new global::System.Data.DataColumn("LC_ContractTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_ContractTypeID);
                this.columnLC_BeginDate = new global::System.Data.DataColumn("LC_BeginDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_BeginDate);
                this.columnLC_FinishDate = new global::System.Data.DataColumn("LC_FinishDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_FinishDate);
                this.columnLC_Description = new global::System.Data.DataColumn("LC_Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_Description);
                // Grade_Name is placed between the LC and PD groups at ordinal 50.
                this.columnGrade_Name = new global::System.Data.DataColumn("Grade_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrade_Name);
                // The PD columns start here with PD_Month at ordinal 51; like the Salary group
                // they are text, including PD_BasicSalary.
                this.columnPD_Month = new global::System.Data.DataColumn("PD_Month", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_Month);
                this.columnPD_BeginDate = new global::System.Data.DataColumn("PD_BeginDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_BeginDate);
                this.columnPD_BasicSalary = new global::System.Data.DataColumn("PD_BasicSalary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_BasicSalary);
                // LC_IsActive is added after the first PD columns at ordinal 54, apart from the
                // other LC columns.
                this.columnLC_IsActive = new global::System.Data.DataColumn("LC_IsActive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_IsActive);
                // Employee_age and NewAge are both text columns and nothing in this table derives
                // either from Employee_DateOfBirth.
                this.columnEmployee_age = new global::System.Data.DataColumn("Employee_age", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_age);
                this.columnNewAge = new global::System.Data.DataColumn("NewAge", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewAge);
                // The three Employee_Medical columns are text, including Employee_MedicalDate.
                this.columnEmployee_MedicalNo = new global::System.Data.DataColumn("Employee_MedicalNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_MedicalNo);
                this.columnEmployee_MedicalDate = new global::System.Data.DataColumn("Employee_MedicalDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_MedicalDate);
                this.columnEmployee_MedicalPlace = new global::System.Data.DataColumn("Employee_MedicalPlace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_MedicalPlace);
                // Salary_UnemployedIns joins the Salary group late, at ordinal 62.
                this.columnSalary_UnemployedIns = new global::System.Data.DataColumn("Salary_UnemployedIns", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalary_UnemployedIns);
                // Employee_Image is a string column, so it holds text rather than raw image bytes.
                this.columnEmployee_Image = new global::System.Data.DataColumn("Employee_Image", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Image);
                // LC_MaxDate is text like the other LC dates.
                this.columnLC_MaxDate = new global::System.Data.DataColumn("LC_MaxDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLC_MaxDate);
                // Position_Name, Branch_Name and Department_Name are plain text columns at
                // ordinals 64 to 66.
                this.columnPosition_Name = new global::System.Data.DataColumn("Position_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition_Name);
                this.columnBranch_Name = new global::System.Data.DataColumn("Branch_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBranch_Name);
                this.columnDepartment_Name = new global::System.Data.DataColumn("Department_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment_Name);
                // PD_TotalSalary is text; no expression ties it to the PD allowance and factor
                // columns.
                this.columnPD_TotalSalary = new global::System.Data.DataColumn("PD_TotalSalary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_TotalSalary);
                this.columnReligion_Name = new global::System.Data.DataColumn("Religion_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReligion_Name);
                this.columnLevel_Name = new global::System.Data.DataColumn("Level_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevel_Name);
                // Employee_Specialist, Employee_PartyDate and the three Employee_Army columns are
                // text, dates included.
                this.columnEmployee_Specialist = new global::System.Data.DataColumn("Employee_Specialist", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Specialist);
                this.columnEmployee_PartyDate = new global::System.Data.DataColumn("Employee_PartyDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_PartyDate);
                this.columnEmployee_ArmyFromDate = new global::System.Data.DataColumn("Employee_ArmyFromDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ArmyFromDate);
                this.columnEmployee_ArmyToDate = new global::System.Data.DataColumn("Employee_ArmyToDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ArmyToDate);
                this.columnEmployee_ArmyPosition = new global::System.Data.DataColumn("Employee_ArmyPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ArmyPosition);
                // ContractType_Name and ContractType_Code are stored alongside LC_ContractTypeID
                // as separate text columns.
                this.columnContractType_Name = new global::System.Data.DataColumn("ContractType_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractType_Name);
                this.columnContractType_Code = new global::System.Data.DataColumn("ContractType_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractType_Code);
                // The second PD group, from PD_Job at ordinal 78, holds date, factor and allowance
                // values, all as text.
                this.columnPD_Job = new global::System.Data.DataColumn("PD_Job", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_Job);
                this.columnPD_DateSalary = new global::System.Data.DataColumn("PD_DateSalary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_DateSalary);
                this.columnPD_DatePC = new global::System.Data.DataColumn("PD_DatePC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_DatePC);
                this.columnPD_DateTNVK = new global::System.Data.DataColumn("PD_DateTNVK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_DateTNVK);
                this.columnPD_DateTNN = new global::System.Data.DataColumn("PD_DateTNN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_DateTNN);
                this.columnPD_BasicFactor = new global::System.Data.DataColumn("PD_BasicFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_BasicFactor);
                this.columnPD_PositionFactor = new global::System.Data.DataColumn("PD_PositionFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_PositionFactor);
                this.columnPD_PositionAllowance = new global::System.Data.DataColumn("PD_PositionAllowance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_PositionAllowance);
                this.columnPD_OverFactor = new global::System.Data.DataColumn("PD_OverFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_OverFactor);
                this.columnPD_OverAllowance = new global::System.Data.DataColumn("PD_OverAllowance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_OverAllowance);
                this.columnPD_OtherAllowance = new global::System.Data.DataColumn("PD_OtherAllowance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_OtherAllowance);
                this.columnPD_JobFactor = new global::System.Data.DataColumn("PD_JobFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_JobFactor);
                this.columnPD_JobAllowance = new global::System.Data.DataColumn("PD_JobAllowance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPD_JobAllowance);
                // NgheNghiepLC and NgheNghiepPD are independent text columns.
                this.columnNgheNghiepLC = new global::System.Data.DataColumn("NgheNghiepLC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNgheNghiepLC);
                this.columnNgheNghiepPD = new global::System.Data.DataColumn("NgheNghiepPD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNgheNghiepPD);
                // FullName is stored text; it is not an expression over Employee_FirstName and
                // Employee_LastName.
                this.columnFullName = new global::System.Data.DataColumn("FullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullName);
                this.columnDanToc = new global::System.Data.DataColumn("DanToc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDanToc);
                // National_Name, Employee_Email, Employee_ChaMe and Employee_ThanNhanKhac are text
                // columns.
                this.columnNational_Name = new global::System.Data.DataColumn("National_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNational_Name);
                this.columnEmployee_Email = new global::System.Data.DataColumn("Employee_Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Email);
                this.columnEmployee_ChaMe = new global::System.Data.DataColumn("Employee_ChaMe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ChaMe);
                this.columnEmployee_ThanNhanKhac = new global::System.Data.DataColumn("Employee_ThanNhanKhac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ThanNhanKhac);
                this.columnEmployee_AddressKS = new global::System.Data.DataColumn("Employee_AddressKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_AddressKS);
                this.columnEmployee_AddressHK = new global::System.Data.DataColumn("Employee_AddressHK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_AddressHK);
                // The Employee_ThuNhapBHTN, PhuongThucBHTN, DoiTuongBHYT, PhuongThucBHYT and
                // MucTienBHYT columns are text, so any amounts among them need parsing before
                // arithmetic.
                this.columnEmployee_ThuNhapBHTN = new global::System.Data.DataColumn("Employee_ThuNhapBHTN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_ThuNhapBHTN);
                this.columnEmployee_PhuongThucBHTN = new global::System.Data.DataColumn("Employee_PhuongThucBHTN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_PhuongThucBHTN);
                this.columnEmployee_DoiTuongBHYT = new global::System.Data.DataColumn("Employee_DoiTuongBHYT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_DoiTuongBHYT);
                this.columnEmployee_PhuongThucBHYT = new global::System.Data.DataColumn("Employee_PhuongThucBHYT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_PhuongThucBHYT);
                this.columnEmployee_MucTienBHYT = new global::System.Data.DataColumn("Employee_MucTienBHYT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_MucTienBHYT);
                this.columnEmployee_AddressLH = new global::System.Data.DataColumn("Employee_AddressLH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_AddressLH);
                // Hospital_Name is text at ordinal 105.
                this.columnHospital_Name = new global::System.Data.DataColumn("Hospital_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHospital_Name);
                // The last twelve columns form three groups of four, DiaChi, Phuong, Quan and
                // ThanhPho, with suffixes LH, HK and KS. Each group is added in the same order, so
                // DiaChiLH is 106, DiaChiHK 110 and DiaChiKS 114.
                this.columnDiaChiLH = new global::System.Data.DataColumn("DiaChiLH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaChiLH);
                this.columnPhuongLH = new global::System.Data.DataColumn("PhuongLH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhuongLH);
                this.columnQuanLH = new global::System.Data.DataColumn("QuanLH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuanLH);
                this.columnThanhPhoLH = new global::System.Data.DataColumn("ThanhPhoLH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThanhPhoLH);
                this.columnDiaChiHK = new global::System.Data.DataColumn("DiaChiHK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaChiHK);
                this.columnPhuongHK = new global::System.Data.DataColumn("PhuongHK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhuongHK);
                this.columnQuanHK = new global::System.Data.DataColumn("QuanHK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuanHK);
                this.columnThanhPhoHK = new global::System.Data.DataColumn("ThanhPhoHK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThanhPhoHK);
                this.columnDiaChiKS = new global::System.Data.DataColumn("DiaChiKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiaChiKS);
                this.columnPhuongKS = new global::System.Data.DataColumn("PhuongKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhuongKS);
                this.columnQuanKS = new global::System.Data.DataColumn("QuanKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuanKS);
                this.columnThanhPhoKS = new global::System.Data.DataColumn("ThanhPhoKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThanhPhoKS);
            }
            
            /// <summary>
            /// Returns a new detached EmployeeRow that has this table's columns but is not in Rows
            /// until the caller adds it with Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EmployeeRow NewEmployeeRow() {
                // NewRow calls NewRowFromBuilder, so the object it returns is an EmployeeRow and
                // the cast succeeds; calling this twice without adding gives two independent rows.
                return ((EmployeeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The DataTable calls this whenever it needs a row object, for NewRow and for rows
            /// loaded or imported into the table, so every row it holds is an EmployeeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder comes from the DataTable and ties the new row to this table's
                // columns.
                return new EmployeeRow(builder);
            }
            
            /// <summary>
            /// Tells the DataTable which row class it holds; it names the same EmployeeRow type
            /// that NewRowFromBuilder creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EmployeeRow);
            }
            
            /// <summary>
            /// Raised after a row is added or changed. The base call comes first, so handlers on
            /// the plain RowChanged event run before the typed EmployeeRowChanged handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // With no subscribers the event field is null, and invoking it would throw
                // NullReferenceException, so the typed event is raised only when a handler is
                // attached.
                if ((this.EmployeeRowChanged != null)) {
                    // The cast holds because every row of this table is built by
                    // NewRowFromBuilder; e.Action is passed on unchanged, for example Add for a
                    // new row or Change for an edit.
                    this.EmployeeRowChanged(this, new EmployeeRowChangeEvent(((EmployeeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied, base handlers first; an exception thrown by a
            /// handler propagates to the code that made the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EmployeeRowChanging != null)) {
                    this.EmployeeRowChanging(this, new EmployeeRowChangeEvent(((EmployeeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. The row's state is then Deleted and its
            /// current values can no longer be read, so handlers that need data should use
            /// EmployeeRowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EmployeeRowDeleted != null)) {
                    this.EmployeeRowDeleted(this, new EmployeeRowChangeEvent(((EmployeeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values are still readable, base RowDeleting
            /// handlers first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EmployeeRowDeleting != null)) {
                    this.EmployeeRowDeleting(this, new EmployeeRowChangeEvent(((EmployeeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from Rows entirely instead of marking it Deleted, so no pending
            /// deletion is left for a later update to send back to a database.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveEmployeeRow(EmployeeRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Gives XML serialization the schema type for this table. The type holds a sequence of
            /// any number of XML Schema elements followed by one diffgram element. The dataset's
            /// schema is added to xs so that type can be resolved, unless a schema found there
            /// under the same target namespace compares equal byte for byte.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // type is the returned value on every path; sequence becomes its content model.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh BaoCao is built on each call only to read its Namespace and serializable
                // schema.
                BaoCao ds = new BaoCao();
                // The first wildcard admits elements from the XML Schema namespace, zero or more
                // times, carrying the inline schema.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue serializes as maxOccurs="unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates the wildcard content only where a matching declaration
                // is found.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard admits an element from the diffgram namespace; MinOccurs 1
                // with the default MaxOccurs of 1 requires exactly one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace attribute carries the dataset's namespace value into the
                // schema type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // The fixed tableTypeName attribute names EmployeeDataTable as the table class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "EmployeeDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // dsSchema is the schema that may be added to xs at the end.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The byte comparison runs only when xs already has schemas for dsSchema's target
                // namespace; otherwise control goes straight to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the serialized dataset schema and s2 is reused for each candidate
                    // schema in turn.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // dsSchema is written once, before the loop, since it does not change
                        // between candidates.
                        dsSchema.Write(s1);
                        // Each schema in xs under the same target namespace is checked until one
                        // compares equal.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) empties s2 and moves its position to 0; without it each
                            // candidate would be appended after the previous one and the lengths
                            // would not line up.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates of a different length are skipped without reading bytes;
                            // for example, with s1 at 500 bytes a 480-byte schema is passed over
                            // and a 500-byte one is compared.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because Write leaves the position at
                                // the end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each test reads one byte from each stream, advancing both; the
                                // loop stops at the end of s1 or when the pair of bytes read
                                // differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1's position has reached its end, the candidate is treated
                                // as equal and the type is returned without adding dsSchema again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every exit, the early return
                        // inside the loop included.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema for the target namespace or no candidate passed
                // the comparison; the dataset schema is then added so the returned type can be
                // resolved.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
