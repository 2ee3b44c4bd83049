using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_TransactionFullDetailResponse
    {
        private api_AccountHolderDetail accounttHolderField;
        private api_CustomerDetail endCustomerField;
        private int errCodeField;
        private bool errCodeFieldSpecified;
        private string errMsgField;
        private bool functionOkField;
        private bool functionOkFieldSpecified;
        private string respMsgField;
        private api_Transaction transactionField;

        [XmlElement(IsNullable = true)]
        public api_AccountHolderDetail AccounttHolder
        {
            get { return accounttHolderField; }
            set { accounttHolderField = value; }
        }

        [XmlElement(IsNullable = true)]
        public api_CustomerDetail EndCustomer
        {
            get { return endCustomerField; }
            set { endCustomerField = value; }
        }

        public int ErrCode
        {
            get { return errCodeField; }
            set { errCodeField = value; }
        }

        [XmlIgnore]
        public bool ErrCodeSpecified
        {
            get { return errCodeFieldSpecified; }
            set { errCodeFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ErrMsg
        {
            get { return errMsgField; }
            set { errMsgField = value; }
        }

        public bool FunctionOk
        {
            get { return functionOkField; }
            set { functionOkField = value; }
        }

        [XmlIgnore]
        public bool FunctionOkSpecified
        {
            get { return functionOkFieldSpecified; }
            set { functionOkFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string RespMsg
        {
            get { return respMsgField; }
            set { respMsgField = value; }
        }

        [XmlElement(IsNullable = true)]
        public api_Transaction Transaction
        {
            get { return transactionField; }
            set { transactionField = value; }
        }
    }
}
