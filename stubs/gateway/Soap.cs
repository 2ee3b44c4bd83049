// Stand-in for the card gateway (the ObviRen web service, the hosted payment page and the Verifone
// reader service), for running TeldaTia here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using TeldaTia.ObviRen;

namespace TeldaTiaGateway
{
    /// <summary>
    /// The ObviRen Card Processing Web Service (SOAP 1.1, Document/Literal Wrapped, Namespace http://tempuri.org/): The Calls
    /// Of TeldaTia's Client (CardProcAPI), Answered With Its Response Types. A Session Sees Its Own Merchant's Records Only.
    /// </summary>
    class Soap
    {
        private const string sServiceNs = "http://tempuri.org/";
        private const string sEnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly Store store;
        private static readonly Dictionary<string, XmlSerializer> Serializers = new Dictionary<string, XmlSerializer>();
        private readonly Dictionary<string, string> Args = new Dictionary<string, string>();
        private Session session;

        // A refused call: FunctionOk false, with ErrCode and ErrMsg.
        private class Refusal : Exception
        {
            public readonly int iCode;

            public Refusal(int iCodeIn, string sMessage) : base(sMessage)
            {
                iCode = iCodeIn;
            }
        }

        public Soap(Store storeIn)
        {
            store = storeIn;
        }

        /// <summary>
        /// Answer A Call Of The Client (With Its SOAPAction) With Its Result Element; Anything Else With A Fault.
        /// </summary>
        public void Handle(HttpListenerContext Context)
        {
            XmlElement Call = null;
            try
            {
                XmlDocument Request = new XmlDocument();
                Request.Load(Context.Request.InputStream);
                XmlNode Body = Request.GetElementsByTagName("Body", sEnvelopeNs).Item(0);
                Call = Body == null ? null : Body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            }
            catch (XmlException)
            {
            }
            string sMethod = Call == null ? "" : Call.LocalName;
            MethodInfo Method = typeof(CardProcAPI).GetMethod(sMethod, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (Method == null || Call.NamespaceURI != sServiceNs || (Context.Request.Headers["SOAPAction"] ?? "").Trim('"') != sServiceNs + "ICardProcAPI/" + sMethod)
            {
                Console.WriteLine("SOAP: no call " + sMethod);
                Http.Write(Context, 500, "text/xml; charset=utf-8", "<s:Envelope xmlns:s=\"" + sEnvelopeNs + "\"><s:Body><s:Fault><faultcode>s:Client</faultcode><faultstring>No such call</faultstring></s:Fault></s:Body></s:Envelope>");
                return;
            }
            foreach (XmlElement Arg in Call.ChildNodes.OfType<XmlElement>())
                Args[Arg.LocalName] = Arg.InnerText;
            object oResult;
            string sAnswer;
            lock (store.Lock)
            {
                try
                {
                    oResult = Ok(Answer(sMethod));
                }
                catch (Refusal ex)
                {
                    oResult = MarkSpecified(Activator.CreateInstance(Method.ReturnType));
                    Method.ReturnType.GetProperty("ErrCode").SetValue(oResult, ex.iCode);
                    Method.ReturnType.GetProperty("ErrMsg").SetValue(oResult, ex.Message);
                }
                sAnswer = Envelope(sMethod, oResult);
            }
            Console.WriteLine("SOAP " + sMethod + ": " + (Method.ReturnType.GetProperty("ErrMsg").GetValue(oResult) ?? "ok"));
            Http.Write(Context, 200, "text/xml; charset=utf-8", sAnswer);
        }

        private object Answer(string sMethod)
        {
            if (sMethod == "Authenticate")
                return Authenticate(Arg("AcctCode"), Arg("Token"));
            session = store.FindSession(Arg("SessKey"));
            if (session == null || session.Expired)
                throw new Refusal(5050, session == null ? "Unauthorized session key" : "Unauthorized session key: the session has expired");
            switch (sMethod)
            {
                case "ConsentAnnual_Query":
                    return ConsentQuery(Arg("Predicate"));
                case "ConsentAnnual_FullDetail":
                    return ConsentFullDetail(FindConsent());
                case "ConsentAnnual_Cancel":
                    return ConsentCancel(FindConsent());
                case "ConsentAnnual_ProcPayment":
                    decimal decAmount;
                    Decimal.TryParse(Arg("Amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out decAmount);
                    return ConsentPayment(FindConsent(), decAmount);
                case "Transaction_FullDetail":
                    return TransactionFullDetail(FindTransaction());
                case "ReceiptDetail_Query":
                    return ReceiptDetail(FindTransaction());
                default:
                    return ReceiptGenerate(FindTransaction(), Number("ReceiptType"), Number("ReceiptFormat"));
            }
        }

        private object Authenticate(string sAccountCode, string sToken)
        {
            Merchant merchant = store.Merchants.FirstOrDefault(m => m.AccountCode == sAccountCode && m.Token == sToken);
            if (merchant == null)
                throw new Refusal(5001, "Invalid account code or token");
            Session issued = store.IssueSession(merchant);
            return new api_AuthResponse { AuthSuccess = true, SessKey = issued.Key, RespMsg = "Authenticated until " + issued.Expires.ToString("s") };
        }

        private object ConsentQuery(string sPredicate)
        {
            try
            {
                // Read once on its own, so that an unreadable predicate is refused even with no consents.
                Predicate.Holds(sPredicate, new Consent());
                api_ConsentAnnual[] Found = store.Consents.Where(c => c.MerchantId == session.MerchantId && Predicate.Holds(sPredicate, c)).Select(ToApi).ToArray();
                return new api_ConsentAnnualQryResponse { Consents = Found, NumRecords = Found.Length };
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                throw new Refusal(9100, "Invalid predicate: " + ex.Message);
            }
        }

        private object ConsentFullDetail(Consent c)
        {
            return new api_ConsentAnnualFullDetailResponse
            {
                ConsentAnnual = ToApi(c),
                AccounttHolder = new api_AccountHolderDetail { ID = c.HolderId, Firstname = c.FirstName, LastName = c.LastName, CardType = c.CardType, AcctMask = "XXXX" + c.CardLast4, CreatedOn = c.CreatedOn },
                EndCustomer = new api_CustomerDetail { ID = c.HolderId, Firstname = c.FirstName, LastName = c.LastName, ClientRefID = c.Record, CreatedOn = c.CreatedOn }
            };
        }

        private object ConsentCancel(Consent c)
        {
            if (!c.Enabled)
                throw new Refusal(6442, "Consent " + c.Id + " is ALREADY disabled");
            c.Enabled = false;
            return new api_ConsentAnnualCancelResponse { CancelSuccess = true, CancelledConsentID = c.Id };
        }

        private object ConsentPayment(Consent c, decimal decAmount)
        {
            if (!c.Enabled)
                throw new Refusal(6441, "Consent " + c.Id + " is disabled");
            if (DateTime.Today < c.StartDate.Date || DateTime.Today > c.EndDate.Date)
                throw new Refusal(6443, "Consent " + c.Id + " is not in effect today");
            if (decAmount <= 0)
                throw new Refusal(6450, "Invalid amount");
            // Every consent charge that passes these checks is approved here, and no card is
            // charged. A real card sale goes to the card's issuer, which can decline it.
            Transaction t = store.AddTransaction(new Transaction
            {
                MerchantId = c.MerchantId, ConsentId = c.Id, HolderId = c.HolderId, Origin = "CONSENT", RefId = c.Record, FirstName = c.FirstName,
                LastName = c.LastName, CardType = c.CardType, CardLast4 = c.CardLast4, Amount = decAmount, Approved = true
            });
            return new api_CCSaleResponse { TxApproved = true, TxID = t.Id, TxnCode = t.ApprovalCode, RespMsg = "APPROVED", ResponseApprovedAmount = decAmount };
        }

        private object TransactionFullDetail(Transaction t)
        {
            return new api_TransactionFullDetailResponse
            {
                Transaction = new api_Transaction
                {
                    ID = t.Id, MerchID = t.MerchantId, ConsentID = t.ConsentId, AcctHolderID = t.HolderId, SEQ_NO = t.Sequence, AMOUNT = t.Amount,
                    TXN_CODE = t.ApprovalCode, TxType = "SALE", TxSTATUS = t.Approved ? "APPROVED" : "DECLINED", CARD_TYPE = t.CardType, ACCT_NO = t.CardLast4,
                    PAYMENT_TYPE = "CC", Origin = t.Origin, REF_ID = t.RefId, TXN_DATETIME = t.CreatedOn, CreatedOn = t.CreatedOn,
                    TXN_DATE = t.CreatedOn.ToString("d", CultureInfo.InvariantCulture), TXN_TIME = t.CreatedOn.ToString("T", CultureInfo.InvariantCulture)
                },
                AccounttHolder = new api_AccountHolderDetail
                {
                    ID = t.HolderId, Firstname = t.FirstName, LastName = t.LastName, Address1 = t.Address1, Address2 = t.Address2, City = t.City,
                    State = t.State, Zip = t.Zip, CardType = t.CardType, AcctMask = "XXXX" + t.CardLast4, CreatedOn = t.CreatedOn
                },
                EndCustomer = new api_CustomerDetail
                {
                    ID = t.HolderId, Firstname = t.FirstName, LastName = t.LastName, Address1 = t.Address1, Address2 = t.Address2, City = t.City,
                    State = t.State, Zip = t.Zip, ClientRefID = t.RefId, CreatedOn = t.CreatedOn
                }
            };
        }

        private object ReceiptDetail(Transaction t)
        {
            Merchant m = store.FindMerchant(t.MerchantId);
            return new api_ReceiptDetail_QueryResponse
            {
                ReceiptInfo = new api_ReceiptDetail
                {
                    CardHolder = (t.FirstName + " " + t.LastName).Trim(), CardType = t.CardType, CardNumber = t.CardLast4, AC = t.ApprovalCode,
                    ARC = t.Approved ? "00" : "05", MerchDescrip = m.Description, MerchAddress = m.Address, MerchCity = m.City, MerchState = m.State,
                    MerchZip = m.Zip, MerchPhone = m.Phone, MerchEmail = m.Email, MerchTID = m.TerminalId, MerchNumber = m.MerchantNumber
                }
            };
        }

        /// <summary>
        /// Receipt Type 1 Is The Customer Copy, 2 The Merchant Copy; Format 2 (HTML) Is The One Made.
        /// </summary>
        private object ReceiptGenerate(Transaction t, int iReceiptType, int iReceiptFormat)
        {
            if ((iReceiptType != 1 && iReceiptType != 2) || iReceiptFormat != 2)
                throw new Refusal(7101, "No receipt of type " + iReceiptType + " and format " + iReceiptFormat);
            Merchant m = store.FindMerchant(t.MerchantId);
            string[] Lines =
            {
                m.Description, m.Address, m.City + ", " + m.State + " " + m.Zip, m.Phone, "", iReceiptType == 1 ? "CUSTOMER COPY" : "MERCHANT COPY",
                "Date: " + t.CreatedOn.ToString(CultureInfo.InvariantCulture), "Terminal: " + m.TerminalId, "Merchant: " + m.MerchantNumber,
                "Transaction: " + t.Id + " (Seq " + t.Sequence + ")", "Card: " + new TeldaTia.GardaTroDataOut { CardType = t.CardType }.GetCardTypeFull() + " XXXX" + t.CardLast4,
                "Card Holder: " + (t.FirstName + " " + t.LastName).Trim(), "Amount: " + t.Amount.ToString("C", CultureInfo.GetCultureInfo("en-US")),
                t.Approved ? "APPROVED: " + t.ApprovalCode : "DECLINED"
            };
            return new api_ReceiptQryResponse
            {
                ReceiptHtml = "<!DOCTYPE html><html><head><title>Receipt " + t.Id + "</title></head><body><div>" + string.Join("<br/>", Lines.Select(WebUtility.HtmlEncode)) + "</div></body></html>"
            };
        }

        private Consent FindConsent()
        {
            return store.Consents.FirstOrDefault(c => c.Id == Number("ConsentID") && c.MerchantId == session.MerchantId) ?? throw new Refusal(6440, "No consent " + Arg("ConsentID"));
        }

        private Transaction FindTransaction()
        {
            return store.Transactions.FirstOrDefault(t => t.Id == Number("TxID") && t.MerchantId == session.MerchantId) ?? throw new Refusal(7001, "No transaction " + Arg("TxID"));
        }

        private static api_ConsentAnnual ToApi(Consent c)
        {
            return new api_ConsentAnnual
            {
                ID = c.Id, MerchID = c.MerchantId, AcctHolderID = c.HolderId, CustID = c.HolderId, CustomerRefID = c.Record, AcctHolderFirstName = c.FirstName,
                AcctHolderLastName = c.LastName, AcctNo = c.CardLast4, IsEnabled = c.Enabled, CreatedBy = c.CreatedBy, CreatedOn = c.CreatedOn,
                StartDate = c.StartDate, EndDate = c.EndDate
            };
        }

        private static object Ok(object oResult)
        {
            oResult.GetType().GetProperty("FunctionOk").SetValue(oResult, true);
            return MarkSpecified(oResult);
        }

        // Every XxxSpecified flag is set, here and in the records within, so that each value is sent.
        private static object MarkSpecified(object oValue)
        {
            if (oValue == null || oValue.GetType().Namespace != typeof(api_Transaction).Namespace)
                return oValue;
            foreach (PropertyInfo Property in oValue.GetType().GetProperties())
            {
                if (Property.PropertyType == typeof(bool) && Property.Name.EndsWith("Specified"))
                    Property.SetValue(oValue, true);
                else if (Property.PropertyType.IsArray)
                    foreach (object oItem in (Array)Property.GetValue(oValue) ?? new object[0])
                        MarkSpecified(oItem);
                else if (Property.PropertyType.IsClass)
                    MarkSpecified(Property.GetValue(oValue));
            }
            return oValue;
        }

        private static string Envelope(string sMethod, object oResult)
        {
            // Made once for each call (under the store's lock): a serializer with a root of its own makes an assembly each time.
            XmlSerializer Serializer;
            if (!Serializers.TryGetValue(sMethod, out Serializer))
                Serializer = Serializers[sMethod] = new XmlSerializer(oResult.GetType(), new XmlRootAttribute(sMethod + "Result") { Namespace = sServiceNs });
            StringBuilder Text = new StringBuilder();
            using (XmlWriter Writer = XmlWriter.Create(Text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Writer.WriteStartElement("s", "Envelope", sEnvelopeNs);
                Writer.WriteStartElement("s", "Body", sEnvelopeNs);
                Writer.WriteStartElement(sMethod + "Response", sServiceNs);
                Serializer.Serialize(Writer, oResult);
            }
            return Text.ToString();
        }

        private string Arg(string sName)
        {
            string sValue;
            return Args.TryGetValue(sName, out sValue) ? sValue : "";
        }

        private int Number(string sName)
        {
            int iValue;
            return Int32.TryParse(Arg(sName), out iValue) ? iValue : 0;
        }
    }

    /// <summary>
    /// The Consent Query Predicate: Comparisons (= != &lt; &gt; &lt;= &gt;=) Of A Field (A Merchant Id, F Record, B Start Date,
    /// C End Date, In The Current Culture's Short Form) With A Number Or Quoted Value, Joined By &amp;&amp; And || In Parentheses.
    /// Each Comparison Becomes 1 Or 0, Then (x), &amp;&amp; And || Are Reduced To One Digit; FormatException If They Cannot Be.
    /// </summary>
    static class Predicate
    {
        public static bool Holds(string sText, Consent consent)
        {
            const string sComparison = @"([A-Z])\s*(<=|>=|!=|=|<|>)\s*('[^']*'|\d+)";
            if (!Regex.IsMatch(Regex.Replace(sText, sComparison, ""), @"^[\s()&|]*$"))
                throw new FormatException("cannot read '" + sText + "'");
            string sRest = Regex.Replace(sText, sComparison, m => Compare(consent, m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value.Trim('\'')) ? "1" : "0");
            for (string sBefore = ""; sBefore != sRest; )
            {
                sBefore = sRest = Regex.Replace(sRest, @"\s+", "");
                sRest = Regex.Replace(sRest, @"\(([01])\)", "$1");
                sRest = Regex.Replace(sRest, @"([01])&&([01])", m => m.Value == "1&&1" ? "1" : "0");
                sRest = Regex.Replace(sRest, @"(?<!&)([01])\|\|([01])(?!&)", m => m.Value == "0||0" ? "0" : "1");
            }
            if (sRest != "1" && sRest != "0")
                throw new FormatException("cannot read '" + sText + "'");
            return sRest == "1";
        }

        private static bool Compare(Consent consent, string sField, string sOperator, string sValue)
        {
            int iOrder;
            if (sField == "A")
                iOrder = consent.MerchantId.CompareTo(Int32.Parse(sValue));
            else if (sField == "F")
                iOrder = string.CompareOrdinal(consent.Record, sValue);
            else if (sField == "B" || sField == "C")
                iOrder = (sField == "B" ? consent.StartDate : consent.EndDate).Date.CompareTo(DateTime.Parse(sValue, CultureInfo.CurrentCulture).Date);
            else
                throw new FormatException("unknown field '" + sField + "'");
            return sOperator == "=" ? iOrder == 0 : sOperator == "!=" ? iOrder != 0 : sOperator == "<" ? iOrder < 0
                : sOperator == ">" ? iOrder > 0 : sOperator == "<=" ? iOrder <= 0 : iOrder >= 0;
        }
    }
}
