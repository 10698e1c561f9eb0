namespace HRM.HRMServiceProxy {
    using System.Data;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HeaderClient : System.ServiceModel.ClientBase<IHeader>, IHeader {
        
        public HeaderClient() {
        }
        
        public HeaderClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HeaderClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

		public HeaderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HeaderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Header_GetAll() {
            return base.Channel.Header_GetAll();
        }
        
        public int Header_Using(int HeaderID) {
            return base.Channel.Header_Using(HeaderID);
        }
        
        public HeaderInfo Header_GetInfo(int HeaderID) {
            return base.Channel.Header_GetInfo(HeaderID);
        }
        
        public System.Data.DataSet Header_GetList(out int ItemCount, int currentPage, int pageSize, string _BranchCode, int _Month, int _Year, string _Type) {
            return base.Channel.Header_GetList(out ItemCount, currentPage, pageSize, _BranchCode, _Month, _Year, _Type);
        }
        
        public int Header_Insert(HeaderInfo eInfo) {
            return base.Channel.Header_Insert(eInfo);
        }
        
        public bool Header_Update(HeaderInfo eInfo) {
            return base.Channel.Header_Update(eInfo);
        }
        
        public bool Header_Delete(int HeaderID) {
            return base.Channel.Header_Delete(HeaderID);
        }
        
        public bool Header_DeleteByPeriod(string BrandCode, int Year, int Month, int Period, string Type) {
            return base.Channel.Header_DeleteByPeriod(BrandCode, Year, Month, Period, Type);
        }
        
        public int Header_GetPreDocumentPeroid(string BrandCode, int Year, int Month, int Period, string Type) {
            return base.Channel.Header_GetPreDocumentPeroid(BrandCode, Year, Month, Period, Type);
        }
        
        public bool Header_Exist(int _ID, string BranchCode, System.DateTime _Date, string _SIBookNo, string _FromDate, string _ToDate, string _InsTypeCode) {
            return base.Channel.Header_Exist(_ID, BranchCode, _Date, _SIBookNo, _FromDate, _ToDate, _InsTypeCode);
        }
        
        public bool Header_CheckExist(int _ID, string BranchCode, System.DateTime _Date, int _Month, int _Year, int _Period, string _Type) {
            return base.Channel.Header_CheckExist(_ID, BranchCode, _Date, _Month, _Year, _Period, _Type);
        }
        
        public HeaderInfo Header_GetMaxBymonth(int _Month, int _Year, string _BranchCode, string _Type) {
            return base.Channel.Header_GetMaxBymonth(_Month, _Year, _BranchCode, _Type);
        }
    }
}
