namespace HRM.HRMServiceProxy {
    /// <summary>
    /// Thông tin tiền lương
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalaryInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public class SalaryInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AdvanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AwardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BasicFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BasicSalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CompanyFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CompanyLunchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CompanySalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EmployeeMedicalIncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EmployeeSocialIncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncomeTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LaterSalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MedicalIncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OtherDeductionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OtherResponseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverSeniorityAllowanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverSeniorityFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PositionAllowanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PositionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ProbationFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ResponseFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ResponseSalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SeniorityAllowanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SeniorityFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SocialIncField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TelephoneCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalDateOutWorkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalDateWorkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalLeavePaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalLeaveUnPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TradeUnionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal UnemployedInsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal UnemployedInsCompanyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Tạm ứng
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Advance {
            get {
                return this.AdvanceField;
            }
            set {
                if ((this.AdvanceField.Equals(value) != true)) {
                    this.AdvanceField = value;
                    this.RaisePropertyChanged("Advance");
                }
            }
        }
        
        /// <summary>
        /// Thưởng
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Award {
            get {
                return this.AwardField;
            }
            set {
                if ((this.AwardField.Equals(value) != true)) {
                    this.AwardField = value;
                    this.RaisePropertyChanged("Award");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BasicFactor {
            get {
                return this.BasicFactorField;
            }
            set {
                if ((this.BasicFactorField.Equals(value) != true)) {
                    this.BasicFactorField = value;
                    this.RaisePropertyChanged("BasicFactor");
                }
            }
        }
        
        /// <summary>
        /// Lương Cơ bản
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BasicSalary {
            get {
                return this.BasicSalaryField;
            }
            set {
                if ((this.BasicSalaryField.Equals(value) != true)) {
                    this.BasicSalaryField = value;
                    this.RaisePropertyChanged("BasicSalary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CompanyFactor {
            get {
                return this.CompanyFactorField;
            }
            set {
                if ((this.CompanyFactorField.Equals(value) != true)) {
                    this.CompanyFactorField = value;
                    this.RaisePropertyChanged("CompanyFactor");
                }
            }
        }
        
        /// <summary>
        /// Tiền ăn ca công ty chi trả
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CompanyLunch {
            get {
                return this.CompanyLunchField;
            }
            set {
                if ((this.CompanyLunchField.Equals(value) != true)) {
                    this.CompanyLunchField = value;
                    this.RaisePropertyChanged("CompanyLunch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CompanySalary {
            get {
                return this.CompanySalaryField;
            }
            set {
                if ((this.CompanySalaryField.Equals(value) != true)) {
                    this.CompanySalaryField = value;
                    this.RaisePropertyChanged("CompanySalary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                if ((this.EmployeeIDField.Equals(value) != true)) {
                    this.EmployeeIDField = value;
                    this.RaisePropertyChanged("EmployeeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EmployeeMedicalInc {
            get {
                return this.EmployeeMedicalIncField;
            }
            set {
                if ((this.EmployeeMedicalIncField.Equals(value) != true)) {
                    this.EmployeeMedicalIncField = value;
                    this.RaisePropertyChanged("EmployeeMedicalInc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EmployeeSocialInc {
            get {
                return this.EmployeeSocialIncField;
            }
            set {
                if ((this.EmployeeSocialIncField.Equals(value) != true)) {
                    this.EmployeeSocialIncField = value;
                    this.RaisePropertyChanged("EmployeeSocialInc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Thuế
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IncomeTax {
            get {
                return this.IncomeTaxField;
            }
            set {
                if ((this.IncomeTaxField.Equals(value) != true)) {
                    this.IncomeTaxField = value;
                    this.RaisePropertyChanged("IncomeTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LaterSalary {
            get {
                return this.LaterSalaryField;
            }
            set {
                if ((this.LaterSalaryField.Equals(value) != true)) {
                    this.LaterSalaryField = value;
                    this.RaisePropertyChanged("LaterSalary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MedicalInc {
            get {
                return this.MedicalIncField;
            }
            set {
                if ((this.MedicalIncField.Equals(value) != true)) {
                    this.MedicalIncField = value;
                    this.RaisePropertyChanged("MedicalInc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OtherDeduction {
            get {
                return this.OtherDeductionField;
            }
            set {
                if ((this.OtherDeductionField.Equals(value) != true)) {
                    this.OtherDeductionField = value;
                    this.RaisePropertyChanged("OtherDeduction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OtherResponse {
            get {
                return this.OtherResponseField;
            }
            set {
                if ((this.OtherResponseField.Equals(value) != true)) {
                    this.OtherResponseField = value;
                    this.RaisePropertyChanged("OtherResponse");
                }
            }
        }
        
        /// <summary>
        /// Phụ cấp thêm trên cấp bậc
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OverSeniorityAllowance {
            get {
                return this.OverSeniorityAllowanceField;
            }
            set {
                if ((this.OverSeniorityAllowanceField.Equals(value) != true)) {
                    this.OverSeniorityAllowanceField = value;
                    this.RaisePropertyChanged("OverSeniorityAllowance");
                }
            }
        }
        
        /// <summary>
        /// Hệ số thêm trên cấp bậc
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OverSeniorityFactor {
            get {
                return this.OverSeniorityFactorField;
            }
            set {
                if ((this.OverSeniorityFactorField.Equals(value) != true)) {
                    this.OverSeniorityFactorField = value;
                    this.RaisePropertyChanged("OverSeniorityFactor");
                }
            }
        }
        
        /// <summary>
        /// Số tiền Tăng Ca
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OverTime {
            get {
                return this.OverTimeField;
            }
            set {
                if ((this.OverTimeField.Equals(value) != true)) {
                    this.OverTimeField = value;
                    this.RaisePropertyChanged("OverTime");
                }
            }
        }
        
        /// <summary>
        /// Phụ cấp chức vụ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PositionAllowance {
            get {
                return this.PositionAllowanceField;
            }
            set {
                if ((this.PositionAllowanceField.Equals(value) != true)) {
                    this.PositionAllowanceField = value;
                    this.RaisePropertyChanged("PositionAllowance");
                }
            }
        }
        
        /// <summary>
        /// Hệ số chức vụ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PositionFactor {
            get {
                return this.PositionFactorField;
            }
            set {
                if ((this.PositionFactorField.Equals(value) != true)) {
                    this.PositionFactorField = value;
                    this.RaisePropertyChanged("PositionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProbationFactor {
            get {
                return this.ProbationFactorField;
            }
            set {
                if ((this.ProbationFactorField.Equals(value) != true)) {
                    this.ProbationFactorField = value;
                    this.RaisePropertyChanged("ProbationFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ResponseFactor {
            get {
                return this.ResponseFactorField;
            }
            set {
                if ((this.ResponseFactorField.Equals(value) != true)) {
                    this.ResponseFactorField = value;
                    this.RaisePropertyChanged("ResponseFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ResponseSalary {
            get {
                return this.ResponseSalaryField;
            }
            set {
                if ((this.ResponseSalaryField.Equals(value) != true)) {
                    this.ResponseSalaryField = value;
                    this.RaisePropertyChanged("ResponseSalary");
                }
            }
        }
        
        /// <summary>
        /// Tiền phụ cấp trên cấp bậc
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SeniorityAllowance {
            get {
                return this.SeniorityAllowanceField;
            }
            set {
                if ((this.SeniorityAllowanceField.Equals(value) != true)) {
                    this.SeniorityAllowanceField = value;
                    this.RaisePropertyChanged("SeniorityAllowance");
                }
            }
        }
        
        /// <summary>
        /// Hệ số trên cấp bậc
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SeniorityFactor {
            get {
                return this.SeniorityFactorField;
            }
            set {
                if ((this.SeniorityFactorField.Equals(value) != true)) {
                    this.SeniorityFactorField = value;
                    this.RaisePropertyChanged("SeniorityFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SocialInc {
            get {
                return this.SocialIncField;
            }
            set {
                if ((this.SocialIncField.Equals(value) != true)) {
                    this.SocialIncField = value;
                    this.RaisePropertyChanged("SocialInc");
                }
            }
        }
        
        /// <summary>
        /// Chi phí điện thoại
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TelephoneCost {
            get {
                return this.TelephoneCostField;
            }
            set {
                if ((this.TelephoneCostField.Equals(value) != true)) {
                    this.TelephoneCostField = value;
                    this.RaisePropertyChanged("TelephoneCost");
                }
            }
        }
        
        /// <summary>
        /// Số ngày đi làm tại nơi khác
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalDateOutWork {
            get {
                return this.TotalDateOutWorkField;
            }
            set {
                if ((this.TotalDateOutWorkField.Equals(value) != true)) {
                    this.TotalDateOutWorkField = value;
                    this.RaisePropertyChanged("TotalDateOutWork");
                }
            }
        }
        
        /// <summary>
        /// Ngày công (Số ngày làm việc trong tháng)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalDateWork {
            get {
                return this.TotalDateWorkField;
            }
            set {
                if ((this.TotalDateWorkField.Equals(value) != true)) {
                    this.TotalDateWorkField = value;
                    this.RaisePropertyChanged("TotalDateWork");
                }
            }
        }
        
        /// <summary>
        /// Tổng số ngày nghỉ phép có lương
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalLeavePaid {
            get {
                return this.TotalLeavePaidField;
            }
            set {
                if ((this.TotalLeavePaidField.Equals(value) != true)) {
                    this.TotalLeavePaidField = value;
                    this.RaisePropertyChanged("TotalLeavePaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalLeaveUnPaid {
            get {
                return this.TotalLeaveUnPaidField;
            }
            set {
                if ((this.TotalLeaveUnPaidField.Equals(value) != true)) {
                    this.TotalLeaveUnPaidField = value;
                    this.RaisePropertyChanged("TotalLeaveUnPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TradeUnion {
            get {
                return this.TradeUnionField;
            }
            set {
                if ((this.TradeUnionField.Equals(value) != true)) {
                    this.TradeUnionField = value;
                    this.RaisePropertyChanged("TradeUnion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedIns {
            get {
                return this.UnemployedInsField;
            }
            set {
                if ((this.UnemployedInsField.Equals(value) != true)) {
                    this.UnemployedInsField = value;
                    this.RaisePropertyChanged("UnemployedIns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnemployedInsCompany {
            get {
                return this.UnemployedInsCompanyField;
            }
            set {
                if ((this.UnemployedInsCompanyField.Equals(value) != true)) {
                    this.UnemployedInsCompanyField = value;
                    this.RaisePropertyChanged("UnemployedInsCompany");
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

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParameterInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public class ParameterInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PremiumInfo", Namespace="http://HRMService")]
    [System.SerializableAttribute()]
    public class PremiumInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AreaFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BasicFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BasicSalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FromDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsInitialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MonthNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OverSeniorityFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PositionFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SIBookNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SalaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SeniorityFactorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ToDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkUnitField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AreaFactor {
            get {
                return this.AreaFactorField;
            }
            set {
                if ((this.AreaFactorField.Equals(value) != true)) {
                    this.AreaFactorField = value;
                    this.RaisePropertyChanged("AreaFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BasicFactor {
            get {
                return this.BasicFactorField;
            }
            set {
                if ((this.BasicFactorField.Equals(value) != true)) {
                    this.BasicFactorField = value;
                    this.RaisePropertyChanged("BasicFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BasicSalary {
            get {
                return this.BasicSalaryField;
            }
            set {
                if ((this.BasicSalaryField.Equals(value) != true)) {
                    this.BasicSalaryField = value;
                    this.RaisePropertyChanged("BasicSalary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateVal {
            get {
                return this.DateValField;
            }
            set {
                if ((this.DateValField.Equals(value) != true)) {
                    this.DateValField = value;
                    this.RaisePropertyChanged("DateVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this.EmployeeIDField;
            }
            set {
                if ((this.EmployeeIDField.Equals(value) != true)) {
                    this.EmployeeIDField = value;
                    this.RaisePropertyChanged("EmployeeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FromDate {
            get {
                return this.FromDateField;
            }
            set {
                if ((this.FromDateField.Equals(value) != true)) {
                    this.FromDateField = value;
                    this.RaisePropertyChanged("FromDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsTypeCode {
            get {
                return this.InsTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InsTypeCodeField, value) != true)) {
                    this.InsTypeCodeField = value;
                    this.RaisePropertyChanged("InsTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInitial {
            get {
                return this.IsInitialField;
            }
            set {
                if ((this.IsInitialField.Equals(value) != true)) {
                    this.IsInitialField = value;
                    this.RaisePropertyChanged("IsInitial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job {
            get {
                return this.JobField;
            }
            set {
                if ((object.ReferenceEquals(this.JobField, value) != true)) {
                    this.JobField = value;
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MonthNo {
            get {
                return this.MonthNoField;
            }
            set {
                if ((this.MonthNoField.Equals(value) != true)) {
                    this.MonthNoField = value;
                    this.RaisePropertyChanged("MonthNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OverSeniorityFactor {
            get {
                return this.OverSeniorityFactorField;
            }
            set {
                if ((this.OverSeniorityFactorField.Equals(value) != true)) {
                    this.OverSeniorityFactorField = value;
                    this.RaisePropertyChanged("OverSeniorityFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PositionFactor {
            get {
                return this.PositionFactorField;
            }
            set {
                if ((this.PositionFactorField.Equals(value) != true)) {
                    this.PositionFactorField = value;
                    this.RaisePropertyChanged("PositionFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SIBookNo {
            get {
                return this.SIBookNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SIBookNoField, value) != true)) {
                    this.SIBookNoField = value;
                    this.RaisePropertyChanged("SIBookNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Salary {
            get {
                return this.SalaryField;
            }
            set {
                if ((this.SalaryField.Equals(value) != true)) {
                    this.SalaryField = value;
                    this.RaisePropertyChanged("Salary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SeniorityFactor {
            get {
                return this.SeniorityFactorField;
            }
            set {
                if ((this.SeniorityFactorField.Equals(value) != true)) {
                    this.SeniorityFactorField = value;
                    this.RaisePropertyChanged("SeniorityFactor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ToDate {
            get {
                return this.ToDateField;
            }
            set {
                if ((this.ToDateField.Equals(value) != true)) {
                    this.ToDateField = value;
                    this.RaisePropertyChanged("ToDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeField, value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkName {
            get {
                return this.WorkNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkNameField, value) != true)) {
                    this.WorkNameField = value;
                    this.RaisePropertyChanged("WorkName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkUnit {
            get {
                return this.WorkUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkUnitField, value) != true)) {
                    this.WorkUnitField = value;
                    this.RaisePropertyChanged("WorkUnit");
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
}
