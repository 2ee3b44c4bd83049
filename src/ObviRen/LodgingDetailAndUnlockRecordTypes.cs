#pragma warning disable 1591

namespace TeldaTia.ObviRen {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_LodgingDetails {
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private decimal chargeAmountField;
        
        private bool chargeAmountFieldSpecified;
        
        private int chargeDescriptorField;
        
        private bool chargeDescriptorFieldSpecified;
        
        private int consentID4AuthField;
        
        private bool consentID4AuthFieldSpecified;
        
        private string customerDataField;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private int durationField;
        
        private bool durationFieldSpecified;
        
        private decimal extraChargeAmountField;
        
        private bool extraChargeAmountFieldSpecified;
        
        private string extraChargesCodeField;
        
        private string firstNameField;
        
        private string folioField;
        
        private bool isAuthOnlyField;
        
        private bool isAuthOnlyFieldSpecified;
        
        private string lastNameField;
        
        private int saleCodeField;
        
        private bool saleCodeFieldSpecified;
        
        private int stayIDField;
        
        private bool stayIDFieldSpecified;
        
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
        
        public decimal ChargeAmount {
            get {
                return this.chargeAmountField;
            }
            set {
                this.chargeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeAmountSpecified {
            get {
                return this.chargeAmountFieldSpecified;
            }
            set {
                this.chargeAmountFieldSpecified = value;
            }
        }
        
        public int ChargeDescriptor {
            get {
                return this.chargeDescriptorField;
            }
            set {
                this.chargeDescriptorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChargeDescriptorSpecified {
            get {
                return this.chargeDescriptorFieldSpecified;
            }
            set {
                this.chargeDescriptorFieldSpecified = value;
            }
        }
        
        public int ConsentID4Auth {
            get {
                return this.consentID4AuthField;
            }
            set {
                this.consentID4AuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsentID4AuthSpecified {
            get {
                return this.consentID4AuthFieldSpecified;
            }
            set {
                this.consentID4AuthFieldSpecified = value;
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
        
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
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
        
        public decimal ExtraChargeAmount {
            get {
                return this.extraChargeAmountField;
            }
            set {
                this.extraChargeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtraChargeAmountSpecified {
            get {
                return this.extraChargeAmountFieldSpecified;
            }
            set {
                this.extraChargeAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExtraChargesCode {
            get {
                return this.extraChargesCodeField;
            }
            set {
                this.extraChargesCodeField = value;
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
        
        public bool IsAuthOnly {
            get {
                return this.isAuthOnlyField;
            }
            set {
                this.isAuthOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAuthOnlySpecified {
            get {
                return this.isAuthOnlyFieldSpecified;
            }
            set {
                this.isAuthOnlyFieldSpecified = value;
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
        
        public int SaleCode {
            get {
                return this.saleCodeField;
            }
            set {
                this.saleCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleCodeSpecified {
            get {
                return this.saleCodeFieldSpecified;
            }
            set {
                this.saleCodeFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_CardInfo3 {
        
        private string accountNumberField;
        
        private string cSVField;
        
        private string cardTypeField;
        
        private int expMonthField;
        
        private bool expMonthFieldSpecified;
        
        private int expYearField;
        
        private bool expYearFieldSpecified;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string nameOnCardField;
        
        private string trackDataField;
        
        private int cardtypeField;
        
        private bool cardtypeFieldSpecified;
        
        private string trackTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CSV {
            get {
                return this.cSVField;
            }
            set {
                this.cSVField = value;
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
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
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
        public string NameOnCard {
            get {
                return this.nameOnCardField;
            }
            set {
                this.nameOnCardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrackData {
            get {
                return this.trackDataField;
            }
            set {
                this.trackDataField = value;
            }
        }
        
        public int cardtype {
            get {
                return this.cardtypeField;
            }
            set {
                this.cardtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cardtypeSpecified {
            get {
                return this.cardtypeFieldSpecified;
            }
            set {
                this.cardtypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string trackType {
            get {
                return this.trackTypeField;
            }
            set {
                this.trackTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_ConsentAnnualCancelResponse {
        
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
    public partial class api_UnlockRecordsResponse {
        
        private api_BatchResult batchResultField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numUnLockedField;
        
        private bool numUnLockedFieldSpecified;
        
        private string respMsgField;
        
        private bool settlementApprovedField;
        
        private bool settlementApprovedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_BatchResult BatchResult {
            get {
                return this.batchResultField;
            }
            set {
                this.batchResultField = value;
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
        
        public int NumUnLocked {
            get {
                return this.numUnLockedField;
            }
            set {
                this.numUnLockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumUnLockedSpecified {
            get {
                return this.numUnLockedFieldSpecified;
            }
            set {
                this.numUnLockedFieldSpecified = value;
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
        
        public bool SettlementApproved {
            get {
                return this.settlementApprovedField;
            }
            set {
                this.settlementApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettlementApprovedSpecified {
            get {
                return this.settlementApprovedFieldSpecified;
            }
            set {
                this.settlementApprovedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_BatchResult {
        
        private string batchCloseField;
        
        private int batchLogIDField;
        
        private bool batchLogIDFieldSpecified;
        
        private decimal batchNetAmountField;
        
        private bool batchNetAmountFieldSpecified;
        
        private int batchNumField;
        
        private bool batchNumFieldSpecified;
        
        private string batchOpenField;
        
        private int batchTransCountField;
        
        private bool batchTransCountFieldSpecified;
        
        private string codeField;
        
        private int remainingUnsettledField;
        
        private bool remainingUnsettledFieldSpecified;
        
        private string resultTextField;
        
        private string txLockField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchClose {
            get {
                return this.batchCloseField;
            }
            set {
                this.batchCloseField = value;
            }
        }
        
        public int BatchLogID {
            get {
                return this.batchLogIDField;
            }
            set {
                this.batchLogIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchLogIDSpecified {
            get {
                return this.batchLogIDFieldSpecified;
            }
            set {
                this.batchLogIDFieldSpecified = value;
            }
        }
        
        public decimal BatchNetAmount {
            get {
                return this.batchNetAmountField;
            }
            set {
                this.batchNetAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchNetAmountSpecified {
            get {
                return this.batchNetAmountFieldSpecified;
            }
            set {
                this.batchNetAmountFieldSpecified = value;
            }
        }
        
        public int BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchNumSpecified {
            get {
                return this.batchNumFieldSpecified;
            }
            set {
                this.batchNumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchOpen {
            get {
                return this.batchOpenField;
            }
            set {
                this.batchOpenField = value;
            }
        }
        
        public int BatchTransCount {
            get {
                return this.batchTransCountField;
            }
            set {
                this.batchTransCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchTransCountSpecified {
            get {
                return this.batchTransCountFieldSpecified;
            }
            set {
                this.batchTransCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public int RemainingUnsettled {
            get {
                return this.remainingUnsettledField;
            }
            set {
                this.remainingUnsettledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingUnsettledSpecified {
            get {
                return this.remainingUnsettledFieldSpecified;
            }
            set {
                this.remainingUnsettledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ResultText {
            get {
                return this.resultTextField;
            }
            set {
                this.resultTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxLock {
            get {
                return this.txLockField;
            }
            set {
                this.txLockField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_UnlockRecordsOptions {
        
        private int batchLogIDField;
        
        private bool batchLogIDFieldSpecified;
        
        private bool settleAllField;
        
        private bool settleAllFieldSpecified;
        
        private bool settleLockedField;
        
        private bool settleLockedFieldSpecified;
        
        private bool settleNoneField;
        
        private bool settleNoneFieldSpecified;
        
        private int[] txIDsField;
        
        private string txLockField;
        
        private bool unLockAllField;
        
        private bool unLockAllFieldSpecified;
        
        private bool unLockSelectiveField;
        
        private bool unLockSelectiveFieldSpecified;
        
        public int BatchLogID {
            get {
                return this.batchLogIDField;
            }
            set {
                this.batchLogIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchLogIDSpecified {
            get {
                return this.batchLogIDFieldSpecified;
            }
            set {
                this.batchLogIDFieldSpecified = value;
            }
        }
        
        public bool SettleAll {
            get {
                return this.settleAllField;
            }
            set {
                this.settleAllField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettleAllSpecified {
            get {
                return this.settleAllFieldSpecified;
            }
            set {
                this.settleAllFieldSpecified = value;
            }
        }
        
        public bool SettleLocked {
            get {
                return this.settleLockedField;
            }
            set {
                this.settleLockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettleLockedSpecified {
            get {
                return this.settleLockedFieldSpecified;
            }
            set {
                this.settleLockedFieldSpecified = value;
            }
        }
        
        public bool SettleNone {
            get {
                return this.settleNoneField;
            }
            set {
                this.settleNoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettleNoneSpecified {
            get {
                return this.settleNoneFieldSpecified;
            }
            set {
                this.settleNoneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public int[] TxIDs {
            get {
                return this.txIDsField;
            }
            set {
                this.txIDsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxLock {
            get {
                return this.txLockField;
            }
            set {
                this.txLockField = value;
            }
        }
        
        public bool UnLockAll {
            get {
                return this.unLockAllField;
            }
            set {
                this.unLockAllField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnLockAllSpecified {
            get {
                return this.unLockAllFieldSpecified;
            }
            set {
                this.unLockAllFieldSpecified = value;
            }
        }
        
        public bool UnLockSelective {
            get {
                return this.unLockSelectiveField;
            }
            set {
                this.unLockSelectiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnLockSelectiveSpecified {
            get {
                return this.unLockSelectiveFieldSpecified;
            }
            set {
                this.unLockSelectiveFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_UtilAppSessionResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private bool utilSuccessField;
        
        private bool utilSuccessFieldSpecified;
        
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
        
        public bool UtilSuccess {
            get {
                return this.utilSuccessField;
            }
            set {
                this.utilSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UtilSuccessSpecified {
            get {
                return this.utilSuccessFieldSpecified;
            }
            set {
                this.utilSuccessFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public partial class api_SALodgingSaleResponse {
        
        private string aVSresultField;
        
        private string arrivalDateField;
        
        private decimal authorizedAmountField;
        
        private bool authorizedAmountFieldSpecified;
        
        private string cVVresultField;
        
        private string cardExpMonthField;
        
        private string cardExpYearField;
        
        private string cardNumMaskField;
        
        private string cardTypeField;
        
        private string chargeDescriptorField;
        
        private string departureDateField;
        
        private string detailAggField;
        
        private string durationField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private bool isPartialApprovalField;
        
        private bool isPartialApprovalFieldSpecified;
        
        private string pOSRetrievalField;
        
        private bool requiresVoiceAuthField;
        
        private bool requiresVoiceAuthFieldSpecified;
        
        private string respMsgField;
        
        private string saleCodeField;
        
        private string sequenceNumberField;
        
        private decimal settlementAmountField;
        
        private bool settlementAmountFieldSpecified;
        
        private string transactionDateField;
        
        private string transactionTimeField;
        
        private bool txApprovedField;
        
        private bool txApprovedFieldSpecified;
        
        private int txIDField;
        
        private bool txIDFieldSpecified;
        
        private string txnCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AVSresult {
            get {
                return this.aVSresultField;
            }
            set {
                this.aVSresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        public decimal AuthorizedAmount {
            get {
                return this.authorizedAmountField;
            }
            set {
                this.authorizedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthorizedAmountSpecified {
            get {
                return this.authorizedAmountFieldSpecified;
            }
            set {
                this.authorizedAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CVVresult {
            get {
                return this.cVVresultField;
            }
            set {
                this.cVVresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardExpMonth {
            get {
                return this.cardExpMonthField;
            }
            set {
                this.cardExpMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardExpYear {
            get {
                return this.cardExpYearField;
            }
            set {
                this.cardExpYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CardNumMask {
            get {
                return this.cardNumMaskField;
            }
            set {
                this.cardNumMaskField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChargeDescriptor {
            get {
                return this.chargeDescriptorField;
            }
            set {
                this.chargeDescriptorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DetailAgg {
            get {
                return this.detailAggField;
            }
            set {
                this.detailAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string POSRetrieval {
            get {
                return this.pOSRetrievalField;
            }
            set {
                this.pOSRetrievalField = value;
            }
        }
        
        public bool RequiresVoiceAuth {
            get {
                return this.requiresVoiceAuthField;
            }
            set {
                this.requiresVoiceAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiresVoiceAuthSpecified {
            get {
                return this.requiresVoiceAuthFieldSpecified;
            }
            set {
                this.requiresVoiceAuthFieldSpecified = value;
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
        public string SaleCode {
            get {
                return this.saleCodeField;
            }
            set {
                this.saleCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        public decimal SettlementAmount {
            get {
                return this.settlementAmountField;
            }
            set {
                this.settlementAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettlementAmountSpecified {
            get {
                return this.settlementAmountFieldSpecified;
            }
            set {
                this.settlementAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionTime {
            get {
                return this.transactionTimeField;
            }
            set {
                this.transactionTimeField = value;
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
}

#pragma warning restore 1591
