namespace HRM.HRMServiceProxy
{
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class FamilyClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IFamily>, HRM.HRMServiceProxy.IFamily
    {
        
        public FamilyClient()
        {
        }
        
        public FamilyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public FamilyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public FamilyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public FamilyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Data.DataSet Family_GetAll()
        {
            return base.Channel.Family_GetAll();
        }
        
        public System.Data.DataSet Family_GetList(out int ItemCount, int currentPage, int pageSize)
        {
            return base.Channel.Family_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public HRM.HRMServiceProxy.FamilyInfo Family_GetInfo(int FamilyID)
        {
            return base.Channel.Family_GetInfo(FamilyID);
        }
        
        public System.Data.DataSet Family_GetWithEmployee(int EmployeeID)
        {
            return base.Channel.Family_GetWithEmployee(EmployeeID);
        }
        
        public System.Data.DataSet Family_GetWithEmployee1(int EmployeeID)
        {
            return base.Channel.Family_GetWithEmployee1(EmployeeID);
        }
        
        public int Family_Insert(HRM.HRMServiceProxy.FamilyInfo eInfo)
        {
            return base.Channel.Family_Insert(eInfo);
        }
        
        public bool Family_Update(HRM.HRMServiceProxy.FamilyInfo eInfo)
        {
            return base.Channel.Family_Update(eInfo);
        }
        
        public bool Family_UpdateEmployee(int EmployeeID)
        {
            return base.Channel.Family_UpdateEmployee(EmployeeID);
        }
        
        public bool Family_Delete(int EthnicID)
        {
            return base.Channel.Family_Delete(EthnicID);
        }
    }
}
