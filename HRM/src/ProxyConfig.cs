/*
 * Builds the WCF client endpoint addresses and a matching binding for the HRM service, all derived
 * from the ServiceAddress setting. Each endpoint is that setting plus a fixed path suffix. It is
 * stored in a public static field that is filled once when the type is initialized and rebuilt
 * only when ReNewAddress is called. GetBinding reads the same setting to choose between a TCP
 * binding and an HTTP binding. After ServiceAddress changes, ReNewAddress must run so that the
 * addresses agree with the binding GetBinding then returns. Proxy settings are read only on the
 * HTTP path.
 */
using System;
using System.Linq;
using System.Xml;
using System.ServiceModel;

namespace HRM
{
    public class ProxyConfig
    {
        /// <summary>
        /// This root address is ServiceAddress verbatim, and every other field appends a path to
        /// the same string. A setting ending in "/" therefore yields a double slash, for example
        /// "x/" becomes "x//HRM_Branch".
        /// </summary>
        public static EndpointAddress MainService = new EndpointAddress(Properties.Settings.Default.ServiceAddress);
        public static EndpointAddress Branch = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Branch");
        public static EndpointAddress Candidate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Candidate");
        public static EndpointAddress CR = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CR");
        public static EndpointAddress CC = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CC");
        public static EndpointAddress CWB = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CWB");
        public static EndpointAddress CFamily = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CFamily");
        public static EndpointAddress CLanguage = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CLanguage");
        public static EndpointAddress CInterview = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CInterview");
        public static EndpointAddress CCriteria = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CCriteria");
        public static EndpointAddress Certificate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Certificate");
        public static EndpointAddress ContractType = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_ContractType");
        public static EndpointAddress Department = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Department");
        public static EndpointAddress Employee = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Employee");
        public static EndpointAddress Ethnic = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Ethnic");
        public static EndpointAddress Family = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Family");
        public static EndpointAddress Grade = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Grade");
        public static EndpointAddress LabourContract = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LabourContract");
        public static EndpointAddress LabourLanguage = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LabourLanguage");
        public static EndpointAddress Language = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Language");
        public static EndpointAddress MaritalStatus = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MaritalStatus");
        public static EndpointAddress Position = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Position");
        public static EndpointAddress PositionDetail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_PositionDetail");
        public static EndpointAddress Recruitment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Recruitment");
        public static EndpointAddress Religion = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Religion");
        public static EndpointAddress WorkingBackground = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_WorkingBackground");
        public static EndpointAddress Comment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Comment");
        public static EndpointAddress RewardDiscipline = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_RewardDiscipline");
        public static EndpointAddress CheckTime = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CheckTime");
        public static EndpointAddress Leave = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Leave");
        public static EndpointAddress LeaveWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LeaveWork");
        public static EndpointAddress Shift = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Shift");
        public static EndpointAddress EmployeeShift = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EmployeeShift");
        public static EndpointAddress MarkWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MarkWork");
        public static EndpointAddress Salary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Salary");
        public static EndpointAddress Parameter = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Parameter");
        public static EndpointAddress Pensioner = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Pensioner");
        public static EndpointAddress Premium = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Premium");
        public static EndpointAddress Science = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Science");
        public static EndpointAddress User = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_User");
        public static EndpointAddress RoleRight = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_RoleRight");
        public static EndpointAddress Education = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Education");
        public static EndpointAddress FundSalary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_FundSalary");
        public static EndpointAddress InterestRate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_InterestRate");
        public static EndpointAddress SalaryFund = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SalaryFund");
        public static EndpointAddress AdvancePayment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_AdvancePayment");
        public static EndpointAddress LaterInsurance = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LaterInsurance");
        public static EndpointAddress Award = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Award");
        public static EndpointAddress Holiday = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Holiday");
        public static EndpointAddress Tax = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Tax");
        public static EndpointAddress Visa = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Visa");
        public static EndpointAddress National = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_National");
        public static EndpointAddress ServiceCharge = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_ServiceCharge");
        public static EndpointAddress SCD = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SCD");
        public static EndpointAddress EvaluationCriteria = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EvaluationCriteria");
        public static EndpointAddress MisConduct = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MisConduct");
        public static EndpointAddress LeaveRecord = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LeaveRecord");
        public static EndpointAddress SafetyDevice = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SafetyDevice");
        public static EndpointAddress SalaryAllowance = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SalaryAllowance");
        public static EndpointAddress Level = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Level");
        public static EndpointAddress GradeDetail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_GradeDetail");
        /// <summary>
        /// Mtom is the one suffix without the HRM_ prefix, so it resolves to ServiceAddress +
        /// "/Mtom".
        /// </summary>
        public static EndpointAddress Mtom = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/Mtom");
        public static EndpointAddress Standard = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Standard");
        public static EndpointAddress TypeOfLeaveWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_TypeOfLeaveWork");
        public static EndpointAddress IssueInsBook = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_IssueInsBook");
        public static EndpointAddress EditInsBook = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EditInsBook");
        public static EndpointAddress DoiSo = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_DoiSo");
        public static EndpointAddress Region = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Region");
        public static EndpointAddress Hospital = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Hospital");
        public static EndpointAddress Rate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Rate");
        public static EndpointAddress BasicSalary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_BasicSalary");
        public static EndpointAddress InsType = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_InsType");
        public static EndpointAddress Header = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Header");
        public static EndpointAddress Detail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Detail");
        /// <summary>
        /// Every field declared above must also be assigned in ReNewAddress. A field left out there
        /// keeps the address from type initialization after the setting changes.
        /// </summary>
        public static EndpointAddress UNC = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_UNC");

        /// <summary>
        /// Rebuilds every endpoint from the current ServiceAddress. This is needed because the
        /// field initializers ran only once, so after the setting changes at runtime the fields
        /// still hold the old address until this runs. Each field receives a new EndpointAddress
        /// object, so any reference copied earlier still points at the previous address.
        /// </summary>
        public static void ReNewAddress()
        {
            // The suffixes here must match the initializers exactly. If one is edited in only one
            // place, that endpoint's path changes the first time this method runs.
            MainService = new EndpointAddress(Properties.Settings.Default.ServiceAddress);
            Branch = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Branch");
            Candidate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Candidate");
            CR = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CR");
            CC = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CC");
            CWB = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CWB");
            CFamily = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CFamily");
            CLanguage = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CLanguage");
            CInterview = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CInterview");
            CCriteria = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CCriteria");
            Certificate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Certificate");
            ContractType = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_ContractType");
            Department = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Department");
            Employee = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Employee");
            Ethnic = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Ethnic");
            Family = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Family");
            Grade = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Grade");
            LabourContract = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LabourContract");
            LabourLanguage = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LabourLanguage");
            Language = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Language");
            MaritalStatus = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MaritalStatus");
            Position = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Position");
            PositionDetail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_PositionDetail");
            Recruitment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Recruitment");
            Religion = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Religion");
            WorkingBackground = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_WorkingBackground");
            Comment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Comment");
            RewardDiscipline = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_RewardDiscipline");
            CheckTime = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_CheckTime");
            Leave = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Leave");
            LeaveWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LeaveWork");
            Shift = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Shift");
            EmployeeShift = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EmployeeShift");
            MarkWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MarkWork");
            Salary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Salary");
            Parameter = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Parameter");
            Pensioner = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Pensioner");
            Premium = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Premium");
            Science = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Science");
            User = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_User");
            RoleRight = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_RoleRight");
            Education = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Education");
            FundSalary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_FundSalary");
            InterestRate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_InterestRate");
            SalaryFund = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SalaryFund");
            AdvancePayment = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_AdvancePayment");
            LaterInsurance = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LaterInsurance");
            Award = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Award");
            Holiday = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Holiday");
            Tax = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Tax");
            Visa = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Visa");
            National = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_National");
            ServiceCharge = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_ServiceCharge");
            SCD = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SCD");
            EvaluationCriteria = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EvaluationCriteria");
            MisConduct = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_MisConduct");
            LeaveRecord = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_LeaveRecord");
            SafetyDevice = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SafetyDevice");
            SalaryAllowance = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_SalaryAllowance");
            Level = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Level");
            GradeDetail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_GradeDetail");
            // This assignment also keeps Mtom without the HRM_ prefix, as in its initializer.
            Mtom = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/Mtom");
            Standard = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Standard");
            TypeOfLeaveWork = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_TypeOfLeaveWork");
            IssueInsBook = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_IssueInsBook");
            EditInsBook = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_EditInsBook");
            DoiSo = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_DoiSo");
            // Header and Detail are assigned here rather than in declaration order. The
            // assignments are independent, so their order has no effect.
            Header = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Header");
            Detail = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Detail");
            Region = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Region");
            Hospital = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Hospital");
            Rate = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_Rate");
            BasicSalary = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_BasicSalary");
            InsType = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_InsType");
            UNC = new EndpointAddress(Properties.Settings.Default.ServiceAddress + "/HRM_UNC");
        }

        public static System.ServiceModel.Channels.Binding GetBinding()
        {
            WSHttpBinding binding = new WSHttpBinding();
            NetTcpBinding tcpBinding = new NetTcpBinding();
            // The same value is used for open, close, send and receive on either binding.
            TimeSpan timeout = new TimeSpan(0, 3, 0); // 3 minutes
            if (Properties.Settings.Default.ServiceAddress.Contains("net.tcp://"))
            {
                // Both branches give the binding the same Name, so callers cannot tell them apart
                // by name.
                tcpBinding.Name = "Binding";
                tcpBinding.CloseTimeout = timeout;
                tcpBinding.OpenTimeout = timeout;
                tcpBinding.ReceiveTimeout = timeout;
                tcpBinding.SendTimeout = timeout;
                tcpBinding.TransactionFlow = false; //TransactionFlow set to false (default)
                tcpBinding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                //buffers need to be increased for large requests
                tcpBinding.MaxBufferPoolSize = int.MaxValue;
                // WCF requires MaxBufferSize to equal MaxReceivedMessageSize for buffered TCP
                // transfers. Both are int.MaxValue here (2147483647 bytes), so the requirement
                // holds.
                tcpBinding.MaxBufferSize = int.MaxValue;
                tcpBinding.MaxReceivedMessageSize = int.MaxValue;
                // A new quotas object replaces the defaults. These limits apply while the XML of a
                // received message is read. Exceeding one fails deserialization even though the
                // message size limit is far larger, for example a string longer than 8192
                // characters on this binding.
                tcpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas();
                tcpBinding.ReaderQuotas.MaxDepth = 32;
                tcpBinding.ReaderQuotas.MaxStringContentLength = 8192;
                // MaxArrayLength is 16384 here but int.MaxValue on the HTTP binding. An array or
                // byte[] that reads fine over HTTP can therefore exceed the quota over TCP.
                tcpBinding.ReaderQuotas.MaxArrayLength = 16384;
                tcpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
                tcpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
                // With Mode None, messages are sent without transport or message security. The
                // credential and algorithm settings on the following lines take effect only if
                // Mode is changed to one that uses them.
                tcpBinding.Security.Mode = SecurityMode.None;
                tcpBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
                tcpBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                tcpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
                return tcpBinding;
            }
            else
            {
                // The proxy host and port are read before UseProxy is checked. Convert.ToInt32 on
                // ProxyPort therefore runs on every HTTP call and throws if the value cannot be
                // converted, even when no proxy is used.
                string proxyStr = Properties.Settings.Default.ProxyAddress;
                int proxyPort = Convert.ToInt32(Properties.Settings.Default.ProxyPort);
                binding.Name = "Binding";
                binding.CloseTimeout = timeout;
                binding.OpenTimeout = timeout;
                binding.ReceiveTimeout = timeout;
                binding.SendTimeout = timeout;
                binding.TransactionFlow = false; //TransactionFlow set to false (default)
                // With BypassProxyOnLocal false, requests to local addresses also go through the
                // proxy when one is set.
                binding.BypassProxyOnLocal = false;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
                //buffers need to be increased for large requests
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;
                // Text encoding with UTF-8 must match the service endpoint's encoding for messages
                // to be read on either side.
                binding.MessageEncoding = WSMessageEncoding.Text;
                binding.TextEncoding = System.Text.Encoding.UTF8;
                // WCF rejects an explicit ProxyAddress combined with UseDefaultWebProxy set to
                // true, so the two must stay opposite. When UseProxy is true, the system default
                // proxy is turned off and the ProxyAddress assigned below is used. When UseProxy
                // is false, the system default proxy applies and no ProxyAddress is set.
                binding.UseDefaultWebProxy = !Properties.Settings.Default.UseProxy;
                binding.ReaderQuotas = new XmlDictionaryReaderQuotas();
                binding.ReaderQuotas.MaxDepth = 32;
                binding.ReaderQuotas.MaxStringContentLength = 16384;
                // Arrays are unlimited here while string content is capped at 16384 characters.
                // Large binary payloads therefore pass, but a single text value longer than 16384
                // characters fails to deserialize.
                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = 16384;
                binding.ReaderQuotas.MaxNameTableCharCount = 16384;
                binding.Security.Mode = Properties.Settings.Default.UseProxy ? SecurityMode.None : SecurityMode.None;
                // When UseProxy is true, both the transport and the proxy credential types switch
                // to Windows; otherwise both are None. The proxy type governs authentication to
                // the proxy server itself.
                binding.Security.Transport.ClientCredentialType = Properties.Settings.Default.UseProxy ? HttpClientCredentialType.Windows : HttpClientCredentialType.None;
                binding.Security.Transport.ProxyCredentialType = Properties.Settings.Default.UseProxy ? HttpProxyCredentialType.Windows : HttpProxyCredentialType.None;
                if (Properties.Settings.Default.UseProxy)
                    binding.ProxyAddress = new Uri(string.Format("http://{0}:{1}", proxyStr, proxyPort));
                binding.Security.Transport.Realm = string.Empty;
                binding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                binding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
                // Disabling service-credential negotiation matters only under message security,
                // which Mode None does not apply.
                binding.Security.Message.NegotiateServiceCredential = false;
                return binding;
            }
        }
    }
}
