namespace HRMReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BaoCao : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Furlough"] != null)) {
                    base.Tables.Add(new FurloughDataTable(ds.Tables["Furlough"]));
                }
                if ((ds.Tables["LabourContract"] != null)) {
                    base.Tables.Add(new LabourContractDataTable(ds.Tables["LabourContract"]));
                }
                if ((ds.Tables["EmployeeBranch"] != null)) {
                    base.Tables.Add(new EmployeeBranchDataTable(ds.Tables["EmployeeBranch"]));
                }
                if ((ds.Tables["EmployeeCompany"] != null)) {
                    base.Tables.Add(new EmployeeCompanyDataTable(ds.Tables["EmployeeCompany"]));
                }
                if ((ds.Tables["RewardDiscipline"] != null)) {
                    base.Tables.Add(new RewardDisciplineDataTable(ds.Tables["RewardDiscipline"]));
                }
                if ((ds.Tables["Parameter"] != null)) {
                    base.Tables.Add(new ParameterDataTable(ds.Tables["Parameter"]));
                }
                if ((ds.Tables["PD_NewSalary"] != null)) {
                    base.Tables.Add(new PD_NewSalaryDataTable(ds.Tables["PD_NewSalary"]));
                }
                if ((ds.Tables["Family"] != null)) {
                    base.Tables.Add(new FamilyDataTable(ds.Tables["Family"]));
                }
                if ((ds.Tables["DieuChinh"] != null)) {
                    base.Tables.Add(new DieuChinhDataTable(ds.Tables["DieuChinh"]));
                }
                if ((ds.Tables["DonViSuDung"] != null)) {
                    base.Tables.Add(new DonViSuDungDataTable(ds.Tables["DonViSuDung"]));
                }
                if ((ds.Tables["ThoiDiemBaoCao"] != null)) {
                    base.Tables.Add(new ThoiDiemBaoCaoDataTable(ds.Tables["ThoiDiemBaoCao"]));
                }
                if ((ds.Tables["Pensioner"] != null)) {
                    base.Tables.Add(new PensionerDataTable(ds.Tables["Pensioner"]));
                }
                if ((ds.Tables["Premium"] != null)) {
                    base.Tables.Add(new PremiumDataTable(ds.Tables["Premium"]));
                }
                if ((ds.Tables["SalaryFund"] != null)) {
                    base.Tables.Add(new SalaryFundDataTable(ds.Tables["SalaryFund"]));
                }
                if ((ds.Tables["Science"] != null)) {
                    base.Tables.Add(new ScienceDataTable(ds.Tables["Science"]));
                }
                if ((ds.Tables["CompanyInfo"] != null)) {
                    base.Tables.Add(new CompanyInfoDataTable(ds.Tables["CompanyInfo"]));
                }
                if ((ds.Tables["LaterInsurance"] != null)) {
                    base.Tables.Add(new LaterInsuranceDataTable(ds.Tables["LaterInsurance"]));
                }
                if ((ds.Tables["Salary"] != null)) {
                    base.Tables.Add(new SalaryDataTable(ds.Tables["Salary"]));
                }
                if ((ds.Tables["SCD"] != null)) {
                    base.Tables.Add(new SCDDataTable(ds.Tables["SCD"]));
                }
                if ((ds.Tables["PayrollDetailReport"] != null)) {
                    base.Tables.Add(new PayrollDetailReportDataTable(ds.Tables["PayrollDetailReport"]));
                }
                if ((ds.Tables["Award"] != null)) {
                    base.Tables.Add(new AwardDataTable(ds.Tables["Award"]));
                }
                if ((ds.Tables["PaySlip"] != null)) {
                    base.Tables.Add(new PaySlipDataTable(ds.Tables["PaySlip"]));
                }
                if ((ds.Tables["Age"] != null)) {
                    base.Tables.Add(new AgeDataTable(ds.Tables["Age"]));
                }
                if ((ds.Tables["EmployeeFromPositionDetail"] != null)) {
                    base.Tables.Add(new EmployeeFromPositionDetailDataTable(ds.Tables["EmployeeFromPositionDetail"]));
                }
                if ((ds.Tables["PositionDetail"] != null)) {
                    base.Tables.Add(new PositionDetailDataTable(ds.Tables["PositionDetail"]));
                }
                if ((ds.Tables["Certificate"] != null)) {
                    base.Tables.Add(new CertificateDataTable(ds.Tables["Certificate"]));
                }
                if ((ds.Tables["WorkingBackground"] != null)) {
                    base.Tables.Add(new WorkingBackgroundDataTable(ds.Tables["WorkingBackground"]));
                }
                if ((ds.Tables["Standard"] != null)) {
                    base.Tables.Add(new StandardDataTable(ds.Tables["Standard"]));
                }
                if ((ds.Tables["AwardKL"] != null)) {
                    base.Tables.Add(new AwardKLDataTable(ds.Tables["AwardKL"]));
                }
                if ((ds.Tables["Mau03TangMoi"] != null)) {
                    base.Tables.Add(new Mau03TangMoiDataTable(ds.Tables["Mau03TangMoi"]));
                }
                if ((ds.Tables["TongHopMau02"] != null)) {
                    base.Tables.Add(new TongHopMau02DataTable(ds.Tables["TongHopMau02"]));
                }
                if ((ds.Tables["TongHopMau03"] != null)) {
                    base.Tables.Add(new TongHopMau03DataTable(ds.Tables["TongHopMau03"]));
                }
                if ((ds.Tables["SuDungLaoDong"] != null)) {
                    base.Tables.Add(new SuDungLaoDongDataTable(ds.Tables["SuDungLaoDong"]));
                }
                if ((ds.Tables["SuDungLaoDongCacNam"] != null)) {
                    base.Tables.Add(new SuDungLaoDongCacNamDataTable(ds.Tables["SuDungLaoDongCacNam"]));
                }
                if ((ds.Tables["GiamLaoDong"] != null)) {
                    base.Tables.Add(new GiamLaoDongDataTable(ds.Tables["GiamLaoDong"]));
                }
                if ((ds.Tables["KhaiBaoLaoDong"] != null)) {
                    base.Tables.Add(new KhaiBaoLaoDongDataTable(ds.Tables["KhaiBaoLaoDong"]));
                }
                if ((ds.Tables["BangChamCong"] != null)) {
                    base.Tables.Add(new BangChamCongDataTable(ds.Tables["BangChamCong"]));
                }
                if ((ds.Tables["Mau03CuoiKy"] != null)) {
                    base.Tables.Add(new Mau03CuoiKyDataTable(ds.Tables["Mau03CuoiKy"]));
                }
                if ((ds.Tables["KhamThai"] != null)) {
                    base.Tables.Add(new KhamThaiDataTable(ds.Tables["KhamThai"]));
                }
                if ((ds.Tables["IssueInsBook"] != null)) {
                    base.Tables.Add(new IssueInsBookDataTable(ds.Tables["IssueInsBook"]));
                }
                if ((ds.Tables["TotalMarkWork"] != null)) {
                    base.Tables.Add(new TotalMarkWorkDataTable(ds.Tables["TotalMarkWork"]));
                }
                if ((ds.Tables["EditInsBook"] != null)) {
                    base.Tables.Add(new EditInsBookDataTable(ds.Tables["EditInsBook"]));
                }
                if ((ds.Tables["ConfirmIns"] != null)) {
                    base.Tables.Add(new ConfirmInsDataTable(ds.Tables["ConfirmIns"]));
                }
                if ((ds.Tables["EmployeeStandard"] != null)) {
                    base.Tables.Add(new EmployeeStandardDataTable(ds.Tables["EmployeeStandard"]));
                }
                if ((ds.Tables["PositionDetailList"] != null)) {
                    base.Tables.Add(new PositionDetailListDataTable(ds.Tables["PositionDetailList"]));
                }
                if ((ds.Tables["Mau03Giam"] != null)) {
                    base.Tables.Add(new Mau03GiamDataTable(ds.Tables["Mau03Giam"]));
                }
                if ((ds.Tables["Mau03DCLuong"] != null)) {
                    base.Tables.Add(new Mau03DCLuongDataTable(ds.Tables["Mau03DCLuong"]));
                }
                if ((ds.Tables["Mau03BoSungBHTN"] != null)) {
                    base.Tables.Add(new Mau03BoSungBHTNDataTable(ds.Tables["Mau03BoSungBHTN"]));
                }
                if ((ds.Tables["Mau03BoSungBHYT"] != null)) {
                    base.Tables.Add(new Mau03BoSungBHYTDataTable(ds.Tables["Mau03BoSungBHYT"]));
                }
                if ((ds.Tables["Mau02"] != null)) {
                    base.Tables.Add(new Mau02DataTable(ds.Tables["Mau02"]));
                }
                if ((ds.Tables["Family1"] != null)) {
                    base.Tables.Add(new Family1DataTable(ds.Tables["Family1"]));
                }
                if ((ds.Tables["Employee"] != null)) {
                    base.Tables.Add(new EmployeeDataTable(ds.Tables["Employee"]));
                }
                if ((ds.Tables["Mau03DCLuongGiam"] != null)) {
                    base.Tables.Add(new Mau03DCLuongGiamDataTable(ds.Tables["Mau03DCLuongGiam"]));
                }
                if ((ds.Tables["Mau03TongTang"] != null)) {
                    base.Tables.Add(new Mau03TongTangDataTable(ds.Tables["Mau03TongTang"]));
                }
                if ((ds.Tables["Mau03TongGiam"] != null)) {
                    base.Tables.Add(new Mau03TongGiamDataTable(ds.Tables["Mau03TongGiam"]));
                }
                if ((ds.Tables["MauToKhaiMoi"] != null)) {
                    base.Tables.Add(new MauToKhaiMoiDataTable(ds.Tables["MauToKhaiMoi"]));
                }
                if ((ds.Tables["Mau03BoSungBHTN_Giam"] != null)) {
                    base.Tables.Add(new Mau03BoSungBHTN_GiamDataTable(ds.Tables["Mau03BoSungBHTN_Giam"]));
                }
                if ((ds.Tables["NhanSu"] != null)) {
                    base.Tables.Add(new NhanSuDataTable(ds.Tables["NhanSu"]));
                }
                if ((ds.Tables["DSChotSo"] != null)) {
                    base.Tables.Add(new DSChotSoDataTable(ds.Tables["DSChotSo"]));
                }
                if ((ds.Tables["BaoCao_DSTraThe"] != null)) {
                    base.Tables.Add(new BaoCao_DSTraTheDataTable(ds.Tables["BaoCao_DSTraThe"]));
                }
                if ((ds.Tables["SupportHeaderTable"] != null)) {
                    base.Tables.Add(new SupportHeaderTableDataTable(ds.Tables["SupportHeaderTable"]));
                }
                if ((ds.Tables["DeNghiHuongTroCap"] != null)) {
                    base.Tables.Add(new DeNghiHuongTroCapDataTable(ds.Tables["DeNghiHuongTroCap"]));
                }
                if ((ds.Tables["DeNghiHuongTroCap_TongPhi"] != null)) {
                    base.Tables.Add(new DeNghiHuongTroCap_TongPhiDataTable(ds.Tables["DeNghiHuongTroCap_TongPhi"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableFurlough = ((FurloughDataTable)(base.Tables["Furlough"]));
            if ((initTable == true)) {
                if ((this.tableFurlough != null)) {
                    this.tableFurlough.InitVars();
                }
            }
            this.tableLabourContract = ((LabourContractDataTable)(base.Tables["LabourContract"]));
            if ((initTable == true)) {
                if ((this.tableLabourContract != null)) {
                    this.tableLabourContract.InitVars();
                }
            }
            this.tableEmployeeBranch = ((EmployeeBranchDataTable)(base.Tables["EmployeeBranch"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeBranch != null)) {
                    this.tableEmployeeBranch.InitVars();
                }
            }
            this.tableEmployeeCompany = ((EmployeeCompanyDataTable)(base.Tables["EmployeeCompany"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeCompany != null)) {
                    this.tableEmployeeCompany.InitVars();
                }
            }
            this.tableRewardDiscipline = ((RewardDisciplineDataTable)(base.Tables["RewardDiscipline"]));
            if ((initTable == true)) {
                if ((this.tableRewardDiscipline != null)) {
                    this.tableRewardDiscipline.InitVars();
                }
            }
            this.tableParameter = ((ParameterDataTable)(base.Tables["Parameter"]));
            if ((initTable == true)) {
                if ((this.tableParameter != null)) {
                    this.tableParameter.InitVars();
                }
            }
            this.tablePD_NewSalary = ((PD_NewSalaryDataTable)(base.Tables["PD_NewSalary"]));
            if ((initTable == true)) {
                if ((this.tablePD_NewSalary != null)) {
                    this.tablePD_NewSalary.InitVars();
                }
            }
            this.tableFamily = ((FamilyDataTable)(base.Tables["Family"]));
            if ((initTable == true)) {
                if ((this.tableFamily != null)) {
                    this.tableFamily.InitVars();
                }
            }
            this.tableDieuChinh = ((DieuChinhDataTable)(base.Tables["DieuChinh"]));
            if ((initTable == true)) {
                if ((this.tableDieuChinh != null)) {
                    this.tableDieuChinh.InitVars();
                }
            }
            this.tableDonViSuDung = ((DonViSuDungDataTable)(base.Tables["DonViSuDung"]));
            if ((initTable == true)) {
                if ((this.tableDonViSuDung != null)) {
                    this.tableDonViSuDung.InitVars();
                }
            }
            this.tableThoiDiemBaoCao = ((ThoiDiemBaoCaoDataTable)(base.Tables["ThoiDiemBaoCao"]));
            if ((initTable == true)) {
                if ((this.tableThoiDiemBaoCao != null)) {
                    this.tableThoiDiemBaoCao.InitVars();
                }
            }
            this.tablePensioner = ((PensionerDataTable)(base.Tables["Pensioner"]));
            if ((initTable == true)) {
                if ((this.tablePensioner != null)) {
                    this.tablePensioner.InitVars();
                }
            }
            this.tablePremium = ((PremiumDataTable)(base.Tables["Premium"]));
            if ((initTable == true)) {
                if ((this.tablePremium != null)) {
                    this.tablePremium.InitVars();
                }
            }
            this.tableSalaryFund = ((SalaryFundDataTable)(base.Tables["SalaryFund"]));
            if ((initTable == true)) {
                if ((this.tableSalaryFund != null)) {
                    this.tableSalaryFund.InitVars();
                }
            }
            this.tableScience = ((ScienceDataTable)(base.Tables["Science"]));
            if ((initTable == true)) {
                if ((this.tableScience != null)) {
                    this.tableScience.InitVars();
                }
            }
            this.tableCompanyInfo = ((CompanyInfoDataTable)(base.Tables["CompanyInfo"]));
            if ((initTable == true)) {
                if ((this.tableCompanyInfo != null)) {
                    this.tableCompanyInfo.InitVars();
                }
            }
            this.tableLaterInsurance = ((LaterInsuranceDataTable)(base.Tables["LaterInsurance"]));
            if ((initTable == true)) {
                if ((this.tableLaterInsurance != null)) {
                    this.tableLaterInsurance.InitVars();
                }
            }
            this.tableSalary = ((SalaryDataTable)(base.Tables["Salary"]));
            if ((initTable == true)) {
                if ((this.tableSalary != null)) {
                    this.tableSalary.InitVars();
                }
            }
            this.tableSCD = ((SCDDataTable)(base.Tables["SCD"]));
            if ((initTable == true)) {
                if ((this.tableSCD != null)) {
                    this.tableSCD.InitVars();
                }
            }
            this.tablePayrollDetailReport = ((PayrollDetailReportDataTable)(base.Tables["PayrollDetailReport"]));
            if ((initTable == true)) {
                if ((this.tablePayrollDetailReport != null)) {
                    this.tablePayrollDetailReport.InitVars();
                }
            }
            this.tableAward = ((AwardDataTable)(base.Tables["Award"]));
            if ((initTable == true)) {
                if ((this.tableAward != null)) {
                    this.tableAward.InitVars();
                }
            }
            this.tablePaySlip = ((PaySlipDataTable)(base.Tables["PaySlip"]));
            if ((initTable == true)) {
                if ((this.tablePaySlip != null)) {
                    this.tablePaySlip.InitVars();
                }
            }
            this.tableAge = ((AgeDataTable)(base.Tables["Age"]));
            if ((initTable == true)) {
                if ((this.tableAge != null)) {
                    this.tableAge.InitVars();
                }
            }
            this.tableEmployeeFromPositionDetail = ((EmployeeFromPositionDetailDataTable)(base.Tables["EmployeeFromPositionDetail"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeFromPositionDetail != null)) {
                    this.tableEmployeeFromPositionDetail.InitVars();
                }
            }
            this.tablePositionDetail = ((PositionDetailDataTable)(base.Tables["PositionDetail"]));
            if ((initTable == true)) {
                if ((this.tablePositionDetail != null)) {
                    this.tablePositionDetail.InitVars();
                }
            }
            this.tableCertificate = ((CertificateDataTable)(base.Tables["Certificate"]));
            if ((initTable == true)) {
                if ((this.tableCertificate != null)) {
                    this.tableCertificate.InitVars();
                }
            }
            this.tableWorkingBackground = ((WorkingBackgroundDataTable)(base.Tables["WorkingBackground"]));
            if ((initTable == true)) {
                if ((this.tableWorkingBackground != null)) {
                    this.tableWorkingBackground.InitVars();
                }
            }
            this.tableStandard = ((StandardDataTable)(base.Tables["Standard"]));
            if ((initTable == true)) {
                if ((this.tableStandard != null)) {
                    this.tableStandard.InitVars();
                }
            }
            this.tableAwardKL = ((AwardKLDataTable)(base.Tables["AwardKL"]));
            if ((initTable == true)) {
                if ((this.tableAwardKL != null)) {
                    this.tableAwardKL.InitVars();
                }
            }
            this.tableMau03TangMoi = ((Mau03TangMoiDataTable)(base.Tables["Mau03TangMoi"]));
            if ((initTable == true)) {
                if ((this.tableMau03TangMoi != null)) {
                    this.tableMau03TangMoi.InitVars();
                }
            }
            this.tableTongHopMau02 = ((TongHopMau02DataTable)(base.Tables["TongHopMau02"]));
            if ((initTable == true)) {
                if ((this.tableTongHopMau02 != null)) {
                    this.tableTongHopMau02.InitVars();
                }
            }
            this.tableTongHopMau03 = ((TongHopMau03DataTable)(base.Tables["TongHopMau03"]));
            if ((initTable == true)) {
                if ((this.tableTongHopMau03 != null)) {
                    this.tableTongHopMau03.InitVars();
                }
            }
            this.tableSuDungLaoDong = ((SuDungLaoDongDataTable)(base.Tables["SuDungLaoDong"]));
            if ((initTable == true)) {
                if ((this.tableSuDungLaoDong != null)) {
                    this.tableSuDungLaoDong.InitVars();
                }
            }
            this.tableSuDungLaoDongCacNam = ((SuDungLaoDongCacNamDataTable)(base.Tables["SuDungLaoDongCacNam"]));
            if ((initTable == true)) {
                if ((this.tableSuDungLaoDongCacNam != null)) {
                    this.tableSuDungLaoDongCacNam.InitVars();
                }
            }
            this.tableGiamLaoDong = ((GiamLaoDongDataTable)(base.Tables["GiamLaoDong"]));
            if ((initTable == true)) {
                if ((this.tableGiamLaoDong != null)) {
                    this.tableGiamLaoDong.InitVars();
                }
            }
            this.tableKhaiBaoLaoDong = ((KhaiBaoLaoDongDataTable)(base.Tables["KhaiBaoLaoDong"]));
            if ((initTable == true)) {
                if ((this.tableKhaiBaoLaoDong != null)) {
                    this.tableKhaiBaoLaoDong.InitVars();
                }
            }
            this.tableBangChamCong = ((BangChamCongDataTable)(base.Tables["BangChamCong"]));
            if ((initTable == true)) {
                if ((this.tableBangChamCong != null)) {
                    this.tableBangChamCong.InitVars();
                }
            }
            this.tableMau03CuoiKy = ((Mau03CuoiKyDataTable)(base.Tables["Mau03CuoiKy"]));
            if ((initTable == true)) {
                if ((this.tableMau03CuoiKy != null)) {
                    this.tableMau03CuoiKy.InitVars();
                }
            }
            this.tableKhamThai = ((KhamThaiDataTable)(base.Tables["KhamThai"]));
            if ((initTable == true)) {
                if ((this.tableKhamThai != null)) {
                    this.tableKhamThai.InitVars();
                }
            }
            this.tableIssueInsBook = ((IssueInsBookDataTable)(base.Tables["IssueInsBook"]));
            if ((initTable == true)) {
                if ((this.tableIssueInsBook != null)) {
                    this.tableIssueInsBook.InitVars();
                }
            }
            this.tableTotalMarkWork = ((TotalMarkWorkDataTable)(base.Tables["TotalMarkWork"]));
            if ((initTable == true)) {
                if ((this.tableTotalMarkWork != null)) {
                    this.tableTotalMarkWork.InitVars();
                }
            }
            this.tableEditInsBook = ((EditInsBookDataTable)(base.Tables["EditInsBook"]));
            if ((initTable == true)) {
                if ((this.tableEditInsBook != null)) {
                    this.tableEditInsBook.InitVars();
                }
            }
            this.tableConfirmIns = ((ConfirmInsDataTable)(base.Tables["ConfirmIns"]));
            if ((initTable == true)) {
                if ((this.tableConfirmIns != null)) {
                    this.tableConfirmIns.InitVars();
                }
            }
            this.tableEmployeeStandard = ((EmployeeStandardDataTable)(base.Tables["EmployeeStandard"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeStandard != null)) {
                    this.tableEmployeeStandard.InitVars();
                }
            }
            this.tablePositionDetailList = ((PositionDetailListDataTable)(base.Tables["PositionDetailList"]));
            if ((initTable == true)) {
                if ((this.tablePositionDetailList != null)) {
                    this.tablePositionDetailList.InitVars();
                }
            }
            this.tableMau03Giam = ((Mau03GiamDataTable)(base.Tables["Mau03Giam"]));
            if ((initTable == true)) {
                if ((this.tableMau03Giam != null)) {
                    this.tableMau03Giam.InitVars();
                }
            }
            this.tableMau03DCLuong = ((Mau03DCLuongDataTable)(base.Tables["Mau03DCLuong"]));
            if ((initTable == true)) {
                if ((this.tableMau03DCLuong != null)) {
                    this.tableMau03DCLuong.InitVars();
                }
            }
            this.tableMau03BoSungBHTN = ((Mau03BoSungBHTNDataTable)(base.Tables["Mau03BoSungBHTN"]));
            if ((initTable == true)) {
                if ((this.tableMau03BoSungBHTN != null)) {
                    this.tableMau03BoSungBHTN.InitVars();
                }
            }
            this.tableMau03BoSungBHYT = ((Mau03BoSungBHYTDataTable)(base.Tables["Mau03BoSungBHYT"]));
            if ((initTable == true)) {
                if ((this.tableMau03BoSungBHYT != null)) {
                    this.tableMau03BoSungBHYT.InitVars();
                }
            }
            this.tableMau02 = ((Mau02DataTable)(base.Tables["Mau02"]));
            if ((initTable == true)) {
                if ((this.tableMau02 != null)) {
                    this.tableMau02.InitVars();
                }
            }
            this.tableFamily1 = ((Family1DataTable)(base.Tables["Family1"]));
            if ((initTable == true)) {
                if ((this.tableFamily1 != null)) {
                    this.tableFamily1.InitVars();
                }
            }
            this.tableEmployee = ((EmployeeDataTable)(base.Tables["Employee"]));
            if ((initTable == true)) {
                if ((this.tableEmployee != null)) {
                    this.tableEmployee.InitVars();
                }
            }
            this.tableMau03DCLuongGiam = ((Mau03DCLuongGiamDataTable)(base.Tables["Mau03DCLuongGiam"]));
            if ((initTable == true)) {
                if ((this.tableMau03DCLuongGiam != null)) {
                    this.tableMau03DCLuongGiam.InitVars();
                }
            }
            this.tableMau03TongTang = ((Mau03TongTangDataTable)(base.Tables["Mau03TongTang"]));
            if ((initTable == true)) {
                if ((this.tableMau03TongTang != null)) {
                    this.tableMau03TongTang.InitVars();
                }
            }
            this.tableMau03TongGiam = ((Mau03TongGiamDataTable)(base.Tables["Mau03TongGiam"]));
            if ((initTable == true)) {
                if ((this.tableMau03TongGiam != null)) {
                    this.tableMau03TongGiam.InitVars();
                }
            }
            this.tableMauToKhaiMoi = ((MauToKhaiMoiDataTable)(base.Tables["MauToKhaiMoi"]));
            if ((initTable == true)) {
                if ((this.tableMauToKhaiMoi != null)) {
                    this.tableMauToKhaiMoi.InitVars();
                }
            }
            this.tableMau03BoSungBHTN_Giam = ((Mau03BoSungBHTN_GiamDataTable)(base.Tables["Mau03BoSungBHTN_Giam"]));
            if ((initTable == true)) {
                if ((this.tableMau03BoSungBHTN_Giam != null)) {
                    this.tableMau03BoSungBHTN_Giam.InitVars();
                }
            }
            this.tableNhanSu = ((NhanSuDataTable)(base.Tables["NhanSu"]));
            if ((initTable == true)) {
                if ((this.tableNhanSu != null)) {
                    this.tableNhanSu.InitVars();
                }
            }
            this.tableDSChotSo = ((DSChotSoDataTable)(base.Tables["DSChotSo"]));
            if ((initTable == true)) {
                if ((this.tableDSChotSo != null)) {
                    this.tableDSChotSo.InitVars();
                }
            }
            this.tableBaoCao_DSTraThe = ((BaoCao_DSTraTheDataTable)(base.Tables["BaoCao_DSTraThe"]));
            if ((initTable == true)) {
                if ((this.tableBaoCao_DSTraThe != null)) {
                    this.tableBaoCao_DSTraThe.InitVars();
                }
            }
            this.tableSupportHeaderTable = ((SupportHeaderTableDataTable)(base.Tables["SupportHeaderTable"]));
            if ((initTable == true)) {
                if ((this.tableSupportHeaderTable != null)) {
                    this.tableSupportHeaderTable.InitVars();
                }
            }
            this.tableDeNghiHuongTroCap = ((DeNghiHuongTroCapDataTable)(base.Tables["DeNghiHuongTroCap"]));
            if ((initTable == true)) {
                if ((this.tableDeNghiHuongTroCap != null)) {
                    this.tableDeNghiHuongTroCap.InitVars();
                }
            }
            this.tableDeNghiHuongTroCap_TongPhi = ((DeNghiHuongTroCap_TongPhiDataTable)(base.Tables["DeNghiHuongTroCap_TongPhi"]));
            if ((initTable == true)) {
                if ((this.tableDeNghiHuongTroCap_TongPhi != null)) {
                    this.tableDeNghiHuongTroCap_TongPhi.InitVars();
                }
            }
        }
    }
}
#pragma warning restore 1591
