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
    public class api_Purchase {
        
        private api_CardInfo cardInfoField;
        
        private api_EmvReceipt eMVRecTagsField;
        
        private string emvTagsField;
        
        private bool isAuthOnlyField;
        
        private bool isAuthOnlyFieldSpecified;
        
        private PURCH_Type purchTypeField;
        
        private bool purchTypeFieldSpecified;
        
        private string trackField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_CardInfo CardInfo {
            get {
                return this.cardInfoField;
            }
            set {
                this.cardInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public api_EmvReceipt EMVRecTags {
            get {
                return this.eMVRecTagsField;
            }
            set {
                this.eMVRecTagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EmvTags {
            get {
                return this.emvTagsField;
            }
            set {
                this.emvTagsField = value;
            }
        }
        
        public bool IsAuthOnly {
            get {
                return this.isAuthOnlyField;
            }
            set {
                this.isAuthOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAuthOnlySpecified {
            get {
                return this.isAuthOnlyFieldSpecified;
            }
            set {
                this.isAuthOnlyFieldSpecified = value;
            }
        }
        
        public PURCH_Type PurchType {
            get {
                return this.purchTypeField;
            }
            set {
                this.purchTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchTypeSpecified {
            get {
                return this.purchTypeFieldSpecified;
            }
            set {
                this.purchTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Track {
            get {
                return this.trackField;
            }
            set {
                this.trackField = value;
            }
        }
    }
}
