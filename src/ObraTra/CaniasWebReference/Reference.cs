/*
 * Defines a SOAP client proxy built on WCF (System.ServiceModel) that uses the XmlSerializer in
 * RPC/encoded style. Three reply types (LoginResponse, StringResponse, CaniasResponse) carry
 * deserialized results, and every property setter stores its value and then raises
 * PropertyChanged. The CaniasWebService contract declares four operations (login, logout,
 * callService, listServices), each with a blocking form and a Task-returning form.
 * CaniasWebServiceClient implements that contract by handing each call unchanged to the channel
 * that ClientBase supplies. The login reply carries SessionId and SecurityKey fields, and every
 * other operation takes a SessionId parameter, with callService also taking a SecurityKey.
 */
#pragma warning disable 1591

namespace ObraTra.CaniasWebReference {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservice.ias.com")]
    public partial class LoginResponse : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing field for SessionId; it is null until the serializer sets it from the reply or a
        /// caller assigns it.
        /// </summary>
        private string sessionIdField;
        
        private string errorMessageField;
        
        private string contactNumField;
        
        private string encryptionKeyField;
        
        /// <summary>
        /// Value-type field with no IsNullable setting, so Success reads false unless the reply
        /// supplies a value.
        /// </summary>
        private bool successField;
        
        private string securityKeyField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                // Raised on every assignment, even when the new value equals the old one, because
                // no equality check comes first.
                this.RaisePropertyChanged("SessionId");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ContactNum {
            get {
                return this.contactNumField;
            }
            set {
                this.contactNumField = value;
                this.RaisePropertyChanged("ContactNum");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string EncryptionKey {
            get {
                return this.encryptionKeyField;
            }
            set {
                this.encryptionKeyField = value;
                this.RaisePropertyChanged("EncryptionKey");
            }
        }
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
                this.RaisePropertyChanged("Success");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string SecurityKey {
            get {
                return this.securityKeyField;
            }
            set {
                this.securityKeyField = value;
                this.RaisePropertyChanged("SecurityKey");
            }
        }
        
        /// <summary>
        /// Only RaisePropertyChanged fires this event, and each public setter calls it with its own
        /// property name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the setter only stores the value and nothing is raised.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservice.ias.com")]
    public partial class StringResponse : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the text payload of a reply part; nullable in the SOAP mapping, so it may be null
        /// after deserialization.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Backing field for Comressed; as a bool it reads false when not set.
        /// </summary>
        private bool comressedField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        /// <remarks/>
        public bool Comressed {
            get {
                return this.comressedField;
            }
            set {
                this.comressedField = value;
                // The name passed here must match the property name exactly, or data bindings
                // listening for it will not refresh.
                this.RaisePropertyChanged("Comressed");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservice.ias.com")]
    public partial class CaniasResponse : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The three reply parts are separate StringResponse objects, and each one may be null when
        /// the reply marks it nil.
        /// </summary>
        private StringResponse responseField;
        
        private StringResponse extraVariablesField;
        
        private StringResponse messagesField;
        
        /// <summary>
        /// SYSStatus and RequestId are value types with no nil mapping, so they read 0 unless the
        /// reply sets them.
        /// </summary>
        private int sYSStatusField;
        
        /// <summary>
        /// Text that accompanies SYSStatus; it is nullable and may be absent.
        /// </summary>
        private string sYSStatusErrorField;
        
        private int requestIdField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public StringResponse Response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
                this.RaisePropertyChanged("Response");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public StringResponse ExtraVariables {
            get {
                return this.extraVariablesField;
            }
            set {
                this.extraVariablesField = value;
                this.RaisePropertyChanged("ExtraVariables");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public StringResponse Messages {
            get {
                return this.messagesField;
            }
            set {
                this.messagesField = value;
                this.RaisePropertyChanged("Messages");
            }
        }
        
        /// <remarks/>
        public int SYSStatus {
            get {
                return this.sYSStatusField;
            }
            set {
                this.sYSStatusField = value;
                this.RaisePropertyChanged("SYSStatus");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string SYSStatusError {
            get {
                return this.sYSStatusErrorField;
            }
            set {
                this.sYSStatusErrorField = value;
                this.RaisePropertyChanged("SYSStatusError");
            }
        }
        
        /// <remarks/>
        public int RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
                this.RaisePropertyChanged("RequestId");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://webservice.ias.com", ConfigurationName="CaniasWebReference.CaniasWebService")]
    public interface CaniasWebService {
        
        /// <summary>
        /// Action="" sends an empty SOAP action, and ReplyAction="*" accepts a reply whatever its
        /// action. The RPC/encoded format with SupportFaults lets SOAP faults surface as
        /// FaultException instead of being read as a normal reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="loginReturn")]
        LoginResponse login(string Client, string Language, string DBServer, string DBName, string ApplicationServer, string Username, string Password, bool Encrypted, bool Compression, string LCheck, string VKey);
        
        /// <summary>
        /// Task-returning form of login; the Async suffix lets WCF pair it with login as the same
        /// operation, so both produce the same message exchange.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="loginReturn")]
        global::System.Threading.Tasks.Task<LoginResponse> loginAsync(string Client, string Language, string DBServer, string DBName, string ApplicationServer, string Username, string Password, bool Encrypted, bool Compression, string LCheck, string VKey);
        
        /// <summary>
        /// Takes the SessionId from an earlier login reply, and the boolean result is read from the
        /// logoutReturn element.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="logoutReturn")]
        bool logout(string SessionId);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="logoutReturn")]
        global::System.Threading.Tasks.Task<bool> logoutAsync(string SessionId);
        
        /// <summary>
        /// Takes the session and security key from login, a service id, and a Parameters string.
        /// The reply comes back as a CaniasResponse whose Response, ExtraVariables and Messages
        /// parts arrive separately.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="callServiceReturn")]
        CaniasResponse callService(string SessionId, string SecurityKey, string ServiceId, string Parameters, bool Compressed, bool Permanent, string ExtraVariables, int RequestId);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="callServiceReturn")]
        global::System.Threading.Tasks.Task<CaniasResponse> callServiceAsync(string SessionId, string SecurityKey, string ServiceId, string Parameters, bool Compressed, bool Permanent, string ExtraVariables, int RequestId);
        
        /// <summary>
        /// Returns the listServicesReturn element as a string array for the given session.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(Style=global::System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=global::System.ServiceModel.OperationFormatUse.Encoded)]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="listServicesReturn")]
        string[] listServices(string SessionId);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [return: global::System.ServiceModel.MessageParameterAttribute(Name="listServicesReturn")]
        global::System.Threading.Tasks.Task<string[]> listServicesAsync(string SessionId);
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CaniasWebServiceClient : global::System.ServiceModel.ClientBase<CaniasWebService>, CaniasWebService {
        
        /// <summary>
        /// Parameterless constructor: ClientBase looks up the endpoint for this contract in the
        /// application configuration.
        /// </summary>
        public CaniasWebServiceClient() {
        }
        
        /// <summary>
        /// Picks a named endpoint element from configuration when more than one is defined for the
        /// contract.
        /// </summary>
        public CaniasWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the named configuration endpoint but replaces its address with the given string.
        /// </summary>
        public CaniasWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CaniasWebServiceClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client entirely from code, with no configuration lookup, using the given
        /// binding and address.
        /// </summary>
        public CaniasWebServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Every operation in this class forwards straight to base.Channel, which ClientBase
        /// creates on first use. Communication errors and faults therefore surface as exceptions
        /// from these calls.
        /// </summary>
        public LoginResponse login(string Client, string Language, string DBServer, string DBName, string ApplicationServer, string Username, string Password, bool Encrypted, bool Compression, string LCheck, string VKey) {
            return base.Channel.login(Client, Language, DBServer, DBName, ApplicationServer, Username, Password, Encrypted, Compression, LCheck, VKey);
        }
        
        public global::System.Threading.Tasks.Task<LoginResponse> loginAsync(string Client, string Language, string DBServer, string DBName, string ApplicationServer, string Username, string Password, bool Encrypted, bool Compression, string LCheck, string VKey) {
            return base.Channel.loginAsync(Client, Language, DBServer, DBName, ApplicationServer, Username, Password, Encrypted, Compression, LCheck, VKey);
        }
        
        public bool logout(string SessionId) {
            return base.Channel.logout(SessionId);
        }
        
        public global::System.Threading.Tasks.Task<bool> logoutAsync(string SessionId) {
            return base.Channel.logoutAsync(SessionId);
        }
        
        /// <summary>
        /// Parameters are passed through unchanged and in the same order the contract declares.
        /// </summary>
        public CaniasResponse callService(string SessionId, string SecurityKey, string ServiceId, string Parameters, bool Compressed, bool Permanent, string ExtraVariables, int RequestId) {
            return base.Channel.callService(SessionId, SecurityKey, ServiceId, Parameters, Compressed, Permanent, ExtraVariables, RequestId);
        }
        
        public global::System.Threading.Tasks.Task<CaniasResponse> callServiceAsync(string SessionId, string SecurityKey, string ServiceId, string Parameters, bool Compressed, bool Permanent, string ExtraVariables, int RequestId) {
            return base.Channel.callServiceAsync(SessionId, SecurityKey, ServiceId, Parameters, Compressed, Permanent, ExtraVariables, RequestId);
        }
        
        public string[] listServices(string SessionId) {
            return base.Channel.listServices(SessionId);
        }
        
        public global::System.Threading.Tasks.Task<string[]> listServicesAsync(string SessionId) {
            return base.Channel.listServicesAsync(SessionId);
        }
    }
}

#pragma warning restore 1591
