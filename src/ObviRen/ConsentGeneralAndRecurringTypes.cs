namespace TeldaTia.ObviRen {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentGeneral {
        
        private string acctHolderFirstNameField;
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private string acctHolderLastNameField;
        
        private string acctNoField;
        
        private int authTxIDField;
        
        private bool authTxIDFieldSpecified;
        
        private string consentTypeField;
        
        private string createdByField;
        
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
        
        private string modifiedByField;
        
        private System.DateTime modifiedOnField;
        
        private bool modifiedOnFieldSpecified;
        
        private int numDaysField;
        
        private bool numDaysFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctHolderFirstName {
            get {
                return this.acctHolderFirstNameField;
            }
            set {
                this.acctHolderFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public int AcctHolderID {
            get {
                return this.acctHolderIDField;
            }
            set {
                this.acctHolderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctHolderIDSpecified {
            get {
                return this.acctHolderIDFieldSpecified;
            }
            set {
                this.acctHolderIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctHolderLastName {
            get {
                return this.acctHolderLastNameField;
            }
            set {
                this.acctHolderLastNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctNo {
            get {
                return this.acctNoField;
            }
            set {
                this.acctNoField = value;
            }
        }
        
        /// <remarks/>
        public int AuthTxID {
            get {
                return this.authTxIDField;
            }
            set {
                this.authTxIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthTxIDSpecified {
            get {
                return this.authTxIDFieldSpecified;
            }
            set {
                this.authTxIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConsentType {
            get {
                return this.consentTypeField;
            }
            set {
                this.consentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedOnSpecified {
            get {
                return this.createdOnFieldSpecified;
            }
            set {
                this.createdOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustIDSpecified {
            get {
                return this.custIDFieldSpecified;
            }
            set {
                this.custIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MerchID {
            get {
                return this.merchIDField;
            }
            set {
                this.merchIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerchIDSpecified {
            get {
                return this.merchIDFieldSpecified;
            }
            set {
                this.merchIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ModifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifiedOn {
            get {
                return this.modifiedOnField;
            }
            set {
                this.modifiedOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifiedOnSpecified {
            get {
                return this.modifiedOnFieldSpecified;
            }
            set {
                this.modifiedOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumDays {
            get {
                return this.numDaysField;
            }
            set {
                this.numDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumDaysSpecified {
            get {
                return this.numDaysFieldSpecified;
            }
            set {
                this.numDaysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RPGUID {
            get {
                return this.rPGUIDField;
            }
            set {
                this.rPGUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentGeneralQryResponse {
        
        private api_ConsentGeneral[] consentsField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numRecordsField;
        
        private bool numRecordsFieldSpecified;
        
        private string respMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_ConsentGeneral[] Consents {
            get {
                return this.consentsField;
            }
            set {
                this.consentsField = value;
            }
        }
        
        /// <remarks/>
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumRecords {
            get {
                return this.numRecordsField;
            }
            set {
                this.numRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumRecordsSpecified {
            get {
                return this.numRecordsFieldSpecified;
            }
            set {
                this.numRecordsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentRecurringQryResponse {
        
        private api_ConsentRecurring[] consentsField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numRecordsField;
        
        private bool numRecordsFieldSpecified;
        
        private string respMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_ConsentRecurring[] Consents {
            get {
                return this.consentsField;
            }
            set {
                this.consentsField = value;
            }
        }
        
        /// <remarks/>
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumRecords {
            get {
                return this.numRecordsField;
            }
            set {
                this.numRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumRecordsSpecified {
            get {
                return this.numRecordsFieldSpecified;
            }
            set {
                this.numRecordsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentRecurring {
        
        private string acctHolderFirstNameField;
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private string acctHolderLastNameField;
        
        private string acctNoField;
        
        private int authTxIDField;
        
        private bool authTxIDFieldSpecified;
        
        private string createdByField;
        
        private System.DateTime createdOnField;
        
        private bool createdOnFieldSpecified;
        
        private int custIDField;
        
        private bool custIDFieldSpecified;
        
        private string custRefIDField;
        
        private System.DateTime endDateField;
        
        private bool endDateFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private string modifiedByField;
        
        private System.DateTime modifiedOnField;
        
        private bool modifiedOnFieldSpecified;
        
        private decimal rAmtPaidSoFarField;
        
        private bool rAmtPaidSoFarFieldSpecified;
        
        private decimal rLastPaymentAmtField;
        
        private bool rLastPaymentAmtFieldSpecified;
        
        private int rNumPaymentsField;
        
        private bool rNumPaymentsFieldSpecified;
        
        private string rPGUIDField;
        
        private decimal rPaymentAmtField;
        
        private bool rPaymentAmtFieldSpecified;
        
        private string rPeriodField;
        
        private decimal rTotalAmtField;
        
        private bool rTotalAmtFieldSpecified;
        
        private string serviceDescripField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctHolderFirstName {
            get {
                return this.acctHolderFirstNameField;
            }
            set {
                this.acctHolderFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public int AcctHolderID {
            get {
                return this.acctHolderIDField;
            }
            set {
                this.acctHolderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctHolderIDSpecified {
            get {
                return this.acctHolderIDFieldSpecified;
            }
            set {
                this.acctHolderIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctHolderLastName {
            get {
                return this.acctHolderLastNameField;
            }
            set {
                this.acctHolderLastNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctNo {
            get {
                return this.acctNoField;
            }
            set {
                this.acctNoField = value;
            }
        }
        
        /// <remarks/>
        public int AuthTxID {
            get {
                return this.authTxIDField;
            }
            set {
                this.authTxIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthTxIDSpecified {
            get {
                return this.authTxIDFieldSpecified;
            }
            set {
                this.authTxIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedOnSpecified {
            get {
                return this.createdOnFieldSpecified;
            }
            set {
                this.createdOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int CustID {
            get {
                return this.custIDField;
            }
            set {
                this.custIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustIDSpecified {
            get {
                return this.custIDFieldSpecified;
            }
            set {
                this.custIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustRefID {
            get {
                return this.custRefIDField;
            }
            set {
                this.custRefIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MerchID {
            get {
                return this.merchIDField;
            }
            set {
                this.merchIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerchIDSpecified {
            get {
                return this.merchIDFieldSpecified;
            }
            set {
                this.merchIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ModifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ModifiedOn {
            get {
                return this.modifiedOnField;
            }
            set {
                this.modifiedOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifiedOnSpecified {
            get {
                return this.modifiedOnFieldSpecified;
            }
            set {
                this.modifiedOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal RAmtPaidSoFar {
            get {
                return this.rAmtPaidSoFarField;
            }
            set {
                this.rAmtPaidSoFarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RAmtPaidSoFarSpecified {
            get {
                return this.rAmtPaidSoFarFieldSpecified;
            }
            set {
                this.rAmtPaidSoFarFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal RLastPaymentAmt {
            get {
                return this.rLastPaymentAmtField;
            }
            set {
                this.rLastPaymentAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RLastPaymentAmtSpecified {
            get {
                return this.rLastPaymentAmtFieldSpecified;
            }
            set {
                this.rLastPaymentAmtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int RNumPayments {
            get {
                return this.rNumPaymentsField;
            }
            set {
                this.rNumPaymentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RNumPaymentsSpecified {
            get {
                return this.rNumPaymentsFieldSpecified;
            }
            set {
                this.rNumPaymentsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RPGUID {
            get {
                return this.rPGUIDField;
            }
            set {
                this.rPGUIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal RPaymentAmt {
            get {
                return this.rPaymentAmtField;
            }
            set {
                this.rPaymentAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPaymentAmtSpecified {
            get {
                return this.rPaymentAmtFieldSpecified;
            }
            set {
                this.rPaymentAmtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RPeriod {
            get {
                return this.rPeriodField;
            }
            set {
                this.rPeriodField = value;
            }
        }
        
        /// <remarks/>
        public decimal RTotalAmt {
            get {
                return this.rTotalAmtField;
            }
            set {
                this.rTotalAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RTotalAmtSpecified {
            get {
                return this.rTotalAmtFieldSpecified;
            }
            set {
                this.rTotalAmtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentRecurringFullDetailResponse {
        
        private api_AccountHolderDetail accounttHolderField;
        
        private api_ConsentRecurring consentRecurringField;
        
        private api_CustomerDetail endCustomerField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_AccountHolderDetail AccounttHolder {
            get {
                return this.accounttHolderField;
            }
            set {
                this.accounttHolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_ConsentRecurring ConsentRecurring {
            get {
                return this.consentRecurringField;
            }
            set {
                this.consentRecurringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_CustomerDetail EndCustomer {
            get {
                return this.endCustomerField;
            }
            set {
                this.endCustomerField = value;
            }
        }
        
        /// <remarks/>
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_TxReceiptQryResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string receiptHtmlField;
        
        private string respMsgField;
        
        /// <remarks/>
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReceiptHtml {
            get {
                return this.receiptHtmlField;
            }
            set {
                this.receiptHtmlField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_LodgingSaleResponse {
        
        private string aVSresultField;
        
        private string cVVresultField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private bool isPartialApprovalField;
        
        private bool isPartialApprovalFieldSpecified;
        
        private bool requiresVoiceAuthField;
        
        private bool requiresVoiceAuthFieldSpecified;
        
        private string respMsgField;
        
        private decimal responseApprovedAmountField;
        
        private bool responseApprovedAmountFieldSpecified;
        
        private decimal responseAuthorizedAmountField;
        
        private bool responseAuthorizedAmountFieldSpecified;
        
        private decimal responseBalanceAmountField;
        
        private bool responseBalanceAmountFieldSpecified;
        
        private bool txApprovedField;
        
        private bool txApprovedFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        private string txnCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AVSresult {
            get {
                return this.aVSresultField;
            }
            set {
                this.aVSresultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CVVresult {
            get {
                return this.cVVresultField;
            }
            set {
                this.cVVresultField = value;
            }
        }
        
        /// <remarks/>
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsPartialApproval {
            get {
                return this.isPartialApprovalField;
            }
            set {
                this.isPartialApprovalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPartialApprovalSpecified {
            get {
                return this.isPartialApprovalFieldSpecified;
            }
            set {
                this.isPartialApprovalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RequiresVoiceAuth {
            get {
                return this.requiresVoiceAuthField;
            }
            set {
                this.requiresVoiceAuthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiresVoiceAuthSpecified {
            get {
                return this.requiresVoiceAuthFieldSpecified;
            }
            set {
                this.requiresVoiceAuthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
        
        /// <remarks/>
        public decimal ResponseApprovedAmount {
            get {
                return this.responseApprovedAmountField;
            }
            set {
                this.responseApprovedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseApprovedAmountSpecified {
            get {
                return this.responseApprovedAmountFieldSpecified;
            }
            set {
                this.responseApprovedAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ResponseAuthorizedAmount {
            get {
                return this.responseAuthorizedAmountField;
            }
            set {
                this.responseAuthorizedAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseAuthorizedAmountSpecified {
            get {
                return this.responseAuthorizedAmountFieldSpecified;
            }
            set {
                this.responseAuthorizedAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal ResponseBalanceAmount {
            get {
                return this.responseBalanceAmountField;
            }
            set {
                this.responseBalanceAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseBalanceAmountSpecified {
            get {
                return this.responseBalanceAmountFieldSpecified;
            }
            set {
                this.responseBalanceAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool TxApproved {
            get {
                return this.txApprovedField;
            }
            set {
                this.txApprovedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxApprovedSpecified {
            get {
                return this.txApprovedFieldSpecified;
            }
            set {
                this.txApprovedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int TxID {
            get {
                return this.txIDField;
            }
            set {
                this.txIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TxIDSpecified {
            get {
                return this.txIDFieldSpecified;
            }
            set {
                this.txIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
}
