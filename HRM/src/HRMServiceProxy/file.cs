#pragma warning disable 1591

namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IGrade")]
    public interface IGrade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_Using", ReplyAction="http://HRMService/IGrade/Grade_UsingResponse")]
        int Grade_Using(int GradeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_GetAll", ReplyAction="http://HRMService/IGrade/Grade_GetAllResponse")]
        System.Data.DataSet Grade_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_GetWithPosition", ReplyAction="http://HRMService/IGrade/Grade_GetWithPositionResponse")]
        System.Data.DataSet Grade_GetWithPosition(int GradeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_GetByBranch", ReplyAction="http://HRMService/IGrade/Grade_GetByBranchResponse")]
        System.Data.DataSet Grade_GetByBranch(int BranchID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_GetInfo", ReplyAction="http://HRMService/IGrade/Grade_GetInfoResponse")]
        GradeInfo Grade_GetInfo(int GradeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_GetList", ReplyAction="http://HRMService/IGrade/Grade_GetListResponse")]
        System.Data.DataSet Grade_GetList(out int ItemCount, string branchcode, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_Insert", ReplyAction="http://HRMService/IGrade/Grade_InsertResponse")]
        int Grade_Insert(GradeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_Update", ReplyAction="http://HRMService/IGrade/Grade_UpdateResponse")]
        bool Grade_Update(GradeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGrade/Grade_Delete", ReplyAction="http://HRMService/IGrade/Grade_DeleteResponse")]
        bool Grade_Delete(int GradeID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IGradeDetail")]
    public interface IGradeDetail {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_GetAll", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_GetAllResponse")]
        System.Data.DataSet GradeDetail_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_Using", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_UsingResponse")]
        int GradeDetail_Using(int GradeDetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_GetInfo", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_GetInfoResponse")]
        GradeDetailInfo GradeDetail_GetInfo(int GradeDetailID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_GetAmount", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_GetAmountResponse")]
        System.Data.DataSet GradeDetail_GetAmount(int _GradeID, int _Level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_GetList", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_GetListResponse")]
        System.Data.DataSet GradeDetail_GetList(out int ItemCount, string branchcode, int currentPage, int pageSize, string keyWord, string orderBy, string orderDirection);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_Insert", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_InsertResponse")]
        int GradeDetail_Insert(GradeDetailInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_Update", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_UpdateResponse")]
        bool GradeDetail_Update(GradeDetailInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IGradeDetail/GradeDetail_Delete", ReplyAction="http://HRMService/IGradeDetail/GradeDetail_DeleteResponse")]
        bool GradeDetail_Delete(int GradeDetailID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IHeader")]
    public interface IHeader {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_GetAll", ReplyAction="http://HRMService/IHeader/Header_GetAllResponse")]
        System.Data.DataSet Header_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_Using", ReplyAction="http://HRMService/IHeader/Header_UsingResponse")]
        int Header_Using(int HeaderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_GetInfo", ReplyAction="http://HRMService/IHeader/Header_GetInfoResponse")]
        HeaderInfo Header_GetInfo(int HeaderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_GetList", ReplyAction="http://HRMService/IHeader/Header_GetListResponse")]
        System.Data.DataSet Header_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode, int _Month, int _Year, string _Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_Insert", ReplyAction="http://HRMService/IHeader/Header_InsertResponse")]
        int Header_Insert(HeaderInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_Update", ReplyAction="http://HRMService/IHeader/Header_UpdateResponse")]
        bool Header_Update(HeaderInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_Delete", ReplyAction="http://HRMService/IHeader/Header_DeleteResponse")]
        bool Header_Delete(int HeaderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_DeleteByPeriod", ReplyAction="http://HRMService/IHeader/Header_DeleteByPeriodResponse")]
        bool Header_DeleteByPeriod(string BrandCode, int Year, int Month, int Period, string Type);

        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_GetPreDocumentPeroid", ReplyAction="http://HRMService/IHeader/Header_GetPreDocumentPeroidResponse")]
        int Header_GetPreDocumentPeroid(string BrandCode, int Year, int Month, int Period, string Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_Exist", ReplyAction="http://HRMService/IHeader/Header_ExistResponse")]
        bool Header_Exist(int _ID, string BranchCode, System.DateTime _Date, string _SIBookNo, string _FromDate, string _ToDate, string _InsTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_CheckExist", ReplyAction="http://HRMService/IHeader/Header_CheckExistResponse")]
        bool Header_CheckExist(int _ID, string BranchCode, System.DateTime _Date, int _Month, int _Year, int _Period, string _Type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHeader/Header_GetMaxBymonth", ReplyAction="http://HRMService/IHeader/Header_GetMaxBymonthResponse")]
        HeaderInfo Header_GetMaxBymonth(int _Month, int _Year, string _BranchCode, string _Type);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IHoliday")]
    public interface IHoliday {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_Using", ReplyAction="http://HRMService/IHoliday/Holiday_UsingResponse")]
        int Holiday_Using(int HolidayID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_GetAll", ReplyAction="http://HRMService/IHoliday/Holiday_GetAllResponse")]
        System.Data.DataSet Holiday_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_GetInfo", ReplyAction="http://HRMService/IHoliday/Holiday_GetInfoResponse")]
        HolidayInfo Holiday_GetInfo(int HolidayID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_GetList", ReplyAction="http://HRMService/IHoliday/Holiday_GetListResponse")]
        System.Data.DataSet Holiday_GetList(out int ItemCount, string keyWord, int currentPage, int pageSize, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_Insert", ReplyAction="http://HRMService/IHoliday/Holiday_InsertResponse")]
        int Holiday_Insert(HolidayInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_Update", ReplyAction="http://HRMService/IHoliday/Holiday_UpdateResponse")]
        bool Holiday_Update(HolidayInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_Delete", ReplyAction="http://HRMService/IHoliday/Holiday_DeleteResponse")]
        bool Holiday_Delete(int HolidayID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHoliday/Holiday_Exist", ReplyAction="http://HRMService/IHoliday/Holiday_ExistResponse")]
        bool Holiday_Exist(System.DateTime HolidayDate);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IHospital")]
    public interface IHospital {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_Using", ReplyAction="http://HRMService/IHospital/Hospital_UsingResponse")]
        int Hospital_Using(int HospitalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_GetAll", ReplyAction="http://HRMService/IHospital/Hospital_GetAllResponse")]
        System.Data.DataSet Hospital_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_GetInfo", ReplyAction="http://HRMService/IHospital/Hospital_GetInfoResponse")]
        HospitalInfo Hospital_GetInfo(int HospitalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_GetInfoByCode", ReplyAction="http://HRMService/IHospital/Hospital_GetInfoByCodeResponse")]
        HospitalInfo Hospital_GetInfoByCode(string _Code, string _RegionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_GetList", ReplyAction="http://HRMService/IHospital/Hospital_GetListResponse")]
        System.Data.DataSet Hospital_GetList(out int ItemCount, string keyWord, string _RegionCode, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_Insert", ReplyAction="http://HRMService/IHospital/Hospital_InsertResponse")]
        int Hospital_Insert(HospitalInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_Update", ReplyAction="http://HRMService/IHospital/Hospital_UpdateResponse")]
        bool Hospital_Update(HospitalInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_Delete", ReplyAction="http://HRMService/IHospital/Hospital_DeleteResponse")]
        bool Hospital_Delete(int HospitalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_Exist", ReplyAction="http://HRMService/IHospital/Hospital_ExistResponse")]
        bool Hospital_Exist(int _ID, string _Code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IHospital/Hospital_CheckExist", ReplyAction="http://HRMService/IHospital/Hospital_CheckExistResponse")]
        bool Hospital_CheckExist(string _HospitalCode, string _RegionCode);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IInsType")]
    public interface IInsType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_Using", ReplyAction="http://HRMService/IInsType/InsType_UsingResponse")]
        int InsType_Using(int InsTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_GetAll", ReplyAction="http://HRMService/IInsType/InsType_GetAllResponse")]
        System.Data.DataSet InsType_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_GetInfo", ReplyAction="http://HRMService/IInsType/InsType_GetInfoResponse")]
        InsTypeInfo InsType_GetInfo(int InsTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_GetList", ReplyAction="http://HRMService/IInsType/InsType_GetListResponse")]
        System.Data.DataSet InsType_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_Insert", ReplyAction="http://HRMService/IInsType/InsType_InsertResponse")]
        int InsType_Insert(InsTypeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_Update", ReplyAction="http://HRMService/IInsType/InsType_UpdateResponse")]
        bool InsType_Update(InsTypeInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_Delete", ReplyAction="http://HRMService/IInsType/InsType_DeleteResponse")]
        bool InsType_Delete(int InsTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInsType/InsType_Exist", ReplyAction="http://HRMService/IInsType/InsType_ExistResponse")]
        bool InsType_Exist(string _Code);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IInterestRate")]
    public interface IInterestRate {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_Using", ReplyAction="http://HRMService/IInterestRate/InterestRate_UsingResponse")]
        int InterestRate_Using(int InterestRateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_GetAll", ReplyAction="http://HRMService/IInterestRate/InterestRate_GetAllResponse")]
        System.Data.DataSet InterestRate_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_GetMaxInterest", ReplyAction="http://HRMService/IInterestRate/InterestRate_GetMaxInterestResponse")]
        System.Data.DataSet InterestRate_GetMaxInterest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_GetInfo", ReplyAction="http://HRMService/IInterestRate/InterestRate_GetInfoResponse")]
        InterestRateInfo InterestRate_GetInfo(int InterestRateID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_GetList", ReplyAction="http://HRMService/IInterestRate/InterestRate_GetListResponse")]
        System.Data.DataSet InterestRate_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_Insert", ReplyAction="http://HRMService/IInterestRate/InterestRate_InsertResponse")]
        int InterestRate_Insert(InterestRateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_Update", ReplyAction="http://HRMService/IInterestRate/InterestRate_UpdateResponse")]
        bool InterestRate_Update(InterestRateInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IInterestRate/InterestRate_Delete", ReplyAction="http://HRMService/IInterestRate/InterestRate_DeleteResponse")]
        bool InterestRate_Delete(int InterestRateID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IIssueInsBook")]
    public interface IIssueInsBook {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_GetList", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_GetListResponse")]
        System.Data.DataSet IssueInsBook_GetList(out int ItemCount, int _month, int _year, int branchID, int departmentID, string keyWord, int currentPage, int pageSize, string loaidoiso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_Report", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_ReportResponse")]
        System.Data.DataSet IssueInsBook_Report(int BranchID, int _month, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_ReportSelectedIDs", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_ReportSelectedIDsResponse")]
        System.Data.DataSet IssueInsBook_ReportSelectedIDs(int BranchID, int _month, int _year, string _selectedIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_Insert", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_InsertResponse")]
        int IssueInsBook_Insert(IssueInsBookInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_CheckExist", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_CheckExistResponse")]
        int IssueInsBook_CheckExist(int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IIssueInsBook/IssueInsBook_Delete", ReplyAction="http://HRMService/IIssueInsBook/IssueInsBook_DeleteResponse")]
        bool IssueInsBook_Delete(int IssueInsBookID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILabourContract")]
    public interface ILabourContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetReport", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetReportResponse")]
        System.Data.DataSet LabourContract_GetReport(int LCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetAll", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetAllResponse")]
        System.Data.DataSet LabourContract_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetWithEmployee", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetWithEmployeeResponse")]
        System.Data.DataSet LabourContract_GetWithEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetInfo", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetInfoResponse")]
        LabourContractInfo LabourContract_GetInfo(int LabourContractID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetList", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetListResponse")]
        System.Data.DataSet LabourContract_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetMaxID", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetMaxIDResponse")]
        System.Data.DataSet LabourContract_GetMaxID(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_ActiveEmployee", ReplyAction="http://HRMService/ILabourContract/LabourContract_ActiveEmployeeResponse")]
        bool LabourContract_ActiveEmployee(int LCID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_Insert", ReplyAction="http://HRMService/ILabourContract/LabourContract_InsertResponse")]
        int LabourContract_Insert(LabourContractInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_UpdateWithEmloyee", ReplyAction="http://HRMService/ILabourContract/LabourContract_UpdateWithEmloyeeResponse")]
        bool LabourContract_UpdateWithEmloyee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_Update", ReplyAction="http://HRMService/ILabourContract/LabourContract_UpdateResponse")]
        bool LabourContract_Update(LabourContractInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_Delete", ReplyAction="http://HRMService/ILabourContract/LabourContract_DeleteResponse")]
        bool LabourContract_Delete(int LabourContractID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetWithContractType", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetWithContractTypeResponse")]
        System.Data.DataSet LabourContract_GetWithContractType(int ContractTypeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_GetWithEmployee_LCActive", ReplyAction="http://HRMService/ILabourContract/LabourContract_GetWithEmployee_LCActiveResponse")]
        LabourContractInfo LabourContract_GetWithEmployee_LCActive(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourContract/LabourContract_ConfirmIns", ReplyAction="http://HRMService/ILabourContract/LabourContract_ConfirmInsResponse")]
        System.Data.DataSet LabourContract_ConfirmIns(int EmployeeID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILabourLanguage")]
    public interface ILabourLanguage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_GetAll", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_GetAllResponse")]
        System.Data.DataSet LabourLanguage_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_GetInfo", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_GetInfoResponse")]
        LabourLanguageInfo LabourLanguage_GetInfo(int LLID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_GetList", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_GetListResponse")]
        System.Data.DataSet LabourLanguage_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_Insert", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_InsertResponse")]
        int LabourLanguage_Insert(LabourLanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_Update", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_UpdateResponse")]
        bool LabourLanguage_Update(LabourLanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILabourLanguage/LabourLanguage_Delete", ReplyAction="http://HRMService/ILabourLanguage/LabourLanguage_DeleteResponse")]
        bool LabourLanguage_Delete(int LLID);
    }
}
namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILanguage")]
    public interface ILanguage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_Using", ReplyAction="http://HRMService/ILanguage/Language_UsingResponse")]
        int Language_Using(int LanguageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_GetAll", ReplyAction="http://HRMService/ILanguage/Language_GetAllResponse")]
        System.Data.DataSet Language_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_GetInfo", ReplyAction="http://HRMService/ILanguage/Language_GetInfoResponse")]
        LanguageInfo Language_GetInfo(int LanguageID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_GetList", ReplyAction="http://HRMService/ILanguage/Language_GetListResponse")]
        System.Data.DataSet Language_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_Insert", ReplyAction="http://HRMService/ILanguage/Language_InsertResponse")]
        int Language_Insert(LanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_Update", ReplyAction="http://HRMService/ILanguage/Language_UpdateResponse")]
        bool Language_Update(LanguageInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILanguage/Language_Delete", ReplyAction="http://HRMService/ILanguage/Language_DeleteResponse")]
        bool Language_Delete(int LanguageID);
    }
}
#pragma warning restore 1591
