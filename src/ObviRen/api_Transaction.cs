using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_Transaction
    {
        private string aCCT_FIRST_NAMEField;
        private string aCCT_LAST_NAMEField;
        private string aCCT_NOField;
        private decimal aMOUNTField;
        private bool aMOUNTFieldSpecified;
        private string aVSrField;
        private int acctHolderIDField;
        private bool acctHolderIDFieldSpecified;
        private int batchLogIDField;
        private bool batchLogIDFieldSpecified;
        private int batchNOField;
        private bool batchNOFieldSpecified;
        private string batchStatusField;
        private string cARD_TYPEField;
        private decimal cASHBACKField;
        private bool cASHBACKFieldSpecified;
        private string cVVrField;
        private bool cardPresentField;
        private bool cardPresentFieldSpecified;
        private int consentIDField;
        private bool consentIDFieldSpecified;
        private System.DateTime createdOnField;
        private bool createdOnFieldSpecified;
        private decimal creditsField;
        private bool creditsFieldSpecified;
        private bool eMVPresentField;
        private bool eMVPresentFieldSpecified;
        private string eMVRecTagsField;
        private string eXP_DATEField;
        private int endCustIDField;
        private bool endCustIDFieldSpecified;
        private string flagsField;
        private decimal hAuthorizedAmountField;
        private bool hAuthorizedAmountFieldSpecified;
        private int idField;
        private bool idFieldSpecified;
        private bool isLockedField;
        private bool isLockedFieldSpecified;
        private bool isPartialApprovalField;
        private bool isPartialApprovalFieldSpecified;
        private string lAST_CHANGED_BYField;
        private System.DateTime lastChangedOnField;
        private bool lastChangedOnFieldSpecified;
        private int merchIDField;
        private bool merchIDFieldSpecified;
        private string originField;
        private string pAYMENT_TYPEField;
        private decimal partialAuthApprovedField;
        private bool partialAuthApprovedFieldSpecified;
        private int preAuthIDField;
        private bool preAuthIDFieldSpecified;
        private decimal prepaidBalanceField;
        private bool prepaidBalanceFieldSpecified;
        private string rEF_IDField;
        private string rPGUIDField;
        private int refTxIDField;
        private bool refTxIDFieldSpecified;
        private decimal sALE_TAXField;
        private bool sALE_TAXFieldSpecified;
        private int sEQ_NOField;
        private bool sEQ_NOFieldSpecified;
        private string sERVERField;
        private decimal sURCHARGEField;
        private bool sURCHARGEFieldSpecified;
        private decimal tIPField;
        private bool tIPFieldSpecified;
        private string tXN_CODEField;
        private string tXN_DATEField;
        private System.DateTime tXN_DATETIMEField;
        private bool tXN_DATETIMEFieldSpecified;
        private string tXN_TIMEField;
        private string txLOCKField;
        private string txSTATUSField;
        private string txTypeField;
        private int userIDField;
        private bool userIDFieldSpecified;

        [XmlElement(IsNullable = true)]
        public string ACCT_FIRST_NAME
        {
            get { return aCCT_FIRST_NAMEField; }
            set { aCCT_FIRST_NAMEField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ACCT_LAST_NAME
        {
            get { return aCCT_LAST_NAMEField; }
            set { aCCT_LAST_NAMEField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ACCT_NO
        {
            get { return aCCT_NOField; }
            set { aCCT_NOField = value; }
        }

        public decimal AMOUNT
        {
            get { return aMOUNTField; }
            set { aMOUNTField = value; }
        }

        [XmlIgnore]
        public bool AMOUNTSpecified
        {
            get { return aMOUNTFieldSpecified; }
            set { aMOUNTFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string AVSr
        {
            get { return aVSrField; }
            set { aVSrField = value; }
        }

        public int AcctHolderID
        {
            get { return acctHolderIDField; }
            set { acctHolderIDField = value; }
        }

        [XmlIgnore]
        public bool AcctHolderIDSpecified
        {
            get { return acctHolderIDFieldSpecified; }
            set { acctHolderIDFieldSpecified = value; }
        }

        public int BatchLogID
        {
            get { return batchLogIDField; }
            set { batchLogIDField = value; }
        }

        [XmlIgnore]
        public bool BatchLogIDSpecified
        {
            get { return batchLogIDFieldSpecified; }
            set { batchLogIDFieldSpecified = value; }
        }

        public int BatchNO
        {
            get { return batchNOField; }
            set { batchNOField = value; }
        }

        [XmlIgnore]
        public bool BatchNOSpecified
        {
            get { return batchNOFieldSpecified; }
            set { batchNOFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string BatchStatus
        {
            get { return batchStatusField; }
            set { batchStatusField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CARD_TYPE
        {
            get { return cARD_TYPEField; }
            set { cARD_TYPEField = value; }
        }

        public decimal CASHBACK
        {
            get { return cASHBACKField; }
            set { cASHBACKField = value; }
        }

        [XmlIgnore]
        public bool CASHBACKSpecified
        {
            get { return cASHBACKFieldSpecified; }
            set { cASHBACKFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CVVr
        {
            get { return cVVrField; }
            set { cVVrField = value; }
        }

        public bool CardPresent
        {
            get { return cardPresentField; }
            set { cardPresentField = value; }
        }

        [XmlIgnore]
        public bool CardPresentSpecified
        {
            get { return cardPresentFieldSpecified; }
            set { cardPresentFieldSpecified = value; }
        }

        public int ConsentID
        {
            get { return consentIDField; }
            set { consentIDField = value; }
        }

        [XmlIgnore]
        public bool ConsentIDSpecified
        {
            get { return consentIDFieldSpecified; }
            set { consentIDFieldSpecified = value; }
        }

        public System.DateTime CreatedOn
        {
            get { return createdOnField; }
            set { createdOnField = value; }
        }

        [XmlIgnore]
        public bool CreatedOnSpecified
        {
            get { return createdOnFieldSpecified; }
            set { createdOnFieldSpecified = value; }
        }

        public decimal Credits
        {
            get { return creditsField; }
            set { creditsField = value; }
        }

        [XmlIgnore]
        public bool CreditsSpecified
        {
            get { return creditsFieldSpecified; }
            set { creditsFieldSpecified = value; }
        }

        public bool EMVPresent
        {
            get { return eMVPresentField; }
            set { eMVPresentField = value; }
        }

        [XmlIgnore]
        public bool EMVPresentSpecified
        {
            get { return eMVPresentFieldSpecified; }
            set { eMVPresentFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string EMVRecTags
        {
            get { return eMVRecTagsField; }
            set { eMVRecTagsField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string EXP_DATE
        {
            get { return eXP_DATEField; }
            set { eXP_DATEField = value; }
        }

        public int EndCustID
        {
            get { return endCustIDField; }
            set { endCustIDField = value; }
        }

        [XmlIgnore]
        public bool EndCustIDSpecified
        {
            get { return endCustIDFieldSpecified; }
            set { endCustIDFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Flags
        {
            get { return flagsField; }
            set { flagsField = value; }
        }

        public decimal HAuthorizedAmount
        {
            get { return hAuthorizedAmountField; }
            set { hAuthorizedAmountField = value; }
        }

        [XmlIgnore]
        public bool HAuthorizedAmountSpecified
        {
            get { return hAuthorizedAmountFieldSpecified; }
            set { hAuthorizedAmountFieldSpecified = value; }
        }

        public int ID
        {
            get { return idField; }
            set { idField = value; }
        }

        [XmlIgnore]
        public bool IDSpecified
        {
            get { return idFieldSpecified; }
            set { idFieldSpecified = value; }
        }

        public bool IsLocked
        {
            get { return isLockedField; }
            set { isLockedField = value; }
        }

        [XmlIgnore]
        public bool IsLockedSpecified
        {
            get { return isLockedFieldSpecified; }
            set { isLockedFieldSpecified = value; }
        }

        public bool IsPartialApproval
        {
            get { return isPartialApprovalField; }
            set { isPartialApprovalField = value; }
        }

        [XmlIgnore]
        public bool IsPartialApprovalSpecified
        {
            get { return isPartialApprovalFieldSpecified; }
            set { isPartialApprovalFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string LAST_CHANGED_BY
        {
            get { return lAST_CHANGED_BYField; }
            set { lAST_CHANGED_BYField = value; }
        }

        public System.DateTime LastChangedOn
        {
            get { return lastChangedOnField; }
            set { lastChangedOnField = value; }
        }

        [XmlIgnore]
        public bool LastChangedOnSpecified
        {
            get { return lastChangedOnFieldSpecified; }
            set { lastChangedOnFieldSpecified = value; }
        }

        public int MerchID
        {
            get { return merchIDField; }
            set { merchIDField = value; }
        }

        [XmlIgnore]
        public bool MerchIDSpecified
        {
            get { return merchIDFieldSpecified; }
            set { merchIDFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Origin
        {
            get { return originField; }
            set { originField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string PAYMENT_TYPE
        {
            get { return pAYMENT_TYPEField; }
            set { pAYMENT_TYPEField = value; }
        }

        public decimal PartialAuthApproved
        {
            get { return partialAuthApprovedField; }
            set { partialAuthApprovedField = value; }
        }

        [XmlIgnore]
        public bool PartialAuthApprovedSpecified
        {
            get { return partialAuthApprovedFieldSpecified; }
            set { partialAuthApprovedFieldSpecified = value; }
        }

        public int PreAuthID
        {
            get { return preAuthIDField; }
            set { preAuthIDField = value; }
        }

        [XmlIgnore]
        public bool PreAuthIDSpecified
        {
            get { return preAuthIDFieldSpecified; }
            set { preAuthIDFieldSpecified = value; }
        }

        public decimal PrepaidBalance
        {
            get { return prepaidBalanceField; }
            set { prepaidBalanceField = value; }
        }

        [XmlIgnore]
        public bool PrepaidBalanceSpecified
        {
            get { return prepaidBalanceFieldSpecified; }
            set { prepaidBalanceFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string REF_ID
        {
            get { return rEF_IDField; }
            set { rEF_IDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string RPGUID
        {
            get { return rPGUIDField; }
            set { rPGUIDField = value; }
        }

        public int RefTxID
        {
            get { return refTxIDField; }
            set { refTxIDField = value; }
        }

        [XmlIgnore]
        public bool RefTxIDSpecified
        {
            get { return refTxIDFieldSpecified; }
            set { refTxIDFieldSpecified = value; }
        }

        public decimal SALE_TAX
        {
            get { return sALE_TAXField; }
            set { sALE_TAXField = value; }
        }

        [XmlIgnore]
        public bool SALE_TAXSpecified
        {
            get { return sALE_TAXFieldSpecified; }
            set { sALE_TAXFieldSpecified = value; }
        }

        public int SEQ_NO
        {
            get { return sEQ_NOField; }
            set { sEQ_NOField = value; }
        }

        [XmlIgnore]
        public bool SEQ_NOSpecified
        {
            get { return sEQ_NOFieldSpecified; }
            set { sEQ_NOFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string SERVER
        {
            get { return sERVERField; }
            set { sERVERField = value; }
        }

        public decimal SURCHARGE
        {
            get { return sURCHARGEField; }
            set { sURCHARGEField = value; }
        }

        [XmlIgnore]
        public bool SURCHARGESpecified
        {
            get { return sURCHARGEFieldSpecified; }
            set { sURCHARGEFieldSpecified = value; }
        }

        public decimal TIP
        {
            get { return tIPField; }
            set { tIPField = value; }
        }

        [XmlIgnore]
        public bool TIPSpecified
        {
            get { return tIPFieldSpecified; }
            set { tIPFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TXN_CODE
        {
            get { return tXN_CODEField; }
            set { tXN_CODEField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TXN_DATE
        {
            get { return tXN_DATEField; }
            set { tXN_DATEField = value; }
        }

        public System.DateTime TXN_DATETIME
        {
            get { return tXN_DATETIMEField; }
            set { tXN_DATETIMEField = value; }
        }

        [XmlIgnore]
        public bool TXN_DATETIMESpecified
        {
            get { return tXN_DATETIMEFieldSpecified; }
            set { tXN_DATETIMEFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TXN_TIME
        {
            get { return tXN_TIMEField; }
            set { tXN_TIMEField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TxLOCK
        {
            get { return txLOCKField; }
            set { txLOCKField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TxSTATUS
        {
            get { return txSTATUSField; }
            set { txSTATUSField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TxType
        {
            get { return txTypeField; }
            set { txTypeField = value; }
        }

        public int UserID
        {
            get { return userIDField; }
            set { userIDField = value; }
        }

        [XmlIgnore]
        public bool UserIDSpecified
        {
            get { return userIDFieldSpecified; }
            set { userIDFieldSpecified = value; }
        }
    }
}
