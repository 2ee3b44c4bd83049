using System;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.datacontract.org/2004/07/EP.Enterprise.API")]
    public class api_AccountHolderDetail
    {
        private int idField;
        private string lastNameField;
        private string firstnameField;
        private string address1Field;
        private string address2Field;
        private string cityField;
        private string stateField;
        private string zipField;
        private string companyField;
        private string phoneField;
        private string emailField;
        private string acctMaskField;
        private string expDateField;
        private string cardTypeField;
        private DateTime createdOnField;
        private DateTime lastChangedField;

        public int ID
        {
            get { return idField; }
            set { idField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string LastName
        {
            get { return lastNameField; }
            set { lastNameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Firstname
        {
            get { return firstnameField; }
            set { firstnameField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Address1
        {
            get { return address1Field; }
            set { address1Field = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Address2
        {
            get { return address2Field; }
            set { address2Field = value; }
        }

        [XmlElement(IsNullable = true)]
        public string City
        {
            get { return cityField; }
            set { cityField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string State
        {
            get { return stateField; }
            set { stateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Zip
        {
            get { return zipField; }
            set { zipField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Company
        {
            get { return companyField; }
            set { companyField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Phone
        {
            get { return phoneField; }
            set { phoneField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string Email
        {
            get { return emailField; }
            set { emailField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string AcctMask
        {
            get { return acctMaskField; }
            set { acctMaskField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string ExpDate
        {
            get { return expDateField; }
            set { expDateField = value; }
        }

        [XmlElement(IsNullable = true)]
        public string CardType
        {
            get { return cardTypeField; }
            set { cardTypeField = value; }
        }

        public DateTime CreatedOn
        {
            get { return createdOnField; }
            set { createdOnField = value; }
        }

        public DateTime LastChanged
        {
            get { return lastChangedField; }
            set { lastChangedField = value; }
        }
    }
}
