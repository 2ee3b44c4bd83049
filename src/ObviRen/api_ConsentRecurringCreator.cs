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
    public class api_ConsentRecurringCreator {
        
        private string customerRefIDField;
        
        private int merchIDField;
        
        private bool merchIDFieldSpecified;
        
        private int numPaymentsField;
        
        private bool numPaymentsFieldSpecified;
        
        private int periodField;
        
        private bool periodFieldSpecified;
        
        private string rPGUIDField;
        
        private string serviceDescripField;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private decimal totalAmountField;
        
        private bool totalAmountFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerRefID {
            get {
                return this.customerRefIDField;
            }
            set {
                this.customerRefIDField = value;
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
        
        public int NumPayments {
            get {
                return this.numPaymentsField;
            }
            set {
                this.numPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumPaymentsSpecified {
            get {
                return this.numPaymentsFieldSpecified;
            }
            set {
                this.numPaymentsFieldSpecified = value;
            }
        }
        
        public int Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodSpecified {
            get {
                return this.periodFieldSpecified;
            }
            set {
                this.periodFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceDescrip {
            get {
                return this.serviceDescripField;
            }
            set {
                this.serviceDescripField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
            }
        }
        
        public decimal TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAmountSpecified {
            get {
                return this.totalAmountFieldSpecified;
            }
            set {
                this.totalAmountFieldSpecified = value;
            }
        }
    }
}
