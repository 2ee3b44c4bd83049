using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ReceiptDetail_QueryResponse
    {
        private int errCodeField;
        private string errMsgField;
        private bool functionOkField;
        private api_ReceiptDetail receiptInfoField;

        public int ErrCode
        {
            get { return errCodeField; }
            set { errCodeField = value; }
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

        [XmlElement(IsNullable = true)]
        public api_ReceiptDetail ReceiptInfo
        {
            get { return receiptInfoField; }
            set { receiptInfoField = value; }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_ReceiptDetail
    {
        private string cardHolderField;
        private string cardTypeField;
        private string cardNumberField;
        private string acField;
        private string aidField;
        private string tvrField;
        private string tsiField;
        private string arcField;
        private string merchDescripField;
        private string merchAddressField;
        private string merchCityField;
        private string merchStateField;
        private string merchZipField;
        private string merchPhoneField;
        private string merchEmailField;
        private string merchTIDField;
        private string merchNumberField;

        [XmlElement(IsNullable = true)]
        public string CardHolder
        {
            get { return cardHolderField; }
            set { cardHolderField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CardType
        {
            get { return cardTypeField; }
            set { cardTypeField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CardNumber
        {
            get { return cardNumberField; }
            set { cardNumberField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string AC
        {
            get { return acField; }
            set { acField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string AID
        {
            get { return aidField; }
            set { aidField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TVR
        {
            get { return tvrField; }
            set { tvrField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string TSI
        {
            get { return tsiField; }
            set { tsiField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ARC
        {
            get { return arcField; }
            set { arcField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchDescrip
        {
            get { return merchDescripField; }
            set { merchDescripField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchAddress
        {
            get { return merchAddressField; }
            set { merchAddressField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchCity
        {
            get { return merchCityField; }
            set { merchCityField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchState
        {
            get { return merchStateField; }
            set { merchStateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchZip
        {
            get { return merchZipField; }
            set { merchZipField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchPhone
        {
            get { return merchPhoneField; }
            set { merchPhoneField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchEmail
        {
            get { return merchEmailField; }
            set { merchEmailField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchTID
        {
            get { return merchTIDField; }
            set { merchTIDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchNumber
        {
            get { return merchNumberField; }
            set { merchNumberField = value; }
        }
    }
}
