using HRM.HRMServiceProxy;

namespace HRM
{
    /// <summary>
    /// Settings shared by every form: the message-box caption, number formats for
    /// decimal.ToString, notifier timings, paging, the signed-in user and the screen rights
    /// that Service.LoadRoleRight fills (one RoleRightInfo per screen code).
    /// </summary>
    public static class UIParamater
    {
        public static string TitleProject = Program.ProjectName;

        // Amounts with thousands separators; factors with two or three decimals.
        public static string Phay2So = "#,##0.##";
        public static string Cham2So = "0.00";
        public static string Cham3So = "0.000";

        // TaskbarNotifier.Show: milliseconds to slide up, to stay, to slide down.
        public static int TIME_MOVE_UP = 500;
        public static int TIME_SHOW = 3000;
        public static int TIME_MOVE_DOWN = 500;

        public static int pageSize = 20;
        public static int PAGE_SIZE_MAX = 10000;

        public static string CompanyName = "";
        public static string FullNameOfUser = "";
        public static int User_Id = 0;
        public static int Employee_Active = 1;

        public static RoleRightInfo Quyen_HoSoCanBo, Quyen_NgayNghiVaCongTac, Quyen_BangPhanCa, Quyen_CacDeTaiKhoaHoc,
            Quyen_CanhBaoNangLuong, Quyen_CanhBaoSapNghiHuu, Quyen_CanhBaoSapSinhNhat, Quyen_ThietBiCCLD,
            Quyen_NhanVienNghiViec, Quyen_CacKhoaDaoTao;
        public static RoleRightInfo Quyen_BangLuong, Quyen_BangChamCong, Quyen_DeNghiTroCap, Quyen_DoiChieuQuyBHXH,
            Quyen_TamUngLuong, Quyen_TruyDongBHXH, Quyen_KhenThuong, Quyen_DeNghiCapSoBH, Quyen_DieuChinhSoBH,
            Quyen_PhatSinhBaoHiem, Quyen_ImportDuLieuCQBH, Quyen_UNC;
        public static RoleRightInfo Quyen_DotTuyenDung, Quyen_UngVien;
        public static RoleRightInfo Quyen_ThamSoHeThong, Quyen_ChiNhanh, Quyen_PhongBan, Quyen_ChucVu, Quyen_CapDo,
            Quyen_NgoaiNgu, Quyen_DanToc, Quyen_TonGiao, Quyen_Bac, Quyen_NgachBac, Quyen_TinhTrangHonNhan,
            Quyen_LoaiHopDong, Quyen_HinhThucNghi, Quyen_CaLamViec, Quyen_LaiSuatChamNop, Quyen_NgayNghiTrongNam,
            Quyen_TieuChiDanhGia, Quyen_TrinhDo, Quyen_HinhThucNghiViec, Quyen_QuocGia, Quyen_TinhThanhPho,
            Quyen_NoiKhamChuaBenh, Quyen_TyLeThuBaoHiem, Quyen_NghiepVuBaoHiem, Quyen_MucLuongToiThieu;
        public static RoleRightInfo Quyen_BaoCaoNhanSu, Quyen_BaoCaoTuyenDung, Quyen_BaoCaoBHXH, Quyen_BaoCaoHuongTroCap;
    }
}
