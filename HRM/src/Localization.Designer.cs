#pragma warning disable 1591

namespace HRM {
    
    
    /// <summary>
    ///   Một lớp strongly-typed dành cho việc tra cứu chuỗi bản địa hóa...
    /// </summary>
    // Lớp này được tạo tự động bằng một công cụ như ResGen hoặc Trình biên dịch tệp văn bản thứ nhất của Visual Studio.
    // Để thêm hoặc xóa một thành viên, chỉnh sửa tệp .ResX của bạn sau đó chạy lại ResGen
    // với tùy chọn /str hoặc rebuild dự án VS của bạn.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Localization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Localization() {
        }
        
        /// <summary>
        ///   Trả về thể hiện ResourceManager được lưu trong bộ nhớ đệm trả về bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HRM.Localization", typeof(HRM.Localization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///   lượt tra cứu tài nguyên bằng cách sử dụng lớp ánh xạ tài nguyên cường tỷ lệ này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string anh {
            get {
                return ResourceManager.GetString("anh", resourceCulture);
            }
        }
        
        internal static string banchuachonphongban {
            get {
                return ResourceManager.GetString("banchuachonphongban", resourceCulture);
            }
        }
        
        internal static string bancochacchanxoa {
            get {
                return ResourceManager.GetString("bancochacchanxoa", resourceCulture);
            }
        }
        
        internal static string bandathaydoidulieu {
            get {
                return ResourceManager.GetString("bandathaydoidulieu", resourceCulture);
            }
        }
        
        internal static string bangcapchungchi {
            get {
                return ResourceManager.GetString("bangcapchungchi", resourceCulture);
            }
        }
        
        internal static string bangchamcong {
            get {
                return ResourceManager.GetString("bangchamcong", resourceCulture);
            }
        }
        
        internal static string bangluong {
            get {
                return ResourceManager.GetString("bangluong", resourceCulture);
            }
        }
        
        internal static string bangluongchitiet {
            get {
                return ResourceManager.GetString("bangluongchitiet", resourceCulture);
            }
        }
        
        internal static string bangluongguinganhang {
            get {
                return ResourceManager.GetString("bangluongguinganhang", resourceCulture);
            }
        }
        
        internal static string bangluongtong {
            get {
                return ResourceManager.GetString("bangluongtong", resourceCulture);
            }
        }
        
        internal static string bangphanca {
            get {
                return ResourceManager.GetString("bangphanca", resourceCulture);
            }
        }
        
        internal static string bangthuthue {
            get {
                return ResourceManager.GetString("bangthuthue", resourceCulture);
            }
        }
        
        internal static string baocao {
            get {
                return ResourceManager.GetString("baocao", resourceCulture);
            }
        }
        
        internal static string baocaodamo {
            get {
                return ResourceManager.GetString("baocaodamo", resourceCulture);
            }
        }
        
        internal static string baohiem {
            get {
                return ResourceManager.GetString("baohiem", resourceCulture);
            }
        }
        
        internal static string baohiemxahoicongty {
            get {
                return ResourceManager.GetString("baohiemxahoicongty", resourceCulture);
            }
        }
        
        internal static string baohiemxahoinhanvien {
            get {
                return ResourceManager.GetString("baohiemxahoinhanvien", resourceCulture);
            }
        }
        
        internal static string baohiemxahoiyte {
            get {
                return ResourceManager.GetString("baohiemxahoiyte", resourceCulture);
            }
        }
        
        internal static string baohiemytecongty {
            get {
                return ResourceManager.GetString("baohiemytecongty", resourceCulture);
            }
        }
        
        internal static string baohiemytenhanvien {
            get {
                return ResourceManager.GetString("baohiemytenhanvien", resourceCulture);
            }
        }
        
        internal static string bhtncty {
            get {
                return ResourceManager.GetString("bhtncty", resourceCulture);
            }
        }
        
        internal static string bhtnnv {
            get {
                return ResourceManager.GetString("bhtnnv", resourceCulture);
            }
        }
        
        internal static string bhxh {
            get {
                return ResourceManager.GetString("bhxh", resourceCulture);
            }
        }
        
        internal static string bhxhcty {
            get {
                return ResourceManager.GetString("bhxhcty", resourceCulture);
            }
        }
        
        internal static string bhyt {
            get {
                return ResourceManager.GetString("bhyt", resourceCulture);
            }
        }
        
        internal static string bhytcty {
            get {
                return ResourceManager.GetString("bhytcty", resourceCulture);
            }
        }
        
        internal static string bietdanh {
            get {
                return ResourceManager.GetString("bietdanh", resourceCulture);
            }
        }
        
        internal static string bieutuongkhonghople {
            get {
                return ResourceManager.GetString("bieutuongkhonghople", resourceCulture);
            }
        }
        
        internal static string cacbaocaovenhansu {
            get {
                return ResourceManager.GetString("cacbaocaovenhansu", resourceCulture);
            }
        }
        
        internal static string caccoquandalamviec {
            get {
                return ResourceManager.GetString("caccoquandalamviec", resourceCulture);
            }
        }
        
        internal static string cacdetaikhoahoc {
            get {
                return ResourceManager.GetString("cacdetaikhoahoc", resourceCulture);
            }
        }
        
        internal static string cackhoadaotao {
            get {
                return ResourceManager.GetString("cackhoadaotao", resourceCulture);
            }
        }
        
        internal static string cackhoangiam {
            get {
                return ResourceManager.GetString("cackhoangiam", resourceCulture);
            }
        }
        
        internal static string cackhoantang {
            get {
                return ResourceManager.GetString("cackhoantang", resourceCulture);
            }
        }
        
        internal static string cagay {
            get {
                return ResourceManager.GetString("cagay", resourceCulture);
            }
        }
        
        internal static string calam {
            get {
                return ResourceManager.GetString("calam", resourceCulture);
            }
        }
        
        internal static string calamviec {
            get {
                return ResourceManager.GetString("calamviec", resourceCulture);
            }
        }
        
        internal static string canduoi {
            get {
                return ResourceManager.GetString("canduoi", resourceCulture);
            }
        }
        
        internal static string canduoikhonghople {
            get {
                return ResourceManager.GetString("canduoikhonghople", resourceCulture);
            }
        }
        
        internal static string canhan {
            get {
                return ResourceManager.GetString("canhan", resourceCulture);
            }
        }
        
        internal static string canhbao {
            get {
                return ResourceManager.GetString("canhbao", resourceCulture);
            }
        }
        
        internal static string canhbaotruoc {
            get {
                return ResourceManager.GetString("canhbaotruoc", resourceCulture);
            }
        }
        
        internal static string canphailuuthongtincuaungvientruoc {
            get {
                return ResourceManager.GetString("canphailuuthongtincuaungvientruoc", resourceCulture);
            }
        }
        
        internal static string cantren {
            get {
                return ResourceManager.GetString("cantren", resourceCulture);
            }
        }
        
        internal static string cantrenkhonghople {
            get {
                return ResourceManager.GetString("cantrenkhonghople", resourceCulture);
            }
        }
        
        internal static string capdo {
            get {
                return ResourceManager.GetString("capdo", resourceCulture);
            }
        }
        
        internal static string capdobangkhongduocdetrong {
            get {
                return ResourceManager.GetString("capdobangkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string capnhat {
            get {
                return ResourceManager.GetString("capnhat", resourceCulture);
            }
        }
        
        internal static string capnhatcauhinhthanhcong {
            get {
                return ResourceManager.GetString("capnhatcauhinhthanhcong", resourceCulture);
            }
        }
        
        internal static string capnhatgiovaora {
            get {
                return ResourceManager.GetString("capnhatgiovaora", resourceCulture);
            }
        }
        
        internal static string capnhatkhongthanhcong {
            get {
                return ResourceManager.GetString("capnhatkhongthanhcong", resourceCulture);
            }
        }
        
        internal static string capnhatthanhcong {
            get {
                return ResourceManager.GetString("capnhatthanhcong", resourceCulture);
            }
        }
        
        internal static string capnhatthoigianvaora {
            get {
                return ResourceManager.GetString("capnhatthoigianvaora", resourceCulture);
            }
        }
        
        internal static string capquanly {
            get {
                return ResourceManager.GetString("capquanly", resourceCulture);
            }
        }
        
        internal static string cauhinh {
            get {
                return ResourceManager.GetString("cauhinh", resourceCulture);
            }
        }
        
        internal static string cauhinhketnoi {
            get {
                return ResourceManager.GetString("cauhinhketnoi", resourceCulture);
            }
        }
        
        internal static string chamcong {
            get {
                return ResourceManager.GetString("chamcong", resourceCulture);
            }
        }
        
        internal static string chamcongtay {
            get {
                return ResourceManager.GetString("chamcongtay", resourceCulture);
            }
        }
        
        internal static string chapnhan {
            get {
                return ResourceManager.GetString("chapnhan", resourceCulture);
            }
        }
        
        internal static string chen {
            get {
                return ResourceManager.GetString("chen", resourceCulture);
            }
        }
        
        internal static string chinhanh {
            get {
                return ResourceManager.GetString("chinhanh", resourceCulture);
            }
        }
        
        internal static string chinhthuc {
            get {
                return ResourceManager.GetString("chinhthuc", resourceCulture);
            }
        }
        
        internal static string chitiet {
            get {
                return ResourceManager.GetString("chitiet", resourceCulture);
            }
        }
        
        internal static string chitietkhenthuongkyluat {
            get {
                return ResourceManager.GetString("chitietkhenthuongkyluat", resourceCulture);
            }
        }
        
        internal static string chonnhanvien {
            get {
                return ResourceManager.GetString("chonnhanvien", resourceCulture);
            }
        }
        
        internal static string chonungviencu {
            get {
                return ResourceManager.GetString("chonungviencu", resourceCulture);
            }
        }
        
        internal static string chuacapnhatcauhinh {
            get {
                return ResourceManager.GetString("chuacapnhatcauhinh", resourceCulture);
            }
        }
        
        internal static string chuachonchinhanh {
            get {
                return ResourceManager.GetString("chuachonchinhanh", resourceCulture);
            }
        }
        
        internal static string chuachonchucvu {
            get {
                return ResourceManager.GetString("chuachonchucvu", resourceCulture);
            }
        }
        
        internal static string chuachonchucvuvavitridexuat {
            get {
                return ResourceManager.GetString("chuachonchucvuvavitridexuat", resourceCulture);
            }
        }
        
        internal static string chuachongioitinh {
            get {
                return ResourceManager.GetString("chuachongioitinh", resourceCulture);
            }
        }
        
        internal static string chuachonkieugiolam {
            get {
                return ResourceManager.GetString("chuachonkieugiolam", resourceCulture);
            }
        }
        
        internal static string chuachonloaibaocao {
            get {
                return ResourceManager.GetString("chuachonloaibaocao", resourceCulture);
            }
        }
        
        internal static string chuachonloaithietbi {
            get {
                return ResourceManager.GetString("chuachonloaithietbi", resourceCulture);
            }
        }
        
        internal static string chuachonnhanvien {
            get {
                return ResourceManager.GetString("chuachonnhanvien", resourceCulture);
            }
        }
        
        internal static string chuachonphongban {
            get {
                return ResourceManager.GetString("chuachonphongban", resourceCulture);
            }
        }
        
        internal static string chuachonquyentruycap {
            get {
                return ResourceManager.GetString("chuachonquyentruycap", resourceCulture);
            }
        }
        
        internal static string chuacohopdong {
            get {
                return ResourceManager.GetString("chuacohopdong", resourceCulture);
            }
        }
        
        internal static string chualuuthongtincanhan {
            get {
                return ResourceManager.GetString("chualuuthongtincanhan", resourceCulture);
            }
        }
        
        internal static string chuanhapdiachi {
            get {
                return ResourceManager.GetString("chuanhapdiachi", resourceCulture);
            }
        }
        
        internal static string chuanhapdienthoai {
            get {
                return ResourceManager.GetString("chuanhapdienthoai", resourceCulture);
            }
        }
        
        internal static string chuanhaploaihopdong {
            get {
                return ResourceManager.GetString("chuanhaploaihopdong", resourceCulture);
            }
        }
        
        internal static string chuanhapmanhanvien {
            get {
                return ResourceManager.GetString("chuanhapmanhanvien", resourceCulture);
            }
        }
        
        internal static string chuanhapmaso {
            get {
                return ResourceManager.GetString("chuanhapmaso", resourceCulture);
            }
        }
        
        internal static string chuanhapmatkhau {
            get {
                return ResourceManager.GetString("chuanhapmatkhau", resourceCulture);
            }
        }
        
        internal static string chuanhapmatkhaukhangdinh {
            get {
                return ResourceManager.GetString("chuanhapmatkhaukhangdinh", resourceCulture);
            }
        }
        
        internal static string chuanhapmatkhaumoi {
            get {
                return ResourceManager.GetString("chuanhapmatkhaumoi", resourceCulture);
            }
        }
        
        internal static string chuanhapsothe {
            get {
                return ResourceManager.GetString("chuanhapsothe", resourceCulture);
            }
        }
        
        internal static string chuanhapten {
            get {
                return ResourceManager.GetString("chuanhapten", resourceCulture);
            }
        }
        
        internal static string chuanhaptendangnhap {
            get {
                return ResourceManager.GetString("chuanhaptendangnhap", resourceCulture);
            }
        }
        
        internal static string chucdanh {
            get {
                return ResourceManager.GetString("chucdanh", resourceCulture);
            }
        }
        
        internal static string chucdanhchuyenmon {
            get {
                return ResourceManager.GetString("chucdanhchuyenmon", resourceCulture);
            }
        }
        
        internal static string chucdanhthamgia {
            get {
                return ResourceManager.GetString("chucdanhthamgia", resourceCulture);
            }
        }
        
        internal static string chucvu {
            get {
                return ResourceManager.GetString("chucvu", resourceCulture);
            }
        }
        
        internal static string chunhat {
            get {
                return ResourceManager.GetString("chunhat", resourceCulture);
            }
        }
        
        internal static string chuongtrinhdachay {
            get {
                return ResourceManager.GetString("chuongtrinhdachay", resourceCulture);
            }
        }
        
        internal static string chuongtrinhdangchay {
            get {
                return ResourceManager.GetString("chuongtrinhdangchay", resourceCulture);
            }
        }
        
        internal static string chuongtrinhdangxuly {
            get {
                return ResourceManager.GetString("chuongtrinhdangxuly", resourceCulture);
            }
        }
        
        internal static string chuvukhongduocdetrong {
            get {
                return ResourceManager.GetString("chuvukhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string chuyenmon {
            get {
                return ResourceManager.GetString("chuyenmon", resourceCulture);
            }
        }
        
        internal static string chuyennganh {
            get {
                return ResourceManager.GetString("chuyennganh", resourceCulture);
            }
        }
        
        internal static string chuyennganhkhongduocdetrong {
            get {
                return ResourceManager.GetString("chuyennganhkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string chuyensang {
            get {
                return ResourceManager.GetString("chuyensang", resourceCulture);
            }
        }
        
        internal static string CMTND {
            get {
                return ResourceManager.GetString("CMTND", resourceCulture);
            }
        }
        
        internal static string co {
            get {
                return ResourceManager.GetString("co", resourceCulture);
            }
        }
        
        internal static string cobaconbanbe {
            get {
                return ResourceManager.GetString("cobaconbanbe", resourceCulture);
            }
        }
        
        internal static string cohopdongkhong {
            get {
                return ResourceManager.GetString("cohopdongkhong", resourceCulture);
            }
        }
        
        internal static string cokhong {
            get {
                return ResourceManager.GetString("cokhong", resourceCulture);
            }
        }
        
        internal static string colamgiohanhchinh {
            get {
                return ResourceManager.GetString("colamgiohanhchinh", resourceCulture);
            }
        }
        
        internal static string coluutruockhithoatkhong {
            get {
                return ResourceManager.GetString("coluutruockhithoatkhong", resourceCulture);
            }
        }
        
        internal static string congty {
            get {
                return ResourceManager.GetString("congty", resourceCulture);
            }
        }
        
        internal static string congviec {
            get {
                return ResourceManager.GetString("congviec", resourceCulture);
            }
        }
        
        internal static string congviecxinlam {
            get {
                return ResourceManager.GetString("congviecxinlam", resourceCulture);
            }
        }
        
        internal static string conlai {
            get {
                return ResourceManager.GetString("conlai", resourceCulture);
            }
        }
        
        internal static string conthua {
            get {
                return ResourceManager.GetString("conthua", resourceCulture);
            }
        }
        
        internal static string coquanchutri {
            get {
                return ResourceManager.GetString("coquanchutri", resourceCulture);
            }
        }
        
        internal static string cothamdulophoc {
            get {
                return ResourceManager.GetString("cothamdulophoc", resourceCulture);
            }
        }
        
        internal static string cothebatdaukhinao {
            get {
                return ResourceManager.GetString("cothebatdaukhinao", resourceCulture);
            }
        }
        
        internal static string cothelamcaduockhong {
            get {
                return ResourceManager.GetString("cothelamcaduockhong", resourceCulture);
            }
        }
        
        internal static string cuthe {
            get {
                return ResourceManager.GetString("cuthe", resourceCulture);
            }
        }
        
        internal static string dangkiemtra {
            get {
                return ResourceManager.GetString("dangkiemtra", resourceCulture);
            }
        }
        
        internal static string dangnhap {
            get {
                return ResourceManager.GetString("dangnhap", resourceCulture);
            }
        }
        
        internal static string danhgia {
            get {
                return ResourceManager.GetString("danhgia", resourceCulture);
            }
        }
        
        internal static string danhgiachitiet {
            get {
                return ResourceManager.GetString("danhgiachitiet", resourceCulture);
            }
        }
        
        internal static string danhgiachung {
            get {
                return ResourceManager.GetString("danhgiachung", resourceCulture);
            }
        }
        
        internal static string danhgiachuyenmonkhongduocdetrong {
            get {
                return ResourceManager.GetString("danhgiachuyenmonkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string danhgiadaoduckhongduocdetrong {
            get {
                return ResourceManager.GetString("danhgiadaoduckhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string danhgiakyluatkhongduocdetrong {
            get {
                return ResourceManager.GetString("danhgiakyluatkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string danhgianhanxet {
            get {
                return ResourceManager.GetString("danhgianhanxet", resourceCulture);
            }
        }
        
        internal static string danhgianhanxetcanbo {
            get {
                return ResourceManager.GetString("danhgianhanxetcanbo", resourceCulture);
            }
        }
        
        internal static string danhmay {
            get {
                return ResourceManager.GetString("danhmay", resourceCulture);
            }
        }
        
        internal static string danhmuc {
            get {
                return ResourceManager.GetString("danhmuc", resourceCulture);
            }
        }
        
        internal static string danhmucquocgia {
            get {
                return ResourceManager.GetString("danhmucquocgia", resourceCulture);
            }
        }
        
        internal static string danhsach {
            get {
                return ResourceManager.GetString("danhsach", resourceCulture);
            }
        }
        
        internal static string danhsachcanbo {
            get {
                return ResourceManager.GetString("danhsachcanbo", resourceCulture);
            }
        }
        
        internal static string danhsachdieuchinhlaodongvamucdong {
            get {
                return ResourceManager.GetString("danhsachdieuchinhlaodongvamucdong", resourceCulture);
            }
        }
        
        internal static string danhsachlaodongdenghicapsobhxh {
            get {
                return ResourceManager.GetString("danhsachlaodongdenghicapsobhxh", resourceCulture);
            }
        }
        
        internal static string danhsachlaodongvaquyluong {
            get {
                return ResourceManager.GetString("danhsachlaodongvaquyluong", resourceCulture);
            }
        }
        
        internal static string danhsachnguoidung {
            get {
                return ResourceManager.GetString("danhsachnguoidung", resourceCulture);
            }
        }
        
        internal static string danhsachtruydongbhxhbhyt {
            get {
                return ResourceManager.GetString("danhsachtruydongbhxhbhyt", resourceCulture);
            }
        }
        
        internal static string danhsachtruylinhtienluong {
            get {
                return ResourceManager.GetString("danhsachtruylinhtienluong", resourceCulture);
            }
        }
        
        internal static string dantoc {
            get {
                return ResourceManager.GetString("dantoc", resourceCulture);
            }
        }
        
        internal static string daoduc {
            get {
                return ResourceManager.GetString("daoduc", resourceCulture);
            }
        }
        
        internal static string dasudung {
            get {
                return ResourceManager.GetString("dasudung", resourceCulture);
            }
        }
        
        internal static string dathoiviec {
            get {
                return ResourceManager.GetString("dathoiviec", resourceCulture);
            }
        }
        
        internal static string dathu {
            get {
                return ResourceManager.GetString("dathu", resourceCulture);
            }
        }
        
        internal static string datontai {
            get {
                return ResourceManager.GetString("datontai", resourceCulture);
            }
        }
        
        internal static string datontaimanhanvien {
            get {
                return ResourceManager.GetString("datontaimanhanvien", resourceCulture);
            }
        }
        
        internal static string datontaisothe {
            get {
                return ResourceManager.GetString("datontaisothe", resourceCulture);
            }
        }
        
        internal static string datontaitendangnhap {
            get {
                return ResourceManager.GetString("datontaitendangnhap", resourceCulture);
            }
        }
        
        internal static string datontaiungviennaytrong {
            get {
                return ResourceManager.GetString("datontaiungviennaytrong", resourceCulture);
            }
        }
        
        internal static string day {
            get {
                return ResourceManager.GetString("day", resourceCulture);
            }
        }
        
        internal static string den {
            get {
                return ResourceManager.GetString("den", resourceCulture);
            }
        }
        
        internal static string denghi {
            get {
                return ResourceManager.GetString("denghi", resourceCulture);
            }
        }
        
        internal static string denghicapsobaohiemthebaohiem {
            get {
                return ResourceManager.GetString("denghicapsobaohiemthebaohiem", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocap {
            get {
                return ResourceManager.GetString("denghihuongtrocap", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocapomdau {
            get {
                return ResourceManager.GetString("denghihuongtrocapomdau", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocapsauomdau {
            get {
                return ResourceManager.GetString("denghihuongtrocapsauomdau", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocapsauthaisan {
            get {
                return ResourceManager.GetString("denghihuongtrocapsauthaisan", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocapsauTNLDBNN {
            get {
                return ResourceManager.GetString("denghihuongtrocapsauTNLDBNN", resourceCulture);
            }
        }
        
        internal static string denghihuongtrocapthaisan {
            get {
                return ResourceManager.GetString("denghihuongtrocapthaisan", resourceCulture);
            }
        }
        
        internal static string denngay {
            get {
                return ResourceManager.GetString("denngay", resourceCulture);
            }
        }
        
        internal static string detaikhoahoc {
            get {
                return ResourceManager.GetString("detaikhoahoc", resourceCulture);
            }
        }
        
        internal static string dexuatbophan {
            get {
                return ResourceManager.GetString("dexuatbophan", resourceCulture);
            }
        }
        
        internal static string dexuatchucvu {
            get {
                return ResourceManager.GetString("dexuatchucvu", resourceCulture);
            }
        }
        
        internal static string dgnx {
            get {
                return ResourceManager.GetString("dgnx", resourceCulture);
            }
        }
        
        internal static string diachi {
            get {
                return ResourceManager.GetString("diachi", resourceCulture);
            }
        }
        
        internal static string diachiip {
            get {
                return ResourceManager.GetString("diachiip", resourceCulture);
            }
        }
        
        internal static string diadialamviec {
            get {
                return ResourceManager.GetString("diadialamviec", resourceCulture);
            }
        }
        
        internal static string diem {
            get {
                return ResourceManager.GetString("diem", resourceCulture);
            }
        }
        
        internal static string diemkiemtra {
            get {
                return ResourceManager.GetString("diemkiemtra", resourceCulture);
            }
        }
        
        internal static string diemphongvan {
            get {
                return ResourceManager.GetString("diemphongvan", resourceCulture);
            }
        }
        
        internal static string dienthoai {
            get {
                return ResourceManager.GetString("dienthoai", resourceCulture);
            }
        }
        
        internal static string dieuchinhgiam {
            get {
                return ResourceManager.GetString("dieuchinhgiam", resourceCulture);
            }
        }
        
        internal static string dieuchinhtang {
            get {
                return ResourceManager.GetString("dieuchinhtang", resourceCulture);
            }
        }
        
        internal static string dieukienlamviec {
            get {
                return ResourceManager.GetString("dieukienlamviec", resourceCulture);
            }
        }
        
        internal static string dimuon {
            get {
                return ResourceManager.GetString("dimuon", resourceCulture);
            }
        }
        
        internal static string dimuonvesom {
            get {
                return ResourceManager.GetString("dimuonvesom", resourceCulture);
            }
        }
        
        internal static string dinhky {
            get {
                return ResourceManager.GetString("dinhky", resourceCulture);
            }
        }
        
        internal static string doichieubhxh {
            get {
                return ResourceManager.GetString("doichieubhxh", resourceCulture);
            }
        }
        
        internal static string doichieuquyBHXH {
            get {
                return ResourceManager.GetString("doichieuquyBHXH", resourceCulture);
            }
        }
        
        internal static string doimatkhau {
            get {
                return ResourceManager.GetString("doimatkhau", resourceCulture);
            }
        }
        
        internal static string doimatkhauthanhcong {
            get {
                return ResourceManager.GetString("doimatkhauthanhcong", resourceCulture);
            }
        }
        
        internal static string dong {
            get {
                return ResourceManager.GetString("dong", resourceCulture);
            }
        }
        
        internal static string dongbaohiem {
            get {
                return ResourceManager.GetString("dongbaohiem", resourceCulture);
            }
        }
        
        internal static string dongbhxh {
            get {
                return ResourceManager.GetString("dongbhxh", resourceCulture);
            }
        }
        
        internal static string dongbhyte {
            get {
                return ResourceManager.GetString("dongbhyte", resourceCulture);
            }
        }
        
        internal static string dongso {
            get {
                return ResourceManager.GetString("dongso", resourceCulture);
            }
        }
        
        internal static string dongy {
            get {
                return ResourceManager.GetString("dongy", resourceCulture);
            }
        }
        
        internal static string donvilamviec {
            get {
                return ResourceManager.GetString("donvilamviec", resourceCulture);
            }
        }
        
        internal static string donvilamviectrong {
            get {
                return ResourceManager.GetString("donvilamviectrong", resourceCulture);
            }
        }
        
        internal static string donvithang {
            get {
                return ResourceManager.GetString("donvithang", resourceCulture);
            }
        }
        
        internal static string dottuyendung {
            get {
                return ResourceManager.GetString("dottuyendung", resourceCulture);
            }
        }
        
        internal static string dungchothuviec {
            get {
                return ResourceManager.GetString("dungchothuviec", resourceCulture);
            }
        }
        
        internal static string dunggio {
            get {
                return ResourceManager.GetString("dunggio", resourceCulture);
            }
        }
        
        internal static string dungluonganhqualon {
            get {
                return ResourceManager.GetString("dungluonganhqualon", resourceCulture);
            }
        }
        
        internal static string duyet {
            get {
                return ResourceManager.GetString("duyet", resourceCulture);
            }
        }
        
        internal static string dvngay {
            get {
                return ResourceManager.GetString("dvngay", resourceCulture);
            }
        }
        
        internal static string dvphut {
            get {
                return ResourceManager.GetString("dvphut", resourceCulture);
            }
        }
        
        internal static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        internal static string fax {
            get {
                return ResourceManager.GetString("fax", resourceCulture);
            }
        }
        
        internal static string gai {
            get {
                return ResourceManager.GetString("gai", resourceCulture);
            }
        }
        
        internal static string ghichu {
            get {
                return ResourceManager.GetString("ghichu", resourceCulture);
            }
        }
        
        internal static string ghiloi {
            get {
                return ResourceManager.GetString("ghiloi", resourceCulture);
            }
        }
        
        internal static string giadinh {
            get {
                return ResourceManager.GetString("giadinh", resourceCulture);
            }
        }
        
        internal static string giamkhac {
            get {
                return ResourceManager.GetString("giamkhac", resourceCulture);
            }
        }
        
        internal static string giatri {
            get {
                return ResourceManager.GetString("giatri", resourceCulture);
            }
        }
        
        internal static string gioitinh {
            get {
                return ResourceManager.GetString("gioitinh", resourceCulture);
            }
        }
        
        internal static string giolamthem {
            get {
                return ResourceManager.GetString("giolamthem", resourceCulture);
            }
        }
        
        internal static string hanhopdong {
            get {
                return ResourceManager.GetString("hanhopdong", resourceCulture);
            }
        }
        
        internal static string hanoidaewoo {
            get {
                return ResourceManager.GetString("hanoidaewoo", resourceCulture);
            }
        }
        
        internal static string hayghilailoi {
            get {
                return ResourceManager.GetString("hayghilailoi", resourceCulture);
            }
        }
        
        internal static string hesoluongcoban {
            get {
                return ResourceManager.GetString("hesoluongcoban", resourceCulture);
            }
        }
        
        internal static string hesoluongcongty {
            get {
                return ResourceManager.GetString("hesoluongcongty", resourceCulture);
            }
        }
        
        internal static string hesoluongdonvilonnhat {
            get {
                return ResourceManager.GetString("hesoluongdonvilonnhat", resourceCulture);
            }
        }
        
        internal static string hesoluongdonvinhonhat {
            get {
                return ResourceManager.GetString("hesoluongdonvinhonhat", resourceCulture);
            }
        }
        
        internal static string hesoluongphucaplonnhat {
            get {
                return ResourceManager.GetString("hesoluongphucaplonnhat", resourceCulture);
            }
        }
        
        internal static string hesoluongphucapnhonhat {
            get {
                return ResourceManager.GetString("hesoluongphucapnhonhat", resourceCulture);
            }
        }
        
        internal static string hesophucapchucvu {
            get {
                return ResourceManager.GetString("hesophucapchucvu", resourceCulture);
            }
        }
        
        internal static string hesophucapkhac {
            get {
                return ResourceManager.GetString("hesophucapkhac", resourceCulture);
            }
        }
        
        internal static string hesophucapkhuvuc {
            get {
                return ResourceManager.GetString("hesophucapkhuvuc", resourceCulture);
            }
        }
        
        internal static string hesophucaptrachnhiem {
            get {
                return ResourceManager.GetString("hesophucaptrachnhiem", resourceCulture);
            }
        }
        
        internal static string hesothamniennghe {
            get {
                return ResourceManager.GetString("hesothamniennghe", resourceCulture);
            }
        }
        
        internal static string hesothamnienvuotkhung {
            get {
                return ResourceManager.GetString("hesothamnienvuotkhung", resourceCulture);
            }
        }
        
        internal static string hethanhopdong {
            get {
                return ResourceManager.GetString("hethanhopdong", resourceCulture);
            }
        }
        
        internal static string hethansudung {
            get {
                return ResourceManager.GetString("hethansudung", resourceCulture);
            }
        }
        
        internal static string hethanthuviec {
            get {
                return ResourceManager.GetString("hethanthuviec", resourceCulture);
            }
        }
        
        internal static string hethong {
            get {
                return ResourceManager.GetString("hethong", resourceCulture);
            }
        }
        
        internal static string hienhanh {
            get {
                return ResourceManager.GetString("hienhanh", resourceCulture);
            }
        }
        
        internal static string hieuluctu {
            get {
                return ResourceManager.GetString("hieuluctu", resourceCulture);
            }
        }
        
        internal static string hinhthuc {
            get {
                return ResourceManager.GetString("hinhthuc", resourceCulture);
            }
        }
        
        internal static string hinhthuckhenthuongkyluat {
            get {
                return ResourceManager.GetString("hinhthuckhenthuongkyluat", resourceCulture);
            }
        }
        
        internal static string hinhthucnghi {
            get {
                return ResourceManager.GetString("hinhthucnghi", resourceCulture);
            }
        }
        
        internal static string hinhthucthoiviec {
            get {
                return ResourceManager.GetString("hinhthucthoiviec", resourceCulture);
            }
        }
        
        internal static string ho {
            get {
                return ResourceManager.GetString("ho", resourceCulture);
            }
        }
        
        internal static string hochamhocvi {
            get {
                return ResourceManager.GetString("hochamhocvi", resourceCulture);
            }
        }
        
        internal static string hopdong {
            get {
                return ResourceManager.GetString("hopdong", resourceCulture);
            }
        }
        
        internal static string hopdonglaodong {
            get {
                return ResourceManager.GetString("hopdonglaodong", resourceCulture);
            }
        }
        
        internal static string hopdongld {
            get {
                return ResourceManager.GetString("hopdongld", resourceCulture);
            }
        }
        
        internal static string hosocanbo {
            get {
                return ResourceManager.GetString("hosocanbo", resourceCulture);
            }
        }
        
        internal static string hotrong {
            get {
                return ResourceManager.GetString("hotrong", resourceCulture);
            }
        }
        
        internal static string hovaten {
            get {
                return ResourceManager.GetString("hovaten", resourceCulture);
            }
        }
        
        internal static string hovaten2cham {
            get {
                return ResourceManager.GetString("hovaten2cham", resourceCulture);
            }
        }
        
        internal static string hrm {
            get {
                return ResourceManager.GetString("hrm", resourceCulture);
            }
        }
        
        internal static string hrm1 {
            get {
                return ResourceManager.GetString("hrm1", resourceCulture);
            }
        }
        
        internal static string hspcchucvukhonghople {
            get {
                return ResourceManager.GetString("hspcchucvukhonghople", resourceCulture);
            }
        }
        
        internal static string hspcthamniennghekhonghople {
            get {
                return ResourceManager.GetString("hspcthamniennghekhonghople", resourceCulture);
            }
        }
        
        internal static string hspcthamnienvuotkhungkhonghople {
            get {
                return ResourceManager.GetString("hspcthamnienvuotkhungkhonghople", resourceCulture);
            }
        }
        
        internal static string huongdansudung {
            get {
                return ResourceManager.GetString("huongdansudung", resourceCulture);
            }
        }
        
        internal static string hutthuoctrongkhuvucam {
            get {
                return ResourceManager.GetString("hutthuoctrongkhuvucam", resourceCulture);
            }
        }
        
        internal static string huybo {
            get {
                return ResourceManager.GetString("huybo", resourceCulture);
            }
        }
        
        internal static string inquyetdinhnghiviecdehuongtrocap {
            get {
                return ResourceManager.GetString("inquyetdinhnghiviecdehuongtrocap", resourceCulture);
            }
        }
        
        internal static string inra {
            get {
                return ResourceManager.GetString("inra", resourceCulture);
            }
        }
        
        internal static string inthe {
            get {
                return ResourceManager.GetString("inthe", resourceCulture);
            }
        }
        
        internal static string intokhaibaohiem {
            get {
                return ResourceManager.GetString("intokhaibaohiem", resourceCulture);
            }
        }
        
        internal static string ise {
            get {
                return ResourceManager.GetString("ise", resourceCulture);
            }
        }
        
        internal static string kem {
            get {
                return ResourceManager.GetString("kem", resourceCulture);
            }
        }
        
        internal static string ketnoikhongthanhcong {
            get {
                return ResourceManager.GetString("ketnoikhongthanhcong", resourceCulture);
            }
        }
        
        internal static string ketnoithanhcong {
            get {
                return ResourceManager.GetString("ketnoithanhcong", resourceCulture);
            }
        }
        
        internal static string ketqua {
            get {
                return ResourceManager.GetString("ketqua", resourceCulture);
            }
        }
        
        internal static string ketquadongbhxhbatbuoc {
            get {
                return ResourceManager.GetString("ketquadongbhxhbatbuoc", resourceCulture);
            }
        }
        
        internal static string khac {
            get {
                return ResourceManager.GetString("khac", resourceCulture);
            }
        }
        
        internal static string khangdinhmatkhau {
            get {
                return ResourceManager.GetString("khangdinhmatkhau", resourceCulture);
            }
        }
        
        internal static string khenthuong {
            get {
                return ResourceManager.GetString("khenthuong", resourceCulture);
            }
        }
        
        internal static string khenthuongkyluat {
            get {
                return ResourceManager.GetString("khenthuongkyluat", resourceCulture);
            }
        }
        
        internal static string khoadaotao {
            get {
                return ResourceManager.GetString("khoadaotao", resourceCulture);
            }
        }
        
        internal static string khoangthoigian {
            get {
                return ResourceManager.GetString("khoangthoigian", resourceCulture);
            }
        }
        
        internal static string khong {
            get {
                return ResourceManager.GetString("khong", resourceCulture);
            }
        }
        
        internal static string khongcodulieu {
            get {
                return ResourceManager.GetString("khongcodulieu", resourceCulture);
            }
        }
        
        internal static string khongcoquyencapnhat {
            get {
                return ResourceManager.GetString("khongcoquyencapnhat", resourceCulture);
            }
        }
        
        internal static string khongcoquyenin {
            get {
                return ResourceManager.GetString("khongcoquyenin", resourceCulture);
            }
        }
        
        internal static string khongcoquyenthemmoi {
            get {
                return ResourceManager.GetString("khongcoquyenthemmoi", resourceCulture);
            }
        }
        
        internal static string khongcoquyenxem {
            get {
                return ResourceManager.GetString("khongcoquyenxem", resourceCulture);
            }
        }
        
        internal static string khongcoquyenxoa {
            get {
                return ResourceManager.GetString("khongcoquyenxoa", resourceCulture);
            }
        }
        
        internal static string khongcothaidohoptac {
            get {
                return ResourceManager.GetString("khongcothaidohoptac", resourceCulture);
            }
        }
        
        internal static string khongdoiduocmatkhau {
            get {
                return ResourceManager.GetString("khongdoiduocmatkhau", resourceCulture);
            }
        }
        
        internal static string khongquet {
            get {
                return ResourceManager.GetString("khongquet", resourceCulture);
            }
        }
        
        internal static string khongxoaduocnguoidungnay {
            get {
                return ResourceManager.GetString("khongxoaduocnguoidungnay", resourceCulture);
            }
        }
        
        internal static string khongxoaduocquyennay {
            get {
                return ResourceManager.GetString("khongxoaduocquyennay", resourceCulture);
            }
        }
        
        internal static string kinhnghiem {
            get {
                return ResourceManager.GetString("kinhnghiem", resourceCulture);
            }
        }
        
        internal static string ktkl {
            get {
                return ResourceManager.GetString("ktkl", resourceCulture);
            }
        }
        
        internal static string kyluat {
            get {
                return ResourceManager.GetString("kyluat", resourceCulture);
            }
        }
        
        internal static string kynangkhac {
            get {
                return ResourceManager.GetString("kynangkhac", resourceCulture);
            }
        }
        
        internal static string kynangviet {
            get {
                return ResourceManager.GetString("kynangviet", resourceCulture);
            }
        }
        
        internal static string laisuat {
            get {
                return ResourceManager.GetString("laisuat", resourceCulture);
            }
        }
        
        internal static string lammoi {
            get {
                return ResourceManager.GetString("lammoi", resourceCulture);
            }
        }
        
        internal static string lamvieckhonghieuqua {
            get {
                return ResourceManager.GetString("lamvieckhonghieuqua", resourceCulture);
            }
        }
        
        internal static string lamviectaibophan {
            get {
                return ResourceManager.GetString("lamviectaibophan", resourceCulture);
            }
        }
        
        internal static string laodong {
            get {
                return ResourceManager.GetString("laodong", resourceCulture);
            }
        }
        
        internal static string lenh {
            get {
                return ResourceManager.GetString("lenh", resourceCulture);
            }
        }
        
        internal static string loai {
            get {
                return ResourceManager.GetString("loai", resourceCulture);
            }
        }
        
        internal static string loai2cham {
            get {
                return ResourceManager.GetString("loai2cham", resourceCulture);
            }
        }
        
        internal static string loaidanhgia {
            get {
                return ResourceManager.GetString("loaidanhgia", resourceCulture);
            }
        }
        
        internal static string loaidanhgiakhongduocdetrong {
            get {
                return ResourceManager.GetString("loaidanhgiakhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string loaihinh {
            get {
                return ResourceManager.GetString("loaihinh", resourceCulture);
            }
        }
        
        internal static string loaihinhdaotao {
            get {
                return ResourceManager.GetString("loaihinhdaotao", resourceCulture);
            }
        }
        
        internal static string loaihopdong {
            get {
                return ResourceManager.GetString("loaihopdong", resourceCulture);
            }
        }
        
        internal static string loaithietbi {
            get {
                return ResourceManager.GetString("loaithietbi", resourceCulture);
            }
        }
        
        internal static string loctheophongban {
            get {
                return ResourceManager.GetString("loctheophongban", resourceCulture);
            }
        }
        
        internal static string loi {
            get {
                return ResourceManager.GetString("loi", resourceCulture);
            }
        }
        
        internal static string loivipham {
            get {
                return ResourceManager.GetString("loivipham", resourceCulture);
            }
        }
        
        internal static string loixayra {
            get {
                return ResourceManager.GetString("loixayra", resourceCulture);
            }
        }
        
        internal static string luachonbaocao {
            get {
                return ResourceManager.GetString("luachonbaocao", resourceCulture);
            }
        }
        
        internal static string luong {
            get {
                return ResourceManager.GetString("luong", resourceCulture);
            }
        }
        
        internal static string luonghocviec {
            get {
                return ResourceManager.GetString("luonghocviec", resourceCulture);
            }
        }
        
        internal static string luongthuclinh {
            get {
                return ResourceManager.GetString("luongthuclinh", resourceCulture);
            }
        }
        
        internal static string luongthuviec {
            get {
                return ResourceManager.GetString("luongthuviec", resourceCulture);
            }
        }
        
        internal static string luongvachucvu {
            get {
                return ResourceManager.GetString("luongvachucvu", resourceCulture);
            }
        }
        
        internal static string luu {
            get {
                return ResourceManager.GetString("luu", resourceCulture);
            }
        }
        
        internal static string lydo {
            get {
                return ResourceManager.GetString("lydo", resourceCulture);
            }
        }
        
        internal static string lylichcanbo {
            get {
                return ResourceManager.GetString("lylichcanbo", resourceCulture);
            }
        }
        
        internal static string ma {
            get {
                return ResourceManager.GetString("ma", resourceCulture);
            }
        }
        
        internal static string madonvi {
            get {
                return ResourceManager.GetString("madonvi", resourceCulture);
            }
        }
        
        internal static string makehoach {
            get {
                return ResourceManager.GetString("makehoach", resourceCulture);
            }
        }
        
        internal static string manhanvien {
            get {
                return ResourceManager.GetString("manhanvien", resourceCulture);
            }
        }
        
        internal static string maso {
            get {
                return ResourceManager.GetString("maso", resourceCulture);
            }
        }
        
        internal static string masodatontai {
            get {
                return ResourceManager.GetString("masodatontai", resourceCulture);
            }
        }
        
        internal static string masokhongduoctrong {
            get {
                return ResourceManager.GetString("masokhongduoctrong", resourceCulture);
            }
        }
        
        internal static string masothue {
            get {
                return ResourceManager.GetString("masothue", resourceCulture);
            }
        }
        
        internal static string mathe {
            get {
                return ResourceManager.GetString("mathe", resourceCulture);
            }
        }
        
        internal static string matkhau {
            get {
                return ResourceManager.GetString("matkhau", resourceCulture);
            }
        }
        
        internal static string matkhaucu {
            get {
                return ResourceManager.GetString("matkhaucu", resourceCulture);
            }
        }
        
        internal static string matkhaucusai {
            get {
                return ResourceManager.GetString("matkhaucusai", resourceCulture);
            }
        }
        
        internal static string matkhaukhongdetrong {
            get {
                return ResourceManager.GetString("matkhaukhongdetrong", resourceCulture);
            }
        }
        
        internal static string matkhaumoi {
            get {
                return ResourceManager.GetString("matkhaumoi", resourceCulture);
            }
        }
        
        internal static string matkhausai {
            get {
                return ResourceManager.GetString("matkhausai", resourceCulture);
            }
        }
        
        internal static string matkhauvakhangdinhmatkhaukhongkhop {
            get {
                return ResourceManager.GetString("matkhauvakhangdinhmatkhaukhongkhop", resourceCulture);
            }
        }
        
        internal static string Mau02 {
            get {
                return ResourceManager.GetString("Mau02", resourceCulture);
            }
        }
        
        internal static string Mau03 {
            get {
                return ResourceManager.GetString("Mau03", resourceCulture);
            }
        }
        
        internal static string Mau08 {
            get {
                return ResourceManager.GetString("Mau08", resourceCulture);
            }
        }
        
        internal static string moso {
            get {
                return ResourceManager.GetString("moso", resourceCulture);
            }
        }
        
        internal static string muccu {
            get {
                return ResourceManager.GetString("muccu", resourceCulture);
            }
        }
        
        internal static string mucdong {
            get {
                return ResourceManager.GetString("mucdong", resourceCulture);
            }
        }
        
        internal static string mucdongthuethunhapcanhan {
            get {
                return ResourceManager.GetString("mucdongthuethunhapcanhan", resourceCulture);
            }
        }
        
        internal static string mucdosuygiamknld {
            get {
                return ResourceManager.GetString("mucdosuygiamknld", resourceCulture);
            }
        }
        
        internal static string mucluongthapnhattheomongmuon {
            get {
                return ResourceManager.GetString("mucluongthapnhattheomongmuon", resourceCulture);
            }
        }
        
        internal static string mucluongtoithieu {
            get {
                return ResourceManager.GetString("mucluongtoithieu", resourceCulture);
            }
        }
        
        internal static string mucmoi {
            get {
                return ResourceManager.GetString("mucmoi", resourceCulture);
            }
        }
        
        internal static string mucphainopkhonghople {
            get {
                return ResourceManager.GetString("mucphainopkhonghople", resourceCulture);
            }
        }
        
        internal static string nam {
            get {
                return ResourceManager.GetString("nam", resourceCulture);
            }
        }
        
        internal static string namsinh {
            get {
                return ResourceManager.GetString("namsinh", resourceCulture);
            }
        }
        
        internal static string namsinhcuanguoithankhongduocdetrong {
            get {
                return ResourceManager.GetString("namsinhcuanguoithankhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string namsinhcuanguoithankhonghople {
            get {
                return ResourceManager.GetString("namsinhcuanguoithankhonghople", resourceCulture);
            }
        }
        
        internal static string ngachcapdo {
            get {
                return ResourceManager.GetString("ngachcapdo", resourceCulture);
            }
        }
        
        internal static string nganhang {
            get {
                return ResourceManager.GetString("nganhang", resourceCulture);
            }
        }
        
        internal static string ngay {
            get {
                return ResourceManager.GetString("ngay", resourceCulture);
            }
        }
        
        internal static string ngayAL {
            get {
                return ResourceManager.GetString("ngayAL", resourceCulture);
            }
        }
        
        internal static string ngayALB {
            get {
                return ResourceManager.GetString("ngayALB", resourceCulture);
            }
        }
        
        internal static string ngaybanhanhkhonghople {
            get {
                return ResourceManager.GetString("ngaybanhanhkhonghople", resourceCulture);
            }
        }
        
        internal static string ngaybatdau {
            get {
                return ResourceManager.GetString("ngaybatdau", resourceCulture);
            }
        }
        
        internal static string ngaybatdaukhonghople {
            get {
                return ResourceManager.GetString("ngaybatdaukhonghople", resourceCulture);
            }
        }
        
        internal static string ngaybatdaulamvieckhonghople {
            get {
                return ResourceManager.GetString("ngaybatdaulamvieckhonghople", resourceCulture);
            }
        }
        
        internal static string ngaybatdauphailonhonngaybatdaucu {
            get {
                return ResourceManager.GetString("ngaybatdauphailonhonngaybatdaucu", resourceCulture);
            }
        }
        
        internal static string ngaybatdauthiviec {
            get {
                return ResourceManager.GetString("ngaybatdauthiviec", resourceCulture);
            }
        }
        
        internal static string ngaybatdauvaocongtykhonghople {
            get {
                return ResourceManager.GetString("ngaybatdauvaocongtykhonghople", resourceCulture);
            }
        }
        
        internal static string ngaycap {
            get {
                return ResourceManager.GetString("ngaycap", resourceCulture);
            }
        }
        
        internal static string ngaycapbangkhonghople {
            get {
                return ResourceManager.GetString("ngaycapbangkhonghople", resourceCulture);
            }
        }
        
        internal static string ngaycapCMNDkhonghople {
            get {
                return ResourceManager.GetString("ngaycapCMNDkhonghople", resourceCulture);
            }
        }
        
        internal static string ngaycaphochieu {
            get {
                return ResourceManager.GetString("ngaycaphochieu", resourceCulture);
            }
        }
        
        internal static string ngaycapphaimuonhonnaysinh {
            get {
                return ResourceManager.GetString("ngaycapphaimuonhonnaysinh", resourceCulture);
            }
        }
        
        internal static string ngaycapsobhkhonghople {
            get {
                return ResourceManager.GetString("ngaycapsobhkhonghople", resourceCulture);
            }
        }
        
        internal static string ngaychotsoluong {
            get {
                return ResourceManager.GetString("ngaychotsoluong", resourceCulture);
            }
        }
        
        internal static string ngaychuahople {
            get {
                return ResourceManager.GetString("ngaychuahople", resourceCulture);
            }
        }
        
        internal static string ngayCO {
            get {
                return ResourceManager.GetString("ngayCO", resourceCulture);
            }
        }
        
        internal static string ngayCOB {
            get {
                return ResourceManager.GetString("ngayCOB", resourceCulture);
            }
        }
        
        internal static string ngaydanhgiakhonghople {
            get {
                return ResourceManager.GetString("ngaydanhgiakhonghople", resourceCulture);
            }
        }
        
        internal static string ngaygiao {
            get {
                return ResourceManager.GetString("ngaygiao", resourceCulture);
            }
        }
        
        internal static string ngaygiaokhonghople {
            get {
                return ResourceManager.GetString("ngaygiaokhonghople", resourceCulture);
            }
        }
        
        internal static string ngayhethan {
            get {
                return ResourceManager.GetString("ngayhethan", resourceCulture);
            }
        }
        
        internal static string ngayhethanhochieu {
            get {
                return ResourceManager.GetString("ngayhethanhochieu", resourceCulture);
            }
        }
        
        internal static string ngayhethankhonghople {
            get {
                return ResourceManager.GetString("ngayhethankhonghople", resourceCulture);
            }
        }
        
        internal static string ngayketthuc {
            get {
                return ResourceManager.GetString("ngayketthuc", resourceCulture);
            }
        }
        
        internal static string ngayketthuckhonghople {
            get {
                return ResourceManager.GetString("ngayketthuckhonghople", resourceCulture);
            }
        }
        
        internal static string ngayketthucphaimuonhonngaybatdau {
            get {
                return ResourceManager.GetString("ngayketthucphaimuonhonngaybatdau", resourceCulture);
            }
        }
        
        internal static string ngaykhonghople {
            get {
                return ResourceManager.GetString("ngaykhonghople", resourceCulture);
            }
        }
        
        internal static string ngayky {
            get {
                return ResourceManager.GetString("ngayky", resourceCulture);
            }
        }
        
        internal static string ngaynghi {
            get {
                return ResourceManager.GetString("ngaynghi", resourceCulture);
            }
        }
        
        internal static string ngaynghiemthu {
            get {
                return ResourceManager.GetString("ngaynghiemthu", resourceCulture);
            }
        }
        
        internal static string ngaynghiphep {
            get {
                return ResourceManager.GetString("ngaynghiphep", resourceCulture);
            }
        }
        
        internal static string ngaynghitrongnam {
            get {
                return ResourceManager.GetString("ngaynghitrongnam", resourceCulture);
            }
        }
        
        internal static string ngaynghivacongtac {
            get {
                return ResourceManager.GetString("ngaynghivacongtac", resourceCulture);
            }
        }
        
        internal static string ngaynhankhonghople {
            get {
                return ResourceManager.GetString("ngaynhankhonghople", resourceCulture);
            }
        }
        
        internal static string ngaynophoso {
            get {
                return ResourceManager.GetString("ngaynophoso", resourceCulture);
            }
        }
        
        internal static string ngaynophosokhonghople {
            get {
                return ResourceManager.GetString("ngaynophosokhonghople", resourceCulture);
            }
        }
        
        internal static string ngaynopphaimuonhongaysinh {
            get {
                return ResourceManager.GetString("ngaynopphaimuonhongaysinh", resourceCulture);
            }
        }
        
        internal static string ngayphongvan {
            get {
                return ResourceManager.GetString("ngayphongvan", resourceCulture);
            }
        }
        
        internal static string ngayqd {
            get {
                return ResourceManager.GetString("ngayqd", resourceCulture);
            }
        }
        
        internal static string ngaysinh {
            get {
                return ResourceManager.GetString("ngaysinh", resourceCulture);
            }
        }
        
        internal static string ngaysinhkhonghople {
            get {
                return ResourceManager.GetString("ngaysinhkhonghople", resourceCulture);
            }
        }
        
        internal static string ngaythang {
            get {
                return ResourceManager.GetString("ngaythang", resourceCulture);
            }
        }
        
        internal static string ngaythoiviec {
            get {
                return ResourceManager.GetString("ngaythoiviec", resourceCulture);
            }
        }
        
        internal static string ngaythoivieckhonghople {
            get {
                return ResourceManager.GetString("ngaythoivieckhonghople", resourceCulture);
            }
        }
        
        internal static string ngaytrongtuan {
            get {
                return ResourceManager.GetString("ngaytrongtuan", resourceCulture);
            }
        }
        
        internal static string ngayvaocongty {
            get {
                return ResourceManager.GetString("ngayvaocongty", resourceCulture);
            }
        }
        
        internal static string ngayvaocongtytrongthang {
            get {
                return ResourceManager.GetString("ngayvaocongtytrongthang", resourceCulture);
            }
        }
        
        internal static string ngayviphamkhenthuong {
            get {
                return ResourceManager.GetString("ngayviphamkhenthuong", resourceCulture);
            }
        }
        
        internal static string ngayxet {
            get {
                return ResourceManager.GetString("ngayxet", resourceCulture);
            }
        }
        
        internal static string nghenghiep {
            get {
                return ResourceManager.GetString("nghenghiep", resourceCulture);
            }
        }
        
        internal static string nghicoluong {
            get {
                return ResourceManager.GetString("nghicoluong", resourceCulture);
            }
        }
        
        internal static string nghikhongluong {
            get {
                return ResourceManager.GetString("nghikhongluong", resourceCulture);
            }
        }
        
        internal static string nghivieckhongxinphep {
            get {
                return ResourceManager.GetString("nghivieckhongxinphep", resourceCulture);
            }
        }
        
        internal static string ngoaingu {
            get {
                return ResourceManager.GetString("ngoaingu", resourceCulture);
            }
        }
        
        internal static string ngonngu {
            get {
                return ResourceManager.GetString("ngonngu", resourceCulture);
            }
        }
        
        internal static string nguoilamluong {
            get {
                return ResourceManager.GetString("nguoilamluong", resourceCulture);
            }
        }
        
        internal static string nguoinaychuadatphongvanlan3khongduocchuyen {
            get {
                return ResourceManager.GetString("nguoinaychuadatphongvanlan3khongduocchuyen", resourceCulture);
            }
        }
        
        internal static string nguoiphongvan {
            get {
                return ResourceManager.GetString("nguoiphongvan", resourceCulture);
            }
        }
        
        internal static string nguoithuchien {
            get {
                return ResourceManager.GetString("nguoithuchien", resourceCulture);
            }
        }
        
        internal static string nhansu {
            get {
                return ResourceManager.GetString("nhansu", resourceCulture);
            }
        }
        
        internal static string nhanvien {
            get {
                return ResourceManager.GetString("nhanvien", resourceCulture);
            }
        }
        
        internal static string nhanviendanghiviec {
            get {
                return ResourceManager.GetString("nhanviendanghiviec", resourceCulture);
            }
        }
        
        internal static string nhanvienkhongthuocbophan {
            get {
                return ResourceManager.GetString("nhanvienkhongthuocbophan", resourceCulture);
            }
        }
        
        internal static string nhapsaingaythang {
            get {
                return ResourceManager.GetString("nhapsaingaythang", resourceCulture);
            }
        }
        
        internal static string nholai {
            get {
                return ResourceManager.GetString("nholai", resourceCulture);
            }
        }
        
        internal static string nhucau {
            get {
                return ResourceManager.GetString("nhucau", resourceCulture);
            }
        }
        
        internal static string nhungkynangdacbiet {
            get {
                return ResourceManager.GetString("nhungkynangdacbiet", resourceCulture);
            }
        }
        
        internal static string nhunglydokhac {
            get {
                return ResourceManager.GetString("nhunglydokhac", resourceCulture);
            }
        }
        
        internal static string noicap {
            get {
                return ResourceManager.GetString("noicap", resourceCulture);
            }
        }
        
        internal static string noidaotao {
            get {
                return ResourceManager.GetString("noidaotao", resourceCulture);
            }
        }
        
        internal static string noidung {
            get {
                return ResourceManager.GetString("noidung", resourceCulture);
            }
        }
        
        internal static string noihoc {
            get {
                return ResourceManager.GetString("noihoc", resourceCulture);
            }
        }
        
        internal static string noikhambhyt {
            get {
                return ResourceManager.GetString("noikhambhyt", resourceCulture);
            }
        }
        
        internal static string noisinh {
            get {
                return ResourceManager.GetString("noisinh", resourceCulture);
            }
        }
        
        internal static string nuocngoai {
            get {
                return ResourceManager.GetString("nuocngoai", resourceCulture);
            }
        }
        
        internal static string phaithu {
            get {
                return ResourceManager.GetString("phaithu", resourceCulture);
            }
        }
        
        internal static string phantram {
            get {
                return ResourceManager.GetString("phantram", resourceCulture);
            }
        }
        
        internal static string phicongdoan {
            get {
                return ResourceManager.GetString("phicongdoan", resourceCulture);
            }
        }
        
        internal static string phidienthoai {
            get {
                return ResourceManager.GetString("phidienthoai", resourceCulture);
            }
        }
        
        internal static string phienban {
            get {
                return ResourceManager.GetString("phienban", resourceCulture);
            }
        }
        
        internal static string phongban {
            get {
                return ResourceManager.GetString("phongban", resourceCulture);
            }
        }
        
        internal static string phongbanluong {
            get {
                return ResourceManager.GetString("phongbanluong", resourceCulture);
            }
        }
        
        internal static string phongvan1 {
            get {
                return ResourceManager.GetString("phongvan1", resourceCulture);
            }
        }
        
        internal static string phongvan2 {
            get {
                return ResourceManager.GetString("phongvan2", resourceCulture);
            }
        }
        
        internal static string phongvan3 {
            get {
                return ResourceManager.GetString("phongvan3", resourceCulture);
            }
        }
        
        internal static string phongvandanhgia {
            get {
                return ResourceManager.GetString("phongvandanhgia", resourceCulture);
            }
        }
        
        internal static string phucap {
            get {
                return ResourceManager.GetString("phucap", resourceCulture);
            }
        }
        
        internal static string phucapchucvu {
            get {
                return ResourceManager.GetString("phucapchucvu", resourceCulture);
            }
        }
        
        internal static string phucapkhac {
            get {
                return ResourceManager.GetString("phucapkhac", resourceCulture);
            }
        }
        
        internal static string phucapluong {
            get {
                return ResourceManager.GetString("phucapluong", resourceCulture);
            }
        }
        
        internal static string phucapthamniennghe {
            get {
                return ResourceManager.GetString("phucapthamniennghe", resourceCulture);
            }
        }
        
        internal static string phucapthamnienvuotkhung {
            get {
                return ResourceManager.GetString("phucapthamnienvuotkhung", resourceCulture);
            }
        }
        
        internal static string phucaptrachnhiem {
            get {
                return ResourceManager.GetString("phucaptrachnhiem", resourceCulture);
            }
        }
        
        internal static string phuongtiendilai {
            get {
                return ResourceManager.GetString("phuongtiendilai", resourceCulture);
            }
        }
        
        internal static string phuthuoc {
            get {
                return ResourceManager.GetString("phuthuoc", resourceCulture);
            }
        }
        
        internal static string quanhe {
            get {
                return ResourceManager.GetString("quanhe", resourceCulture);
            }
        }
        
        internal static string quanhegiadinh {
            get {
                return ResourceManager.GetString("quanhegiadinh", resourceCulture);
            }
        }
        
        internal static string quanlyngaynghi {
            get {
                return ResourceManager.GetString("quanlyngaynghi", resourceCulture);
            }
        }
        
        internal static string quanlynguoidung {
            get {
                return ResourceManager.GetString("quanlynguoidung", resourceCulture);
            }
        }
        
        internal static string quanlyquyen {
            get {
                return ResourceManager.GetString("quanlyquyen", resourceCulture);
            }
        }
        
        internal static string quanlyvisa {
            get {
                return ResourceManager.GetString("quanlyvisa", resourceCulture);
            }
        }
        
        internal static string quantri {
            get {
                return ResourceManager.GetString("quantri", resourceCulture);
            }
        }
        
        internal static string quantrihethong {
            get {
                return ResourceManager.GetString("quantrihethong", resourceCulture);
            }
        }
        
        internal static string quatrinhdaotao {
            get {
                return ResourceManager.GetString("quatrinhdaotao", resourceCulture);
            }
        }
        
        internal static string quatrinhlamviec {
            get {
                return ResourceManager.GetString("quatrinhlamviec", resourceCulture);
            }
        }
        
        internal static string quetsai {
            get {
                return ResourceManager.GetString("quetsai", resourceCulture);
            }
        }
        
        internal static string quocgia {
            get {
                return ResourceManager.GetString("quocgia", resourceCulture);
            }
        }
        
        internal static string quoctich {
            get {
                return ResourceManager.GetString("quoctich", resourceCulture);
            }
        }
        
        internal static string quy {
            get {
                return ResourceManager.GetString("quy", resourceCulture);
            }
        }
        
        internal static string quyen {
            get {
                return ResourceManager.GetString("quyen", resourceCulture);
            }
        }
        
        internal static string rattot {
            get {
                return ResourceManager.GetString("rattot", resourceCulture);
            }
        }
        
        internal static string sai {
            get {
                return ResourceManager.GetString("sai", resourceCulture);
            }
        }
        
        internal static string saimatkhau {
            get {
                return ResourceManager.GetString("saimatkhau", resourceCulture);
            }
        }
        
        internal static string saphethanhopdong {
            get {
                return ResourceManager.GetString("saphethanhopdong", resourceCulture);
            }
        }
        
        internal static string saphethanthuviec {
            get {
                return ResourceManager.GetString("saphethanthuviec", resourceCulture);
            }
        }
        
        internal static string sapnangluong {
            get {
                return ResourceManager.GetString("sapnangluong", resourceCulture);
            }
        }
        
        internal static string sapnghihuu {
            get {
                return ResourceManager.GetString("sapnghihuu", resourceCulture);
            }
        }
        
        internal static string sapsinhnhat {
            get {
                return ResourceManager.GetString("sapsinhnhat", resourceCulture);
            }
        }
        
        internal static string sinhnhattrongthang {
            get {
                return ResourceManager.GetString("sinhnhattrongthang", resourceCulture);
            }
        }
        
        internal static string sogiolamthem {
            get {
                return ResourceManager.GetString("sogiolamthem", resourceCulture);
            }
        }
        
        internal static string sohochieu {
            get {
                return ResourceManager.GetString("sohochieu", resourceCulture);
            }
        }
        
        internal static string sohopdong {
            get {
                return ResourceManager.GetString("sohopdong", resourceCulture);
            }
        }
        
        internal static string soluong {
            get {
                return ResourceManager.GetString("soluong", resourceCulture);
            }
        }
        
        internal static string soluongkhonghople {
            get {
                return ResourceManager.GetString("soluongkhonghople", resourceCulture);
            }
        }
        
        internal static string soluongnhanvien {
            get {
                return ResourceManager.GetString("soluongnhanvien", resourceCulture);
            }
        }
        
        internal static string songay {
            get {
                return ResourceManager.GetString("songay", resourceCulture);
            }
        }
        
        internal static string songaycong {
            get {
                return ResourceManager.GetString("songaycong", resourceCulture);
            }
        }
        
        internal static string songaydilam {
            get {
                return ResourceManager.GetString("songaydilam", resourceCulture);
            }
        }
        
        internal static string songayduocphepnghi {
            get {
                return ResourceManager.GetString("songayduocphepnghi", resourceCulture);
            }
        }
        
        internal static string songaylamtrongthang {
            get {
                return ResourceManager.GetString("songaylamtrongthang", resourceCulture);
            }
        }
        
        internal static string songaynghi1 {
            get {
                return ResourceManager.GetString("songaynghi1", resourceCulture);
            }
        }
        
        internal static string songaynghibuconglaikhonghople {
            get {
                return ResourceManager.GetString("songaynghibuconglaikhonghople", resourceCulture);
            }
        }
        
        internal static string songaynghibukhonghople {
            get {
                return ResourceManager.GetString("songaynghibukhonghople", resourceCulture);
            }
        }
        
        internal static string songaynghiluyke {
            get {
                return ResourceManager.GetString("songaynghiluyke", resourceCulture);
            }
        }
        
        internal static string songaynghiluykekhithaisan {
            get {
                return ResourceManager.GetString("songaynghiluykekhithaisan", resourceCulture);
            }
        }
        
        internal static string songaynghiphep {
            get {
                return ResourceManager.GetString("songaynghiphep", resourceCulture);
            }
        }
        
        internal static string songaynghiphepconlaikhonghople {
            get {
                return ResourceManager.GetString("songaynghiphepconlaikhonghople", resourceCulture);
            }
        }
        
        internal static string songaynghiphepkhonghople {
            get {
                return ResourceManager.GetString("songaynghiphepkhonghople", resourceCulture);
            }
        }
        
        internal static string songaynghitainha {
            get {
                return ResourceManager.GetString("songaynghitainha", resourceCulture);
            }
        }
        
        internal static string songaynghitaptrung {
            get {
                return ResourceManager.GetString("songaynghitaptrung", resourceCulture);
            }
        }
        
        internal static string songaynghitrongky {
            get {
                return ResourceManager.GetString("songaynghitrongky", resourceCulture);
            }
        }
        
        internal static string songaynghiviec {
            get {
                return ResourceManager.GetString("songaynghiviec", resourceCulture);
            }
        }
        
        internal static string soqd {
            get {
                return ResourceManager.GetString("soqd", resourceCulture);
            }
        }
        
        internal static string sosobaohiem {
            get {
                return ResourceManager.GetString("sosobaohiem", resourceCulture);
            }
        }
        
        internal static string sotaikhoan {
            get {
                return ResourceManager.GetString("sotaikhoan", resourceCulture);
            }
        }
        
        internal static string sothangdongbaohiem {
            get {
                return ResourceManager.GetString("sothangdongbaohiem", resourceCulture);
            }
        }
        
        internal static string sothangdongbhxhkhonghople {
            get {
                return ResourceManager.GetString("sothangdongbhxhkhonghople", resourceCulture);
            }
        }
        
        internal static string sothangPtra {
            get {
                return ResourceManager.GetString("sothangPtra", resourceCulture);
            }
        }
        
        internal static string sothe {
            get {
                return ResourceManager.GetString("sothe", resourceCulture);
            }
        }
        
        internal static string sothebhyt {
            get {
                return ResourceManager.GetString("sothebhyt", resourceCulture);
            }
        }
        
        internal static string sotien {
            get {
                return ResourceManager.GetString("sotien", resourceCulture);
            }
        }
        
        internal static string sotienktkl2cham {
            get {
                return ResourceManager.GetString("sotienktkl2cham", resourceCulture);
            }
        }
        
        internal static string sotientrahangthang {
            get {
                return ResourceManager.GetString("sotientrahangthang", resourceCulture);
            }
        }
        
        internal static string sotuoinam {
            get {
                return ResourceManager.GetString("sotuoinam", resourceCulture);
            }
        }
        
        internal static string sotuoinu {
            get {
                return ResourceManager.GetString("sotuoinu", resourceCulture);
            }
        }
        
        internal static string sovisa {
            get {
                return ResourceManager.GetString("sovisa", resourceCulture);
            }
        }
        
        internal static string stt {
            get {
                return ResourceManager.GetString("stt", resourceCulture);
            }
        }
        
        internal static string sua {
            get {
                return ResourceManager.GetString("sua", resourceCulture);
            }
        }
        
        internal static string sudungmaytinh {
            get {
                return ResourceManager.GetString("sudungmaytinh", resourceCulture);
            }
        }
        
        internal static string tamung {
            get {
                return ResourceManager.GetString("tamung", resourceCulture);
            }
        }
        
        internal static string tangluongthuyenchuyen {
            get {
                return ResourceManager.GetString("tangluongthuyenchuyen", resourceCulture);
            }
        }
        
        internal static string taomoi {
            get {
                return ResourceManager.GetString("taomoi", resourceCulture);
            }
        }
        
        internal static string taomoikhongthanhcong {
            get {
                return ResourceManager.GetString("taomoikhongthanhcong", resourceCulture);
            }
        }
        
        internal static string taomoithanhcong {
            get {
                return ResourceManager.GetString("taomoithanhcong", resourceCulture);
            }
        }
        
        internal static string taonguoidung {
            get {
                return ResourceManager.GetString("taonguoidung", resourceCulture);
            }
        }
        
        internal static string ten {
            get {
                return ResourceManager.GetString("ten", resourceCulture);
            }
        }
        
        internal static string tenbang {
            get {
                return ResourceManager.GetString("tenbang", resourceCulture);
            }
        }
        
        internal static string tenbangcap {
            get {
                return ResourceManager.GetString("tenbangcap", resourceCulture);
            }
        }
        
        internal static string tenbangcapkhongduocdetrong {
            get {
                return ResourceManager.GetString("tenbangcapkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tencongty {
            get {
                return ResourceManager.GetString("tencongty", resourceCulture);
            }
        }
        
        internal static string tencongtykhongduocdetrong {
            get {
                return ResourceManager.GetString("tencongtykhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tendangnhap {
            get {
                return ResourceManager.GetString("tendangnhap", resourceCulture);
            }
        }
        
        internal static string tendangnhaphoacmatkhausai {
            get {
                return ResourceManager.GetString("tendangnhaphoacmatkhausai", resourceCulture);
            }
        }
        
        internal static string tendangnhapkhongdetrong {
            get {
                return ResourceManager.GetString("tendangnhapkhongdetrong", resourceCulture);
            }
        }
        
        internal static string tendangnhapkhongtontai {
            get {
                return ResourceManager.GetString("tendangnhapkhongtontai", resourceCulture);
            }
        }
        
        internal static string tendangnhapsai {
            get {
                return ResourceManager.GetString("tendangnhapsai", resourceCulture);
            }
        }
        
        internal static string tendangnhapvamatkhaukhonghople {
            get {
                return ResourceManager.GetString("tendangnhapvamatkhaukhonghople", resourceCulture);
            }
        }
        
        internal static string tendangnhapvamatkhausai {
            get {
                return ResourceManager.GetString("tendangnhapvamatkhausai", resourceCulture);
            }
        }
        
        internal static string tendau {
            get {
                return ResourceManager.GetString("tendau", resourceCulture);
            }
        }
        
        internal static string tendetai {
            get {
                return ResourceManager.GetString("tendetai", resourceCulture);
            }
        }
        
        internal static string tendonvi {
            get {
                return ResourceManager.GetString("tendonvi", resourceCulture);
            }
        }
        
        internal static string tenkhac {
            get {
                return ResourceManager.GetString("tenkhac", resourceCulture);
            }
        }
        
        internal static string tenkhoadaotao {
            get {
                return ResourceManager.GetString("tenkhoadaotao", resourceCulture);
            }
        }
        
        internal static string tenkhoahocngoaigio {
            get {
                return ResourceManager.GetString("tenkhoahocngoaigio", resourceCulture);
            }
        }
        
        internal static string tennguoidung {
            get {
                return ResourceManager.GetString("tennguoidung", resourceCulture);
            }
        }
        
        internal static string tennguoithankhongduocdetrong {
            get {
                return ResourceManager.GetString("tennguoithankhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tennhanvien {
            get {
                return ResourceManager.GetString("tennhanvien", resourceCulture);
            }
        }
        
        internal static string tennoicapkhongduocdetrong {
            get {
                return ResourceManager.GetString("tennoicapkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tennoilamvieckhongduocdetrong {
            get {
                return ResourceManager.GetString("tennoilamvieckhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tensau {
            get {
                return ResourceManager.GetString("tensau", resourceCulture);
            }
        }
        
        internal static string tenthanhphokhongduocdetrong {
            get {
                return ResourceManager.GetString("tenthanhphokhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tenthietbi {
            get {
                return ResourceManager.GetString("tenthietbi", resourceCulture);
            }
        }
        
        internal static string tenthietbikhongduoctrong {
            get {
                return ResourceManager.GetString("tenthietbikhongduoctrong", resourceCulture);
            }
        }
        
        internal static string tentrong {
            get {
                return ResourceManager.GetString("tentrong", resourceCulture);
            }
        }
        
        internal static string tentruong {
            get {
                return ResourceManager.GetString("tentruong", resourceCulture);
            }
        }
        
        internal static string tentruongtrong {
            get {
                return ResourceManager.GetString("tentruongtrong", resourceCulture);
            }
        }
        
        internal static string thaidolamvieckem {
            get {
                return ResourceManager.GetString("thaidolamvieckem", resourceCulture);
            }
        }
        
        internal static string thamso {
            get {
                return ResourceManager.GetString("thamso", resourceCulture);
            }
        }
        
        internal static string thamsohethong {
            get {
                return ResourceManager.GetString("thamsohethong", resourceCulture);
            }
        }
        
        internal static string thang {
            get {
                return ResourceManager.GetString("thang", resourceCulture);
            }
        }
        
        internal static string thangbatdau {
            get {
                return ResourceManager.GetString("thangbatdau", resourceCulture);
            }
        }
        
        internal static string thangiatri {
            get {
                return ResourceManager.GetString("thangiatri", resourceCulture);
            }
        }
        
        internal static string thangketthuc {
            get {
                return ResourceManager.GetString("thangketthuc", resourceCulture);
            }
        }
        
        internal static string thangnaydachia {
            get {
                return ResourceManager.GetString("thangnaydachia", resourceCulture);
            }
        }
        
        internal static string thangtruydong {
            get {
                return ResourceManager.GetString("thangtruydong", resourceCulture);
            }
        }
        
        internal static string thanhpho {
            get {
                return ResourceManager.GetString("thanhpho", resourceCulture);
            }
        }
        
        internal static string themmoikhongthanhcong {
            get {
                return ResourceManager.GetString("themmoikhongthanhcong", resourceCulture);
            }
        }
        
        internal static string themmoithanhcong {
            get {
                return ResourceManager.GetString("themmoithanhcong", resourceCulture);
            }
        }
        
        internal static string thietbibhld {
            get {
                return ResourceManager.GetString("thietbibhld", resourceCulture);
            }
        }
        
        internal static string thieu {
            get {
                return ResourceManager.GetString("thieu", resourceCulture);
            }
        }
        
        internal static string thieuthantrong {
            get {
                return ResourceManager.GetString("thieuthantrong", resourceCulture);
            }
        }
        
        internal static string thoat {
            get {
                return ResourceManager.GetString("thoat", resourceCulture);
            }
        }
        
        internal static string thoidiembaocao {
            get {
                return ResourceManager.GetString("thoidiembaocao", resourceCulture);
            }
        }
        
        internal static string thoigian {
            get {
                return ResourceManager.GetString("thoigian", resourceCulture);
            }
        }
        
        internal static string thoigiandongbaohiem {
            get {
                return ResourceManager.GetString("thoigiandongbaohiem", resourceCulture);
            }
        }
        
        internal static string thoigianhoc {
            get {
                return ResourceManager.GetString("thoigianhoc", resourceCulture);
            }
        }
        
        internal static string thoigianlamthemkhongduocdetrong {
            get {
                return ResourceManager.GetString("thoigianlamthemkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string thoigianquet {
            get {
                return ResourceManager.GetString("thoigianquet", resourceCulture);
            }
        }
        
        internal static string thoigianquetthe {
            get {
                return ResourceManager.GetString("thoigianquetthe", resourceCulture);
            }
        }
        
        internal static string thoigianra {
            get {
                return ResourceManager.GetString("thoigianra", resourceCulture);
            }
        }
        
        internal static string thoigianrab {
            get {
                return ResourceManager.GetString("thoigianrab", resourceCulture);
            }
        }
        
        internal static string thoigianthuviec {
            get {
                return ResourceManager.GetString("thoigianthuviec", resourceCulture);
            }
        }
        
        internal static string thoigianvao {
            get {
                return ResourceManager.GetString("thoigianvao", resourceCulture);
            }
        }
        
        internal static string thoigianvaob {
            get {
                return ResourceManager.GetString("thoigianvaob", resourceCulture);
            }
        }
        
        internal static string tholovoikhach {
            get {
                return ResourceManager.GetString("tholovoikhach", resourceCulture);
            }
        }
        
        internal static string thongbao {
            get {
                return ResourceManager.GetString("thongbao", resourceCulture);
            }
        }
        
        internal static string thongbaodinhdangsai {
            get {
                return ResourceManager.GetString("thongbaodinhdangsai", resourceCulture);
            }
        }
        
        internal static string thongtin {
            get {
                return ResourceManager.GetString("thongtin", resourceCulture);
            }
        }
        
        internal static string thongtinbangcap {
            get {
                return ResourceManager.GetString("thongtinbangcap", resourceCulture);
            }
        }
        
        internal static string thongtinbangcapchungchi {
            get {
                return ResourceManager.GetString("thongtinbangcapchungchi", resourceCulture);
            }
        }
        
        internal static string thongtincaccoquandalamviec {
            get {
                return ResourceManager.GetString("thongtincaccoquandalamviec", resourceCulture);
            }
        }
        
        internal static string thongtincalamviec {
            get {
                return ResourceManager.GetString("thongtincalamviec", resourceCulture);
            }
        }
        
        internal static string thongtincapdo {
            get {
                return ResourceManager.GetString("thongtincapdo", resourceCulture);
            }
        }
        
        internal static string thongtinchinhanh {
            get {
                return ResourceManager.GetString("thongtinchinhanh", resourceCulture);
            }
        }
        
        internal static string thongtinchucvu {
            get {
                return ResourceManager.GetString("thongtinchucvu", resourceCulture);
            }
        }
        
        internal static string thongtinchung {
            get {
                return ResourceManager.GetString("thongtinchung", resourceCulture);
            }
        }
        
        internal static string thongtindantoc {
            get {
                return ResourceManager.GetString("thongtindantoc", resourceCulture);
            }
        }
        
        internal static string thongtindaotao {
            get {
                return ResourceManager.GetString("thongtindaotao", resourceCulture);
            }
        }
        
        internal static string thongtindetainghiencuukhoahoc {
            get {
                return ResourceManager.GetString("thongtindetainghiencuukhoahoc", resourceCulture);
            }
        }
        
        internal static string thongtinhopdonglaodong {
            get {
                return ResourceManager.GetString("thongtinhopdonglaodong", resourceCulture);
            }
        }
        
        internal static string thongtinhosocanbo {
            get {
                return ResourceManager.GetString("thongtinhosocanbo", resourceCulture);
            }
        }
        
        internal static string thongtinkhenthuongkyluat {
            get {
                return ResourceManager.GetString("thongtinkhenthuongkyluat", resourceCulture);
            }
        }
        
        internal static string thongtinlaisuat {
            get {
                return ResourceManager.GetString("thongtinlaisuat", resourceCulture);
            }
        }
        
        internal static string thongtinlamviec {
            get {
                return ResourceManager.GetString("thongtinlamviec", resourceCulture);
            }
        }
        
        internal static string thongtinloaihopdong {
            get {
                return ResourceManager.GetString("thongtinloaihopdong", resourceCulture);
            }
        }
        
        internal static string thongtinluongcanbo {
            get {
                return ResourceManager.GetString("thongtinluongcanbo", resourceCulture);
            }
        }
        
        internal static string thongtinluongtheochucvu {
            get {
                return ResourceManager.GetString("thongtinluongtheochucvu", resourceCulture);
            }
        }
        
        internal static string thongtinmucdongthuethunhapcanhan {
            get {
                return ResourceManager.GetString("thongtinmucdongthuethunhapcanhan", resourceCulture);
            }
        }
        
        internal static string thongtinngaynghi {
            get {
                return ResourceManager.GetString("thongtinngaynghi", resourceCulture);
            }
        }
        
        internal static string thongtinngaynghicanhan {
            get {
                return ResourceManager.GetString("thongtinngaynghicanhan", resourceCulture);
            }
        }
        
        internal static string thongtinngaynghitrongnam {
            get {
                return ResourceManager.GetString("thongtinngaynghitrongnam", resourceCulture);
            }
        }
        
        internal static string thongtinngoaingu {
            get {
                return ResourceManager.GetString("thongtinngoaingu", resourceCulture);
            }
        }
        
        internal static string thongtinnguoidung {
            get {
                return ResourceManager.GetString("thongtinnguoidung", resourceCulture);
            }
        }
        
        internal static string thongtinphongban {
            get {
                return ResourceManager.GetString("thongtinphongban", resourceCulture);
            }
        }
        
        internal static string thongtinquanhegiadinh {
            get {
                return ResourceManager.GetString("thongtinquanhegiadinh", resourceCulture);
            }
        }
        
        internal static string thongtinquocgia {
            get {
                return ResourceManager.GetString("thongtinquocgia", resourceCulture);
            }
        }
        
        internal static string thongtintamung {
            get {
                return ResourceManager.GetString("thongtintamung", resourceCulture);
            }
        }
        
        internal static string thongtinthamsohethong {
            get {
                return ResourceManager.GetString("thongtinthamsohethong", resourceCulture);
            }
        }
        
        internal static string thongtinthannhan {
            get {
                return ResourceManager.GetString("thongtinthannhan", resourceCulture);
            }
        }
        
        internal static string thongtinthietbi {
            get {
                return ResourceManager.GetString("thongtinthietbi", resourceCulture);
            }
        }
        
        internal static string thongtinthoigiandongbaohiem {
            get {
                return ResourceManager.GetString("thongtinthoigiandongbaohiem", resourceCulture);
            }
        }
        
        internal static string thongtintienluong {
            get {
                return ResourceManager.GetString("thongtintienluong", resourceCulture);
            }
        }
        
        internal static string thongtintieuchidanhgia {
            get {
                return ResourceManager.GetString("thongtintieuchidanhgia", resourceCulture);
            }
        }
        
        internal static string thongtintinhtranghonnhan {
            get {
                return ResourceManager.GetString("thongtintinhtranghonnhan", resourceCulture);
            }
        }
        
        internal static string thongtintongiao {
            get {
                return ResourceManager.GetString("thongtintongiao", resourceCulture);
            }
        }
        
        internal static string thongtinungvien {
            get {
                return ResourceManager.GetString("thongtinungvien", resourceCulture);
            }
        }
        
        internal static string thongtinvisa {
            get {
                return ResourceManager.GetString("thongtinvisa", resourceCulture);
            }
        }
        
        internal static string thuba {
            get {
                return ResourceManager.GetString("thuba", resourceCulture);
            }
        }
        
        internal static string thubay {
            get {
                return ResourceManager.GetString("thubay", resourceCulture);
            }
        }
        
        internal static string thuethunhap {
            get {
                return ResourceManager.GetString("thuethunhap", resourceCulture);
            }
        }
        
        internal static string thuhai {
            get {
                return ResourceManager.GetString("thuhai", resourceCulture);
            }
        }
        
        internal static string thunam {
            get {
                return ResourceManager.GetString("thunam", resourceCulture);
            }
        }
        
        internal static string thuongxuyennoisaisuthat {
            get {
                return ResourceManager.GetString("thuongxuyennoisaisuthat", resourceCulture);
            }
        }
        
        internal static string thusau {
            get {
                return ResourceManager.GetString("thusau", resourceCulture);
            }
        }
        
        internal static string thutu {
            get {
                return ResourceManager.GetString("thutu", resourceCulture);
            }
        }
        
        internal static string thuviec {
            get {
                return ResourceManager.GetString("thuviec", resourceCulture);
            }
        }
        
        internal static string thuviectu {
            get {
                return ResourceManager.GetString("thuviectu", resourceCulture);
            }
        }
        
        internal static string tienantrua {
            get {
                return ResourceManager.GetString("tienantrua", resourceCulture);
            }
        }
        
        internal static string tiengiamtrugiacanh {
            get {
                return ResourceManager.GetString("tiengiamtrugiacanh", resourceCulture);
            }
        }
        
        internal static string tienluong {
            get {
                return ResourceManager.GetString("tienluong", resourceCulture);
            }
        }
        
        internal static string tienluongcoban {
            get {
                return ResourceManager.GetString("tienluongcoban", resourceCulture);
            }
        }
        
        internal static string tienluongcongty {
            get {
                return ResourceManager.GetString("tienluongcongty", resourceCulture);
            }
        }
        
        internal static string tienluongghep {
            get {
                return ResourceManager.GetString("tienluongghep", resourceCulture);
            }
        }
        
        internal static string tienluongkhonghople {
            get {
                return ResourceManager.GetString("tienluongkhonghople", resourceCulture);
            }
        }
        
        internal static string tienphucapkhac {
            get {
                return ResourceManager.GetString("tienphucapkhac", resourceCulture);
            }
        }
        
        internal static string tienthuclinh {
            get {
                return ResourceManager.GetString("tienthuclinh", resourceCulture);
            }
        }
        
        internal static string tientruylinh {
            get {
                return ResourceManager.GetString("tientruylinh", resourceCulture);
            }
        }
        
        internal static string tieuchidanhgia {
            get {
                return ResourceManager.GetString("tieuchidanhgia", resourceCulture);
            }
        }
        
        internal static string tieuchuan {
            get {
                return ResourceManager.GetString("tieuchuan", resourceCulture);
            }
        }
        
        internal static string tileluongkhongduocdetrong {
            get {
                return ResourceManager.GetString("tileluongkhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string tileluongkhonghople {
            get {
                return ResourceManager.GetString("tileluongkhonghople", resourceCulture);
            }
        }
        
        internal static string timkiem {
            get {
                return ResourceManager.GetString("timkiem", resourceCulture);
            }
        }
        
        internal static string timkiemnangcao {
            get {
                return ResourceManager.GetString("timkiemnangcao", resourceCulture);
            }
        }
        
        internal static string timkiemnhanvien {
            get {
                return ResourceManager.GetString("timkiemnhanvien", resourceCulture);
            }
        }
        
        internal static string tinhbaohiem {
            get {
                return ResourceManager.GetString("tinhbaohiem", resourceCulture);
            }
        }
        
        internal static string tinhdenngay {
            get {
                return ResourceManager.GetString("tinhdenngay", resourceCulture);
            }
        }
        
        internal static string tinhluong {
            get {
                return ResourceManager.GetString("tinhluong", resourceCulture);
            }
        }
        
        internal static string tinhthanphucvukem {
            get {
                return ResourceManager.GetString("tinhthanphucvukem", resourceCulture);
            }
        }
        
        internal static string tinhtranghonnhan {
            get {
                return ResourceManager.GetString("tinhtranghonnhan", resourceCulture);
            }
        }
        
        internal static string tinhtrangsinhcon {
            get {
                return ResourceManager.GetString("tinhtrangsinhcon", resourceCulture);
            }
        }
        
        internal static string tongcong {
            get {
                return ResourceManager.GetString("tongcong", resourceCulture);
            }
        }
        
        internal static string tonggiam {
            get {
                return ResourceManager.GetString("tonggiam", resourceCulture);
            }
        }
        
        internal static string tongiao {
            get {
                return ResourceManager.GetString("tongiao", resourceCulture);
            }
        }
        
        internal static string tongngaynghi {
            get {
                return ResourceManager.GetString("tongngaynghi", resourceCulture);
            }
        }
        
        internal static string tongquyluong {
            get {
                return ResourceManager.GetString("tongquyluong", resourceCulture);
            }
        }
        
        internal static string tongsongaycong {
            get {
                return ResourceManager.GetString("tongsongaycong", resourceCulture);
            }
        }
        
        internal static string tongsongaynghi {
            get {
                return ResourceManager.GetString("tongsongaynghi", resourceCulture);
            }
        }
        
        internal static string tongsonhanvien {
            get {
                return ResourceManager.GetString("tongsonhanvien", resourceCulture);
            }
        }
        
        internal static string tongsothang {
            get {
                return ResourceManager.GetString("tongsothang", resourceCulture);
            }
        }
        
        internal static string tongsothangdadongbaohiem {
            get {
                return ResourceManager.GetString("tongsothangdadongbaohiem", resourceCulture);
            }
        }
        
        internal static string tongsotien {
            get {
                return ResourceManager.GetString("tongsotien", resourceCulture);
            }
        }
        
        internal static string tongsotiencongtyphaitra {
            get {
                return ResourceManager.GetString("tongsotiencongtyphaitra", resourceCulture);
            }
        }
        
        internal static string tongsotienkhonghople {
            get {
                return ResourceManager.GetString("tongsotienkhonghople", resourceCulture);
            }
        }
        
        internal static string tongtang {
            get {
                return ResourceManager.GetString("tongtang", resourceCulture);
            }
        }
        
        internal static string tongthunhap {
            get {
                return ResourceManager.GetString("tongthunhap", resourceCulture);
            }
        }
        
        internal static string tongtiennhanvienduoclinh {
            get {
                return ResourceManager.GetString("tongtiennhanvienduoclinh", resourceCulture);
            }
        }
        
        internal static string tot {
            get {
                return ResourceManager.GetString("tot", resourceCulture);
            }
        }
        
        internal static string trai {
            get {
                return ResourceManager.GetString("trai", resourceCulture);
            }
        }
        
        internal static string trangcuoi {
            get {
                return ResourceManager.GetString("trangcuoi", resourceCulture);
            }
        }
        
        internal static string trangdau {
            get {
                return ResourceManager.GetString("trangdau", resourceCulture);
            }
        }
        
        internal static string trangthai {
            get {
                return ResourceManager.GetString("trangthai", resourceCulture);
            }
        }
        
        internal static string trangtiep {
            get {
                return ResourceManager.GetString("trangtiep", resourceCulture);
            }
        }
        
        internal static string trangtruoc {
            get {
                return ResourceManager.GetString("trangtruoc", resourceCulture);
            }
        }
        
        internal static string trinhdo {
            get {
                return ResourceManager.GetString("trinhdo", resourceCulture);
            }
        }
        
        internal static string trinhdogannhat {
            get {
                return ResourceManager.GetString("trinhdogannhat", resourceCulture);
            }
        }
        
        internal static string trinhdokhongduocdetrong {
            get {
                return ResourceManager.GetString("trinhdokhongduocdetrong", resourceCulture);
            }
        }
        
        internal static string trinhdovanhoa {
            get {
                return ResourceManager.GetString("trinhdovanhoa", resourceCulture);
            }
        }
        
        internal static string trogiup {
            get {
                return ResourceManager.GetString("trogiup", resourceCulture);
            }
        }
        
        internal static string trungbinh {
            get {
                return ResourceManager.GetString("trungbinh", resourceCulture);
            }
        }
        
        internal static string trungtuyen {
            get {
                return ResourceManager.GetString("trungtuyen", resourceCulture);
            }
        }
        
        internal static string truydong {
            get {
                return ResourceManager.GetString("truydong", resourceCulture);
            }
        }
        
        internal static string truydongbaohiem {
            get {
                return ResourceManager.GetString("truydongbaohiem", resourceCulture);
            }
        }
        
        internal static string truydongBHXH {
            get {
                return ResourceManager.GetString("truydongBHXH", resourceCulture);
            }
        }
        
        internal static string truythu {
            get {
                return ResourceManager.GetString("truythu", resourceCulture);
            }
        }
        
        internal static string truythuBHXH {
            get {
                return ResourceManager.GetString("truythuBHXH", resourceCulture);
            }
        }
        
        internal static string tuchoituantheocacchidan {
            get {
                return ResourceManager.GetString("tuchoituantheocacchidan", resourceCulture);
            }
        }
        
        internal static string tudanhgia {
            get {
                return ResourceManager.GetString("tudanhgia", resourceCulture);
            }
        }
        
        internal static string tukhoa {
            get {
                return ResourceManager.GetString("tukhoa", resourceCulture);
            }
        }
        
        internal static string tungay {
            get {
                return ResourceManager.GetString("tungay", resourceCulture);
            }
        }
        
        internal static string tuoi {
            get {
                return ResourceManager.GetString("tuoi", resourceCulture);
            }
        }
        
        internal static string tuyendung {
            get {
                return ResourceManager.GetString("tuyendung", resourceCulture);
            }
        }
        
        internal static string tylebaohiemthatnghiepcongty {
            get {
                return ResourceManager.GetString("tylebaohiemthatnghiepcongty", resourceCulture);
            }
        }
        
        internal static string tylebaohiemthatnghiepnhanvien {
            get {
                return ResourceManager.GetString("tylebaohiemthatnghiepnhanvien", resourceCulture);
            }
        }
        
        internal static string tylebaohiemxahoicongty {
            get {
                return ResourceManager.GetString("tylebaohiemxahoicongty", resourceCulture);
            }
        }
        
        internal static string tylebaohiemxahoinhanvien {
            get {
                return ResourceManager.GetString("tylebaohiemxahoinhanvien", resourceCulture);
            }
        }
        
        internal static string tylebaohiemyte {
            get {
                return ResourceManager.GetString("tylebaohiemyte", resourceCulture);
            }
        }
        
        internal static string tylebaohiemytecongty {
            get {
                return ResourceManager.GetString("tylebaohiemytecongty", resourceCulture);
            }
        }
        
        internal static string tylebaohiemytenhanvien {
            get {
                return ResourceManager.GetString("tylebaohiemytenhanvien", resourceCulture);
            }
        }
        
        internal static string tyleluong {
            get {
                return ResourceManager.GetString("tyleluong", resourceCulture);
            }
        }
        
        internal static string tyleluongkhonghople {
            get {
                return ResourceManager.GetString("tyleluongkhonghople", resourceCulture);
            }
        }
        
        internal static string tyleluongnghi {
            get {
                return ResourceManager.GetString("tyleluongnghi", resourceCulture);
            }
        }
        
        internal static string ungvien {
            get {
                return ResourceManager.GetString("ungvien", resourceCulture);
            }
        }
        
        internal static string ungviennaydathamgiadottuyendungnay {
            get {
                return ResourceManager.GetString("ungviennaydathamgiadottuyendungnay", resourceCulture);
            }
        }
        
        internal static string usd {
            get {
                return ResourceManager.GetString("usd", resourceCulture);
            }
        }
        
        internal static string usdthang {
            get {
                return ResourceManager.GetString("usdthang", resourceCulture);
            }
        }
        
        internal static string vangmat {
            get {
                return ResourceManager.GetString("vangmat", resourceCulture);
            }
        }
        
        internal static string vangmat1 {
            get {
                return ResourceManager.GetString("vangmat1", resourceCulture);
            }
        }
        
        internal static string vesom {
            get {
                return ResourceManager.GetString("vesom", resourceCulture);
            }
        }
        
        internal static string viphamcacquidinhantoan {
            get {
                return ResourceManager.GetString("viphamcacquidinhantoan", resourceCulture);
            }
        }
        
        internal static string vnd {
            get {
                return ResourceManager.GetString("vnd", resourceCulture);
            }
        }
        
        internal static string vndthang {
            get {
                return ResourceManager.GetString("vndthang", resourceCulture);
            }
        }
        
        internal static string vuilongghilaivabaochonhanvienkythuat {
            get {
                return ResourceManager.GetString("vuilongghilaivabaochonhanvienkythuat", resourceCulture);
            }
        }
        
        internal static string xem {
            get {
                return ResourceManager.GetString("xem", resourceCulture);
            }
        }
        
        internal static string xembangchamcong {
            get {
                return ResourceManager.GetString("xembangchamcong", resourceCulture);
            }
        }
        
        internal static string xemchitiet {
            get {
                return ResourceManager.GetString("xemchitiet", resourceCulture);
            }
        }
        
        internal static string xemtheotieuchi {
            get {
                return ResourceManager.GetString("xemtheotieuchi", resourceCulture);
            }
        }
        
        internal static string xemthetruockhiin {
            get {
                return ResourceManager.GetString("xemthetruockhiin", resourceCulture);
            }
        }
        
        internal static string xeploai {
            get {
                return ResourceManager.GetString("xeploai", resourceCulture);
            }
        }
        
        internal static string xoa {
            get {
                return ResourceManager.GetString("xoa", resourceCulture);
            }
        }
        
        internal static string xoabophanthanhvientruoc {
            get {
                return ResourceManager.GetString("xoabophanthanhvientruoc", resourceCulture);
            }
        }
        
        internal static string xoakhongthanhcong {
            get {
                return ResourceManager.GetString("xoakhongthanhcong", resourceCulture);
            }
        }
        
        internal static string xoanhanvientruoc {
            get {
                return ResourceManager.GetString("xoanhanvientruoc", resourceCulture);
            }
        }
        
        internal static string xoathanhcong {
            get {
                return ResourceManager.GetString("xoathanhcong", resourceCulture);
            }
        }
        
        internal static string xuatraexcel {
            get {
                return ResourceManager.GetString("xuatraexcel", resourceCulture);
            }
        }
        
        internal static string xuatsac {
            get {
                return ResourceManager.GetString("xuatsac", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
