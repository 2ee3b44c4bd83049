using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TeldaTia.ObviRen
{
    /// <summary>
    /// ObviRen Card Processing Web Service Client. Its address comes from TeldaTia's settings (ObviRenUrl).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_ICardProcAPI", Namespace = "http://tempuri.org/")]
    public partial class CardProcAPI : SoapHttpClientProtocol
    {
        public CardProcAPI()
        {
            TeldaTiaConfig Config = new TeldaTiaConfig();
            Config.Read();
            this.Url = Config.ObviRenUrl;
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/Authenticate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_AuthResponse Authenticate([XmlElement(IsNullable = true)] string AcctCode, [XmlElement(IsNullable = true)] string Token)
        {
            object[] results = this.Invoke("Authenticate", new object[] { AcctCode, Token });
            return ((api_AuthResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ConsentAnnual_ProcPayment", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_CCSaleResponse ConsentAnnual_ProcPayment([XmlElement(IsNullable = true)] string SessKey, int ConsentID, [XmlIgnore] bool ConsentIDSpecified, decimal Amount, [XmlIgnore] bool AmountSpecified)
        {
            object[] results = this.Invoke("ConsentAnnual_ProcPayment", new object[] { SessKey, ConsentID, ConsentIDSpecified, Amount, AmountSpecified });
            return ((api_CCSaleResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/Transaction_FullDetail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_TransactionFullDetailResponse Transaction_FullDetail([XmlElement(IsNullable = true)] string SessKey, int TxID, [XmlIgnore] bool TxIDSpecified)
        {
            object[] results = this.Invoke("Transaction_FullDetail", new object[] { SessKey, TxID, TxIDSpecified });
            return ((api_TransactionFullDetailResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ReceiptDetail_Query", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_ReceiptDetail_QueryResponse ReceiptDetail_Query([XmlElement(IsNullable = true)] string SessKey, int TxID, [XmlIgnore] bool TxIDSpecified)
        {
            object[] results = this.Invoke("ReceiptDetail_Query", new object[] { SessKey, TxID, TxIDSpecified });
            return ((api_ReceiptDetail_QueryResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ReceiptGenerate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_ReceiptQryResponse ReceiptGenerate([XmlElement(IsNullable = true)] string SessKey, int TxID, [XmlIgnore] bool TxIDSpecified, int ReceiptType, [XmlIgnore] bool ReceiptTypeSpecified, int ReceiptFormat, [XmlIgnore] bool ReceiptFormatSpecified)
        {
            object[] results = this.Invoke("ReceiptGenerate", new object[] { SessKey, TxID, TxIDSpecified, ReceiptType, ReceiptTypeSpecified, ReceiptFormat, ReceiptFormatSpecified });
            return ((api_ReceiptQryResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ConsentAnnual_Query", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_ConsentAnnualQryResponse ConsentAnnual_Query([XmlElement(IsNullable = true)] string SessKey, [XmlElement(IsNullable = true)] string Predicate)
        {
            object[] results = this.Invoke("ConsentAnnual_Query", new object[] { SessKey, Predicate });
            return ((api_ConsentAnnualQryResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ConsentAnnual_FullDetail", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_ConsentAnnualFullDetailResponse ConsentAnnual_FullDetail([XmlElement(IsNullable = true)] string SessKey, int ConsentID, [XmlIgnore] bool ConsentIDSpecified)
        {
            object[] results = this.Invoke("ConsentAnnual_FullDetail", new object[] { SessKey, ConsentID, ConsentIDSpecified });
            return ((api_ConsentAnnualFullDetailResponse)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/ICardProcAPI/ConsentAnnual_Cancel", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public api_ConsentAnnualCancelResponse ConsentAnnual_Cancel([XmlElement(IsNullable = true)] string SessKey, int ConsentID, [XmlIgnore] bool ConsentIDSpecified)
        {
            object[] results = this.Invoke("ConsentAnnual_Cancel", new object[] { SessKey, ConsentID, ConsentIDSpecified });
            return ((api_ConsentAnnualCancelResponse)(results[0]));
        }
    }
}
