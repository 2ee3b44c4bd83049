namespace TeldaTia.ObviRen {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_RecurringPayment {
        
        private string acctNoField;
        
        private string cardHolderField;
        
        private string cardTypeField;
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private string consentTypeField;
        
        private string errMsgField;
        
        private bool isPartialApprovalField;
        
        private bool isPartialApprovalFieldSpecified;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private decimal paymentAmtField;
        
        private bool paymentAmtFieldSpecified;
        
        private System.DateTime paymentDateField;
        
        private bool paymentDateFieldSpecified;
        
        private int paymentNumField;
        
        private bool paymentNumFieldSpecified;
        
        private string sEQField;
        
        private int schedIDField;
        
        private bool schedIDFieldSpecified;
        
        private int schedNumField;
        
        private bool schedNumFieldSpecified;
        
        private bool txApprovedField;
        
        private bool txApprovedFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        private string txnCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctNo {
            get {
                return this.acctNoField;
            }
            set {
                this.acctNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardHolder {
            get {
                return this.cardHolderField;
            }
            set {
                this.cardHolderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentIDSpecified {
            get {
                return this.consentIDFieldSpecified;
            }
            set {
                this.consentIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsentType {
            get {
                return this.consentTypeField;
            }
            set {
                this.consentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        public bool IsPartialApproval {
            get {
                return this.isPartialApprovalField;
            }
            set {
                this.isPartialApprovalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPartialApprovalSpecified {
            get {
                return this.isPartialApprovalFieldSpecified;
            }
            set {
                this.isPartialApprovalFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerchIDSpecified {
            get {
                return this.merchIDFieldSpecified;
            }
            set {
                this.merchIDFieldSpecified = value;
            }
        }
        
        public decimal PaymentAmt {
            get {
                return this.paymentAmtField;
            }
            set {
                this.paymentAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentAmtSpecified {
            get {
                return this.paymentAmtFieldSpecified;
            }
            set {
                this.paymentAmtFieldSpecified = value;
            }
        }
        
        public System.DateTime PaymentDate {
            get {
                return this.paymentDateField;
            }
            set {
                this.paymentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentDateSpecified {
            get {
                return this.paymentDateFieldSpecified;
            }
            set {
                this.paymentDateFieldSpecified = value;
            }
        }
        
        public int PaymentNum {
            get {
                return this.paymentNumField;
            }
            set {
                this.paymentNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentNumSpecified {
            get {
                return this.paymentNumFieldSpecified;
            }
            set {
                this.paymentNumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SEQ {
            get {
                return this.sEQField;
            }
            set {
                this.sEQField = value;
            }
        }
        
        public int SchedID {
            get {
                return this.schedIDField;
            }
            set {
                this.schedIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedIDSpecified {
            get {
                return this.schedIDFieldSpecified;
            }
            set {
                this.schedIDFieldSpecified = value;
            }
        }
        
        public int SchedNum {
            get {
                return this.schedNumField;
            }
            set {
                this.schedNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedNumSpecified {
            get {
                return this.schedNumFieldSpecified;
            }
            set {
                this.schedNumFieldSpecified = value;
            }
        }
        
        public bool TxApproved {
            get {
                return this.txApprovedField;
            }
            set {
                this.txApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxApprovedSpecified {
            get {
                return this.txApprovedFieldSpecified;
            }
            set {
                this.txApprovedFieldSpecified = value;
            }
        }
        
        public int TxID {
            get {
                return this.txIDField;
            }
            set {
                this.txIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxIDSpecified {
            get {
                return this.txIDFieldSpecified;
            }
            set {
                this.txIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxnCode {
            get {
                return this.txnCodeField;
            }
            set {
                this.txnCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentsProcessScheduledResponse {
        
        private api_RecurringPayment[] approvedPaymentsField;
        
        private api_RecurringPayment[] declinedPaymentsField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numApprovedField;
        
        private bool numApprovedFieldSpecified;
        
        private int numDeclinedField;
        
        private bool numDeclinedFieldSpecified;
        
        private int numPartialAuthsField;
        
        private bool numPartialAuthsFieldSpecified;
        
        private int numProcessedField;
        
        private bool numProcessedFieldSpecified;
        
        private string respMsgField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_RecurringPayment[] ApprovedPayments {
            get {
                return this.approvedPaymentsField;
            }
            set {
                this.approvedPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_RecurringPayment[] DeclinedPayments {
            get {
                return this.declinedPaymentsField;
            }
            set {
                this.declinedPaymentsField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        public int NumApproved {
            get {
                return this.numApprovedField;
            }
            set {
                this.numApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumApprovedSpecified {
            get {
                return this.numApprovedFieldSpecified;
            }
            set {
                this.numApprovedFieldSpecified = value;
            }
        }
        
        public int NumDeclined {
            get {
                return this.numDeclinedField;
            }
            set {
                this.numDeclinedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumDeclinedSpecified {
            get {
                return this.numDeclinedFieldSpecified;
            }
            set {
                this.numDeclinedFieldSpecified = value;
            }
        }
        
        public int NumPartialAuths {
            get {
                return this.numPartialAuthsField;
            }
            set {
                this.numPartialAuthsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumPartialAuthsSpecified {
            get {
                return this.numPartialAuthsFieldSpecified;
            }
            set {
                this.numPartialAuthsFieldSpecified = value;
            }
        }
        
        public int NumProcessed {
            get {
                return this.numProcessedField;
            }
            set {
                this.numProcessedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumProcessedSpecified {
            get {
                return this.numProcessedFieldSpecified;
            }
            set {
                this.numProcessedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
    public partial class api_LodgingCheckInResponse {
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private bool checkinApprovedField;
        
        private bool checkinApprovedFieldSpecified;
        
        private string checkinResponseMsgField;
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private int detailIDField;
        
        private bool detailIDFieldSpecified;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private int stayIDField;
        
        private bool stayIDFieldSpecified;
        
        private bool txApprovedField;
        
        private bool txApprovedFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        public int AcctHolderID {
            get {
                return this.acctHolderIDField;
            }
            set {
                this.acctHolderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctHolderIDSpecified {
            get {
                return this.acctHolderIDFieldSpecified;
            }
            set {
                this.acctHolderIDFieldSpecified = value;
            }
        }
        
        public bool CheckinApproved {
            get {
                return this.checkinApprovedField;
            }
            set {
                this.checkinApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckinApprovedSpecified {
            get {
                return this.checkinApprovedFieldSpecified;
            }
            set {
                this.checkinApprovedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckinResponseMsg {
            get {
                return this.checkinResponseMsgField;
            }
            set {
                this.checkinResponseMsgField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentIDSpecified {
            get {
                return this.consentIDFieldSpecified;
            }
            set {
                this.consentIDFieldSpecified = value;
            }
        }
        
        public int DetailID {
            get {
                return this.detailIDField;
            }
            set {
                this.detailIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetailIDSpecified {
            get {
                return this.detailIDFieldSpecified;
            }
            set {
                this.detailIDFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        public int StayID {
            get {
                return this.stayIDField;
            }
            set {
                this.stayIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StayIDSpecified {
            get {
                return this.stayIDFieldSpecified;
            }
            set {
                this.stayIDFieldSpecified = value;
            }
        }
        
        public bool TxApproved {
            get {
                return this.txApprovedField;
            }
            set {
                this.txApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxApprovedSpecified {
            get {
                return this.txApprovedFieldSpecified;
            }
            set {
                this.txApprovedFieldSpecified = value;
            }
        }
        
        public int TxID {
            get {
                return this.txIDField;
            }
            set {
                this.txIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxIDSpecified {
            get {
                return this.txIDFieldSpecified;
            }
            set {
                this.txIDFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_LodgingCheckInDetails {
        
        private System.DateTime arrivalDateField;

        private bool arrivalDateFieldSpecified;

        private decimal authAmountField;
        
        private bool authAmountFieldSpecified;
        
        private string clientRefIDField;
        
        private string customerDataField;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private string firstNameField;
        
        private string folioField;
        
        private string lastNameField;
        
        private string serviceDescriptionField;
        
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        public decimal AuthAmount {
            get {
                return this.authAmountField;
            }
            set {
                this.authAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthAmountSpecified {
            get {
                return this.authAmountFieldSpecified;
            }
            set {
                this.authAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientRefID {
            get {
                return this.clientRefIDField;
            }
            set {
                this.clientRefIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerData {
            get {
                return this.customerDataField;
            }
            set {
                this.customerDataField = value;
            }
        }
        
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Folio {
            get {
                return this.folioField;
            }
            set {
                this.folioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceDescription {
            get {
                return this.serviceDescriptionField;
            }
            set {
                this.serviceDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(api_LodgingCheckoutResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class IN_TransactionSimpleResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private bool txApprovedField;
        
        private bool txApprovedFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        public bool TxApproved {
            get {
                return this.txApprovedField;
            }
            set {
                this.txApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxApprovedSpecified {
            get {
                return this.txApprovedFieldSpecified;
            }
            set {
                this.txApprovedFieldSpecified = value;
            }
        }
        
        public int TxID {
            get {
                return this.txIDField;
            }
            set {
                this.txIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxIDSpecified {
            get {
                return this.txIDFieldSpecified;
            }
            set {
                this.txIDFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_LodgingCheckoutResponse : IN_TransactionSimpleResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_RecurringScheduleModifyResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private api_RecurringSchedLine scheduledPaymentField;
        
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_RecurringSchedLine ScheduledPayment {
            get {
                return this.scheduledPaymentField;
            }
            set {
                this.scheduledPaymentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_RecurringSchedLine {
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private string acctNoField;
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private string consentTypeField;
        
        private System.DateTime dueOnField;
        
        private bool dueOnFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string lastNameField;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private decimal ofTotalPaymentField;
        
        private bool ofTotalPaymentFieldSpecified;
        
        private int ofTotalPaymentsField;
        
        private bool ofTotalPaymentsFieldSpecified;
        
        private decimal paymentAmtField;
        
        private bool paymentAmtFieldSpecified;
        
        private int paymentNumField;
        
        private bool paymentNumFieldSpecified;
        
        private string periodField;
        
        private string rPGUIDField;
        
        private string rStatusField;
        
        private int schedNumField;
        
        private bool schedNumFieldSpecified;
        
        private int triesField;
        
        private bool triesFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        public int AcctHolderID {
            get {
                return this.acctHolderIDField;
            }
            set {
                this.acctHolderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctHolderIDSpecified {
            get {
                return this.acctHolderIDFieldSpecified;
            }
            set {
                this.acctHolderIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctNo {
            get {
                return this.acctNoField;
            }
            set {
                this.acctNoField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentIDSpecified {
            get {
                return this.consentIDFieldSpecified;
            }
            set {
                this.consentIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsentType {
            get {
                return this.consentTypeField;
            }
            set {
                this.consentTypeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DueOnSpecified {
            get {
                return this.dueOnFieldSpecified;
            }
            set {
                this.dueOnFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerchIDSpecified {
            get {
                return this.merchIDFieldSpecified;
            }
            set {
                this.merchIDFieldSpecified = value;
            }
        }
        
        public decimal OfTotalPayment {
            get {
                return this.ofTotalPaymentField;
            }
            set {
                this.ofTotalPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfTotalPaymentSpecified {
            get {
                return this.ofTotalPaymentFieldSpecified;
            }
            set {
                this.ofTotalPaymentFieldSpecified = value;
            }
        }
        
        public int OfTotalPayments {
            get {
                return this.ofTotalPaymentsField;
            }
            set {
                this.ofTotalPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfTotalPaymentsSpecified {
            get {
                return this.ofTotalPaymentsFieldSpecified;
            }
            set {
                this.ofTotalPaymentsFieldSpecified = value;
            }
        }
        
        public decimal PaymentAmt {
            get {
                return this.paymentAmtField;
            }
            set {
                this.paymentAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentAmtSpecified {
            get {
                return this.paymentAmtFieldSpecified;
            }
            set {
                this.paymentAmtFieldSpecified = value;
            }
        }
        
        public int PaymentNum {
            get {
                return this.paymentNumField;
            }
            set {
                this.paymentNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentNumSpecified {
            get {
                return this.paymentNumFieldSpecified;
            }
            set {
                this.paymentNumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RPGUID {
            get {
                return this.rPGUIDField;
            }
            set {
                this.rPGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RStatus {
            get {
                return this.rStatusField;
            }
            set {
                this.rStatusField = value;
            }
        }
        
        public int SchedNum {
            get {
                return this.schedNumField;
            }
            set {
                this.schedNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedNumSpecified {
            get {
                return this.schedNumFieldSpecified;
            }
            set {
                this.schedNumFieldSpecified = value;
            }
        }
        
        public int Tries {
            get {
                return this.triesField;
            }
            set {
                this.triesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TriesSpecified {
            get {
                return this.triesFieldSpecified;
            }
            set {
                this.triesFieldSpecified = value;
            }
        }
        
        public int TxID {
            get {
                return this.txIDField;
            }
            set {
                this.txIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxIDSpecified {
            get {
                return this.txIDFieldSpecified;
            }
            set {
                this.txIDFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_RecurringScheduleQryResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numRecordsField;
        
        private bool numRecordsFieldSpecified;
        
        private string respMsgField;
        
        private api_RecurringSchedLine[] scheduleField;
        
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        public int NumRecords {
            get {
                return this.numRecordsField;
            }
            set {
                this.numRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumRecordsSpecified {
            get {
                return this.numRecordsFieldSpecified;
            }
            set {
                this.numRecordsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_RecurringSchedLine[] Schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
    }
}
