// Stand-in for the card gateway (the ObviRen web service, the hosted payment page and the Verifone
// reader service), for running TeldaTia here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml;

// Store.Read sets the seeded fields.
#pragma warning disable 649

namespace TeldaTiaGateway
{
    /// <summary>
    /// A Merchant: Its Sign-In, Its Receipt Details, Its Last Transaction Sequence Number.
    /// </summary>
    class Merchant
    {
        public int Id, Sequence;
        public string AccountCode, Token, Description, Address, City, State, Zip, Phone, Email, TerminalId, MerchantNumber;
    }

    /// <summary>
    /// A Saved Card (Annual Consent) Of A Customer (Record).
    /// </summary>
    class Consent
    {
        public int Id, MerchantId, HolderId;
        public string Record, FirstName, LastName, CardType, CardLast4, CreatedBy = "SEED";
        public DateTime CreatedOn, StartDate, EndDate;
        public bool Enabled;
    }

    /// <summary>
    /// A Sale, Approved Or Declined, On The Payment Page Or Charged To A Consent.
    /// </summary>
    class Transaction
    {
        public int Id, MerchantId, ConsentId, HolderId, Sequence;
        public string Origin, RefId, FirstName, LastName, Address1, Address2, City, State, Zip, CardType, CardLast4, ApprovalCode;
        public decimal Amount;
        public bool Approved;
        public DateTime CreatedOn;
    }

    /// <summary>
    /// A Session Key Issued To A Merchant, Good Until It Expires.
    /// </summary>
    class Session
    {
        public string Key;
        public int MerchantId;
        public DateTime Expires;
        public bool Expired { get { return DateTime.Now >= Expires; } }
    }

    /// <summary>
    /// A Card Form Served, With Its Widget Inputs: Open Until Submitted, Cancelled Or Unlocked.
    /// </summary>
    class CardPage
    {
        public string Id, SessionKey;
        public Dictionary<string, string> Inputs;
        public bool Open;
        public bool Consent { get { return Input("WTYPE") == "MCS"; } }

        public string Input(string sName)
        {
            string sValue;
            return Inputs.TryGetValue(sName, out sValue) ? sValue : "";
        }
    }

    /// <summary>
    /// The Gateway's One Store, Seeded, And All It Records Since. Callers Hold Lock While They Use It.
    /// </summary>
    class Store
    {
        public readonly object Lock = new object();
        public List<Merchant> Merchants = new List<Merchant>();
        public List<Consent> Consents = new List<Consent>();
        public List<Transaction> Transactions = new List<Transaction>();
        public Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        public Dictionary<string, CardPage> Pages = new Dictionary<string, CardPage>();
        private int iSessionMinutes;
        private int iNextHolderId = 9001;
        private int iNextTransactionId = 700001;
        private RandomNumberGenerator Rng = RandomNumberGenerator.Create();

        /// <summary>
        /// Read The Seed: A Merchant's Or Consent's Attributes Are Its Fields.
        /// </summary>
        public static Store Load(string sPath)
        {
            Store store = new Store();
            XmlDocument Seed = new XmlDocument();
            Seed.Load(sPath);
            store.iSessionMinutes = Int32.Parse(Seed.DocumentElement.GetAttribute("SessionMinutes"));
            foreach (XmlElement Node in Seed.DocumentElement.GetElementsByTagName("Merchant"))
                store.Merchants.Add(Read(new Merchant(), Node));
            foreach (XmlElement Node in Seed.DocumentElement.GetElementsByTagName("Consent"))
            {
                store.Consents.Add(Read(new Consent { HolderId = store.iNextHolderId++ }, Node));
            }
            return store;
        }

        private static T Read<T>(T Record, XmlElement Node)
        {
            foreach (FieldInfo Field in typeof(T).GetFields().Where(f => Node.HasAttribute(f.Name)))
                Field.SetValue(Record, Convert.ChangeType(Node.GetAttribute(Field.Name), Field.FieldType, CultureInfo.InvariantCulture));
            return Record;
        }

        public Merchant FindMerchant(int iId)
        {
            return Merchants.FirstOrDefault(m => m.Id == iId);
        }

        public Session IssueSession(Merchant merchant)
        {
            Session session = new Session { Key = RandomHex(16), MerchantId = merchant.Id, Expires = DateTime.Now.AddMinutes(iSessionMinutes) };
            Sessions[session.Key] = session;
            return session;
        }

        // The session of a key, live or expired; null for a key never issued.
        public Session FindSession(string sKey)
        {
            Session session;
            return sKey != null && Sessions.TryGetValue(sKey, out session) ? session : null;
        }

        public CardPage OpenPage(string sSessionKey, Dictionary<string, string> Inputs)
        {
            CardPage page = new CardPage { Id = RandomHex(12), SessionKey = sSessionKey, Inputs = Inputs, Open = true };
            Pages[page.Id] = page;
            return page;
        }

        /// <summary>
        /// Record A New Consent From The Payment Page, Good For A Year From Today.
        /// </summary>
        public Consent AddConsent(int iMerchantId, CardPage page, string sCardType, string sCardLast4)
        {
            Consent consent = new Consent
            {
                Id = Consents.Select(c => c.Id).DefaultIfEmpty(5000).Max() + 1, MerchantId = iMerchantId, HolderId = iNextHolderId++,
                Record = page.Input("REFID"), FirstName = page.Input("FIRSTNAME"), LastName = page.Input("LASTNAME"), CardType = sCardType, CardLast4 = sCardLast4,
                CreatedBy = "WIDGET", CreatedOn = DateTime.Now, StartDate = DateTime.Today, EndDate = DateTime.Today.AddYears(1), Enabled = true
            };
            Consents.Add(consent);
            return consent;
        }

        /// <summary>
        /// Record A Transaction, With Its Id, Sequence Number, Holder Id And Approval Code.
        /// </summary>
        public Transaction AddTransaction(Transaction transaction)
        {
            transaction.Id = iNextTransactionId++;
            transaction.Sequence = ++FindMerchant(transaction.MerchantId).Sequence;
            transaction.HolderId = transaction.HolderId != 0 ? transaction.HolderId : iNextHolderId++;
            transaction.ApprovalCode = transaction.Approved ? RandomHex(3).ToUpper() : "";
            transaction.CreatedOn = DateTime.Now;
            Transactions.Add(transaction);
            return transaction;
        }

        private string RandomHex(int iBytes)
        {
            byte[] Bytes = new byte[iBytes];
            Rng.GetBytes(Bytes);
            return BitConverter.ToString(Bytes).Replace("-", "").ToLower();
        }
    }

    /// <summary>
    /// Card Numbers: The Luhn Check, The Card Type Code From The Prefix, The Last Four Digits.
    /// </summary>
    static class Card
    {
        // The digits of a keyed number less its spaces and dashes; null if anything else is in it.
        public static string Digits(string sNumber)
        {
            string sDigits = (sNumber ?? "").Replace(" ", "").Replace("-", "");
            return sDigits.Length > 0 && sDigits.All(char.IsDigit) ? sDigits : null;
        }

        public static bool Luhn(string sDigits)
        {
            if (sDigits == null || sDigits.Length < 12 || sDigits.Length > 19)
                return false;
            int iSum = 0;
            for (int iIndex = 0; iIndex < sDigits.Length; iIndex++)
            {
                int iDigit = (sDigits[sDigits.Length - 1 - iIndex] - '0') * (iIndex % 2 + 1);
                iSum += iDigit > 9 ? iDigit - 9 : iDigit;
            }
            return iSum % 10 == 0;
        }

        /// <summary>
        /// VI, MC, AX, DS, DC Or JC; "" For A Prefix Of No Card Type Taken.
        /// </summary>
        public static string TypeOf(string sDigits)
        {
            string sPrefix = sDigits.PadRight(4, '0');
            int iTwo = Int32.Parse(sPrefix.Substring(0, 2)), iFour = Int32.Parse(sPrefix.Substring(0, 4));
            return sDigits[0] == '4' ? "VI"
                : (iTwo >= 51 && iTwo <= 55) || (iFour >= 2221 && iFour <= 2720) ? "MC"
                : iTwo == 34 || iTwo == 37 ? "AX"
                : iFour == 6011 || iTwo == 65 ? "DS"
                : iTwo == 36 || iTwo == 38 ? "DC"
                : iTwo == 35 ? "JC" : "";
        }

        public static string Last4(string sDigits)
        {
            return sDigits.Substring(Math.Max(0, sDigits.Length - 4));
        }
    }
}
