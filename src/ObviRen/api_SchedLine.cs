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
    public class api_SchedLine {
        
        private decimal remainingField;
        
        private bool remainingFieldSpecified;
        
        private int schedIDField;
        
        private bool schedIDFieldSpecified;
        
        private decimal paymentAmtField;
        
        private bool paymentAmtFieldSpecified;
        
        private System.DateTime paymentDateField;
        
        private bool paymentDateFieldSpecified;
        
        private int paymentNoField;
        
        private bool paymentNoFieldSpecified;
        
        public decimal Remaining {
            get {
                return this.remainingField;
            }
            set {
                this.remainingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemainingSpecified {
            get {
                return this.remainingFieldSpecified;
            }
            set {
                this.remainingFieldSpecified = value;
            }
        }
        
        public int SchedID {
            get {
                return this.schedIDField;
            }
            set {
                this.schedIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SchedIDSpecified {
            get {
                return this.schedIDFieldSpecified;
            }
            set {
                this.schedIDFieldSpecified = value;
            }
        }
        
        public decimal paymentAmt {
            get {
                return this.paymentAmtField;
            }
            set {
                this.paymentAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentAmtSpecified {
            get {
                return this.paymentAmtFieldSpecified;
            }
            set {
                this.paymentAmtFieldSpecified = value;
            }
        }
        
        public System.DateTime paymentDate {
            get {
                return this.paymentDateField;
            }
            set {
                this.paymentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentDateSpecified {
            get {
                return this.paymentDateFieldSpecified;
            }
            set {
                this.paymentDateFieldSpecified = value;
            }
        }
        
        public int paymentNo {
            get {
                return this.paymentNoField;
            }
            set {
                this.paymentNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentNoSpecified {
            get {
                return this.paymentNoFieldSpecified;
            }
            set {
                this.paymentNoFieldSpecified = value;
            }
        }
    }
}
