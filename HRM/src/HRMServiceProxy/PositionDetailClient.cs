namespace HRM.HRMServiceProxy {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PositionDetailClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IPositionDetail>, HRM.HRMServiceProxy.IPositionDetail {
        
        public PositionDetailClient() {
        }
        
        public PositionDetailClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PositionDetailClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositionDetailClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PositionDetailClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public HRM.HRMServiceProxy.PositionDetailInfo PositionDetail_GetInfoMaxDate(int EmployeeID) {
            return base.Channel.PositionDetail_GetInfoMaxDate(EmployeeID);
        }
        
        public System.Data.DataSet PositionDetail_GetAll() {
            return base.Channel.PositionDetail_GetAll();
        }
        
        public System.Data.DataSet PositionDetail_GetEmployeeLater(int DepartmentID) {
            return base.Channel.PositionDetail_GetEmployeeLater(DepartmentID);
        }
        
        public System.Data.DataSet PositionDetail_GetNewSalary() {
            return base.Channel.PositionDetail_GetNewSalary();
        }
        
        public System.Data.DataSet PositionDetail_GetForInsurance(System.DateTime _DateVal, int BranchID, int DepartmentID, string _KeyWord) {
            return base.Channel.PositionDetail_GetForInsurance(_DateVal, BranchID, DepartmentID, _KeyWord);
        }
        
        public System.Data.DataSet PositionDetail_GetOlderSalary() {
            return base.Channel.PositionDetail_GetOlderSalary();
        }
        
        public System.Data.DataSet PositionDetail_BaoHiem(int month, int year) {
            return base.Channel.PositionDetail_BaoHiem(month, year);
        }

        public System.Data.DataSet PositionDetail_DieuChinh(int month, int year) {
            return base.Channel.PositionDetail_DieuChinh(month, year);
        }

        public HRM.HRMServiceProxy.PositionDetailInfo PositionDetail_GetInfo(int EmloyeeeID) {
            return base.Channel.PositionDetail_GetInfo(EmloyeeeID);
        }
        
        public HRM.HRMServiceProxy.PositionDetailInfo PositionDetail_GetInfoWithPDID(int PDID) {
            return base.Channel.PositionDetail_GetInfoWithPDID(PDID);
        }
        
        public System.Data.DataSet PositionDetail_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.PositionDetail_GetList(out ItemCount, currentPage, pageSize);
        }

        public int PositionDetail_Insert(HRM.HRMServiceProxy.PositionDetailInfo eInfo) {
            return base.Channel.PositionDetail_Insert(eInfo);
        }
        
        public bool PositionDetail_Update(HRM.HRMServiceProxy.PositionDetailInfo eInfo) {
            return base.Channel.PositionDetail_Update(eInfo);
        }
        
        public System.Data.DataSet PositionDetail_GetWithEmployee(int EmployeeID) {
            return base.Channel.PositionDetail_GetWithEmployee(EmployeeID);
        }
        
        public System.Data.DataSet PositionDetail_GetBranchWithEmployee(int EmployeeID) {
            return base.Channel.PositionDetail_GetBranchWithEmployee(EmployeeID);
        }

        public System.Data.DataSet PositionDetail_GetWithDepartment(int DepartmentID) {
            return base.Channel.PositionDetail_GetWithDepartment(DepartmentID);
        }
        
        public System.Data.DataSet PositionDetail_GetMaxID(int EmployeeID) {
            return base.Channel.PositionDetail_GetMaxID(EmployeeID);
        }

        public bool PositionDetail_UpdateStatusEmployee(int EmployeeID) {
            return base.Channel.PositionDetail_UpdateStatusEmployee(EmployeeID);
        }
        
        public bool PositionDetail_UpdateEmployee(int EmployeeID) {
            return base.Channel.PositionDetail_UpdateEmployee(EmployeeID);
        }
        
        public bool PositionDetail_ActiveEmployee(int PDID, System.DateTime date) {
            return base.Channel.PositionDetail_ActiveEmployee(PDID, date);
        }
        
        public bool PositionDetail_UpdateEmployeeLater(int EmployeeID, System.DateTime date) {
            return base.Channel.PositionDetail_UpdateEmployeeLater(EmployeeID, date);
        }
        
        public bool PositionDetail_Delete(int PositionDetailID) {
            return base.Channel.PositionDetail_Delete(PositionDetailID);
        }
        
        public bool PositionDetail_CountEmployeeWithDept(int DepartmentID) {
            return base.Channel.PositionDetail_CountEmployeeWithDept(DepartmentID);
        }
    }
}
