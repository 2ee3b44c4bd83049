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
    public class api_RecurConsentCreateResponse {
        
        private int consentIDField;
        
        private bool consentIDFieldSpecified;
        
        private bool creationSuccessField;
        
        private bool creationSuccessFieldSpecified;
        
        private int errCodeField;
        
        private bool errCodeFieldSpecified;
        
        private string errMsgField;
        
        private bool functionOkField;
        
        private bool functionOkFieldSpecified;
        
        private api_SchedLine[] mySchedField;
        
        private string preConsentAuthMessageField;
        
        private bool preConsentAuthSuccessField;
        
        private bool preConsentAuthSuccessFieldSpecified;
        
        private int preConsentAuthTxIDField;
        
        private bool preConsentAuthTxIDFieldSpecified;
        
        private string respMsgField;
        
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
        
        public bool CreationSuccess {
            get {
                return this.creationSuccessField;
            }
            set {
                this.creationSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationSuccessSpecified {
            get {
                return this.creationSuccessFieldSpecified;
            }
            set {
                this.creationSuccessFieldSpecified = value;
            }
        }
        
        public int ErrCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrCodeSpecified {
            get {
                return this.errCodeFieldSpecified;
            }
            set {
                this.errCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
        
        public bool FunctionOk {
            get {
                return this.functionOkField;
            }
            set {
                this.functionOkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionOkSpecified {
            get {
                return this.functionOkFieldSpecified;
            }
            set {
                this.functionOkFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public api_SchedLine[] MySched {
            get {
                return this.mySchedField;
            }
            set {
                this.mySchedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PreConsentAuthMessage {
            get {
                return this.preConsentAuthMessageField;
            }
            set {
                this.preConsentAuthMessageField = value;
            }
        }
        
        public bool PreConsentAuthSuccess {
            get {
                return this.preConsentAuthSuccessField;
            }
            set {
                this.preConsentAuthSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreConsentAuthSuccessSpecified {
            get {
                return this.preConsentAuthSuccessFieldSpecified;
            }
            set {
                this.preConsentAuthSuccessFieldSpecified = value;
            }
        }
        
        public int PreConsentAuthTxID {
            get {
                return this.preConsentAuthTxIDField;
            }
            set {
                this.preConsentAuthTxIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreConsentAuthTxIDSpecified {
            get {
                return this.preConsentAuthTxIDFieldSpecified;
            }
            set {
                this.preConsentAuthTxIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RespMsg {
            get {
                return this.respMsgField;
            }
            set {
                this.respMsgField = value;
            }
        }
    }
}
