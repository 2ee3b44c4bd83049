using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ACHDetail {
        
        private int acctHolderIDField;
        
        private bool acctHolderIDFieldSpecified;
        
        private string acctLast4Field;
        
        private string acctTypeField;
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private string authIDField;
        
        private int batchLogIDField;
        
        private bool batchLogIDFieldSpecified;
        
        private int batchNOField;
        
        private bool batchNOFieldSpecified;
        
        private string batchStatusField;
        
        private string changedByField;
        
        private System.DateTime changedOnField;
        
        private bool changedOnFieldSpecified;
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private string createdByField;
        
        private System.DateTime createdOnField;
        
        private bool createdOnFieldSpecified;
        
        private decimal creditsField;
        
        private bool creditsFieldSpecified;
        
        private string custNameField;
        
        private int endCustIDField;
        
        private bool endCustIDFieldSpecified;
        
        private string firstNameField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string lastNameField;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private string originField;
        
        private string rEF_IDField;
        
        private string rPGUIDField;
        
        private int refTxIDField;
        
        private bool refTxIDFieldSpecified;
        
        private System.DateTime resolvedOnField;
        
        private bool resolvedOnFieldSpecified;
        
        private string returnReasonField;
        
        private System.DateTime settledOnField;
        
        private bool settledOnFieldSpecified;
        
        private System.DateTime tXN_DATETIMEField;
        
        private bool tXN_DATETIMEFieldSpecified;
        
        private string tXstampField;
        
        private string txSTATUSField;
        
        private string txTypeField;
        
        private string uniqueIDField;
        
        private int userIDField;
        
        private bool userIDFieldSpecified;
        
        private string valMsgField;
        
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
        public string AcctLast4 {
            get {
                return this.acctLast4Field;
            }
            set {
                this.acctLast4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }
        
        public decimal Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmtSpecified {
            get {
                return this.amtFieldSpecified;
            }
            set {
                this.amtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthID {
            get {
                return this.authIDField;
            }
            set {
                this.authIDField = value;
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
        
        public int BatchNO {
            get {
                return this.batchNOField;
            }
            set {
                this.batchNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatchNOSpecified {
            get {
                return this.batchNOFieldSpecified;
            }
            set {
                this.batchNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchStatus {
            get {
                return this.batchStatusField;
            }
            set {
                this.batchStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChangedBy {
            get {
                return this.changedByField;
            }
            set {
                this.changedByField = value;
            }
        }
        
        public System.DateTime ChangedOn {
            get {
                return this.changedOnField;
            }
            set {
                this.changedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedOnSpecified {
            get {
                return this.changedOnFieldSpecified;
            }
            set {
                this.changedOnFieldSpecified = value;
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
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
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
        
        public decimal Credits {
            get {
                return this.creditsField;
            }
            set {
                this.creditsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditsSpecified {
            get {
                return this.creditsFieldSpecified;
            }
            set {
                this.creditsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustName {
            get {
                return this.custNameField;
            }
            set {
                this.custNameField = value;
            }
        }
        
        public int EndCustID {
            get {
                return this.endCustIDField;
            }
            set {
                this.endCustIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndCustIDSpecified {
            get {
                return this.endCustIDFieldSpecified;
            }
            set {
                this.endCustIDFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string REF_ID {
            get {
                return this.rEF_IDField;
            }
            set {
                this.rEF_IDField = value;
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
        
        public int RefTxID {
            get {
                return this.refTxIDField;
            }
            set {
                this.refTxIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefTxIDSpecified {
            get {
                return this.refTxIDFieldSpecified;
            }
            set {
                this.refTxIDFieldSpecified = value;
            }
        }
        
        public System.DateTime ResolvedOn {
            get {
                return this.resolvedOnField;
            }
            set {
                this.resolvedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolvedOnSpecified {
            get {
                return this.resolvedOnFieldSpecified;
            }
            set {
                this.resolvedOnFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReturnReason {
            get {
                return this.returnReasonField;
            }
            set {
                this.returnReasonField = value;
            }
        }
        
        public System.DateTime SettledOn {
            get {
                return this.settledOnField;
            }
            set {
                this.settledOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SettledOnSpecified {
            get {
                return this.settledOnFieldSpecified;
            }
            set {
                this.settledOnFieldSpecified = value;
            }
        }
        
        public System.DateTime TXN_DATETIME {
            get {
                return this.tXN_DATETIMEField;
            }
            set {
                this.tXN_DATETIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TXN_DATETIMESpecified {
            get {
                return this.tXN_DATETIMEFieldSpecified;
            }
            set {
                this.tXN_DATETIMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TXstamp {
            get {
                return this.tXstampField;
            }
            set {
                this.tXstampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxSTATUS {
            get {
                return this.txSTATUSField;
            }
            set {
                this.txSTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TxType {
            get {
                return this.txTypeField;
            }
            set {
                this.txTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIDSpecified {
            get {
                return this.userIDFieldSpecified;
            }
            set {
                this.userIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ValMsg {
            get {
                return this.valMsgField;
            }
            set {
                this.valMsgField = value;
            }
        }
    }
}
