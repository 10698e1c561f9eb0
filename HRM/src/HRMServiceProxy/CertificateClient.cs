namespace HRM.HRMServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CertificateClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ICertificate>, HRM.HRMServiceProxy.ICertificate {
        
        public CertificateClient() {
        }
        
        public CertificateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CertificateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CertificateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Certificate_GetAll() {
            return base.Channel.Certificate_GetAll();
        }
        
        public HRM.HRMServiceProxy.CertificateInfo Certificate_GetInfo(int CertificateID) {
            return base.Channel.Certificate_GetInfo(CertificateID);
        }
        
        public System.Data.DataSet Certificate_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Certificate_GetList(out ItemCount, currentPage, pageSize);
        }

        public System.Data.DataSet Certificate_GetWithEmployee(int EmployeeID) {
            return base.Channel.Certificate_GetWithEmployee(EmployeeID);
        }
        
        public System.Data.DataSet Certificate_GetReport(int EmployeeID) {
            return base.Channel.Certificate_GetReport(EmployeeID);
        }
        
        public int Certificate_Insert(HRM.HRMServiceProxy.CertificateInfo eInfo) {
            return base.Channel.Certificate_Insert(eInfo);
        }
        
        public bool Certificate_Update(HRM.HRMServiceProxy.CertificateInfo eInfo) {
            return base.Channel.Certificate_Update(eInfo);
        }
        
        public bool Certificate_UpdateEmployee(int EmployeeID) {
            return base.Channel.Certificate_UpdateEmployee(EmployeeID);
        }
        
        public bool Certificate_Delete(int CertificateID) {
            return base.Channel.Certificate_Delete(CertificateID);
        }
    }
}
