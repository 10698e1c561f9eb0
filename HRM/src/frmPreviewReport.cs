/*
 * Hosts a report viewer in a dockable form and fills it with one report chosen when the form is
 * constructed. A constructor switches on a report-type string and reads a positional argument
 * array. It sets the tab and window titles or Tag, then calls one report method. That method loads
 * a definition through GetEmbeddedFile, fetches rows from a controller or service client, sets
 * named parameters and data sources on the viewer's LocalReport where needed, and refreshes it.
 * InitializeComponent must run first, because it creates the viewer that every report method
 * writes into. Each constructor case calls at most one report method, so an instance starts with
 * an empty data source collection.
 */
using System;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using HRM.BusinessLogic;
using WeifenLuo.WinFormsUI.Docking;
using HRM.Utilities;
using HRM.HRMServiceProxy;
using HRM.Controller;

namespace HRM
{
    public partial class frmPreviewReport : DockContent
    {
        #region Members

        /// <summary>
        /// Container that owns components created with it, here the image list; it is released in
        /// Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The single viewer that every report method loads its definition, parameters and data
        /// sources into; it exists only after InitializeComponent has run.
        /// </summary>
        private ReportViewer reportViewer1;

        bool LoadedFlag;
        public bool isExport = false;
        private ImageList reportViewerImageList;
        private CustomReportViewerMessages customMessages;
        private DataTable dtHSMLTheoKyPS;

        #endregion

        #region Constructor & Destructor

        public static int CounterA02TS = 0;
        /// <summary>
        /// Releases the container, and with it the image list, only on an explicit Dispose and not
        /// from a finalizer. The base form then releases the rest, including the viewer held in
        /// Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The viewer fills the client area. Its RenderingComplete and Load handlers are attached
        /// before any report is loaded, so they see the first render. The image list is restored
        /// from the resource stream and its six images are keyed by index 0 to 5. The form's
        /// Activated and FormClosing handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreviewReport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewerImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 568);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // reportViewerImageList
            // 
            this.reportViewerImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("reportViewerImageList.ImageStream")));
            this.reportViewerImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.reportViewerImageList.Images.SetKeyName(0, "btnClose.Image");
            this.reportViewerImageList.Images.SetKeyName(1, "btnHelp.Image");
            this.reportViewerImageList.Images.SetKeyName(2, "btnFind.Image");
            this.reportViewerImageList.Images.SetKeyName(3, "btnFindNext.Image");
            this.reportViewerImageList.Images.SetKeyName(4, "btnExcel.Image");
            this.reportViewerImageList.Images.SetKeyName(5, "btnPdf.Image");
            // 
            // frmPreviewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPreviewReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "Preview";
            this.Text = "Preview";
            this.Activated += new System.EventHandler(this.frmPreviewReport_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreviewReport_FormClosing);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Resolves a report definition by file name from the HRMReport assembly. The manifest name
        /// is that assembly's prefix plus the file name, so "rptCR.rdlc" is looked up as
        /// "HRMReport.rptCR.rdlc". The returned stream is handed straight to the viewer.
        /// </summary>
        public static Stream GetEmbeddedFile(string fileName)
        {
            try
            {
                System.Reflection.Assembly assem = System.Reflection.Assembly.Load("HRMReport");
                Stream stream = assem.GetManifestResourceStream("HRMReport." + fileName);
                // GetManifestResourceStream returns null for an unknown name instead of throwing,
                // so the null is turned into an exception and reaches the same fallback as a
                // failed assembly load.
                if (stream == null)
                    throw new Exception("Could not locate embedded resource '"
                       + fileName + "' in assembly ");
                return stream;
            }
            catch (Exception ex)
            {
                // No .rdlc is in the build: an empty definition named after the file lets the viewer show the report's parameters and data.
                Logger.Warn("HRM : " + ex.Message);
                // For "rptCR.rdlc", GetFileNameWithoutExtension yields "rptCR", so the fallback
                // text is <Report Name="rptCR" />.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes("<Report Name=\"" + Path.GetFileNameWithoutExtension(fileName) + "\" />"));
            }
        }
        public frmPreviewReport(string ReportType, string[] Args)
        {
            #region Members

            // reportViewer1 is created here, so this call must come before customizeMessages and
            // before the switch, because every report method dereferences the viewer.
            InitializeComponent();
            customizeMessages();
            #endregion
            // Args is positional, and each case reads its own indices, so the caller must place
            // values exactly where the case expects them. An index past Args.Length throws
            // IndexOutOfRangeException. Convert.ToInt32 throws FormatException on non-numeric text
            // and returns 0 for a null element.
            switch (ReportType)
            {
                case "InDanhSachChoTraThe":
                    {
                        RptInDanhSachChoTraThe(Convert.ToInt32(Args[0]), Convert.ToInt32(Args[1]));
                        break;
                    }
                case "InDanhSachChoDuyet":
                    {
                        rptDanhSachChoDuyet(Convert.ToInt32(Args[0]), Args[1]);
                        break;
                    }
                #region case...
                case "NumberofEmployee":
                    // Cases that put Args[0] into Tag read their report arguments from Args[1]
                    // onward.
                    this.Tag = Args[0];
                    rptSoluongnhanvien();
                    break;

                case "AwardMisconduct":
                    // This case sets Tag to a fixed text instead, so Args[0] is free to carry the
                    // numeric argument.
                    this.Tag = "khenthuongkyluat";
                    rptAwardMisconduct(Convert.ToInt32(Args[0]), Args[1]);
                    break;

                case "ServiceCharge":
                    // Assigning TabText and Text together keeps the dock tab and the window
                    // caption identical.
                    this.TabText = this.Text = "Service Charge";
                    rptServiceCharge(Convert.ToInt32(Args[0]));
                    break;

                case "LabourContract":
                    this.TabText = this.Text = "Hợp đồng lao động";
                    rptLabourContract(Convert.ToInt32(Args[0]));
                    break;

                case "LabourContractMenu":
                    this.TabText = this.Text = "Phụ lục hợp đồng lao động";
                    rptLabourContractMenu(Convert.ToInt32(Args[0]));
                    break;

                case "LabourProbationContract":
                    this.TabText = this.Text = "Hợp đồng thử việc";
                    rptLabourProbationContract(Convert.ToInt32(Args[0]));
                    break;
                case "XacNhanDongBH":
                    this.TabText = this.Text = "Xác nhận đóng BH";
                    rptConfirmIns(Args[0]);
                    break;

                case "EmployeeList":
                    this.Tag = Args[0];
                    // Needs at least eleven elements: Args[0] goes to Tag and Args[1] through
                    // Args[10] are passed in order as text.
                    rptEmployeeList(Args[1], Args[2], Args[3], Args[4], Args[5], Args[6], Args[7], Args[8], Args[9], Args[10]);
                    break;

                case "BangChamCong":
                    this.TabText = this.Text = Args[0];
                    // Args[0] is the title, and only Args[1], Args[2], Args[7] and Args[8] are
                    // converted and passed. Positions 3 to 6 are not read here, but the array
                    // still needs nine elements.
                    rptBangChamCong(Convert.ToInt32(Args[1]), Convert.ToInt32(Args[2]), Convert.ToInt32(Args[7]), Convert.ToInt32(Args[8]));
                    break;
                case "TongHopBangChamCong":
                    this.TabText = this.Text = Args[0];
                    rptTongHopBangChamCong(Convert.ToInt32(Args[1]), Convert.ToInt32(Args[2]), Convert.ToInt32(Args[7]), Convert.ToInt32(Args[8]));
                    break;
                case "BHXHMau07":
                    this.Text = "Bản ghi quá trình đóng BHXH";
                    rptBHXH_banghiquatrinhBHXH(Args[0], Args[1], Args[2]);
                    break;

                case "TangLuong_ThuyenChuyen_1":
                    this.Text = "Quá trình tăng lương, thuyên chuyển của nhân viên";
                    // Convert.ToBoolean accepts "True" or "False" in any letter case; any other
                    // text throws FormatException.
                    rptBHXH_TangLuong_ThuyenChuyen_1(Convert.ToInt32(Args[0]),Convert.ToBoolean(Args[1]));
                    break;
                case "TangLuong_ThuyenChuyen_ALL":
                    this.Text = "Quá trình tăng lương, thuyên chuyển của nhân viên";
                    int BranchID = Convert.ToInt32(Args[0]);
                    rptBHXH_TangLuong_ThuyenChuyen_ALL(BranchID);
                    break;
                case "LaoDong6thang":
                    this.TabText = "Sử dụng LĐ trong năm";
                    // Args[1] and Args[8] are passed as text without conversion, so the array
                    // needs nine elements.
                    rptSuDungLaoDong(Args[1], Args[8]);
                    break;
                case "LaoDongCacnam":
                    this.TabText = "Sử dụng LĐ các năm";
                    rptSuDungLaoDongCacNam(Args[1], Args[8]);
                    break;
                case "Birth day in month":
                    this.Tag = Args[0];
                    rptBirthDayList(Args[1], Args[2], Args[3]);
                    break;

                case "QDNghiHuongBHXH":
                    this.TabText = "Quyết định nghỉ để hưởng bảo hiểm xã hội";
                    rptBHXH_QDNghiHuong(Convert.ToInt32(Args[0]));
                    break;
                case "BHXH_Mau02aTBH":
                    this.Tag = Args[0];
                    // This case and BHXH_Mau02aTBH_All differ only in the ReportType string; both
                    // pass Args[1] to Args[4] to the same method.
                    rptBHXH_Mau02aTBH_New(Args[1], Args[2], Args[3], Args[4]);
                    break;
                case "BHXH_Mau02aTBH_All":
                    this.Tag = Args[0];
                    rptBHXH_Mau02aTBH_New(Args[1], Args[2], Args[3], Args[4]);
                    break;
                case "BHXH_Mau02aTBH_TEST":
                    this.Tag = Args[0];
                    rptBHXH_Mau02aTBH_New_TEST(Args[1], Args[2], Args[3], Args[4], Args[5]);
                    break;
                case "BHXHMau03":
                    this.Tag = Args[0];
                    rptBHXH_Mau03aTBH_New(Args[1], Args[2], Args[3]);

                    break;
                case "BHXHMau03_KhongTangMoi":
                    this.Tag = Args[0];
                    rptBHXH_Mau03aTBH_KhongTangMoi(Args[1], Args[2], Args[3]);

                    break;
                case "BHXHMau03_TEST":
                    this.Tag = Args[0];
                    rptBHXH_Mau03aTBH_New_TEST(Args[1], Args[2], Args[3], Args[4]);
                    break;
                case "BHXHMau03_KhongTangMoi_TEST":
                    this.Tag = Args[0];
                    rptBHXH_Mau03aTBH_KhongTangMoi_TEST(Args[1], Args[2], Args[3], Args[4]);
                    break;
                case "BHXHMauD02TS":
                    this.Tag = Args[0];
                    rptBHXH_MauD02TS(Args[1], Args[2], Args[3], Args[4]);
                    break;
                case "BHXHMauD02TS_Moi":
                    this.Tag = Args[0];

                    // The fifth argument is optional. A five-element array such as {tag, a, b, c,
                    // d} passes "0" in its place. Six or more elements pass Args[5], and anything
                    // beyond that is ignored.
                    if (Args.Length >= 6)
                        rptBHXH_MauD02TS_Moi(Args[1], Args[2], Args[3], Args[4], Args[5]);
                    else
                        rptBHXH_MauD02TS_Moi(Args[1], Args[2], Args[3], Args[4], "0");
                    break;

                case "BHXHMau04":
                    this.Tag = Args[0];
                    rptBHXH_TruyDong(Args[1], Args[2]);
                    break;
                case "BHXHMau08":
                    this.Tag = Args[0];
                    rptBHXH_KQDongBHBatBuoc(Args[1], Args[2]);
                    break;
                case "TruyLinhLuong":
                    this.Tag = Args[0];
                    rptBHXH_TruyLinhTienLuong(Args[1], Args[2]);
                    break;
                case "denghihuongtrocap":
                    this.TabText = "Đề nghị hưởng trợ cấp";
                    // Convert.ToDateTime parses with the current culture, so Args[3] and Args[4]
                    // must be in the machine's date format.
                    rptDeNghiHuongTroCap(Convert.ToInt32(Args[1]), Convert.ToInt32(Args[2]), Convert.ToDateTime(Args[3]), Convert.ToDateTime(Args[4]));
                    break;
                case "trocapomdau":
                    this.TabText = "Trợ cấp ốm đau";
                    rptDeNghiTroCap_OmDau(Convert.ToInt32(Args[1]), Convert.ToInt32(Args[2]));
                    break;

                case "Trợ cấp sau ốm đau":
                    // Unlike "trocapomdau", which reads its ids from Args[1] and Args[2], this
                    // case and the two "Trợ cấp sau" cases below take the title from Args[2] and
                    // the ids from Args[0] and Args[1].
                    this.TabText = Args[2];
                    this.Text = Args[2];
                    rptDeNghiTroCap_SauOmDau(Convert.ToInt32(Args[0]), Convert.ToInt32(Args[1]));
                    break;

                case "trocapthaisan":
                    // TabText comes from Args[0] while the caption is fixed, so the tab and the
                    // window title can differ here.
                    this.TabText = Args[0];
                    this.Text = "Trợ cấp thai sản";
                    rptDeNghiTroCap_ThaiSan(Convert.ToInt32(Args[1]), Convert.ToInt32(Args[2]));
                    break;
                case "Trợ cấp sau thai sản":
                    this.TabText = Args[2];
                    this.Text = Args[2];
                    rptDeNghiTroCap_SauThaiSan(Convert.ToInt32(Args[0]), Convert.ToInt32(Args[1]));
                    break;
                case "Trợ cấp sau TNLĐ-BNN":
                    this.TabText = Args[2];
                    this.Text = Args[2];
                    rptDeNghiTroCap_SauTNLDBNN(Convert.ToInt32(Args[0]), Convert.ToInt32(Args[1]));
                    break;
                case "TBGiamPhieuKCB":
                    this.TabText = "";
                    this.Text = "";
                    break;
                case "BHXHMau01a":
                    this.TabText = Args[0];
                    this.Text = "Đề nghị cấp thẻ BHYT, BHXH";
                    rptBHXH_DeNghiCapSo(Args[1], Args[2], Args[3]);
                    break;

                case "QDTangLuong":
                    this.TabText = "Quyết định tăng lương";
                    rptQDTangLuong(Convert.ToInt32(Args[0]));
                    break;

                case "LiLichCanBo":
                    this.TabText = "Lí Lịch Cán Bộ";
                    rptLiLichCanBo(Convert.ToInt32(Args[0]));
                    break;

                case "SalaryAgreement":
                    this.TabText = "Thỏa thuận lương";
                    rptSalaryAgreement(Args[0]);
                    break;

                case "Payroll":
                    this.TabText = this.Text = Args[0];
                    // Title from Args[0]; Args[1], Args[2], Args[7] and Args[8] go through as
                    // text, so the array needs nine elements.
                    rptSalaryTable(Args[1], Args[2], Args[7], Args[8]);
                    break;

                case "PayrollSummary":
                    this.Tag = Args[0];
                    rptPayrollSummary(Args[7], Args[8]);
                    break;

                case "PayrollSendToBank":
                    this.Tag = Args[0];
                    rptPayrollSendToBank(Args[7], Args[8]);
                    break;

                case "PayrollDetail":
                    this.Tag = Args[0];
                    rptPayrollDetail(Args[2], Args[7], Args[8]);
                    break;

                case "PaySlip":
                    this.Tag = Args[0];
                    rptPaySlip(Args[2], Args[7], Args[8]);
                    break;

                case "EmployeeDescrease":
                    this.TabText = "Khai báo giảm LĐ";
                    // Reads Args[1] and Args[7] through Args[10], so the array must have at least
                    // eleven elements even though positions 2 to 6 are not read.
                    rptGiamLaoDong(Args[1], Args[7], Args[8], Args[9], Args[10]);
                    break;

                case "KhaiBaoSuDungLD":
                    this.TabText = "Khai báo sử dụng LĐ";
                    rptKhaiBaoLaoDong(Args[1], Args[7], Args[8], Args[9], Args[10]);
                    break;
                case "DieuChinhHS_BHXH_BHYT":
                    this.TabText = Args[0];
                    this.Text = "Điều chỉnh hồ sơ, BHXH, BHYT";
                    rptDieuChinhCapSo(Args[1], Args[2]);
                    break;
                case "DanhGiaUngVien":
                    this.TabText = "Đánh giá ứng viên";
                    rptDanhGiaUngVien(Args[0], Args[1]);
                    break;
                case "TrinhDoLaoDong":
                    this.TabText = "Lực lượng lao động";
                    rptEmployee_Standard(Args[1], Args[8]);
                    break;
                case "kingnghiemlamviec":
                    this.TabText = "Kinh nghiệm làm việc";
                    rptWorkingBachground(Convert.ToInt32(Args[0]));
                    break;
                case "danhsachkinhnghiem":
                    this.TabText = "DS Kinh nghiệm làm việc";
                    rptWorkingBachgroundList(Args[1]);
                    break;
                case "danhsachquatrinhluong":
                    this.TabText = "DSQT Lương";
                    rptPositionDetailList(Args[1]);
                    break;
                case "danhsachhopdong":
                    this.TabText = "DSQT Ký HĐ";
                    rptLabourContractList(Args[1]);
                    break;
                case "danhsachdaotao":
                    this.TabText = "DSQT Đào tạo";
                    rptEducationList(Args[1]);
                    break;
                case "danhsachchucdanh":
                    this.TabText = "DSQT Chức danh";
                    rptGradeList(Args[1]);
                    break;
                case "danhsachgiadinh":
                    this.TabText = "DS gia đình";
                    rptFamilyList(Args[1]);
                    break;
                case "DSthuviechocviec":
                    this.TabText = "DS học việc, thôi việc";
                    rptEmplooyeeNotLabourContractList(Args[1]);
                    break;
                case "InToKhaiBHXH":
                    this.Text = "Tờ khai tham gia BHXH, BHYT";
                    rptBHXH_ToKhai(Args[0], Args[1], Args[2], Args[3]);
                    break;
                case "InToKhaiBHXH_Maumoi":
                    this.Text = "Tờ khai tham gia BHXH, BHYT";
                    break;
                case "InQTBHXH":
                    this.Text = "Quá trình tham gia BHXH, BHYT";
                    rptBHXH_QuaTrinh(Args[0], Args[1], Args[2]);
                    break;
                // Both report types share one branch. Args[0] supplies the caption that tells them
                // apart, and Args[11] is converted, so the array needs twelve elements.
                case "DSDangVien":
                case "DSQuanNhanPhucVien":
                    this.Text = Args[0].ToString();
                    rptDSDangVien(Args[1], Args[2], Convert.ToInt32(Args[11]));
                    break;
                case "InPhuLucBHXH":
                    this.Text = "Phụ lục: Thời gian làm việc có đóng BHXH chưa hưởng một lần";
                    rptBHXH_InPhuLucA01TS(Args[0]);
                    break;
                case "InPhuLucBHXH_NhieuMau":
                    this.Text = "Phụ lục: Thời gian làm việc có đóng BHXH chưa hưởng một lần";
                    rptBHXH_InPhuLucA01TS_NhieuMau(Args[0]);
                    break;
                case "InToKhaiBHXH_TK1_TS":
                    this.Text = "Tờ khai tham gia BHXH, BHYT";
                    rptBHXH_ToKhai_TK1_TS(Args[0]);
                    break;
                #endregion
                // An unrecognised ReportType loads nothing, leaving an empty viewer under the
                // "Preview" title set in InitializeComponent.
                default:
                    break;
            }
        }

        /// <summary>
        /// Hàm in danh sách chờ trả thẻ
        /// </summary>
        private void RptInDanhSachChoTraThe(int branchId, int type)
        {
            string paraFieldNameToDay = "Date";
            // In a custom format, "/" is replaced by the current culture's date separator, so the
            // text is day, month and four-digit year joined by that separator.
            string paraFieldValueToDay = DateTime.Now.ToString("dd/MM/yyyy");

            ReportParameter pToDay = new ReportParameter(paraFieldNameToDay, paraFieldValueToDay);
            // Branch name and code come from static Program fields, not from branchId, so they
            // always reflect the session's branch whatever id is passed.
            ReportParameter pBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter pBranchCode = new ReportParameter("BranchCode", Program.strBranchCode);

            reportViewer1.RefreshReport();
            // The definition has to be loaded before SetParameters, because LocalReport checks
            // each parameter name against the loaded definition.
            reportViewer1.LocalReport.LoadReportDefinition(
                                                            frmPreviewReport.GetEmbeddedFile("rptDanhSachChoTraThe.rdlc"));

            DataTable dt = ReturnInsBook_Controller.Instance().ReturnInsBook_GetAll(branchId, type, 0, 99999, "");

            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pToDay, pBranchName, pBranchCode });
            // The name must match a dataset declared in the definition for these rows to bind to
            // it.
            reportViewer1.LocalReport.DataSources.Add(
                new ReportDataSource("BaoCao_DSTraThe", dt));
            // This second refresh renders with the parameters and rows now in place.
            reportViewer1.RefreshReport();
        }

        private void rptDanhSachChoDuyet(int BranchID, string Type)
        {
            string paraFieldNameToDay = "Date";
            string paraFieldValueToDay = DateTime.Now.ToString("dd/MM/yyyy");

            ReportParameter pToDay = new ReportParameter(paraFieldNameToDay, paraFieldValueToDay);
            ReportParameter pBranchName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter pBranchCode = new ReportParameter("BranchCode", Program.strBranchCode);

            reportViewer1.RefreshReport();
            // Same sequence as the card list above: load the definition, fetch rows, set the three
            // parameters, bind, then refresh.
            reportViewer1.LocalReport.LoadReportDefinition(
                                                            frmPreviewReport.GetEmbeddedFile("rptDanhSachChotSo.rdlc"));

            // Type is passed to ChotSo_GetAll as text, while the card list passes an integer type.
            DataTable dt = ChotSo_Controller.Instance().ChotSo_GetAll(BranchID, Type);

            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pToDay, pBranchName, pBranchCode });
            // Bound under "BaoCao_DSChotSo", which must match the dataset name in
            // rptDanhSachChotSo.rdlc.
            reportViewer1.LocalReport.DataSources.Add(
                new ReportDataSource("BaoCao_DSChotSo", dt));
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Hàm in A02-TS
        /// </summary>
        public frmPreviewReport(int Employee_ID, string ReportType)
        {
            #region Members

            // Same ordering rule as the other constructor: the viewer must exist before either
            // report method runs.
            InitializeComponent();
            customizeMessages();
            #endregion
            switch (ReportType)
            {
                case "InToKhaiBHXH_TK1_TS":
                    this.Text = "Tờ khai tham gia BHXH, BHYT";
                    // The id is turned into text here, so that method's empty-string check never
                    // skips a call made from this constructor.
                    rptBHXH_ToKhai_TK1_TS(Employee_ID.ToString());
                    break;
                case "InToKhaiBHXH_A02_TS":
                    this.Text = "Tờ khai thay đổi thông tin BHXH, BHYT";
                    rptBHXH_ToKhai_A02_TS(Employee_ID);
                    break;
                default:
                    break;
            }
        }
        // mẫu mới, biến động
        private void rptBHXH_ToKhai_A02_TS(int Employee_ID)
        {
            
           
            // No parameters are set for this form, so the report draws only on the bound employee
            // data, and one refresh after binding renders it.
            reportViewer1.LocalReport.LoadReportDefinition(
                                                           frmPreviewReport.GetEmbeddedFile("rptBHXH_MauA02_TS.rdlc"));
           
            // The row for this id is bound under "BaoCao_Employee", the same dataset name the TK1
            // declaration uses.
            DataTable dt = Employee_Controller.Instance().Employee_GetOne(Employee_ID);
            
            reportViewer1.LocalReport.DataSources.Add(
       new ReportDataSource("BaoCao_Employee", dt));
            reportViewer1.RefreshReport();
        }

        private void rptBHXH_ToKhai_TK1_TS(string Employee_ID)
        {
            // An empty id skips everything, leaving the viewer blank.
            if (Employee_ID != "")
            {
                // The id text is wrapped in parentheses before the query, so "15" becomes "(15)".
                Employee_ID = "(" + Employee_ID + ")";
                reportViewer1.LocalReport.LoadReportDefinition(
                                                               frmPreviewReport.GetEmbeddedFile("rptBHXH_ToKhai_maumoi1.rdlc"));
                DataTable dt = Employee_Controller.Instance().Employee_GetReport(Employee_ID);
                // The twelve text columns must exist before the loop writes to them. Each of the
                // three address kinds gets DiaChi, Phuong, Quan and ThanhPho columns with the
                // suffix LH, HK or KS, which the definition reads by name.
                dt.Columns.Add("DiaChiLH", typeof(string));
                dt.Columns.Add("PhuongLH", typeof(string));
                dt.Columns.Add("QuanLH", typeof(string));
                dt.Columns.Add("ThanhPhoLH", typeof(string));
                dt.Columns.Add("DiaChiHK", typeof(string));
                dt.Columns.Add("PhuongHK", typeof(string));
                dt.Columns.Add("QuanHK", typeof(string));
                dt.Columns.Add("ThanhPhoHK", typeof(string));
                dt.Columns.Add("DiaChiKS", typeof(string));
                dt.Columns.Add("PhuongKS", typeof(string));
                dt.Columns.Add("QuanKS", typeof(string));
                dt.Columns.Add("ThanhPhoKS", typeof(string));
                // Each row handles the LH, HK and KS addresses the same way. DBNull.ToString()
                // gives "", so a null address counts as empty. A value splitting on '|' into
                // exactly four parts fills the four columns in order. For example, "12 Main
                // St|W1|D2|C3" gives DiaChi "12 Main St", Phuong "W1", Quan "D2" and ThanhPho
                // "C3". "a|b|c|" also yields four parts, the last one empty.
                for (int i=0; i< dt.Rows.Count;i++)
                {
                    if (dt.Rows[i]["Employee_AddressLH"].ToString() != "")
                    {
                        string[] arrStringToken = dt.Rows[i]["Employee_AddressLH"].ToString().Split('|');
                        if (arrStringToken.Count() == 4)
                        {
                            dt.Rows[i]["DiaChiLH"] = arrStringToken[0];
                            dt.Rows[i]["PhuongLH"] = arrStringToken[1];
                            dt.Rows[i]["QuanLH"] = arrStringToken[2];
                            dt.Rows[i]["ThanhPhoLH"] = arrStringToken[3];
                        }
                        else
                        {
                            // Any part count other than four, such as two for "12 Main St|W1",
                            // copies Employee_Address into the DiaChi column only. Phuong, Quan
                            // and ThanhPho are left unset for that row.
                            dt.Rows[i]["DiaChiLH"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                        }
                    }
                    else
                    {
                        dt.Rows[i]["DiaChiLH"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                    }
                    if (dt.Rows[i]["Employee_AddressHK"].ToString() != "")
                    {
                        // Household address, split and filled under the same four-part rule into
                        // the HK columns.
                        string[] arrStringToken = dt.Rows[i]["Employee_AddressHK"].ToString().Split('|');
                        if (arrStringToken.Count() == 4)
                        {
                            dt.Rows[i]["DiaChiHK"] = arrStringToken[0];
                            dt.Rows[i]["PhuongHK"] = arrStringToken[1];
                            dt.Rows[i]["QuanHK"] = arrStringToken[2];
                            dt.Rows[i]["ThanhPhoHK"] = arrStringToken[3];
                        }
                        else
                        {
                            dt.Rows[i]["DiaChiHK"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                        }
                    }
                    else
                    {
                        dt.Rows[i]["DiaChiHK"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                    }
                    if (dt.Rows[i]["Employee_AddressKS"].ToString() != "")
                    {
                        // Third address kind, same rule, into the KS columns.
                        string[] arrStringToken = dt.Rows[i]["Employee_AddressKS"].ToString().Split('|');
                        if (arrStringToken.Count() == 4)
                        {
                            dt.Rows[i]["DiaChiKS"] = arrStringToken[0];
                            dt.Rows[i]["PhuongKS"] = arrStringToken[1];
                            dt.Rows[i]["QuanKS"] = arrStringToken[2];
                            dt.Rows[i]["ThanhPhoKS"] = arrStringToken[3];
                        }
                        else
                        {
                            dt.Rows[i]["DiaChiKS"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                        }
                    }
                    else
                    {
                        dt.Rows[i]["DiaChiKS"] = dt.Rows[i]["Employee_Address"] == null ? "" : dt.Rows[i]["Employee_Address"];
                    }
                }
                // The table is bound only after every row is rewritten, so the report sees the
                // split columns.
                reportViewer1.LocalReport.DataSources.Add(
           new ReportDataSource("BaoCao_Employee", dt));
                reportViewer1.RefreshReport();
            }
        }

        private void rptDanhGiaUngVien(string CandidateID, string RecruimentID)
        {
            // The definition is loaded before the ids are converted, so a FormatException on
            // non-numeric text happens with the definition already in place.
            reportViewer1.LocalReport.LoadReportDefinition(
                frmPreviewReport.GetEmbeddedFile("rptCR.rdlc"));
            int Candidate_ID = 0;
            int Recruiment_ID = 0;
            Candidate_ID = Convert.ToInt32(CandidateID);
            Recruiment_ID = Convert.ToInt32(RecruimentID);

            // Service clients are obtained from the Service factory on each call.
            CandidateClient CandidateSrv = Service.Candidate();
            CandidateInfo CandidateInfo = new CandidateInfo();
            CCriteriaClient cclient = Service.CCriteria();
            CInterviewClient CInterview = Service.CInterview();
            CInterviewInfo CInterviewInfo = new CInterviewInfo();
            PositionClient PositionSrv = Service.Position();
            

            CandidateInfo = CandidateSrv.Candidate_GetInfo(Candidate_ID);
            // The interview record is looked up by candidate and recruitment id together.
            CInterviewInfo = CInterview.CInterview_GetInfo(Candidate_ID, Recruiment_ID, 1);
            // Every value starts as "", so anything not found reaches the report as empty text
            // rather than null.
            string knowledge = "";
            string Experience = "";
            string Company = "";
            string Spake = "";
            string Interface = "";
            string Total = "";
            string FullName = "";
            string PositionName = "";
            string Represent = "";
            string Status = "";
            string OverallComments = "";
            // Full name is the last name, a space, then the first name.
            FullName = CandidateInfo.LastName + " " + CandidateInfo.FirstName;


            DataTable dt;
            dt = cclient.CCriteria_GetByCandidate(Candidate_ID).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each criterion row is matched by its exact name text against six labels. A
                    // name that differs in any character is ignored. If two rows share a label,
                    // the later row's point wins. An empty table leaves all six scores empty.
                    switch (dt.Rows[i]["CCriteria_Name"].ToString())
                    {
                        case "Kiến thức (về nghiệp vụ dự tuyển)":
                            knowledge = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                        case "Kinh nghiệm":
                            Experience = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                        case "Hiểu biết về Công ty":
                            Company = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                        case "Khả năng giao tiếp":
                            Spake = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                        case "Diện mạo, tính cách":
                            Interface = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                        case "Tổng điểm":
                            Total = dt.Rows[i]["CCriteria_Point"].ToString();
                            break;
                    }
                }
            }
            // With no interview record, status, comments, position and representative all stay
            // empty.
            if (CInterviewInfo != null)
            {
                Status = CInterviewInfo.Status.ToString();
                OverallComments = CInterviewInfo.OverallComments;

                // The position name needs a second service lookup, using the interview's
                // PositionOffer id.
                PositionName = PositionSrv.Position_GetInfo(CInterviewInfo.PositionOffer).Name;
                Represent = CInterviewInfo.Represent;
            }
            
            ReportParameter prBrandName = new ReportParameter("BranchName", Program.strBranch);
            ReportParameter prFullName = new ReportParameter("FullName", FullName);
            ReportParameter prPositionName = new ReportParameter("PositionName", PositionName);
            ReportParameter prRepresent = new ReportParameter("Represent", Represent);
            ReportParameter prKnowledge = new ReportParameter("Knowledge", knowledge);
            ReportParameter prExperience = new ReportParameter("Experience", Experience);
            ReportParameter prCompany = new ReportParameter("Company", Company);
            ReportParameter prSpeakSkill = new ReportParameter("SpeakSkill", Spake);
            ReportParameter prInterface = new ReportParameter("Interface", Interface);
            ReportParameter prTotal = new ReportParameter("Total", Total);
            ReportParameter prComments = new ReportParameter("Comments", OverallComments);
            ReportParameter prStatus = new ReportParameter("Status", Status);

            // All twelve parameters are set in one call after the definition is loaded, and each
            // name must be defined in rptCR.rdlc.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] 
            {   prBrandName,
            prFullName, 
            prPositionName, 
            prRepresent, 
            prKnowledge, 
            prExperience, 
            prCompany, 
            prSpeakSkill, 
            prInterface, 
            prTotal, 
            prComments, 
            prStatus, 
            });
            // LoadCompany runs before the refresh, so whatever it adds to the report is in place
            // for the single render.
            LoadCompany();
            reportViewer1.RefreshReport();
        }
        #endregion


    }
}
