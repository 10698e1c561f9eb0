namespace HRM.HRMServiceProxy {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IDetail")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDetail {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/GetLastestHSML", ReplyAction="http://HRMService/IDetail/GetLastestHSMLResponse")]
        string GetLastestHSML(out System.DateTime ToDate, string Detail_InsBookNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetAll", ReplyAction="http://HRMService/IDetail/Detail_GetAllResponse")]
        System.Data.DataSet Detail_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Using", ReplyAction="http://HRMService/IDetail/Detail_UsingResponse")]
        int Detail_Using(int DetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetBySIBookNo", ReplyAction="http://HRMService/IDetail/Detail_GetBySIBookNoResponse")]
        System.Data.DataSet Detail_GetBySIBookNo(string _SIBookNo, string _BranchCode, System.DateTime _Dateval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetInfo", ReplyAction="http://HRMService/IDetail/Detail_GetInfoResponse")]
        HRM.HRMServiceProxy.DetailInfo Detail_GetInfo(int DetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_CheckValid", ReplyAction="http://HRMService/IDetail/Detail_CheckValidResponse")]
        HRM.HRMServiceProxy.DetailInfo Detail_CheckValid(string _InsBookNo, string InsType, string _BranchCode, System.DateTime _DateVal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetList", ReplyAction="http://HRMService/IDetail/Detail_GetListResponse")]
        System.Data.DataSet Detail_GetList(out int ItemCount, int currentPage, int pageSize, int _DocumentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Insert", ReplyAction="http://HRMService/IDetail/Detail_InsertResponse")]
        int Detail_Insert(HRM.HRMServiceProxy.DetailInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Update", ReplyAction="http://HRMService/IDetail/Detail_UpdateResponse")]
        bool Detail_Update(HRM.HRMServiceProxy.DetailInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Delete", ReplyAction="http://HRMService/IDetail/Detail_DeleteResponse")]
        bool Detail_Delete(int DetailID, int _DocumentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Exist", ReplyAction="http://HRMService/IDetail/Detail_ExistResponse")]
        bool Detail_Exist(int _ID, string _SIBookNo, System.DateTime _FromDate, System.DateTime _ToDate, string _InsTypeCode, decimal OldAmount, decimal OldBasicFactor, decimal OldPositionFactor, decimal OldOverFactor, decimal OldJobFactor, decimal NewAmount, decimal NewBasicFactor, decimal NewPositionFactor, decimal NewOverFactor, decimal NewJobFactor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_CheckExistSIBookNo", ReplyAction="http://HRMService/IDetail/Detail_CheckExistSIBookNoResponse")]
        bool Detail_CheckExistSIBookNo(string _SIBookNo, string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03_TangMoi", ReplyAction="http://HRMService/IDetail/Detail_Mau03_TangMoiResponse")]
        System.Data.DataSet Detail_Mau03_TangMoi(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03Giam", ReplyAction="http://HRMService/IDetail/Detail_Mau03GiamResponse")]
        System.Data.DataSet Detail_Mau03Giam(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03DCLuong", ReplyAction="http://HRMService/IDetail/Detail_Mau03DCLuongResponse")]
        System.Data.DataSet Detail_Mau03DCLuong(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03BoSungBHTN", ReplyAction="http://HRMService/IDetail/Detail_Mau03BoSungBHTNResponse")]
        System.Data.DataSet Detail_Mau03BoSungBHTN(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03BoSungBHYT", ReplyAction="http://HRMService/IDetail/Detail_Mau03BoSungBHYTResponse")]
        System.Data.DataSet Detail_Mau03BoSungBHYT(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_TongHopMau03", ReplyAction="http://HRMService/IDetail/Detail_TongHopMau03Response")]
        System.Data.DataSet Detail_TongHopMau03(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03CuoiKy", ReplyAction="http://HRMService/IDetail/Detail_Mau03CuoiKyResponse")]
        System.Data.DataSet Detail_Mau03CuoiKy(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03_TangMoi_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03_TangMoi_TESTResponse")]
        System.Data.DataSet Detail_Mau03_TangMoi_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03Giam_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03Giam_TESTResponse")]
        System.Data.DataSet Detail_Mau03Giam_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03DCLuong_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03DCLuong_TESTResponse")]
        System.Data.DataSet Detail_Mau03DCLuong_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03BoSungBHTN_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03BoSungBHTN_TESTResponse")]
        System.Data.DataSet Detail_Mau03BoSungBHTN_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03BoSungBHYT_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03BoSungBHYT_TESTResponse")]
        System.Data.DataSet Detail_Mau03BoSungBHYT_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_TongHopMau03_TEST", ReplyAction="http://HRMService/IDetail/Detail_TongHopMau03_TESTResponse")]
        System.Data.DataSet Detail_TongHopMau03_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03CuoiKy_TEST", ReplyAction="http://HRMService/IDetail/Detail_Mau03CuoiKy_TESTResponse")]
        System.Data.DataSet Detail_Mau03CuoiKy_TEST(int period, int month, int year, string BranchCode, string TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_TongHopMau02", ReplyAction="http://HRMService/IDetail/Detail_TongHopMau02Response")]
        System.Data.DataSet Detail_TongHopMau02(int period, int month, int year, string BranchCode, bool _IsAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetForForm02", ReplyAction="http://HRMService/IDetail/Detail_GetForForm02Response")]
        System.Data.DataSet Detail_GetForForm02(int period, int _month, int _year, string BranchCode, bool _IsAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_TongHopMau02_TEST", ReplyAction="http://HRMService/IDetail/Detail_TongHopMau02_TESTResponse")]
        System.Data.DataSet Detail_TongHopMau02_TEST(int period, int month, int year, string BranchCode, bool _IsAll, string _TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_GetForForm02_TEST", ReplyAction="http://HRMService/IDetail/Detail_GetForForm02_TESTResponse")]
        System.Data.DataSet Detail_GetForForm02_TEST(int period, int _month, int _year, string BranchCode, bool _IsAll, string _TypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau03_Excel", ReplyAction="http://HRMService/IDetail/Detail_Mau03_ExcelResponse")]
        System.Data.DataSet Detail_Mau03_Excel(int period, int month, int year, string BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/Detail_Mau02_Excel", ReplyAction="http://HRMService/IDetail/Detail_Mau02_ExcelResponse")]
        System.Data.DataSet Detail_Mau02_Excel(int period, int month, int year, string BranchCode, bool _IsAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDetail/KiemTraGiaTriThangPhatSinh", ReplyAction="http://HRMService/IDetail/KiemTraGiaTriThangPhatSinhResponse")]
        bool KiemTraGiaTriThangPhatSinh(string Detail_InsBookNo, System.DateTime Detail_ToDate);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IDoiSo")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDoiSo {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_GetAll", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_GetAllResponse")]
        System.Data.DataSet HRM_Doiso_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_GetInfo", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_GetInfoResponse")]
        HRM.HRMServiceProxy.HRM_DoisoInfo HRM_Doiso_GetInfo(int HRM_DoisoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_GetList", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_GetListResponse")]
        System.Data.DataSet HRM_Doiso_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_Insert", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_InsertResponse")]
        int HRM_Doiso_Insert(HRM.HRMServiceProxy.HRM_DoisoInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_Update", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_UpdateResponse")]
        bool HRM_Doiso_Update(HRM.HRMServiceProxy.HRM_DoisoInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_Delete", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_DeleteResponse")]
        bool HRM_Doiso_Delete(int HRM_DoisoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_DoiSo_DeleteStringID", ReplyAction="http://HRMService/IDoiSo/HRM_DoiSo_DeleteStringIDResponse")]
        bool HRM_DoiSo_DeleteStringID(string strHRM_DoisoEmployeeID, string LoaiDoiSo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_Excel", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_ExcelResponse")]
        System.Data.DataSet HRM_Doiso_Excel(System.DateTime fromDate, System.DateTime toDate, int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IDoiSo/HRM_Doiso_CapNhatDeNghiCapSo", ReplyAction="http://HRMService/IDoiSo/HRM_Doiso_CapNhatDeNghiCapSoResponse")]
        bool HRM_Doiso_CapNhatDeNghiCapSo(int BranchID, string LoaiDoiSo, string strEmployeeID, string SoSoDauDS, System.DateTime toDate);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEditInsBook")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEditInsBook {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_GetAll", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_GetAllResponse")]
        System.Data.DataSet EditInsBook_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_GetInfo", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_GetInfoResponse")]
        HRM.HRMServiceProxy.EditInsBookInfo EditInsBook_GetInfo(int EditInsBookID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_GetList", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_GetListResponse")]
        System.Data.DataSet EditInsBook_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_Insert", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_InsertResponse")]
        int EditInsBook_Insert(HRM.HRMServiceProxy.EditInsBookInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_Update", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_UpdateResponse")]
        bool EditInsBook_Update(HRM.HRMServiceProxy.EditInsBookInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_Delete", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_DeleteResponse")]
        bool EditInsBook_Delete(int EditInsBookID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEditInsBook/EditInsBook_Report", ReplyAction="http://HRMService/IEditInsBook/EditInsBook_ReportResponse")]
        System.Data.DataSet EditInsBook_Report(int BranchID, int _month, int _year);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IEducation")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEducation {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_GetAll", ReplyAction="http://HRMService/IEducation/Education_GetAllResponse")]
        System.Data.DataSet Education_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_GetByEmployeeID", ReplyAction="http://HRMService/IEducation/Education_GetByEmployeeIDResponse")]
        System.Data.DataSet Education_GetByEmployeeID(int _EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_GetInfo", ReplyAction="http://HRMService/IEducation/Education_GetInfoResponse")]
        HRM.HRMServiceProxy.EducationInfo Education_GetInfo(int EducationID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_GetList", ReplyAction="http://HRMService/IEducation/Education_GetListResponse")]
        System.Data.DataSet Education_GetList(out int ItemCount, int currentPage, int pageSize, int branchID, int departmentID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_Insert", ReplyAction="http://HRMService/IEducation/Education_InsertResponse")]
        int Education_Insert(HRM.HRMServiceProxy.EducationInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_Update", ReplyAction="http://HRMService/IEducation/Education_UpdateResponse")]
        bool Education_Update(HRM.HRMServiceProxy.EducationInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IEducation/Education_Delete", ReplyAction="http://HRMService/IEducation/Education_DeleteResponse")]
        bool Education_Delete(int EducationID);
    }
}
