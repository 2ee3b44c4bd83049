using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_VoiceSettingsTX
    {
        private string accountHolderField;
        private string bankNumberField;
        private string cardNumberField;
        private decimal chargeAmountField;
        private bool chargeAmountFieldSpecified;
        private string expDateField;
        private string merchantIDField;
        private string phoneNumberField;

        [XmlElement(IsNullable = true)]
        public string AccountHolder
        {
            get { return accountHolderField; }
            set { accountHolderField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string BankNumber
        {
            get { return bankNumberField; }
            set { bankNumberField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CardNumber
        {
            get { return cardNumberField; }
            set { cardNumberField = value; }
        }

        public decimal ChargeAmount
        {
            get { return chargeAmountField; }
            set { chargeAmountField = value; }
        }

        [XmlIgnore]
        public bool ChargeAmountSpecified
        {
            get { return chargeAmountFieldSpecified; }
            set { chargeAmountFieldSpecified = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ExpDate
        {
            get { return expDateField; }
            set { expDateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string MerchantID
        {
            get { return merchantIDField; }
            set { merchantIDField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string PhoneNumber
        {
            get { return phoneNumberField; }
            set { phoneNumberField = value; }
        }
    }
}
