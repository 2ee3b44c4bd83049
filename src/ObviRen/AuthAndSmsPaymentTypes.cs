namespace TeldaTia.ObviRen {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_AuthResponse {
        
        private bool authSuccessField;
        
        private bool authSuccessFieldSpecified;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private api_MerchantInfo[] merchantListField;
        
        private string respMsgField;
        
        private string sessKeyField;
        
        private api_AuthUser thisUserField;
        
        public bool AuthSuccess {
            get {
                return this.authSuccessField;
            }
            set {
                this.authSuccessField = value;
            }
        }
        [XmlIgnore()]
        public bool AuthSuccessSpecified {
            get {
                return this.authSuccessFieldSpecified;
            }
            set {
                this.authSuccessFieldSpecified = value;
            }
        }

        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        [XmlIgnore()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        [XmlIgnore()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [XmlArray(IsNullable=true)]
        public api_MerchantInfo[] MerchantList {
            get {
                return this.merchantListField;
            }
            set {
                this.merchantListField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string SessKey {
            get {
                return this.sessKeyField;
            }
            set {
                this.sessKeyField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public api_AuthUser ThisUser {
            get {
                return this.thisUserField;
            }
            set {
                this.thisUserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_MerchantInfo {
        
        private string addressField;
        
        private string descripField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string locationField;
        
        private string termIDField;
        
        [XmlElement(IsNullable=true)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Descrip {
            get {
                return this.descripField;
            }
            set {
                this.descripField = value;
            }
        }
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        [XmlIgnore()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string TermID {
            get {
                return this.termIDField;
            }
            set {
                this.termIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_SMSPaymentResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        [XmlIgnore()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        [XmlIgnore()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_SMSPayment {
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private System.DateTime dueOnField;
        
        private bool dueOnFieldSpecified;
        
        private string eINDEXField;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private string messageBodyField;
        
        private string messageTypeField;
        
        private api_Person personField;
        
        private string rPGUIDField;
        
        private string redirectURLField;

        private string refIDField;

        private int tXIDField;
        
        private bool tXIDFieldSpecified;
        
        private string wTypeField;
        
        private string widgetURLField;
        
        public int AcctHolderID {
            get {
                return this.acctHolderIDField;
            }
            set {
                this.acctHolderIDField = value;
            }
        }
        [XmlIgnore()]
        public bool AcctHolderIDSpecified {
            get {
                return this.acctHolderIDFieldSpecified;
            }
            set {
                this.acctHolderIDFieldSpecified = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        [XmlIgnore()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        public int ConsentID {
            get {
                return this.consentIDField;
            }
            set {
                this.consentIDField = value;
            }
        }
        [XmlIgnore()]
        public bool ConsentIDSpecified {
            get {
                return this.consentIDFieldSpecified;
            }
            set {
                this.consentIDFieldSpecified = value;
            }
        }
        
        public System.DateTime DueOn {
            get {
                return this.dueOnField;
            }
            set {
                this.dueOnField = value;
            }
        }
        [XmlIgnore()]
        public bool DueOnSpecified {
            get {
                return this.dueOnFieldSpecified;
            }
            set {
                this.dueOnFieldSpecified = value;
            }
        }

        [XmlElement(IsNullable=true)]
        public string EINDEX {
            get {
                return this.eINDEXField;
            }
            set {
                this.eINDEXField = value;
            }
        }
        
        public int MerchID {
            get {
                return this.merchIDField;
            }
            set {
                this.merchIDField = value;
            }
        }
        [XmlIgnore()]
        public bool MerchIDSpecified {
            get {
                return this.merchIDFieldSpecified;
            }
            set {
                this.merchIDFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string MessageBody {
            get {
                return this.messageBodyField;
            }
            set {
                this.messageBodyField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public api_Person Person {
            get {
                return this.personField;
            }
            set {
                this.personField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RPGUID {
            get {
                return this.rPGUIDField;
            }
            set {
                this.rPGUIDField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RedirectURL {
            get {
                return this.redirectURLField;
            }
            set {
                this.redirectURLField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string RefID {
            get {
                return this.refIDField;
            }
            set {
                this.refIDField = value;
            }
        }
        
        public int TXID {
            get {
                return this.tXIDField;
            }
            set {
                this.tXIDField = value;
            }
        }
        [XmlIgnore()]
        public bool TXIDSpecified {
            get {
                return this.tXIDFieldSpecified;
            }
            set {
                this.tXIDFieldSpecified = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string WType {
            get {
                return this.wTypeField;
            }
            set {
                this.wTypeField = value;
            }
        }
        
        [XmlElement(IsNullable=true)]
        public string WidgetURL {
            get {
                return this.widgetURLField;
            }
            set {
                this.widgetURLField = value;
            }
        }
    }
}
