namespace TeldaTia.ObviRen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ConsentsExpiringCards {
        
        private string acctHolderFirstNameField;
        
        private int acctHolderIDField;

        private bool acctHolderIDFieldSpecified;
        
        private string acctHolderLastNameField;
        
        private string acctNoField;
        
        private System.DateTime cardExpDateField;

        private bool cardExpDateFieldSpecified;

        private string cardExpDateMMYYField;
        
        private string consentTypeField;
        
        private string createdByField;
        
        private string createdByOriginField;
        
        private System.DateTime createdOnField;

        private bool createdOnFieldSpecified;

        private int custIDField;

        private bool custIDFieldSpecified;
        
        private string customerRefIDField;
        
        private System.DateTime endDateField;

        private bool endDateFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private bool isEnabledField;

        private bool isEnabledFieldSpecified;

        private int merchIDField;

        private bool merchIDFieldSpecified;

        private System.DateTime modifiedOnField;

        private bool modifiedOnFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private System.DateTime startDateField;

        private bool startDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctHolderFirstName {
            get {
                return this.acctHolderFirstNameField;
            }
            set {
                this.acctHolderFirstNameField = value;
            }
        }
        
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
        public string AcctHolderLastName {
            get {
                return this.acctHolderLastNameField;
            }
            set {
                this.acctHolderLastNameField = value;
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
        
        public System.DateTime CardExpDate {
            get {
                return this.cardExpDateField;
            }
            set {
                this.cardExpDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardExpDateSpecified {
            get {
                return this.cardExpDateFieldSpecified;
            }
            set {
                this.cardExpDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardExpDateMMYY {
            get {
                return this.cardExpDateMMYYField;
            }
            set {
                this.cardExpDateMMYYField = value;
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
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreatedByOrigin {
            get {
                return this.createdByOriginField;
            }
            set {
                this.createdByOriginField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedOnSpecified {
            get {
                return this.createdOnFieldSpecified;
            }
            set {
                this.createdOnFieldSpecified = value;
            }
        }
        
        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustIDSpecified {
            get {
                return this.custIDFieldSpecified;
            }
            set {
                this.custIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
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
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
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
        
        public System.DateTime ModifiedOn {
            get {
                return this.modifiedOnField;
            }
            set {
                this.modifiedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifiedOnSpecified {
            get {
                return this.modifiedOnFieldSpecified;
            }
            set {
                this.modifiedOnFieldSpecified = value;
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
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ConsentsExpiringCardsQryResponse {
        
        private api_ConsentsExpiringCards[] consentsField;
        
        private int errCodeField;

        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;

        private bool functionOkFieldSpecified;

        private int numRecordsField;

        private bool numRecordsFieldSpecified;
        
        private string respMsgField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_ConsentsExpiringCards[] Consents {
            get {
                return this.consentsField;
            }
            set {
                this.consentsField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ConsentRecurringCancelResponse {
        
        private bool cancelSuccessField;

        private bool cancelSuccessFieldSpecified;
        
        private int cancelledConsentIDField;

        private bool cancelledConsentIDFieldSpecified;
        
        private int errCodeField;

        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;

        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        public bool CancelSuccess {
            get {
                return this.cancelSuccessField;
            }
            set {
                this.cancelSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelSuccessSpecified {
            get {
                return this.cancelSuccessFieldSpecified;
            }
            set {
                this.cancelSuccessFieldSpecified = value;
            }
        }
        
        public int CancelledConsentID {
            get {
                return this.cancelledConsentIDField;
            }
            set {
                this.cancelledConsentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelledConsentIDSpecified {
            get {
                return this.cancelledConsentIDFieldSpecified;
            }
            set {
                this.cancelledConsentIDFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ReceiptQryResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string receiptHtmlField;
        
        private string respMsgField;
        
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
        public string ReceiptHtml {
            get {
                return this.receiptHtmlField;
            }
            set {
                this.receiptHtmlField = value;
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
    public class api_ConsentRecurringEditor {
        
        private string customerRefIDField;
        
        private string emailField;
        
        private int expMonthField;

        private bool expMonthFieldSpecified;

        private int expYearField;

        private bool expYearFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private string zipField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public int ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpMonthSpecified {
            get {
                return this.expMonthFieldSpecified;
            }
            set {
                this.expMonthFieldSpecified = value;
            }
        }
        
        public int ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpYearSpecified {
            get {
                return this.expYearFieldSpecified;
            }
            set {
                this.expYearFieldSpecified = value;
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
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ConsentReceiptQryResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string receiptHtmlField;
        
        private string respMsgField;
        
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
        public string ReceiptHtml {
            get {
                return this.receiptHtmlField;
            }
            set {
                this.receiptHtmlField = value;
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
    public class api_ConsentModifyResponse {
        
        private int errCodeField;

        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;

        private bool functionOkFieldSpecified;
        
        private bool modifySuccessField;

        private bool modifySuccessFieldSpecified;
        
        private string respMsgField;
        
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
        
        public bool ModifySuccess {
            get {
                return this.modifySuccessField;
            }
            set {
                this.modifySuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifySuccessSpecified {
            get {
                return this.modifySuccessFieldSpecified;
            }
            set {
                this.modifySuccessFieldSpecified = value;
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
    public class api_ConsentAnnualEditor {
        
        private string customerRefIDField;
        
        private string emailField;
        
        private int expMonthField;
        
        private bool expMonthFieldSpecified;
        
        private int expYearField;
        
        private bool expYearFieldSpecified;
        
        private decimal limitLifeTimeField;
        
        private bool limitLifeTimeFieldSpecified;
        
        private decimal limitPerChargeField;
        
        private bool limitPerChargeFieldSpecified;
        
        private int numDaysField;
        
        private bool numDaysFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private string zipField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public int ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpMonthSpecified {
            get {
                return this.expMonthFieldSpecified;
            }
            set {
                this.expMonthFieldSpecified = value;
            }
        }
        
        public int ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpYearSpecified {
            get {
                return this.expYearFieldSpecified;
            }
            set {
                this.expYearFieldSpecified = value;
            }
        }
        
        public decimal LimitLifeTime {
            get {
                return this.limitLifeTimeField;
            }
            set {
                this.limitLifeTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitLifeTimeSpecified {
            get {
                return this.limitLifeTimeFieldSpecified;
            }
            set {
                this.limitLifeTimeFieldSpecified = value;
            }
        }
        
        public decimal LimitPerCharge {
            get {
                return this.limitPerChargeField;
            }
            set {
                this.limitPerChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitPerChargeSpecified {
            get {
                return this.limitPerChargeFieldSpecified;
            }
            set {
                this.limitPerChargeFieldSpecified = value;
            }
        }
        
        public int NumDays {
            get {
                return this.numDaysField;
            }
            set {
                this.numDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumDaysSpecified {
            get {
                return this.numDaysFieldSpecified;
            }
            set {
                this.numDaysFieldSpecified = value;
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
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class api_ConsentAnnual_APR {
        
        private int idField;
        
        private string consentTypeField;
        
        private string acctMaskField;
        
        private int merchIDField;
        
        private string acctLastNameField;
        
        private string acctFirstNameField;
        
        private string customerRefIDField;
        
        private string rPGUIDField;
        
        private bool isEnabledField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private System.DateTime createdOnField;
        
        private System.DateTime modifiedOnField;
        
        private decimal limitLifeTimeField;
        
        private decimal limitPerChargeField;
        
        private decimal remainingField;
        
        private bool expiredConsentField;
        
        private string cardExpDateField;
        
        private string cardTypeField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ConsentType {
            get {
                return this.consentTypeField;
            }
            set {
                this.consentTypeField = value;
            }
        }
        
        public string AcctMask {
            get {
                return this.acctMaskField;
            }
            set {
                this.acctMaskField = value;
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
        
        public string AcctLastName {
            get {
                return this.acctLastNameField;
            }
            set {
                this.acctLastNameField = value;
            }
        }
        
        public string AcctFirstName {
            get {
                return this.acctFirstNameField;
            }
            set {
                this.acctFirstNameField = value;
            }
        }
        
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
            }
        }
        
        public string RPGUID {
            get {
                return this.rPGUIDField;
            }
            set {
                this.rPGUIDField = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public System.DateTime ModifiedOn {
            get {
                return this.modifiedOnField;
            }
            set {
                this.modifiedOnField = value;
            }
        }
        
        public decimal LimitLifeTime {
            get {
                return this.limitLifeTimeField;
            }
            set {
                this.limitLifeTimeField = value;
            }
        }
        
        public decimal LimitPerCharge {
            get {
                return this.limitPerChargeField;
            }
            set {
                this.limitPerChargeField = value;
            }
        }
        
        public decimal Remaining {
            get {
                return this.remainingField;
            }
            set {
                this.remainingField = value;
            }
        }
        
        public bool ExpiredConsent {
            get {
                return this.expiredConsentField;
            }
            set {
                this.expiredConsentField = value;
            }
        }
        
        public string CardExpDate {
            get {
                return this.cardExpDateField;
            }
            set {
                this.cardExpDateField = value;
            }
        }

        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class api_ConsentAnnualAprQryResponse {
        
        private bool functionOkField;
        
        private string respMsgField;
        
        private string errMsgField;
        
        private int errCodeField;
        
        private int numRecordsField;
        
        private api_ConsentAnnual_APR[] consentsField;
        
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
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
        
        public int NumRecords {
            get {
                return this.numRecordsField;
            }
            set {
                this.numRecordsField = value;
            }
        }
        
        public api_ConsentAnnual_APR[] Consents {
            get {
                return this.consentsField;
            }
            set {
                this.consentsField = value;
            }
        }
    }
}
