namespace HRM.HRMServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILaterInsurance")]
    public interface ILaterInsurance {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_GetForTrichNop", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_GetForTrichNopResponse")]
        System.Data.DataSet LaterInsurance_GetForTrichNop(int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_GetALL", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_GetALLResponse")]
        System.Data.DataSet LaterInsurance_GetALL();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_CheckEmployee", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_CheckEmployeeResponse")]
        bool LaterInsurance_CheckEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_GetMonthWithEmployee", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_GetMonthWithEmployeeResponse")]
        HRM.HRMServiceProxy.LaterInsuranceInfo LaterInsurance_GetMonthWithEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_TruyDong", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_TruyDongResponse")]
        System.Data.DataSet LaterInsurance_TruyDong(int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_GetInfo", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_GetInfoResponse")]
        HRM.HRMServiceProxy.LaterInsuranceInfo LaterInsurance_GetInfo(int LaterInsuranceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_GetList", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_GetListResponse")]
        System.Data.DataSet LaterInsurance_GetList(out int itemCount, int currPage, int pageSize, int BranchID, int DepartmentID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_CheckExistEmployee", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_CheckExistEmployeeResponse")]
        bool LaterInsurance_CheckExistEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_Insert", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_InsertResponse")]
        int LaterInsurance_Insert(HRM.HRMServiceProxy.LaterInsuranceInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILaterInsurance/LaterInsurance_Update", ReplyAction="http://HRMService/ILaterInsurance/LaterInsurance_UpdateResponse")]
        bool LaterInsurance_Update(HRM.HRMServiceProxy.LaterInsuranceInfo eInfo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILeave")]
    public interface ILeave {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_Using", ReplyAction="http://HRMService/ILeave/Leave_UsingResponse")]
        int Leave_Using(int LeaveID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_GetAll", ReplyAction="http://HRMService/ILeave/Leave_GetAllResponse")]
        System.Data.DataSet Leave_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_GetInfo", ReplyAction="http://HRMService/ILeave/Leave_GetInfoResponse")]
        HRM.HRMServiceProxy.LeaveInfo Leave_GetInfo(int LeaveID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_GetByBranchCode", ReplyAction="http://HRMService/ILeave/Leave_GetByBranchCodeResponse")]
        System.Data.DataSet Leave_GetByBranchCode(string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_GetList", ReplyAction="http://HRMService/ILeave/Leave_GetListResponse")]
        System.Data.DataSet Leave_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_Insert", ReplyAction="http://HRMService/ILeave/Leave_InsertResponse")]
        int Leave_Insert(HRM.HRMServiceProxy.LeaveInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_Update", ReplyAction="http://HRMService/ILeave/Leave_UpdateResponse")]
        bool Leave_Update(HRM.HRMServiceProxy.LeaveInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeave/Leave_Delete", ReplyAction="http://HRMService/ILeave/Leave_DeleteResponse")]
        bool Leave_Delete(int LeaveID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILeaveRecord")]
    public interface ILeaveRecord {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_GetAll", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_GetAllResponse")]
        System.Data.DataSet LeaveRecord_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_GetList", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_GetListResponse")]
        System.Data.DataSet LeaveRecord_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_CheckExist", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_CheckExistResponse")]
        bool LeaveRecord_CheckExist(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_GetInfo", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_GetInfoResponse")]
        HRM.HRMServiceProxy.LeaveRecordInfo LeaveRecord_GetInfo(int LRID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_GetOne", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_GetOneResponse")]
        System.Data.DataSet LeaveRecord_GetOne(int LRID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_Insert", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_InsertResponse")]
        int LeaveRecord_Insert(HRM.HRMServiceProxy.LeaveRecordInfo _lRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_Update", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_UpdateResponse")]
        bool LeaveRecord_Update(HRM.HRMServiceProxy.LeaveRecordInfo _lRInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_Delete", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_DeleteResponse")]
        bool LeaveRecord_Delete(int LRID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveRecord/LeaveRecord_GetWithEmployee", ReplyAction="http://HRMService/ILeaveRecord/LeaveRecord_GetWithEmployeeResponse")]
        System.Data.DataSet LeaveRecord_GetWithEmployee(int EmployeeID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILeaveWork")]
    public interface ILeaveWork {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetAll", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetAllResponse")]
        System.Data.DataSet LeaveWork_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_CheckExistEmployee", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_CheckExistEmployeeResponse")]
        bool LeaveWork_CheckExistEmployee(int EmployeeID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetInfo", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetInfoResponse")]
        HRM.HRMServiceProxy.LeaveWorkInfo LeaveWork_GetInfo(int FMID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_CountDay", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_CountDayResponse")]
        int LeaveWork_CountDay(int EmployeeID, int LeaveID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetList", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetListResponse")]
        System.Data.DataSet LeaveWork_GetList(out int ItemCount, int currentPage, int pageSize, int year, int BranchID, int DepartmentID, string keyWord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_Report", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_ReportResponse")]
        System.Data.DataSet LeaveWork_Report(int BranchID, int DepartmentID, int month, int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetWithEmployee", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetWithEmployeeResponse")]
        System.Data.DataSet LeaveWork_GetWithEmployee(int EmployeeID, System.DateTime _Date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetInfoEmployee", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetInfoEmployeeResponse")]
        HRM.HRMServiceProxy.LeaveWorkInfo LeaveWork_GetInfoEmployee(int EmployeeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetAllWithDepartment", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetAllWithDepartmentResponse")]
        System.Data.DataSet LeaveWork_GetAllWithDepartment(int DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_Insert", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_InsertResponse")]
        int LeaveWork_Insert(HRM.HRMServiceProxy.LeaveWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_Update", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_UpdateResponse")]
        bool LeaveWork_Update(HRM.HRMServiceProxy.LeaveWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_Delete", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_DeleteResponse")]
        bool LeaveWork_Delete(int LWID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetListWithEmployee", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetListWithEmployeeResponse")]
        System.Data.DataSet LeaveWork_GetListWithEmployee(int EmployeeID, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetDayUsed", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetDayUsedResponse")]
        System.Data.DataSet LeaveWork_GetDayUsed(int EmployeeID, int LeaveID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetMarkWork", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetMarkWorkResponse")]
        System.Data.DataSet LeaveWork_GetMarkWork(int Month, int Year, int BranchID, int _DepartmentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILeaveWork/LeaveWork_GetTotalMarkWork", ReplyAction="http://HRMService/ILeaveWork/LeaveWork_GetTotalMarkWorkResponse")]
        System.Data.DataSet LeaveWork_GetTotalMarkWork(int Month, int Year, int BranchID, int _DepartmentID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.ILevel")]
    public interface ILevel {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_GetAll", ReplyAction="http://HRMService/ILevel/Level_GetAllResponse")]
        System.Data.DataSet Level_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_Using", ReplyAction="http://HRMService/ILevel/Level_UsingResponse")]
        int Level_Using(int LevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_GetByGrade", ReplyAction="http://HRMService/ILevel/Level_GetByGradeResponse")]
        System.Data.DataSet Level_GetByGrade(int GradeID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_GetInfo", ReplyAction="http://HRMService/ILevel/Level_GetInfoResponse")]
        HRM.HRMServiceProxy.LevelInfo Level_GetInfo(int LevelID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_GetList", ReplyAction="http://HRMService/ILevel/Level_GetListResponse")]
        System.Data.DataSet Level_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_Insert", ReplyAction="http://HRMService/ILevel/Level_InsertResponse")]
        int Level_Insert(HRM.HRMServiceProxy.LevelInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_Update", ReplyAction="http://HRMService/ILevel/Level_UpdateResponse")]
        bool Level_Update(HRM.HRMServiceProxy.LevelInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/ILevel/Level_Delete", ReplyAction="http://HRMService/ILevel/Level_DeleteResponse")]
        bool Level_Delete(int LevelID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IMainService")]
    public interface IMainService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMainService/Query", ReplyAction="http://HRMService/IMainService/QueryResponse")]
        System.Data.DataSet Query([System.ServiceModel.MessageParameterAttribute(Name="query")] string query1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMainService/ExecuteQuery", ReplyAction="http://HRMService/IMainService/ExecuteQueryResponse")]
        bool ExecuteQuery(string query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMainService/Employee_GetListForExcel", ReplyAction="http://HRMService/IMainService/Employee_GetListForExcelResponse")]
        System.Data.DataSet Employee_GetListForExcel(int branchID, int departmentID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IMaritalStatus")]
    public interface IMaritalStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_Using", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_UsingResponse")]
        int MaritalStatus_Using(int MaritalStatusID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_GetAll", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_GetAllResponse")]
        System.Data.DataSet MaritalStatus_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_GetInfo", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_GetInfoResponse")]
        HRM.HRMServiceProxy.MaritalStatusInfo MaritalStatus_GetInfo(int MaritalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_GetList", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_GetListResponse")]
        System.Data.DataSet MaritalStatus_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_Insert", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_InsertResponse")]
        int MaritalStatus_Insert(HRM.HRMServiceProxy.MaritalStatusInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_Update", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_UpdateResponse")]
        bool MaritalStatus_Update(HRM.HRMServiceProxy.MaritalStatusInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMaritalStatus/MaritalStatus_Delete", ReplyAction="http://HRMService/IMaritalStatus/MaritalStatus_DeleteResponse")]
        bool MaritalStatus_Delete(int MaritalID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IMarkWork")]
    public interface IMarkWork {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_GetList", ReplyAction="http://HRMService/IMarkWork/MarkWork_GetListResponse")]
        System.Data.DataSet MarkWork_GetList(out int itemCount, int currPage, int pageSize, int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_GetWithEmployee", ReplyAction="http://HRMService/IMarkWork/MarkWork_GetWithEmployeeResponse")]
        System.Data.DataSet MarkWork_GetWithEmployee(int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_CountDateWorkNewMember", ReplyAction="http://HRMService/IMarkWork/MarkWork_CountDateWorkNewMemberResponse")]
        System.Data.DataSet MarkWork_CountDateWorkNewMember(int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_InsertAuto", ReplyAction="http://HRMService/IMarkWork/MarkWork_InsertAutoResponse")]
        int MarkWork_InsertAuto(HRM.HRMServiceProxy.MarkWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_Insert", ReplyAction="http://HRMService/IMarkWork/MarkWork_InsertResponse")]
        int MarkWork_Insert(HRM.HRMServiceProxy.MarkWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_Update", ReplyAction="http://HRMService/IMarkWork/MarkWork_UpdateResponse")]
        bool MarkWork_Update(HRM.HRMServiceProxy.MarkWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_UpdateOverTime", ReplyAction="http://HRMService/IMarkWork/MarkWork_UpdateOverTimeResponse")]
        bool MarkWork_UpdateOverTime(HRM.HRMServiceProxy.MarkWorkInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_GetEmployeeInfoByDate", ReplyAction="http://HRMService/IMarkWork/MarkWork_GetEmployeeInfoByDateResponse")]
        System.Data.DataSet MarkWork_GetEmployeeInfoByDate(int EmployeeID, System.DateTime _date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_GetInfo", ReplyAction="http://HRMService/IMarkWork/MarkWork_GetInfoResponse")]
        HRM.HRMServiceProxy.MarkWorkInfo MarkWork_GetInfo(int MarkWorkID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMarkWork/MarkWork_CheckExistEmployee", ReplyAction="http://HRMService/IMarkWork/MarkWork_CheckExistEmployeeResponse")]
        bool MarkWork_CheckExistEmployee(int EmployeeID, System.DateTime _date);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IMisConduct")]
    public interface IMisConduct {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_GetAll", ReplyAction="http://HRMService/IMisConduct/MisConduct_GetAllResponse")]
        System.Data.DataSet MisConduct_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_GetList", ReplyAction="http://HRMService/IMisConduct/MisConduct_GetListResponse")]
        System.Data.DataSet MisConduct_GetList(out int ItemCount, int currentPage, int pageSize, int BranchID, int DepartmentID, string keyword, int _month, int _year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_GetInfo", ReplyAction="http://HRMService/IMisConduct/MisConduct_GetInfoResponse")]
        HRM.HRMServiceProxy.MisConductInfo MisConduct_GetInfo(int MisConductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_Insert", ReplyAction="http://HRMService/IMisConduct/MisConduct_InsertResponse")]
        int MisConduct_Insert(HRM.HRMServiceProxy.MisConductInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_Update", ReplyAction="http://HRMService/IMisConduct/MisConduct_UpdateResponse")]
        bool MisConduct_Update(HRM.HRMServiceProxy.MisConductInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMisConduct/MisConduct_Delete", ReplyAction="http://HRMService/IMisConduct/MisConduct_DeleteResponse")]
        bool MisConduct_Delete(int FMID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IMtom")]
    public interface IMtom {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetLastestVersion", ReplyAction="http://HRMService/IMtom/GetLastestVersionResponse")]
        int GetLastestVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetMaxRequestLength", ReplyAction="http://HRMService/IMtom/GetMaxRequestLengthResponse")]
        long GetMaxRequestLength();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/DownloadChunk", ReplyAction="http://HRMService/IMtom/DownloadChunkResponse")]
        byte[] DownloadChunk(string FileName, long Offset, int BufferSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetFileSize", ReplyAction="http://HRMService/IMtom/GetFileSizeResponse")]
        long GetFileSize(string FileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetFileTemplateSize", ReplyAction="http://HRMService/IMtom/GetFileTemplateSizeResponse")]
        long GetFileTemplateSize(string FileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetFilesList", ReplyAction="http://HRMService/IMtom/GetFilesListResponse")]
        string[] GetFilesList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/GetFilesTemplateList", ReplyAction="http://HRMService/IMtom/GetFilesTemplateListResponse")]
        string[] GetFilesTemplateList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/CheckFileHash", ReplyAction="http://HRMService/IMtom/CheckFileHashResponse")]
        string CheckFileHash(string FileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IMtom/AppendChunk", ReplyAction="http://HRMService/IMtom/AppendChunkResponse")]
        void AppendChunk(string FileName, byte[] buffer, long Offset);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.INational")]
    public interface INational {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_Using", ReplyAction="http://HRMService/INational/National_UsingResponse")]
        int National_Using(int NationalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_GetAll", ReplyAction="http://HRMService/INational/National_GetAllResponse")]
        System.Data.DataSet National_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_GetInfo", ReplyAction="http://HRMService/INational/National_GetInfoResponse")]
        HRM.HRMServiceProxy.NationalInfo National_GetInfo(int NationalID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_GetList", ReplyAction="http://HRMService/INational/National_GetListResponse")]
        System.Data.DataSet National_GetList(out int ItemCount, int currentPage, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_Insert", ReplyAction="http://HRMService/INational/National_InsertResponse")]
        int National_Insert(HRM.HRMServiceProxy.NationalInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_Update", ReplyAction="http://HRMService/INational/National_UpdateResponse")]
        bool National_Update(HRM.HRMServiceProxy.NationalInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/INational/National_Delete", ReplyAction="http://HRMService/INational/National_DeleteResponse")]
        bool National_Delete(int NationalID);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://HRMService", ConfigurationName="HRMServiceProxy.IParameter")]
    public interface IParameter {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IParameter/Parameter_GetAll", ReplyAction="http://HRMService/IParameter/Parameter_GetAllResponse")]
        System.Data.DataSet Parameter_GetAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IParameter/Parameter_GetByName", ReplyAction="http://HRMService/IParameter/Parameter_GetByNameResponse")]
        HRM.HRMServiceProxy.ParameterInfo Parameter_GetByName(string parameterName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IParameter/Parameter_Insert", ReplyAction="http://HRMService/IParameter/Parameter_InsertResponse")]
        int Parameter_Insert(HRM.HRMServiceProxy.ParameterInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IParameter/Parameter_Update", ReplyAction="http://HRMService/IParameter/Parameter_UpdateResponse")]
        bool Parameter_Update(HRM.HRMServiceProxy.ParameterInfo eInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://HRMService/IParameter/Parameter_Delete", ReplyAction="http://HRMService/IParameter/Parameter_DeleteResponse")]
        bool Parameter_Delete(int MaritalID);
    }
}
