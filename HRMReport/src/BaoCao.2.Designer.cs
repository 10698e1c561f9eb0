namespace HRMReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("BaoCao")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class BaoCao : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EmployeeDataTable : global::System.Data.TypedTableBase<EmployeeRow> {
            
            private global::System.Data.DataColumn columnEmployee_ID;
            
            private global::System.Data.DataColumn columnEmployee_FirstName;
            
            private global::System.Data.DataColumn columnEmployee_LastName;
            
            private global::System.Data.DataColumn columnEmployee_DateOfBirth;
            
            private global::System.Data.DataColumn columnEmployee_CardNo;
            
            private global::System.Data.DataColumn columnEmployee_Code;
            
            private global::System.Data.DataColumn columnEmployee_Alias;
            
            private global::System.Data.DataColumn columnEmployee_Education;
            
            private global::System.Data.DataColumn columnEmployee_PlaceOfBirth;
            
            private global::System.Data.DataColumn columnEmployee_NativeCountry;
            
            private global::System.Data.DataColumn columnEmployee_Address;
            
            private global::System.Data.DataColumn columnEmployee_Phone;
            
            private global::System.Data.DataColumn columnEmployee_Sex;
            
            private global::System.Data.DataColumn columnEmployee_IDCardNo;
            
            private global::System.Data.DataColumn columnEmployee_IDCardIssueDate;
            
            private global::System.Data.DataColumn columnEmployee_IDCardIssueAuthority;
            
            private global::System.Data.DataColumn columnEmployee_SIBookNo;
            
            private global::System.Data.DataColumn columnEmployee_SIBookIssueDate;
            
            private global::System.Data.DataColumn columnEmployee_SIBookIssueAuthority;
            
            private global::System.Data.DataColumn columnEmployee_BankAccountNo;
            
            private global::System.Data.DataColumn columnEmployee_BankName;
            
            private global::System.Data.DataColumn columnEmployee_IsDelete;
            
            private global::System.Data.DataColumn columnEmployee_IsQuited;
            
            private global::System.Data.DataColumn columnEmployee_StartDate;
            
            private global::System.Data.DataColumn columnEmployee_EndDate;
            
            private global::System.Data.DataColumn columnEmployee_Description;
            
            private global::System.Data.DataColumn columnEmployee_MaterialStatusID;
            
            private global::System.Data.DataColumn columnEmployee_ReligionID;
            
            private global::System.Data.DataColumn columnEmployee_EthlicID;
            
            private global::System.Data.DataColumn columnEmployee_PositionName;
            
            private global::System.Data.DataColumn columnSalary_Basic;
            
            private global::System.Data.DataColumn columnSalary_BasicFactor;
            
            private global::System.Data.DataColumn columnSalary_PositionFactor;
            
            private global::System.Data.DataColumn columnSalary_SeniorityFactor;
            
            private global::System.Data.DataColumn columnSalary_PositionName;
            
            private global::System.Data.DataColumn columnCompanyName;
            
            private global::System.Data.DataColumn columnCompanyAddress;
            
            private global::System.Data.DataColumn columnSalary_OverSeniorityFactor;
            
            private global::System.Data.DataColumn columnSalary_Seniority;
            
            private global::System.Data.DataColumn columnSalary_Position;
            
            private global::System.Data.DataColumn columnSalary_OverSeniority;
            
            private global::System.Data.DataColumn columnEthnic_Name;
            
            private global::System.Data.DataColumn columnLC_ID;
            
            private global::System.Data.DataColumn columnLC_EmployeeID;
            
            private global::System.Data.DataColumn columnLC_No;
            
            private global::System.Data.DataColumn columnLC_Date;
            
            private global::System.Data.DataColumn columnLC_ContractTypeID;
            
            private global::System.Data.DataColumn columnLC_BeginDate;
            
            private global::System.Data.DataColumn columnLC_FinishDate;
            
            private global::System.Data.DataColumn columnLC_Description;
            
            private global::System.Data.DataColumn columnGrade_Name;
            
            private global::System.Data.DataColumn columnPD_Month;
            
            private global::System.Data.DataColumn columnPD_BeginDate;
            
            private global::System.Data.DataColumn columnPD_BasicSalary;
            
            private global::System.Data.DataColumn columnLC_IsActive;
            
            private global::System.Data.DataColumn columnEmployee_age;
            
            private global::System.Data.DataColumn columnNewAge;
            
            private global::System.Data.DataColumn columnEmployee_MedicalNo;
            
            private global::System.Data.DataColumn columnEmployee_MedicalDate;
            
            private global::System.Data.DataColumn columnEmployee_MedicalPlace;
            
            private global::System.Data.DataColumn columnSalary_UnemployedIns;
            
            private global::System.Data.DataColumn columnEmployee_Image;
            
            private global::System.Data.DataColumn columnLC_MaxDate;
            
            private global::System.Data.DataColumn columnPosition_Name;
            
            private global::System.Data.DataColumn columnBranch_Name;
            
            private global::System.Data.DataColumn columnDepartment_Name;
            
            private global::System.Data.DataColumn columnPD_TotalSalary;
            
            private global::System.Data.DataColumn columnReligion_Name;
            
            private global::System.Data.DataColumn columnLevel_Name;
            
            private global::System.Data.DataColumn columnEmployee_Specialist;
            
            private global::System.Data.DataColumn columnEmployee_PartyDate;
            
            private global::System.Data.DataColumn columnEmployee_ArmyFromDate;
            
            private global::System.Data.DataColumn columnEmployee_ArmyToDate;
            
            private global::System.Data.DataColumn columnEmployee_ArmyPosition;
            
            private global::System.Data.DataColumn columnContractType_Name;
            
            private global::System.Data.DataColumn columnContractType_Code;
            
            private global::System.Data.DataColumn columnPD_Job;
            
            private global::System.Data.DataColumn columnPD_DateSalary;
            
            private global::System.Data.DataColumn columnPD_DatePC;
            
            private global::System.Data.DataColumn columnPD_DateTNVK;
            
            private global::System.Data.DataColumn columnPD_DateTNN;
            
            private global::System.Data.DataColumn columnPD_BasicFactor;
            
            private global::System.Data.DataColumn columnPD_PositionFactor;
            
            private global::System.Data.DataColumn columnPD_PositionAllowance;
            
            private global::System.Data.DataColumn columnPD_OverFactor;
            
            private global::System.Data.DataColumn columnPD_OverAllowance;
            
            private global::System.Data.DataColumn columnPD_OtherAllowance;
            
            private global::System.Data.DataColumn columnPD_JobFactor;
            
            private global::System.Data.DataColumn columnPD_JobAllowance;
            
            private global::System.Data.DataColumn columnNgheNghiepLC;
            
            private global::System.Data.DataColumn columnNgheNghiepPD;
            
            private global::System.Data.DataColumn columnFullName;
            
            private global::System.Data.DataColumn columnDanToc;
            
            private global::System.Data.DataColumn columnNational_Name;
            
            private global::System.Data.DataColumn columnEmployee_Email;
            
            private global::System.Data.DataColumn columnEmployee_ChaMe;
            
            private global::System.Data.DataColumn columnEmployee_ThanNhanKhac;
            
            private global::System.Data.DataColumn columnEmployee_AddressKS;
            
            private global::System.Data.DataColumn columnEmployee_AddressHK;
            
            private global::System.Data.DataColumn columnEmployee_ThuNhapBHTN;
            
            private global::System.Data.DataColumn columnEmployee_PhuongThucBHTN;
            
            private global::System.Data.DataColumn columnEmployee_DoiTuongBHYT;
            
            private global::System.Data.DataColumn columnEmployee_PhuongThucBHYT;
            
            private global::System.Data.DataColumn columnEmployee_MucTienBHYT;
            
            private global::System.Data.DataColumn columnEmployee_AddressLH;
            
            private global::System.Data.DataColumn columnHospital_Name;
            
            private global::System.Data.DataColumn columnDiaChiLH;
            
            private global::System.Data.DataColumn columnPhuongLH;
            
            private global::System.Data.DataColumn columnQuanLH;
            
            private global::System.Data.DataColumn columnThanhPhoLH;
            
            private global::System.Data.DataColumn columnDiaChiHK;
            
            private global::System.Data.DataColumn columnPhuongHK;
            
            private global::System.Data.DataColumn columnQuanHK;
            
            private global::System.Data.DataColumn columnThanhPhoHK;
            
            private global::System.Data.DataColumn columnDiaChiKS;
            
            private global::System.Data.DataColumn columnPhuongKS;
            
            private global::System.Data.DataColumn columnQuanKS;
            
            private global::System.Data.DataColumn columnThanhPhoKS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnEmployee_ID = base.Columns["Employee_ID"];
                this.columnEmployee_FirstName = base.Columns["Employee_FirstName"];
                this.columnEmployee_LastName = base.Columns["Employee_LastName"];
                this.columnEmployee_DateOfBirth = base.Columns["Employee_DateOfBirth"];
                this.columnEmployee_CardNo = base.Columns["Employee_CardNo"];
                this.columnEmployee_Code = base.Columns["Employee_Code"];
                this.columnEmployee_Alias = base.Columns["Employee_Alias"];
                this.columnEmployee_Education = base.Columns["Employee_Education"];
                this.columnEmployee_PlaceOfBirth = base.Columns["Employee_PlaceOfBirth"];
                this.columnEmployee_NativeCountry = base.Columns["Employee_NativeCountry"];
                this.columnEmployee_Address = base.Columns["Employee_Address"];
                this.columnEmployee_Phone = base.Columns["Employee_Phone"];
                this.columnEmployee_Sex = base.Columns["Employee_Sex"];
                this.columnEmployee_IDCardNo = base.Columns["Employee_IDCardNo"];
                this.columnEmployee_IDCardIssueDate = base.Columns["Employee_IDCardIssueDate"];
                this.columnEmployee_IDCardIssueAuthority = base.Columns["Employee_IDCardIssueAuthority"];
                this.columnEmployee_SIBookNo = base.Columns["Employee_SIBookNo"];
                this.columnEmployee_SIBookIssueDate = base.Columns["Employee_SIBookIssueDate"];
                this.columnEmployee_SIBookIssueAuthority = base.Columns["Employee_SIBookIssueAuthority"];
                this.columnEmployee_BankAccountNo = base.Columns["Employee_BankAccountNo"];
                this.columnEmployee_BankName = base.Columns["Employee_BankName"];
                this.columnEmployee_IsDelete = base.Columns["Employee_IsDelete"];
                this.columnEmployee_IsQuited = base.Columns["Employee_IsQuited"];
                this.columnEmployee_StartDate = base.Columns["Employee_StartDate"];
                this.columnEmployee_EndDate = base.Columns["Employee_EndDate"];
                this.columnEmployee_Description = base.Columns["Employee_Description"];
                this.columnEmployee_MaterialStatusID = base.Columns["Employee_MaterialStatusID"];
                this.columnEmployee_ReligionID = base.Columns["Employee_ReligionID"];
                this.columnEmployee_EthlicID = base.Columns["Employee_EthlicID"];
                this.columnEmployee_PositionName = base.Columns["Employee_PositionName"];
                this.columnSalary_Basic = base.Columns["Salary_Basic"];
                this.columnSalary_BasicFactor = base.Columns["Salary_BasicFactor"];
                this.columnSalary_PositionFactor = base.Columns["Salary_PositionFactor"];
                this.columnSalary_SeniorityFactor = base.Columns["Salary_SeniorityFactor"];
                this.columnSalary_PositionName = base.Columns["Salary_PositionName"];
                this.columnCompanyName = base.Columns["CompanyName"];
                this.columnCompanyAddress = base.Columns["CompanyAddress"];
                this.columnSalary_OverSeniorityFactor = base.Columns["Salary_OverSeniorityFactor"];
                this.columnSalary_Seniority = base.Columns["Salary_Seniority"];
                this.columnSalary_Position = base.Columns["Salary_Position"];
                this.columnSalary_OverSeniority = base.Columns["Salary_OverSeniority"];
                this.columnEthnic_Name = base.Columns["Ethnic_Name"];
                this.columnLC_ID = base.Columns["LC_ID"];
                this.columnLC_EmployeeID = base.Columns["LC_EmployeeID"];
                this.columnLC_No = base.Columns["LC_No"];
                this.columnLC_Date = base.Columns["LC_Date"];
                this.columnLC_ContractTypeID = base.Columns["LC_ContractTypeID"];
                this.columnLC_BeginDate = base.Columns["LC_BeginDate"];
                this.columnLC_FinishDate = base.Columns["LC_FinishDate"];
                this.columnLC_Description = base.Columns["LC_Description"];
                this.columnGrade_Name = base.Columns["Grade_Name"];
                this.columnPD_Month = base.Columns["PD_Month"];
                this.columnPD_BeginDate = base.Columns["PD_BeginDate"];
                this.columnPD_BasicSalary = base.Columns["PD_BasicSalary"];
                this.columnLC_IsActive = base.Columns["LC_IsActive"];
                this.columnEmployee_age = base.Columns["Employee_age"];
                this.columnNewAge = base.Columns["NewAge"];
                this.columnEmployee_MedicalNo = base.Columns["Employee_MedicalNo"];
                this.columnEmployee_MedicalDate = base.Columns["Employee_MedicalDate"];
                this.columnEmployee_MedicalPlace = base.Columns["Employee_MedicalPlace"];
                this.columnSalary_UnemployedIns = base.Columns["Salary_UnemployedIns"];
                this.columnEmployee_Image = base.Columns["Employee_Image"];
                this.columnLC_MaxDate = base.Columns["LC_MaxDate"];
                this.columnPosition_Name = base.Columns["Position_Name"];
                this.columnBranch_Name = base.Columns["Branch_Name"];
                this.columnDepartment_Name = base.Columns["Department_Name"];
                this.columnPD_TotalSalary = base.Columns["PD_TotalSalary"];
                this.columnReligion_Name = base.Columns["Religion_Name"];
                this.columnLevel_Name = base.Columns["Level_Name"];
                this.columnEmployee_Specialist = base.Columns["Employee_Specialist"];
                this.columnEmployee_PartyDate = base.Columns["Employee_PartyDate"];
                this.columnEmployee_ArmyFromDate = base.Columns["Employee_ArmyFromDate"];
                this.columnEmployee_ArmyToDate = base.Columns["Employee_ArmyToDate"];
                this.columnEmployee_ArmyPosition = base.Columns["Employee_ArmyPosition"];
                this.columnContractType_Name = base.Columns["ContractType_Name"];
                this.columnContractType_Code = base.Columns["ContractType_Code"];
                this.columnPD_Job = base.Columns["PD_Job"];
                this.columnPD_DateSalary = base.Columns["PD_DateSalary"];
                this.columnPD_DatePC = base.Columns["PD_DatePC"];
                this.columnPD_DateTNVK = base.Columns["PD_DateTNVK"];
                this.columnPD_DateTNN = base.Columns["PD_DateTNN"];
                this.columnPD_BasicFactor = base.Columns["PD_BasicFactor"];
                this.columnPD_PositionFactor = base.Columns["PD_PositionFactor"];
                this.columnPD_PositionAllowance = base.Columns["PD_PositionAllowance"];
                this.columnPD_OverFactor = base.Columns["PD_OverFactor"];
                this.columnPD_OverAllowance = base.Columns["PD_OverAllowance"];
                this.columnPD_OtherAllowance = base.Columns["PD_OtherAllowance"];
                this.columnPD_JobFactor = base.Columns["PD_JobFactor"];
                this.columnPD_JobAllowance = base.Columns["PD_JobAllowance"];
                this.columnNgheNghiepLC = base.Columns["NgheNghiepLC"];
                this.columnNgheNghiepPD = base.Columns["NgheNghiepPD"];
                this.columnFullName = base.Columns["FullName"];
                this.columnDanToc = base.Columns["DanToc"];
                this.columnNational_Name = base.Columns["National_Name"];
                this.columnEmployee_Email = base.Columns["Employee_Email"];
                this.columnEmployee_ChaMe = base.Columns["Employee_ChaMe"];
                this.columnEmployee_ThanNhanKhac = base.Columns["Employee_ThanNhanKhac"];
                this.columnEmployee_AddressKS = base.Columns["Employee_AddressKS"];
                this.columnEmployee_AddressHK = base.Columns["Employee_AddressHK"];
                this.columnEmployee_ThuNhapBHTN = base.Columns["Employee_ThuNhapBHTN"];
                this.columnEmployee_PhuongThucBHTN = base.Columns["Employee_PhuongThucBHTN"];
                this.columnEmployee_DoiTuongBHYT = base.Columns["Employee_DoiTuongBHYT"];
                this.columnEmployee_PhuongThucBHYT = base.Columns["Employee_PhuongThucBHYT"];
                this.columnEmployee_MucTienBHYT = base.Columns["Employee_MucTienBHYT"];
                this.columnEmployee_AddressLH = base.Columns["Employee_AddressLH"];
                this.columnHospital_Name = base.Columns["Hospital_Name"];
                this.columnDiaChiLH = base.Columns["DiaChiLH"];
                this.columnPhuongLH = base.Columns["PhuongLH"];
                this.columnQuanLH = base.Columns["QuanLH"];
                this.columnThanhPhoLH = base.Columns["ThanhPhoLH"];
                this.columnDiaChiHK = base.Columns["DiaChiHK"];
                this.columnPhuongHK = base.Columns["PhuongHK"];
                this.columnQuanHK = base.Columns["QuanHK"];
                this.columnThanhPhoHK = base.Columns["ThanhPhoHK"];
                this.columnDiaChiKS = base.Columns["DiaChiKS"];
                this.columnPhuongKS = base.Columns["PhuongKS"];
                this.columnQuanKS = base.Columns["QuanKS"];
                this.columnThanhPhoKS = base.Columns["ThanhPhoKS"];
            }
        }
    }
}

#pragma warning restore 1591
