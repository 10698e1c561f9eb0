namespace HRM.HRMServiceProxy {
    using System.Data;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetailInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public partial class DetailInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal basicSalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int documentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string employeeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime fromDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospitalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insBookNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal medicalDecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal medicalDecreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal medicalIncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal medicalIncreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal medicalRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newAreaFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newBasicFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newJobFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newOverFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal newPositionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldAreaFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldBasicFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldJobFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldOverFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal oldPositionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal socialDecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal socialDecreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal socialIncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal socialIncreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal socialRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool takeCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime toDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int totalMonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unemployedDecreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unemployedDecreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unemployedIncreaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unemployedIncreaseAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal unemployedRateField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BasicSalary {
            get {
                return this.basicSalaryField;
            }
            set {
                if ((this.basicSalaryField.Equals(value) != true)) {
                    this.basicSalaryField = value;
                    this.RaisePropertyChanged("BasicSalary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                if ((this.documentIDField.Equals(value) != true)) {
                    this.documentIDField = value;
                    this.RaisePropertyChanged("DocumentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeCode {
            get {
                return this.employeeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.employeeCodeField, value) != true)) {
                    this.employeeCodeField = value;
                    this.RaisePropertyChanged("EmployeeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FromDate {
            get {
                return this.fromDateField;
            }
            set {
                if ((this.fromDateField.Equals(value) != true)) {
                    this.fromDateField = value;
                    this.RaisePropertyChanged("FromDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HospitalCode {
            get {
                return this.hospitalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.hospitalCodeField, value) != true)) {
                    this.hospitalCodeField = value;
                    this.RaisePropertyChanged("HospitalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsBookNo {
            get {
                return this.insBookNoField;
            }
            set {
                if ((object.ReferenceEquals(this.insBookNoField, value) != true)) {
                    this.insBookNoField = value;
                    this.RaisePropertyChanged("InsBookNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsTypeCode {
            get {
                return this.insTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.insTypeCodeField, value) != true)) {
                    this.insTypeCodeField = value;
                    this.RaisePropertyChanged("InsTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalDecrease {
            get {
                return this.medicalDecreaseField;
            }
            set {
                if ((this.medicalDecreaseField.Equals(value) != true)) {
                    this.medicalDecreaseField = value;
                    this.RaisePropertyChanged("MedicalDecrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalDecreaseAmount {
            get {
                return this.medicalDecreaseAmountField;
            }
            set {
                if ((this.medicalDecreaseAmountField.Equals(value) != true)) {
                    this.medicalDecreaseAmountField = value;
                    this.RaisePropertyChanged("MedicalDecreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalIncrease {
            get {
                return this.medicalIncreaseField;
            }
            set {
                if ((this.medicalIncreaseField.Equals(value) != true)) {
                    this.medicalIncreaseField = value;
                    this.RaisePropertyChanged("MedicalIncrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalIncreaseAmount {
            get {
                return this.medicalIncreaseAmountField;
            }
            set {
                if ((this.medicalIncreaseAmountField.Equals(value) != true)) {
                    this.medicalIncreaseAmountField = value;
                    this.RaisePropertyChanged("MedicalIncreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalRate {
            get {
                return this.medicalRateField;
            }
            set {
                if ((this.medicalRateField.Equals(value) != true)) {
                    this.medicalRateField = value;
                    this.RaisePropertyChanged("MedicalRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewAmount {
            get {
                return this.newAmountField;
            }
            set {
                if ((this.newAmountField.Equals(value) != true)) {
                    this.newAmountField = value;
                    this.RaisePropertyChanged("NewAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewAreaFactor {
            get {
                return this.newAreaFactorField;
            }
            set {
                if ((this.newAreaFactorField.Equals(value) != true)) {
                    this.newAreaFactorField = value;
                    this.RaisePropertyChanged("NewAreaFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewBasicFactor {
            get {
                return this.newBasicFactorField;
            }
            set {
                if ((this.newBasicFactorField.Equals(value) != true)) {
                    this.newBasicFactorField = value;
                    this.RaisePropertyChanged("NewBasicFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewJobFactor {
            get {
                return this.newJobFactorField;
            }
            set {
                if ((this.newJobFactorField.Equals(value) != true)) {
                    this.newJobFactorField = value;
                    this.RaisePropertyChanged("NewJobFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewOverFactor {
            get {
                return this.newOverFactorField;
            }
            set {
                if ((this.newOverFactorField.Equals(value) != true)) {
                    this.newOverFactorField = value;
                    this.RaisePropertyChanged("NewOverFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewPositionFactor {
            get {
                return this.newPositionFactorField;
            }
            set {
                if ((this.newPositionFactorField.Equals(value) != true)) {
                    this.newPositionFactorField = value;
                    this.RaisePropertyChanged("NewPositionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldAmount {
            get {
                return this.oldAmountField;
            }
            set {
                if ((this.oldAmountField.Equals(value) != true)) {
                    this.oldAmountField = value;
                    this.RaisePropertyChanged("OldAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldAreaFactor {
            get {
                return this.oldAreaFactorField;
            }
            set {
                if ((this.oldAreaFactorField.Equals(value) != true)) {
                    this.oldAreaFactorField = value;
                    this.RaisePropertyChanged("OldAreaFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldBasicFactor {
            get {
                return this.oldBasicFactorField;
            }
            set {
                if ((this.oldBasicFactorField.Equals(value) != true)) {
                    this.oldBasicFactorField = value;
                    this.RaisePropertyChanged("OldBasicFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldJobFactor {
            get {
                return this.oldJobFactorField;
            }
            set {
                if ((this.oldJobFactorField.Equals(value) != true)) {
                    this.oldJobFactorField = value;
                    this.RaisePropertyChanged("OldJobFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldOverFactor {
            get {
                return this.oldOverFactorField;
            }
            set {
                if ((this.oldOverFactorField.Equals(value) != true)) {
                    this.oldOverFactorField = value;
                    this.RaisePropertyChanged("OldOverFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OldPositionFactor {
            get {
                return this.oldPositionFactorField;
            }
            set {
                if ((this.oldPositionFactorField.Equals(value) != true)) {
                    this.oldPositionFactorField = value;
                    this.RaisePropertyChanged("OldPositionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.regionCodeField, value) != true)) {
                    this.regionCodeField = value;
                    this.RaisePropertyChanged("RegionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialDecrease {
            get {
                return this.socialDecreaseField;
            }
            set {
                if ((this.socialDecreaseField.Equals(value) != true)) {
                    this.socialDecreaseField = value;
                    this.RaisePropertyChanged("SocialDecrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialDecreaseAmount {
            get {
                return this.socialDecreaseAmountField;
            }
            set {
                if ((this.socialDecreaseAmountField.Equals(value) != true)) {
                    this.socialDecreaseAmountField = value;
                    this.RaisePropertyChanged("SocialDecreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialIncrease {
            get {
                return this.socialIncreaseField;
            }
            set {
                if ((this.socialIncreaseField.Equals(value) != true)) {
                    this.socialIncreaseField = value;
                    this.RaisePropertyChanged("SocialIncrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialIncreaseAmount {
            get {
                return this.socialIncreaseAmountField;
            }
            set {
                if ((this.socialIncreaseAmountField.Equals(value) != true)) {
                    this.socialIncreaseAmountField = value;
                    this.RaisePropertyChanged("SocialIncreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialRate {
            get {
                return this.socialRateField;
            }
            set {
                if ((this.socialRateField.Equals(value) != true)) {
                    this.socialRateField = value;
                    this.RaisePropertyChanged("SocialRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                if ((this.statusField.Equals(value) != true)) {
                    this.statusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TakeCard {
            get {
                return this.takeCardField;
            }
            set {
                if ((this.takeCardField.Equals(value) != true)) {
                    this.takeCardField = value;
                    this.RaisePropertyChanged("TakeCard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ToDate {
            get {
                return this.toDateField;
            }
            set {
                if ((this.toDateField.Equals(value) != true)) {
                    this.toDateField = value;
                    this.RaisePropertyChanged("ToDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMonth {
            get {
                return this.totalMonthField;
            }
            set {
                if ((this.totalMonthField.Equals(value) != true)) {
                    this.totalMonthField = value;
                    this.RaisePropertyChanged("TotalMonth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                if ((object.ReferenceEquals(this.typeField, value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedDecrease {
            get {
                return this.unemployedDecreaseField;
            }
            set {
                if ((this.unemployedDecreaseField.Equals(value) != true)) {
                    this.unemployedDecreaseField = value;
                    this.RaisePropertyChanged("UnemployedDecrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedDecreaseAmount {
            get {
                return this.unemployedDecreaseAmountField;
            }
            set {
                if ((this.unemployedDecreaseAmountField.Equals(value) != true)) {
                    this.unemployedDecreaseAmountField = value;
                    this.RaisePropertyChanged("UnemployedDecreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedIncrease {
            get {
                return this.unemployedIncreaseField;
            }
            set {
                if ((this.unemployedIncreaseField.Equals(value) != true)) {
                    this.unemployedIncreaseField = value;
                    this.RaisePropertyChanged("UnemployedIncrease");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedIncreaseAmount {
            get {
                return this.unemployedIncreaseAmountField;
            }
            set {
                if ((this.unemployedIncreaseAmountField.Equals(value) != true)) {
                    this.unemployedIncreaseAmountField = value;
                    this.RaisePropertyChanged("UnemployedIncreaseAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedRate {
            get {
                return this.unemployedRateField;
            }
            set {
                if ((this.unemployedRateField.Equals(value) != true)) {
                    this.unemployedRateField = value;
                    this.RaisePropertyChanged("UnemployedRate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UNCInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public class UNCInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string branchCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string contentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string discriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int monthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string quaterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int yearField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchCode {
            get {
                return this.branchCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.branchCodeField, value) != true)) {
                    this.branchCodeField = value;
                    this.RaisePropertyChanged("BranchCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                if ((object.ReferenceEquals(this.contentField, value) != true)) {
                    this.contentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                if ((this.dateField.Equals(value) != true)) {
                    this.dateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Discription {
            get {
                return this.discriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.discriptionField, value) != true)) {
                    this.discriptionField = value;
                    this.RaisePropertyChanged("Discription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Month {
            get {
                return this.monthField;
            }
            set {
                if ((this.monthField.Equals(value) != true)) {
                    this.monthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string No {
            get {
                return this.noField;
            }
            set {
                if ((object.ReferenceEquals(this.noField, value) != true)) {
                    this.noField = value;
                    this.RaisePropertyChanged("No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Quater {
            get {
                return this.quaterField;
            }
            set {
                if ((object.ReferenceEquals(this.quaterField, value) != true)) {
                    this.quaterField = value;
                    this.RaisePropertyChanged("Quater");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Year {
            get {
                return this.yearField;
            }
            set {
                if ((this.yearField.Equals(value) != true)) {
                    this.yearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MainServiceClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IMainService>, HRM.HRMServiceProxy.IMainService {

        public MainServiceClient() {
        }
        
        public MainServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MainServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MainServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MainServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Query(string query1) {
            return base.Channel.Query(query1);
        }

        public bool ExecuteQuery(string query) {
            return base.Channel.ExecuteQuery(query);
        }

        public System.Data.DataSet Employee_GetListForExcel(int branchID, int departmentID) {
            return base.Channel.Employee_GetListForExcel(branchID, departmentID);
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GradeDetailClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.IGradeDetail>, HRM.HRMServiceProxy.IGradeDetail {

        public GradeDetailClient() {
        }
        
        public GradeDetailClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GradeDetailClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GradeDetailClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GradeDetailClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GradeDetail_GetAll() {
            return base.Channel.GradeDetail_GetAll();
        }

        public int GradeDetail_Using(int GradeDetailID) {
            return base.Channel.GradeDetail_Using(GradeDetailID);
        }
        
        public HRM.HRMServiceProxy.GradeDetailInfo GradeDetail_GetInfo(int GradeDetailID) {
            return base.Channel.GradeDetail_GetInfo(GradeDetailID);
        }
        
        public System.Data.DataSet GradeDetail_GetAmount(int _GradeID, int _Level) {
            return base.Channel.GradeDetail_GetAmount(_GradeID, _Level);
        }
        
        public System.Data.DataSet GradeDetail_GetList(out int ItemCount, string branchcode, int currentPage, int pageSize, string keyWord, string orderBy, string orderDirection) {
            return base.Channel.GradeDetail_GetList(out ItemCount, branchcode, currentPage, pageSize, keyWord, orderBy, orderDirection);
        }
        
        public int GradeDetail_Insert(HRM.HRMServiceProxy.GradeDetailInfo eInfo) {
            return base.Channel.GradeDetail_Insert(eInfo);
        }
        
        public bool GradeDetail_Update(HRM.HRMServiceProxy.GradeDetailInfo eInfo) {
            return base.Channel.GradeDetail_Update(eInfo);
        }
        
        public bool GradeDetail_Delete(int GradeDetailID) {
            return base.Channel.GradeDetail_Delete(GradeDetailID);
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LevelClient : System.ServiceModel.ClientBase<HRM.HRMServiceProxy.ILevel>, HRM.HRMServiceProxy.ILevel {

        public LevelClient() {
        }
        
        public LevelClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LevelClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LevelClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LevelClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet Level_GetAll() {
            return base.Channel.Level_GetAll();
        }

        public int Level_Using(int LevelID) {
            return base.Channel.Level_Using(LevelID);
        }
        
        public System.Data.DataSet Level_GetByGrade(int GradeID) {
            return base.Channel.Level_GetByGrade(GradeID);
        }
        
        public HRM.HRMServiceProxy.LevelInfo Level_GetInfo(int LevelID) {
            return base.Channel.Level_GetInfo(LevelID);
        }
        
        public System.Data.DataSet Level_GetList(out int ItemCount, int currentPage, int pageSize) {
            return base.Channel.Level_GetList(out ItemCount, currentPage, pageSize);
        }
        
        public int Level_Insert(HRM.HRMServiceProxy.LevelInfo eInfo) {
            return base.Channel.Level_Insert(eInfo);
        }
        
        public bool Level_Update(HRM.HRMServiceProxy.LevelInfo eInfo) {
            return base.Channel.Level_Update(eInfo);
        }
        
        public bool Level_Delete(int LevelID) {
            return base.Channel.Level_Delete(LevelID);
        }
    }
}
