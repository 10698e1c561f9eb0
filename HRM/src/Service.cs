/*
 * Builds WCF clients for each HRM service and runs the start-up loads that fill the program's
 * shared static state. Each factory method pairs ProxyConfig.GetBinding() with that service's
 * endpoint address from ProxyConfig. It also stamps Program.strUserName and Program.strPassword on
 * the client as user-name credentials, so both fields must be set before any factory is called.
 * LoadRoleRight, LoadSystem and LoadEmployeeQuantity use these factories to fetch rights, role
 * flags, branch details and lookup tables. They write the results into Program, UIParamater and
 * LocalDB, where the rest of the program reads them.
 */
using System;
using HRM.HRMServiceProxy;
using System.ServiceModel;
using System.Data;

namespace HRM
{
    /// <summary>
    /// All members are static and the class declares no fields. Every piece of state it reads or
    /// writes lives in Program, UIParamater, LocalDB and ProxyConfig, so callers can use it without
    /// creating an instance.
    /// </summary>
    public class Service
    {
        /// <summary>
        /// Fetches the rights record for one role code for the user in Program.strUserName. It
        /// opens a dedicated RoleRight client, makes one call and closes it. Because each code gets
        /// a new client, LoadRoleRight opens as many connections and makes as many round trips as
        /// it has codes.
        /// </summary>
        public static RoleRightInfo GetRoleRight(string StrRole)
        {
            RoleRightClient client = RoleRight();
            // The user name passed here is the same Program.strUserName that the RoleRight factory
            // puts into the client credentials, so the rights asked for always belong to the
            // authenticated user.
            RoleRightInfo client_Right = client.RoleRight_GetRoleRight(Program.strUserName, StrRole);
            client.Close();
            return client_Right; 
        }
        /// <summary>
        /// Fills each UIParamater permission field with one server call per two-letter role code,
        /// 53 calls in all. The calls run one after another on the calling thread, so start-up time
        /// grows with the number of codes. If any call throws, the exception leaves this method:
        /// fields assigned before it keep their new values, and fields after it are left as they
        /// were.
        /// </summary>
        public static void LoadRoleRight()
        {
            //-----------------------HỒ SƠ NHÂN VIÊN--------------------------
            UIParamater.Quyen_HoSoCanBo = GetRoleRight("AA");
            // The first letter of each code matches the section heading above it: A for the first
            // block, B for the second, C for the third, D for the fourth and E for the last, with
            // DN as the one exception.
            UIParamater.Quyen_NgayNghiVaCongTac = GetRoleRight("AB");
            UIParamater.Quyen_BangPhanCa = GetRoleRight("AC");
            UIParamater.Quyen_CacDeTaiKhoaHoc = GetRoleRight("AD");
            UIParamater.Quyen_CanhBaoNangLuong = GetRoleRight("AF");
            UIParamater.Quyen_CanhBaoSapNghiHuu = GetRoleRight("AG");
            UIParamater.Quyen_CanhBaoSapSinhNhat = GetRoleRight("AH");
            UIParamater.Quyen_ThietBiCCLD = GetRoleRight("AI");
            UIParamater.Quyen_NhanVienNghiViec = GetRoleRight("AJ");
            // AE is requested after AJ. The order of these lines carries no dependency, because
            // each GetRoleRight call reads only Program.strUserName and its own code, never a
            // field set by an earlier line.
            UIParamater.Quyen_CacKhoaDaoTao = GetRoleRight("AE");
            //-------------------TÍNH LƯƠNG VÀ NGHỈ VIỆC-----------------------
            UIParamater.Quyen_BangLuong = GetRoleRight("BA");
            // Each code is sent exactly as written here. Changing a literal changes which
            // server-side right fills the field, and nothing in this class checks that a code
            // exists.
            UIParamater.Quyen_BangChamCong = GetRoleRight("BB");
            UIParamater.Quyen_DeNghiTroCap = GetRoleRight("BC");
            UIParamater.Quyen_DoiChieuQuyBHXH = GetRoleRight("BD");
            UIParamater.Quyen_TamUngLuong = GetRoleRight("BE");
            UIParamater.Quyen_TruyDongBHXH = GetRoleRight("BF");
            UIParamater.Quyen_KhenThuong = GetRoleRight("BG");
            UIParamater.Quyen_DeNghiCapSoBH = GetRoleRight("BH");
            UIParamater.Quyen_DieuChinhSoBH = GetRoleRight("BI");
            UIParamater.Quyen_PhatSinhBaoHiem = GetRoleRight("BJ");
            UIParamater.Quyen_ImportDuLieuCQBH = GetRoleRight("BK");
            UIParamater.Quyen_UNC = GetRoleRight("BL");
            //------------------------TUYỂN DỤNG-------------------------------
            UIParamater.Quyen_DotTuyenDung = GetRoleRight("CA");
            // The recruitment section has only two codes, CA and CB, so these two lines are all of
            // it.
            UIParamater.Quyen_UngVien = GetRoleRight("CB");
            //------------------------THƯ MỤC--------------------------------
            UIParamater.Quyen_ThamSoHeThong = GetRoleRight("DA");
            // The directory block is the largest, with DA through DZ apart from DN. DN is fetched
            // separately at the end of the method, and no code in this block uses DW.
            UIParamater.Quyen_ChiNhanh = GetRoleRight("DB");
            UIParamater.Quyen_PhongBan = GetRoleRight("DC");
            UIParamater.Quyen_ChucVu = GetRoleRight("DD");
            UIParamater.Quyen_CapDo = GetRoleRight("DE");
            UIParamater.Quyen_NgoaiNgu = GetRoleRight("DF");
            UIParamater.Quyen_DanToc = GetRoleRight("DG");
            UIParamater.Quyen_TonGiao = GetRoleRight("DH");
            UIParamater.Quyen_Bac = GetRoleRight("DI");
            UIParamater.Quyen_NgachBac = GetRoleRight("DJ");
            UIParamater.Quyen_TinhTrangHonNhan = GetRoleRight("DK");
            UIParamater.Quyen_LoaiHopDong = GetRoleRight("DL");
            UIParamater.Quyen_HinhThucNghi = GetRoleRight("DM");
            UIParamater.Quyen_LaiSuatChamNop = GetRoleRight("DO");
            UIParamater.Quyen_NgayNghiTrongNam = GetRoleRight("DP");
            UIParamater.Quyen_TieuChiDanhGia = GetRoleRight("DQ");
            UIParamater.Quyen_TrinhDo = GetRoleRight("DR");
            UIParamater.Quyen_HinhThucNghiViec = GetRoleRight("DS");
            UIParamater.Quyen_QuocGia = GetRoleRight("DT");
            UIParamater.Quyen_TinhThanhPho = GetRoleRight("DU");
            UIParamater.Quyen_NoiKhamChuaBenh = GetRoleRight("DV");
            UIParamater.Quyen_TyLeThuBaoHiem = GetRoleRight("DX");
            UIParamater.Quyen_NghiepVuBaoHiem = GetRoleRight("DY");
            UIParamater.Quyen_MucLuongToiThieu = GetRoleRight("DZ");
            //-------------------------BÁO CÁO----------------------------
            UIParamater.Quyen_BaoCaoNhanSu = GetRoleRight("EA");
            // The report block holds the E codes, EA through ED, each assigned to its own report
            // permission field.
            UIParamater.Quyen_BaoCaoTuyenDung = GetRoleRight("EB");
            UIParamater.Quyen_BaoCaoBHXH = GetRoleRight("EC");
            UIParamater.Quyen_BaoCaoHuongTroCap = GetRoleRight("ED");
            // DN is requested last, below the report codes, although its letter groups it with the
            // D codes above. Moving this line anywhere in the method changes only when the call
            // happens, not its result.
            UIParamater.Quyen_CaLamViec = GetRoleRight("DN");
        }
        /// <summary>
        /// Loads the user's role flags, the company name, branch details, the employee and lookup
        /// tables and four summary counts in one pass. It reads Program.strUserName,
        /// Program.strPassword and Program.intBranchID, so these must be set first. The role flags
        /// are resolved before the branching below, because they decide whether the tables cover
        /// all branches or only the user's own branch.
        /// </summary>
        public static void LoadSystem()
        {
            // Five clients are created here and reused for every call in this method, instead of
            // one client per call as in GetRoleRight.
            UserClient client_User = User();
            BranchClient client_Branch = Branch();
            // This placeholder is replaced by the server result when a branch ID is set. Otherwise
            // it is never read.
            BranchInfo client_BranchInfo = new BranchInfo();
            DepartmentClient client_Department = Department();
            ParameterClient client_Parameter = Parameter();
            EmployeeClient client_Employee = Employee();
            // Each role check is a separate server call for the same user. The hrm and hrm_viewall
            // results decide the scope of the tables loaded further down.
            Program.isAdmin = client_User.User_IsUserInRole(Program.strUserName, "hrm");
            Program.isViewAll = client_User.User_IsUserInRole(Program.strUserName, "hrm_viewall");
            Program.isChuyenQuan = client_User.User_IsUserInRole(Program.strUserName, "hrm_chuyenquan");
            // The lookup for the CompanyName parameter must return an object, because .Value is
            // read from it without a check.
            UIParamater.CompanyName = client_Parameter.Parameter_GetByName("CompanyName").Value;
            // Both branches of the role test below replace this table, so its empty starting value
            // only gives the variable a definite assignment.
            DataTable dtmp = new DataTable();
            // A branch ID of zero or less skips the branch lookup, and the Program branch fields
            // keep whatever values they held before. For example, an ID of 0 leaves
            // Program.strBranch untouched.
            if (Program.intBranchID > 0)
            {
                client_BranchInfo = client_Branch.Branch_GetInfo(Program.intBranchID);
                // Any exception while copying is caught and ignored, for example a
                // NullReferenceException if Branch_GetInfo returned null. Copying stops at the
                // failing field: fields above it are updated and fields after it keep their old
                // values.
                try
                {
                    Program.strBranch = client_BranchInfo.Name;
                    Program.strBranchAddress = client_BranchInfo.Address;
                    Program.strBranchPhone = client_BranchInfo.Phone;
                    Program.strBranchFax = client_BranchInfo.Fax;
                    Program.strBranchRepName = client_BranchInfo.RepName;
                    Program.strBranchRepPos = client_BranchInfo.RepPos;
                    Program.strBranchCode = client_BranchInfo.Code;
                    Program.strBranchBHXH = client_BranchInfo.BHXH;
                    Program.strInsurancePlace = client_BranchInfo.InsurancePlace;
                    Program.strInsuranceLevel = client_BranchInfo.ManagementLevel;
                    Program.strRegionCode = client_BranchInfo.RegionCode;
                    // InsType goes into the only int field in this block. Every other value copied
                    // here lands in a string field.
                    Program.intInsType = client_BranchInfo.InsType;
                    Program.strBranchEmail = client_BranchInfo.Email;
                    Program.strBranchBankAccount = client_BranchInfo.Branch_BankAccount;
                    Program.strBranchBankName = client_BranchInfo.Branch_BankName;
                }
                catch (Exception)
                { }
            }
            // The employee table is always loaded for Program.intBranchID, whatever the role. The
            // branch and department tables below, by contrast, change scope with the role.
            LocalDB.dtTableEmployee = client_Employee.Employee_GetAllWithBranch(Program.intBranchID).Tables[0];
            // Either flag widens the scope. Branch ID 0 stands for all branches in the
            // Employee_Enumerate call, the same value LoadEmployeeQuantity passes for these roles,
            // and the full branch and department lists are cached.
            if (Program.isAdmin || Program.isViewAll)
            {
                //IsViewAll = 1 Là người quản lý của các bộ phận
                //IsAdmin = 1 Là admin
                dtmp = client_Employee.Employee_Enumerate(0).Tables[0];
                // LocalDB.dtBranch and LocalDB.dtDepartment are overwritten on every run, so
                // calling LoadSystem again after a role change replaces the earlier scope rather
                // than merging with it.
                LocalDB.dtBranch = client_Branch.Branch_GetAll().Tables[0];
                LocalDB.dtDepartment = client_Department.Department_GetAll().Tables[0];
            }
            else
            {
                //IsAdmin = 0, IsViewAll = 0 Là RM
                dtmp = client_Employee.Employee_Enumerate(Program.intBranchID).Tables[0];
                // For a user without either flag, the branch table holds only their own branch and
                // the departments are those under that branch.
                LocalDB.dtBranch = client_Branch.Branch_GetOne(Program.intBranchID).Tables[0];
                LocalDB.dtDepartment = client_Department.Department_GetAllWithBranch(Program.intBranchID).Tables[0];
            }
            // Only the first row is read. With no rows the four totals keep their previous values.
            // The four named columns must exist and hold values that Convert.ToInt32 accepts.
            if (dtmp.Rows.Count > 0)
            {
                // Convert.ToInt32 rounds a fractional value to the nearest even integer instead of
                // truncating it. So a decimal 12.5 becomes 12 and 13.5 becomes 14, while a whole
                // value such as 42 stays 42.
                Program.TotalEmployee = Convert.ToInt32(dtmp.Rows[0]["TotalEmpl"]);
                Program.TotalIncreaseSalary = Convert.ToInt32(dtmp.Rows[0]["IncreaseSalary"]);
                Program.TotalUpdatePos = Convert.ToInt32(dtmp.Rows[0]["UpdatePos"]);
                Program.TotalProbation = Convert.ToInt32(dtmp.Rows[0]["TotalProbation"]);
            }
        }
        /// <summary>
        /// Queries labour-contract data with a branch scope chosen by role, following the same
        /// convention as LoadSystem: 0 for admin or view-all users, otherwise the user's own branch
        /// ID.
        /// </summary>
        public static void LoadEmployeeQuantity()
        {
            EmployeeClient client_Employee = Employee();
            // These zeros are overwritten by the service call, which returns its two counts
            // through the out parameters.
            int TotalIncreaseSalary = 0, TotalTrialTime = 0;
            int BranchId = 0;
            DataTable dtmp = new DataTable();
            //Quyền Admin và quyền xem tất cả thì phải lấy số lượng của tất cả cac chi nhánh
            if (Program.isAdmin || Program.isViewAll)
            {
                // Zero is the all-branches value here. For example, an admin logged into branch 5
                // still queries with 0.
                BranchId = 0;
            }
            else
            {
                // A user without either flag is limited to the branch they are logged into.
                BranchId = Program.intBranchID;
            }
            // Apart from the branch ID and DateTime.Now, every argument is fixed as a zero or an
            // empty string. How each of these filters is applied is decided by the service.
            dtmp = client_Employee.Employee_GetLabourContract(out TotalIncreaseSalary, out TotalTrialTime, 0, DateTime.Now, 0, "", "", 0, 0, BranchId, 0).Tables[0];
        }

        /// <summary>
        /// Each call builds a new client, and the caller owns it. Follow GetRoleRight's pattern:
        /// make the calls, then Close the client.
        /// </summary>
        public static HeaderClient Header()
        {
            HeaderClient client = new HeaderClient(ProxyConfig.GetBinding(), ProxyConfig.Header);
            // Credentials are copied from Program when the client is created. A client made before
            // the user name and password are set, or kept after they change, carries the values it
            // was built with.
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            // WCF makes ClientCredentials read-only once the client's channel factory opens. That
            // is why every factory here sets both values before returning the client.
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Shares the binding call with every other factory. Only the ProxyConfig endpoint member
        /// differs, so a wrong member name here would send these calls to another service.
        /// </summary>
        public static DetailClient Detail()
        {
            DetailClient client = new DetailClient(ProxyConfig.GetBinding(), ProxyConfig.Detail);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Each factory sets its own credentials rather than calling a shared helper. Changing how
        /// all services authenticate therefore means editing every one of these methods.
        /// </summary>
        public static LevelClient Level()
        {
            LevelClient client = new LevelClient(ProxyConfig.GetBinding(), ProxyConfig.Level);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// The returned client is not opened yet. WCF opens it on the first service call or on an
        /// explicit Open.
        /// </summary>
        public static StandardClient Standard()
        {
            StandardClient client = new StandardClient(ProxyConfig.GetBinding(), ProxyConfig.Standard);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// TypeOfLeaveWork, Leave, LeaveWork and LeaveRecord each point at their own ProxyConfig
        /// endpoint, so picking one of these four factories decides which service receives the
        /// calls.
        /// </summary>
        public static TypeOfLeaveWorkClient TypeOfLeaveWork()
        {
            TypeOfLeaveWorkClient client = new TypeOfLeaveWorkClient(ProxyConfig.GetBinding(), ProxyConfig.TypeOfLeaveWork);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// IssueInsBook and EditInsBook use different endpoints. A call made on the wrong client
        /// goes to the other service.
        /// </summary>
        public static IssueInsBookClient IssueInsBook()
        {
            IssueInsBookClient client = new IssueInsBookClient(ProxyConfig.GetBinding(), ProxyConfig.IssueInsBook);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static EditInsBookClient EditInsBook()
        {
            EditInsBookClient client = new EditInsBookClient(ProxyConfig.GetBinding(), ProxyConfig.EditInsBook);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static DoiSoClient DoiSo()
        {
            DoiSoClient client = new DoiSoClient(ProxyConfig.GetBinding(), ProxyConfig.DoiSo);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// GradeDetail and Grade are separate clients with separate endpoints, built the same way.
        /// </summary>
        public static GradeDetailClient GradeDetail()
        {
            GradeDetailClient client = new GradeDetailClient(ProxyConfig.GetBinding(), ProxyConfig.GradeDetail);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Like every factory here, it has no caching or pooling. Two calls return two independent
        /// clients, each with its own connection to close.
        /// </summary>
        public static SalaryAllowanceClient SalaryAllowance()
        {
            SalaryAllowanceClient client = new SalaryAllowanceClient(ProxyConfig.GetBinding(), ProxyConfig.SalaryAllowance);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static SafetyDeviceClient SafetyDevice()
        {
            SafetyDeviceClient client = new SafetyDeviceClient(ProxyConfig.GetBinding(), ProxyConfig.SafetyDevice);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Kept apart from Leave and LeaveWork, each of which has its own ProxyConfig member.
        /// </summary>
        public static LeaveRecordClient LeaveRecord()
        {
            LeaveRecordClient client = new LeaveRecordClient(ProxyConfig.GetBinding(), ProxyConfig.LeaveRecord);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static AdvancePaymentClient AdvancePayment()
        {
            AdvancePaymentClient client = new AdvancePaymentClient(ProxyConfig.GetBinding(), ProxyConfig.AdvancePayment);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static ServiceChargeClient ServiceCharge()
        {
            ServiceChargeClient client = new ServiceChargeClient(ProxyConfig.GetBinding(), ProxyConfig.ServiceCharge);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client; 
        }
        /// <summary>
        /// Short names such as SCD, CC, CR and CWB map straight to ProxyConfig members of the same
        /// name. Nothing else in this class ties them together.
        /// </summary>
        public static SCDClient SCD()
        {
            SCDClient client = new SCDClient(ProxyConfig.GetBinding(), ProxyConfig.SCD);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static AwardClient Award()
        {
            AwardClient client = new AwardClient(ProxyConfig.GetBinding(), ProxyConfig.Award);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// LoadSystem uses one instance of this client for Branch_GetInfo, Branch_GetAll and
        /// Branch_GetOne.
        /// </summary>
        public static BranchClient Branch()
        {
            BranchClient client = new BranchClient(ProxyConfig.GetBinding(), ProxyConfig.Branch);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CandidateClient Candidate()
        {
            CandidateClient client = new CandidateClient(ProxyConfig.GetBinding(), ProxyConfig.Candidate);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static EvaluationCriteriaClient EvaluationCriteria()
        {
            EvaluationCriteriaClient client = new EvaluationCriteriaClient(ProxyConfig.GetBinding(), ProxyConfig.EvaluationCriteria);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CCClient CC()
        {
            CCClient client = new CCClient(ProxyConfig.GetBinding(), ProxyConfig.CC);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CRClient CR()
        {
            CRClient client = new CRClient(ProxyConfig.GetBinding(), ProxyConfig.CR);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CWBClient CWB()
        {
            CWBClient client = new CWBClient(ProxyConfig.GetBinding(), ProxyConfig.CWB);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// CFamily and Family use different ProxyConfig endpoints. Choosing the wrong factory sends
        /// calls to the other service.
        /// </summary>
        public static CFamilyClient CFamily()
        {
            CFamilyClient client = new CFamilyClient(ProxyConfig.GetBinding(), ProxyConfig.CFamily);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// CLanguage, LabourLanguage and Language are three separate clients, each bound to its own
        /// endpoint.
        /// </summary>
        public static CLanguageClient CLanguage()
        {
            CLanguageClient client = new CLanguageClient(ProxyConfig.GetBinding(), ProxyConfig.CLanguage);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CCriteriaClient CCriteria()
        {
            CCriteriaClient client = new CCriteriaClient(ProxyConfig.GetBinding(), ProxyConfig.CCriteria);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CInterviewClient CInterview()
        {
            CInterviewClient client = new CInterviewClient(ProxyConfig.GetBinding(), ProxyConfig.CInterview);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CertificateClient Certificate()
        {
            CertificateClient client = new CertificateClient(ProxyConfig.GetBinding(), ProxyConfig.Certificate);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CheckTimeClient CheckTime()
        {
            CheckTimeClient client = new CheckTimeClient(ProxyConfig.GetBinding(), ProxyConfig.CheckTime);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static CommentClient Comment()
        {
            CommentClient client = new CommentClient(ProxyConfig.GetBinding(), ProxyConfig.Comment);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static ContractTypeClient ContractType()
        {
            ContractTypeClient client = new ContractTypeClient(ProxyConfig.GetBinding(), ProxyConfig.ContractType);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// LoadSystem calls either Department_GetAll or Department_GetAllWithBranch on this client,
        /// depending on the user's role.
        /// </summary>
        public static DepartmentClient Department()
        {
            DepartmentClient client = new DepartmentClient(ProxyConfig.GetBinding(), ProxyConfig.Department);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static EducationClient Education()
        {
            EducationClient client = new EducationClient(ProxyConfig.GetBinding(), ProxyConfig.Education);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Used by both LoadSystem and LoadEmployeeQuantity. Each creates its own instance, so the
        /// two never share a connection.
        /// </summary>
        public static EmployeeClient Employee()
        {
            EmployeeClient client = new EmployeeClient(ProxyConfig.GetBinding(), ProxyConfig.Employee);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static MarkWorkClient MarkWork()
        {
            MarkWorkClient client = new MarkWorkClient(ProxyConfig.GetBinding(), ProxyConfig.MarkWork);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Built exactly like the other clients. Nothing in this class gives it special handling.
        /// </summary>
        public static MainServiceClient MainService()
        {
            MainServiceClient client = new MainServiceClient(ProxyConfig.GetBinding(), ProxyConfig.MainService);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static EmployeeShiftClient EmployeeShift()
        {
            EmployeeShiftClient client = new EmployeeShiftClient(ProxyConfig.GetBinding(), ProxyConfig.EmployeeShift);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static EthnicClient Ethnic()
        {
            EthnicClient client = new EthnicClient(ProxyConfig.GetBinding(), ProxyConfig.Ethnic);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static FamilyClient Family()
        {
            FamilyClient client = new FamilyClient(ProxyConfig.GetBinding(), ProxyConfig.Family);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static GradeClient Grade()
        {
            GradeClient client = new GradeClient(ProxyConfig.GetBinding(), ProxyConfig.Grade);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static HolidayClient Holiday()
        {
            HolidayClient client = new HolidayClient(ProxyConfig.GetBinding(), ProxyConfig.Holiday);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static InterestRateClient InterestRate()
        {
            InterestRateClient client = new InterestRateClient(ProxyConfig.GetBinding(), ProxyConfig.InterestRate);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// LabourContract has its own client here, while LoadEmployeeQuantity reaches
        /// labour-contract data through the Employee client instead.
        /// </summary>
        public static LabourContractClient LabourContract()
        {
            LabourContractClient client = new LabourContractClient(ProxyConfig.GetBinding(), ProxyConfig.LabourContract);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static LabourLanguageClient LabourLanguage()
        {
            LabourLanguageClient client = new LabourLanguageClient(ProxyConfig.GetBinding(), ProxyConfig.LabourLanguage);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static LanguageClient Language()
        {
            LanguageClient client = new LanguageClient(ProxyConfig.GetBinding(), ProxyConfig.Language);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static LaterInsuranceClient LaterInsurance()
        {
            LaterInsuranceClient client = new LaterInsuranceClient(ProxyConfig.GetBinding(), ProxyConfig.LaterInsurance);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static LeaveClient Leave()
        {
            LeaveClient client = new LeaveClient(ProxyConfig.GetBinding(), ProxyConfig.Leave);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static LeaveWorkClient LeaveWork()
        {
            LeaveWorkClient client = new LeaveWorkClient(ProxyConfig.GetBinding(), ProxyConfig.LeaveWork);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static MaritalStatusClient MaritalStatus()
        {
            MaritalStatusClient client = new MaritalStatusClient(ProxyConfig.GetBinding(), ProxyConfig.MaritalStatus);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// LoadSystem reads the CompanyName parameter through this client.
        /// </summary>
        public static ParameterClient Parameter()
        {
            ParameterClient client = new ParameterClient(ProxyConfig.GetBinding(), ProxyConfig.Parameter);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static PensionerClient Pensioner()
        {
            PensionerClient client = new PensionerClient(ProxyConfig.GetBinding(), ProxyConfig.Pensioner);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static PositionClient Position()
        {
            PositionClient client = new PositionClient(ProxyConfig.GetBinding(), ProxyConfig.Position);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// PositionDetail and Position are separate clients with separate endpoints.
        /// </summary>
        public static PositionDetailClient PositionDetail()
        {
            PositionDetailClient client = new PositionDetailClient(ProxyConfig.GetBinding(), ProxyConfig.PositionDetail);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static PremiumClient Premium()
        {
            PremiumClient client = new PremiumClient(ProxyConfig.GetBinding(), ProxyConfig.Premium);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static RecruitmentClient Recruitment()
        {
            RecruitmentClient client = new RecruitmentClient(ProxyConfig.GetBinding(), ProxyConfig.Recruitment);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static ReligionClient Religion()
        {
            ReligionClient client = new ReligionClient(ProxyConfig.GetBinding(), ProxyConfig.Religion);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// GetRoleRight creates one of these per role code and closes it after a single call, so
        /// one run of LoadRoleRight constructs 53 of them.
        /// </summary>
        public static RoleRightClient RoleRight()
        {
            RoleRightClient client = new RoleRightClient(ProxyConfig.GetBinding(), ProxyConfig.RoleRight);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Salary, SalaryFund, SalaryAllowance and BasicSalary each have their own endpoint, even
        /// though their names overlap.
        /// </summary>
        public static SalaryClient Salary()
        {
            SalaryClient client = new SalaryClient(ProxyConfig.GetBinding(), ProxyConfig.Salary);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static SalaryFundClient SalaryFund()
        {
            SalaryFundClient client = new SalaryFundClient(ProxyConfig.GetBinding(), ProxyConfig.SalaryFund);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static ScienceClient Science()
        {
            ScienceClient client = new ScienceClient(ProxyConfig.GetBinding(), ProxyConfig.Science);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static MisConductClient MisConduct()
        {
            MisConductClient client = new MisConductClient(ProxyConfig.GetBinding(), ProxyConfig.MisConduct);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static ShiftClient Shift()
        {
            ShiftClient client = new ShiftClient(ProxyConfig.GetBinding(), ProxyConfig.Shift);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// LoadSystem makes its three role-membership checks through a single instance of this
        /// client.
        /// </summary>
        public static UserClient User()
        {
            UserClient client = new UserClient(ProxyConfig.GetBinding(), ProxyConfig.User);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static VisaClient Visa()
        {
            VisaClient client = new VisaClient(ProxyConfig.GetBinding(), ProxyConfig.Visa);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static NationalClient National()
        {
            NationalClient client = new NationalClient(ProxyConfig.GetBinding(), ProxyConfig.National);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static TaxClient Tax()
        {
            TaxClient client = new TaxClient(ProxyConfig.GetBinding(), ProxyConfig.Tax);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client; ;
        }
        /// <summary>
        /// Uses the same ProxyConfig.GetBinding() call as every other client. Any transport
        /// settings it needs must therefore come from that shared binding.
        /// </summary>
        public static MtomClient Mtom()
        {
            MtomClient client = new MtomClient(ProxyConfig.GetBinding(), ProxyConfig.Mtom);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static RegionClient Region()
        {
            RegionClient client = new RegionClient(ProxyConfig.GetBinding(), ProxyConfig.Region);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static HospitalClient Hospital()
        {
            HospitalClient client = new HospitalClient(ProxyConfig.GetBinding(), ProxyConfig.Hospital);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static RateClient Rate()
        {
            RateClient client = new RateClient(ProxyConfig.GetBinding(), ProxyConfig.Rate);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// BasicSalary follows the same construction as Salary but targets its own ProxyConfig
        /// endpoint.
        /// </summary>
        public static BasicSalaryClient BasicSalary()
        {
            BasicSalaryClient client = new BasicSalaryClient(ProxyConfig.GetBinding(), ProxyConfig.BasicSalary);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        public static InsTypeClient InsType()
        {
            InsTypeClient client = new InsTypeClient(ProxyConfig.GetBinding(), ProxyConfig.InsType);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
        /// <summary>
        /// Adding a service means adding a ProxyConfig endpoint member and a factory of this same
        /// shape, with the credentials set before the client is returned.
        /// </summary>
        public static UNCClient UNC()
        {
            UNCClient client = new UNCClient(ProxyConfig.GetBinding(), ProxyConfig.UNC);
            client.ClientCredentials.UserName.UserName = Program.strUserName;
            client.ClientCredentials.UserName.Password = Program.strPassword;
            return client;
        }
    }
}
