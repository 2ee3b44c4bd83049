using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_TransactionVoidResponse
    {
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

        public bool TxApproved
        {
            get { return txApprovedField; }
            set { txApprovedField = value; }
        }

        [XmlIgnore]
        public bool TxApprovedSpecified
        {
            get { return txApprovedFieldSpecified; }
            set { txApprovedFieldSpecified = value; }
        }

        public int TxID
        {
            get { return txIDField; }
            set { txIDField = value; }
        }

        [XmlIgnore]
        public bool TxIDSpecified
        {
            get { return txIDFieldSpecified; }
            set { txIDFieldSpecified = value; }
        }
    }
}
