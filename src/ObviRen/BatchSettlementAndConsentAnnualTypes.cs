namespace TeldaTia.ObviRen {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_batchSettleLog {
        
        private decimal batchAmtField;
        
        private bool batchAmtFieldSpecified;
        
        private string batchCloseField;
        
        private int batchNOField;
        
        private bool batchNOFieldSpecified;
        
        private string batchOpenField;
        
        private int batchRecsField;
        
        private bool batchRecsFieldSpecified;
        
        private string codeField;
        
        private string createdByField;
        
        private System.DateTime createdOnField;
        
        private bool createdOnFieldSpecified;
        
        private System.DateTime finishedOnField;
        
        private bool finishedOnFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private int releasedField;
        
        private bool releasedFieldSpecified;
        
        private string settleRespField;
        
        private string txLOCKField;

        /// <remarks/>
        public decimal BatchAmt {
            get {
                return this.batchAmtField;
            }
            set {
                this.batchAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchAmtSpecified {
            get {
                return this.batchAmtFieldSpecified;
            }
            set {
                this.batchAmtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchClose {
            get {
                return this.batchCloseField;
            }
            set {
                this.batchCloseField = value;
            }
        }
        
        /// <remarks/>
        public int BatchNO {
            get {
                return this.batchNOField;
            }
            set {
                this.batchNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchNOSpecified {
            get {
                return this.batchNOFieldSpecified;
            }
            set {
                this.batchNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchOpen {
            get {
                return this.batchOpenField;
            }
            set {
                this.batchOpenField = value;
            }
        }
        
        /// <remarks/>
        public int BatchRecs {
            get {
                return this.batchRecsField;
            }
            set {
                this.batchRecsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchRecsSpecified {
            get {
                return this.batchRecsFieldSpecified;
            }
            set {
                this.batchRecsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        public System.DateTime FinishedOn {
            get {
                return this.finishedOnField;
            }
            set {
                this.finishedOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinishedOnSpecified {
            get {
                return this.finishedOnFieldSpecified;
            }
            set {
                this.finishedOnFieldSpecified = value;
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
        public int Released {
            get {
                return this.releasedField;
            }
            set {
                this.releasedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReleasedSpecified {
            get {
                return this.releasedFieldSpecified;
            }
            set {
                this.releasedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SettleResp {
            get {
                return this.settleRespField;
            }
            set {
                this.settleRespField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxLOCK {
            get {
                return this.txLOCKField;
            }
            set {
                this.txLOCKField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_BatchLogQueryResponse {
        
        private api_batchSettleLog[] batchLogsField;
        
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
        public api_batchSettleLog[] BatchLogs {
            get {
                return this.batchLogsField;
            }
            set {
                this.batchLogsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_CCsaMerchant {
        
        private string cccamexField;
        
        private string cccclientField;
        
        private string cccdineField;
        
        private string cccdiscField;
        
        private string cccindcodeField;
        
        private string cccnameField;
        
        private string cccpassField;
        
        private string cccregkeyField;
        
        private string cccterminalField;
        
        private string ccctidField;
        
        private string cccuserField;
        
        private string cccvisaField;
        
        private int nccidField;
        
        private bool nccidFieldSpecified;
        
        private int nmarkidField;
        
        private bool nmarkidFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccamex {
            get {
                return this.cccamexField;
            }
            set {
                this.cccamexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccclient {
            get {
                return this.cccclientField;
            }
            set {
                this.cccclientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccdine {
            get {
                return this.cccdineField;
            }
            set {
                this.cccdineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccdisc {
            get {
                return this.cccdiscField;
            }
            set {
                this.cccdiscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccindcode {
            get {
                return this.cccindcodeField;
            }
            set {
                this.cccindcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccname {
            get {
                return this.cccnameField;
            }
            set {
                this.cccnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccpass {
            get {
                return this.cccpassField;
            }
            set {
                this.cccpassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccregkey {
            get {
                return this.cccregkeyField;
            }
            set {
                this.cccregkeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccterminal {
            get {
                return this.cccterminalField;
            }
            set {
                this.cccterminalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ccctid {
            get {
                return this.ccctidField;
            }
            set {
                this.ccctidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccuser {
            get {
                return this.cccuserField;
            }
            set {
                this.cccuserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string cccvisa {
            get {
                return this.cccvisaField;
            }
            set {
                this.cccvisaField = value;
            }
        }
        
        /// <remarks/>
        public int nccid {
            get {
                return this.nccidField;
            }
            set {
                this.nccidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nccidSpecified {
            get {
                return this.nccidFieldSpecified;
            }
            set {
                this.nccidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int nmarkid {
            get {
                return this.nmarkidField;
            }
            set {
                this.nmarkidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nmarkidSpecified {
            get {
                return this.nmarkidFieldSpecified;
            }
            set {
                this.nmarkidFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_SettlementResponse {
        
        private api_BatchResult batchResultField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;
        
        private bool settlementApprovedField;
        
        private bool settlementApprovedFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_BatchResult BatchResult {
            get {
                return this.batchResultField;
            }
            set {
                this.batchResultField = value;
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
        
        /// <remarks/>
        public bool SettlementApproved {
            get {
                return this.settlementApprovedField;
            }
            set {
                this.settlementApprovedField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_EnumItem {
        
        private string enumTextField;
        
        private int enumValueField;
        
        private bool enumValueFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EnumText {
            get {
                return this.enumTextField;
            }
            set {
                this.enumTextField = value;
            }
        }
        
        /// <remarks/>
        public int EnumValue {
            get {
                return this.enumValueField;
            }
            set {
                this.enumValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnumValueSpecified {
            get {
                return this.enumValueFieldSpecified;
            }
            set {
                this.enumValueFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_EnumQryResponse {
        
        private api_EnumItem[] enumItemsField;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private string respMsgField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_EnumItem[] EnumItems {
            get {
                return this.enumItemsField;
            }
            set {
                this.enumItemsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_TransactionQryResponse {
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private int numRecordsField;
        
        private bool numRecordsFieldSpecified;
        
        private string respMsgField;
        
        private api_Transaction[] transactionsField;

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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_Transaction[] Transactions {
            get {
                return this.transactionsField;
            }
            set {
                this.transactionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_ConsentAnnualFullDetailResponse {

        private api_AccountHolderDetail accounttHolderField;

        private api_ConsentAnnual consentAnnualField;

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
        public api_ConsentAnnual ConsentAnnual {
            get {
                return this.consentAnnualField;
            }
            set {
                this.consentAnnualField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class api_ConsentAnnual {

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

        private string customerRefIDField;

        private System.DateTime endDateField;

        private bool endDateFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private bool isEnabledField;

        private bool isEnabledFieldSpecified;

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
}
