namespace TeldaTia.ObviRen {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentAnnualStats {
        
        private System.DateTime firstChargeAttemptField;
        
        private bool firstChargeAttemptFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private decimal lastChargeAmountField;
        
        private bool lastChargeAmountFieldSpecified;
        
        private System.DateTime lastChargeAttemptField;
        
        private bool lastChargeAttemptFieldSpecified;
        
        private decimal lastSettledAmountField;
        
        private bool lastSettledAmountFieldSpecified;
        
        private decimal limitLifeTimeField;
        
        private bool limitLifeTimeFieldSpecified;
        
        private int numChargeAttemptsField;
        
        private bool numChargeAttemptsFieldSpecified;
        
        private int numFailedField;
        
        private bool numFailedFieldSpecified;
        
        private int numFailedAttemptsField;
        
        private bool numFailedAttemptsFieldSpecified;
        
        private int numOpenField;
        
        private bool numOpenFieldSpecified;
        
        private int numSettledField;
        
        private bool numSettledFieldSpecified;
        
        private int numTxField;
        
        private bool numTxFieldSpecified;
        
        private decimal remainingInConsentField;
        
        private bool remainingInConsentFieldSpecified;
        
        private decimal totalDollarsOpenField;
        
        private bool totalDollarsOpenFieldSpecified;
        
        private decimal totalDollarsSettledField;
        
        private bool totalDollarsSettledFieldSpecified;
        
        /// <remarks/>
        public System.DateTime FirstChargeAttempt {
            get {
                return this.firstChargeAttemptField;
            }
            set {
                this.firstChargeAttemptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstChargeAttemptSpecified {
            get {
                return this.firstChargeAttemptFieldSpecified;
            }
            set {
                this.firstChargeAttemptFieldSpecified = value;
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
        public decimal LastChargeAmount {
            get {
                return this.lastChargeAmountField;
            }
            set {
                this.lastChargeAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastChargeAmountSpecified {
            get {
                return this.lastChargeAmountFieldSpecified;
            }
            set {
                this.lastChargeAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastChargeAttempt {
            get {
                return this.lastChargeAttemptField;
            }
            set {
                this.lastChargeAttemptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastChargeAttemptSpecified {
            get {
                return this.lastChargeAttemptFieldSpecified;
            }
            set {
                this.lastChargeAttemptFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LastSettledAmount {
            get {
                return this.lastSettledAmountField;
            }
            set {
                this.lastSettledAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastSettledAmountSpecified {
            get {
                return this.lastSettledAmountFieldSpecified;
            }
            set {
                this.lastSettledAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LimitLifeTime {
            get {
                return this.limitLifeTimeField;
            }
            set {
                this.limitLifeTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitLifeTimeSpecified {
            get {
                return this.limitLifeTimeFieldSpecified;
            }
            set {
                this.limitLifeTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumChargeAttempts {
            get {
                return this.numChargeAttemptsField;
            }
            set {
                this.numChargeAttemptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumChargeAttemptsSpecified {
            get {
                return this.numChargeAttemptsFieldSpecified;
            }
            set {
                this.numChargeAttemptsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumFailed {
            get {
                return this.numFailedField;
            }
            set {
                this.numFailedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumFailedSpecified {
            get {
                return this.numFailedFieldSpecified;
            }
            set {
                this.numFailedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumFailedAttempts {
            get {
                return this.numFailedAttemptsField;
            }
            set {
                this.numFailedAttemptsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumFailedAttemptsSpecified {
            get {
                return this.numFailedAttemptsFieldSpecified;
            }
            set {
                this.numFailedAttemptsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumOpen {
            get {
                return this.numOpenField;
            }
            set {
                this.numOpenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOpenSpecified {
            get {
                return this.numOpenFieldSpecified;
            }
            set {
                this.numOpenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumSettled {
            get {
                return this.numSettledField;
            }
            set {
                this.numSettledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumSettledSpecified {
            get {
                return this.numSettledFieldSpecified;
            }
            set {
                this.numSettledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumTx {
            get {
                return this.numTxField;
            }
            set {
                this.numTxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumTxSpecified {
            get {
                return this.numTxFieldSpecified;
            }
            set {
                this.numTxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal RemainingInConsent {
            get {
                return this.remainingInConsentField;
            }
            set {
                this.remainingInConsentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingInConsentSpecified {
            get {
                return this.remainingInConsentFieldSpecified;
            }
            set {
                this.remainingInConsentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalDollarsOpen {
            get {
                return this.totalDollarsOpenField;
            }
            set {
                this.totalDollarsOpenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDollarsOpenSpecified {
            get {
                return this.totalDollarsOpenFieldSpecified;
            }
            set {
                this.totalDollarsOpenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalDollarsSettled {
            get {
                return this.totalDollarsSettledField;
            }
            set {
                this.totalDollarsSettledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDollarsSettledSpecified {
            get {
                return this.totalDollarsSettledFieldSpecified;
            }
            set {
                this.totalDollarsSettledFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentAnnualStatsResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private api_ConsentAnnualStats statsField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_ConsentAnnualStats Stats {
            get {
                return this.statsField;
            }
            set {
                this.statsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentAnnualQryResponse {
        
        private api_ConsentAnnual[] consentsField;
        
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
        public api_ConsentAnnual[] Consents {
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
    public partial class api_ConsentCreateResponse {
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private bool creationSuccessField;
        
        private bool creationSuccessFieldSpecified;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string preConsentAuthMessageField;
        
        private bool preConsentAuthSuccessField;
        
        private bool preConsentAuthSuccessFieldSpecified;
        
        private int preConsentAuthTxIDField;
        
        private bool preConsentAuthTxIDFieldSpecified;
        
        private string respMsgField;
        
        /// <remarks/>
        public int ConsentID {
            get {
                return this.consentIDField;
            }
            set {
                this.consentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentIDSpecified {
            get {
                return this.consentIDFieldSpecified;
            }
            set {
                this.consentIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CreationSuccess {
            get {
                return this.creationSuccessField;
            }
            set {
                this.creationSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationSuccessSpecified {
            get {
                return this.creationSuccessFieldSpecified;
            }
            set {
                this.creationSuccessFieldSpecified = value;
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
        public string PreConsentAuthMessage {
            get {
                return this.preConsentAuthMessageField;
            }
            set {
                this.preConsentAuthMessageField = value;
            }
        }
        
        /// <remarks/>
        public bool PreConsentAuthSuccess {
            get {
                return this.preConsentAuthSuccessField;
            }
            set {
                this.preConsentAuthSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreConsentAuthSuccessSpecified {
            get {
                return this.preConsentAuthSuccessFieldSpecified;
            }
            set {
                this.preConsentAuthSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PreConsentAuthTxID {
            get {
                return this.preConsentAuthTxIDField;
            }
            set {
                this.preConsentAuthTxIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreConsentAuthTxIDSpecified {
            get {
                return this.preConsentAuthTxIDFieldSpecified;
            }
            set {
                this.preConsentAuthTxIDFieldSpecified = value;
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
    public partial class api_ConsentAnnualCreator {
        
        private string customerRefIDField;
        
        private decimal limitLifeTimeField;
        
        private bool limitLifeTimeFieldSpecified;
        
        private decimal limitPerChargeField;
        
        private bool limitPerChargeFieldSpecified;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private int numDaysField;
        
        private bool numDaysFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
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
        public decimal LimitLifeTime {
            get {
                return this.limitLifeTimeField;
            }
            set {
                this.limitLifeTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitLifeTimeSpecified {
            get {
                return this.limitLifeTimeFieldSpecified;
            }
            set {
                this.limitLifeTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal LimitPerCharge {
            get {
                return this.limitPerChargeField;
            }
            set {
                this.limitPerChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitPerChargeSpecified {
            get {
                return this.limitPerChargeFieldSpecified;
            }
            set {
                this.limitPerChargeFieldSpecified = value;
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
    public partial class api_CCSaleResponse {
        
        private string aVSresultField;
        
        private string acquirerResponseEMVField;
        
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
        public string AcquirerResponseEMV {
            get {
                return this.acquirerResponseEMVField;
            }
            set {
                this.acquirerResponseEMVField = value;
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_PurchDetails {
        
        private string clientRefIDField;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientRefID {
            get {
                return this.clientRefIDField;
            }
            set {
                this.clientRefIDField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_Amounts {
        
        private decimal cashBackField;
        
        private decimal clinicAmountField;
        
        private decimal dentalAmountField;
        
        private decimal prescriptionAmountField;
        
        private decimal salesTaxField;
        
        private decimal surchargeField;
        
        private decimal tipField;
        
        private decimal totalAmtField;
        
        private decimal totalMedicalAmountField;
        
        private decimal visionAmountField;
        
        /// <remarks/>
        public decimal CashBack {
            get {
                return this.cashBackField;
            }
            set {
                this.cashBackField = value;
            }
        }
        
        /// <remarks/>
        public decimal ClinicAmount {
            get {
                return this.clinicAmountField;
            }
            set {
                this.clinicAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal DentalAmount {
            get {
                return this.dentalAmountField;
            }
            set {
                this.dentalAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal PrescriptionAmount {
            get {
                return this.prescriptionAmountField;
            }
            set {
                this.prescriptionAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal SalesTax {
            get {
                return this.salesTaxField;
            }
            set {
                this.salesTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal Surcharge {
            get {
                return this.surchargeField;
            }
            set {
                this.surchargeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }
        
        /// <remarks/>
        public decimal TotalMedicalAmount {
            get {
                return this.totalMedicalAmountField;
            }
            set {
                this.totalMedicalAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal VisionAmount {
            get {
                return this.visionAmountField;
            }
            set {
                this.visionAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_EmvReceipt {
        
        private string acField;
        
        private string aIDField;
        
        private string aRCField;
        
        private string tSIField;
        
        private string tVRField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AC {
            get {
                return this.acField;
            }
            set {
                this.acField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AID {
            get {
                return this.aIDField;
            }
            set {
                this.aIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ARC {
            get {
                return this.aRCField;
            }
            set {
                this.aRCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TSI {
            get {
                return this.tSIField;
            }
            set {
                this.tSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TVR {
            get {
                return this.tVRField;
            }
            set {
                this.tVRField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_CardInfo {
        
        private string accountNumberField;
        
        private string cSVField;
        
        private int expMonthField;
        
        private bool expMonthFieldSpecified;
        
        private int expYearField;
        
        private bool expYearFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CSV {
            get {
                return this.cSVField;
            }
            set {
                this.cSVField = value;
            }
        }
        
        /// <remarks/>
        public int ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpMonthSpecified {
            get {
                return this.expMonthFieldSpecified;
            }
            set {
                this.expMonthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpYearSpecified {
            get {
                return this.expYearFieldSpecified;
            }
            set {
                this.expYearFieldSpecified = value;
            }
        }
    }
}
