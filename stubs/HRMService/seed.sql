-- Seed of the HRM server stand-in: one administrator (admin / admin) in role hrm with every right, one branch.
INSERT INTO HRM_Branch (Branch_Code, Branch_Name, Branch_Address, Branch_Phone, Branch_RepName, Branch_RepPos, Branch_BHXH, Branch_InsurancePlace, Branch_InsType, Branch_RegionCode, Branch_MinBasicSalary) VALUES ('CN01', 'Chi nhánh Hà Nội', 'Hà Nội', '024 0000 0000', 'Nguyễn Văn A', 'Giám đốc', 'TA0001A', 'BHXH quận Ba Đình', 0, '01', 1490000);
INSERT INTO HRM_Parameter (Parameter_Name, Parameter_Value) VALUES ('CompanyName', 'Công ty mẫu'), ('LastestVersion', '10576');
INSERT INTO HRM_User (User_UserName, User_Password, User_FullName, User_BranchID) VALUES ('admin', 'admin', 'Quản trị hệ thống', 1);
INSERT INTO HRM_Role (Role_Name) VALUES ('hrm'), ('hrm_viewall'), ('hrm_chuyenquan');
INSERT INTO HRM_UserRole (UserRole_UserName, UserRole_RoleName) VALUES ('admin', 'hrm');
INSERT INTO HRM_Module (Module_ID, Module_Name) VALUES
('AA', 'HoSoCanBo'),
('AB', 'NgayNghiVaCongTac'),
('AC', 'BangPhanCa'),
('AD', 'CacDeTaiKhoaHoc'),
('AF', 'CanhBaoNangLuong'),
('AG', 'CanhBaoSapNghiHuu'),
('AH', 'CanhBaoSapSinhNhat'),
('AI', 'ThietBiCCLD'),
('AJ', 'NhanVienNghiViec'),
('AE', 'CacKhoaDaoTao'),
('BA', 'BangLuong'),
('BB', 'BangChamCong'),
('BC', 'DeNghiTroCap'),
('BD', 'DoiChieuQuyBHXH'),
('BE', 'TamUngLuong'),
('BF', 'TruyDongBHXH'),
('BG', 'KhenThuong'),
('BH', 'DeNghiCapSoBH'),
('BI', 'DieuChinhSoBH'),
('BJ', 'PhatSinhBaoHiem'),
('BK', 'ImportDuLieuCQBH'),
('BL', 'UNC'),
('CA', 'DotTuyenDung'),
('CB', 'UngVien'),
('DA', 'ThamSoHeThong'),
('DB', 'ChiNhanh'),
('DC', 'PhongBan'),
('DD', 'ChucVu'),
('DE', 'CapDo'),
('DF', 'NgoaiNgu'),
('DG', 'DanToc'),
('DH', 'TonGiao'),
('DI', 'Bac'),
('DJ', 'NgachBac'),
('DK', 'TinhTrangHonNhan'),
('DL', 'LoaiHopDong'),
('DM', 'HinhThucNghi'),
('DO', 'LaiSuatChamNop'),
('DP', 'NgayNghiTrongNam'),
('DQ', 'TieuChiDanhGia'),
('DR', 'TrinhDo'),
('DS', 'HinhThucNghiViec'),
('DT', 'QuocGia'),
('DU', 'TinhThanhPho'),
('DV', 'NoiKhamChuaBenh'),
('DX', 'TyLeThuBaoHiem'),
('DY', 'NghiepVuBaoHiem'),
('DZ', 'MucLuongToiThieu'),
('EA', 'BaoCaoNhanSu'),
('EB', 'BaoCaoTuyenDung'),
('EC', 'BaoCaoBHXH'),
('ED', 'BaoCaoHuongTroCap'),
('DN', 'CaLamViec');
INSERT INTO HRM_RoleRight SELECT 'hrm', Module_ID, 1, 1, 1, 1, 1 FROM HRM_Module;
-- Insurance: the collection rates (percent) and the basic salary in force, which a declaration cannot be made without
INSERT INTO HRM_Rate (Rate_FromDate, Rate_ToDate, Rate_Social, Rate_Medical, Rate_Unemployed) VALUES ('2014-01-01', '2017-12-31', 26, 4.5, 2), ('2018-01-01', NULL, 25.5, 4.5, 2);
INSERT INTO HRM_BasicSalary (BasicSalary_FromDate, BasicSalary_ToDate, BasicSalary_Amount) VALUES ('2019-07-01', '2023-06-30', 1490000), ('2023-07-01', NULL, 1800000);
-- Rates and days the attendance, payroll and late-payment screens read (percent, VND, days)
INSERT INTO HRM_Parameter (Parameter_Name, Parameter_Value) VALUES ('CloseBook', '25'), ('SocialInsurancePercent', '17.5'), ('SocialInsurancePercentLabour', '8'), ('MedicalInsurancePercent', '3'), ('MedicalInsurancePercentLabour', '1.5'), ('UnemployedIns', '1'), ('UnemployedInsCompany', '1'), ('TradeUnion', '2'), ('MinBasicSalary', '1800000'), ('TotalDateWork', '26'), ('FamilySalary', '11000000'), ('Joining', '4400000');
