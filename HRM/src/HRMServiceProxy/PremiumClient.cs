namespace HRM.HRMServiceProxy {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PremiumClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IPremium>, HRM.HRMServiceProxy.IPremium {
        
        public PremiumClient() {
        }
        
        public PremiumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PremiumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PremiumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PremiumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Premium_GetAll() {
            return base.Channel.Premium_GetAll();
        }
        
        public System.Data.DataSet Premium_GetAllByEmployeeID(int EmployeeID) {
            return base.Channel.Premium_GetAllByEmployeeID(EmployeeID);
        }
        
        public HRM.HRMServiceProxy.PremiumInfo Premium_GetInfo(int PremiumID) {
            return base.Channel.Premium_GetInfo(PremiumID);
        }
        
        public System.Data.DataSet Premium_GetList(out int ItemCount, int EmployeeID, int currentPage, int pageSize) {
            return base.Channel.Premium_GetList(out ItemCount, EmployeeID, currentPage, pageSize);
        }
        
        public int Premium_Insert(HRM.HRMServiceProxy.PremiumInfo eInfo) {
            return base.Channel.Premium_Insert(eInfo);
        }
        
        public bool Premium_Update(HRM.HRMServiceProxy.PremiumInfo eInfo) {
            return base.Channel.Premium_Update(eInfo);
        }
        
        public bool Premium_Delete(int PremiumID) {
            return base.Channel.Premium_Delete(PremiumID);
        }
        
        public bool Premium_Exist(int _ID, string _SIBookNo, System.DateTime _FromDate, System.DateTime _ToDate) {
            return base.Channel.Premium_Exist(_ID, _SIBookNo, _FromDate, _ToDate);
        }
        
        public System.Data.DataSet Premium_GetBySIBookNo(string _SIBookNo, bool _IsQTBH) {
            return base.Channel.Premium_GetBySIBookNo(_SIBookNo, _IsQTBH);
        }
        
        public System.Data.DataSet Premium_QTBH(string Branch_Code, string SIBookNo, int opt, System.DateTime FromDate, System.DateTime ToDate, int DocumentID) {
            return base.Channel.Premium_QTBH(Branch_Code, SIBookNo, opt, FromDate, ToDate, DocumentID);
        }
        
        public System.Data.DataSet Premium_GetByDate(System.DateTime _FromDate, System.DateTime _ToDate, string _BranchCode, int _InToKhai, string _SIBookNo) {
            return base.Channel.Premium_GetByDate(_FromDate, _ToDate, _BranchCode, _InToKhai, _SIBookNo);
        }
        
        public System.Data.DataSet Premium_GetAmount(System.DateTime _FromDate, string _SIBookNo) {
            return base.Channel.Premium_GetAmount(_FromDate, _SIBookNo);
        }
        
        public int Premium_CountMonth(string _SIBookNo) {
            return base.Channel.Premium_CountMonth(_SIBookNo);
        }
        
        public decimal Premium_GetAVGAmount(System.DateTime _DateVal, string _SIBookNo) {
            return base.Channel.Premium_GetAVGAmount(_DateVal, _SIBookNo);
        }
    }
}
