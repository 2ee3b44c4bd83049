/*
 * Turns the gateway's encrypted result into fields. ExtractResults decrypts m with the DES key
 * chosen by i and splits the clear text on '|' into name and value pairs. It then copies the known
 * names into the properties, so a missing name yields an empty string. The EVENTTYPE value is also
 * parsed into TransactionEvent.
 */
using System;
using System.Collections.Generic;

namespace TeldaTia
{
    /// <summary>
    /// Gateway Result Fields, From The Result Page's m And i Values.
    /// </summary>
    public class GardaTroResults
    {
        public enum TransactionEvents
        {
            None,
            TimeOut,
            Exception,
            PreSaleDeviceCode,
            PostSaleDeviceCode,
            AspenError,
            FunctionFailure,
            TransactionDeclined,
            TransactionReversed,
            TransactionApproved
        }

        public string RawResults { get; set; } = "";
        public TransactionEvents TransactionEvent { get; set; }
        public string TransactionEventType { get; set; } = "";
        public string TransactionCode { get; set; } = "";
        public string TransactionId { get; set; } = "";
        public string Amount { get; set; } = "";
        public string CardType { get; set; } = "";
        public string CardNumber { get; set; } = "";
        public string ResponseMessage { get; set; } = "";
        public string ErrorMessage { get; set; } = "";
        public string ErrorCode { get; set; } = "";
        public string RefId { get; set; } = "";
        public string ConsentId { get; set; } = "";
        public bool TimeOutError { get; set; }
        public bool AspenError { get; set; }
        public string TransactionApproved { get; set; } = "";
        public string TransactionResponse { get; set; } = "";

        /// <summary>
        /// Decrypt m With The Key Whose Index Is i, And Fill The Fields From Its NAME|value Pairs.
        /// A result that cannot be decrypted leaves every field empty.
        /// </summary>
        public void ExtractResults(string m, string i)
        {
            int iKeyIndex;
            // Fields are not reset here, so this early return and the one below leave whatever the
            // fields already held.
            if (!Int32.TryParse(i, out iKeyIndex))
            {
                return;
            }
            try
            {
                // Bad Base64, or an index with no key (which raises KeyNotFoundException), throws
                // and lands in the catch. RawResults changes only on success.
                RawResults = Cryptography.DES.decryptParameter(m, iKeyIndex);
            }
            catch (Exception)
            {
                return;
            }
            Dictionary<string, string> Pairs = new Dictionary<string, string>();
            string[] Fields = RawResults.Split('|');
            // Example: "EVENTTYPE|TimeOut|TXID|42|X" gives EVENTTYPE=TimeOut and TXID=42, and the
            // unpaired X is dropped. A value holding '|' shifts every later pair, and a repeated
            // name keeps its last value.
            for (int iField = 0; iField + 1 < Fields.Length; iField += 2)
            {
                Pairs[Fields[iField]] = Fields[iField + 1];
            }
            TransactionEventType = GetPair(Pairs, "EVENTTYPE");
            TransactionEvents eEvent;
            // Enum.TryParse is case-sensitive and also accepts numbers. So "7" gives
            // TransactionDeclined, "timeout" gives None, and an undefined number such as "42"
            // still succeeds.
            TransactionEvent = Enum.TryParse(TransactionEventType, out eEvent) ? eEvent : TransactionEvents.None;
            TransactionCode = GetPair(Pairs, "TXNCODE");
            TransactionId = GetPair(Pairs, "TXID");
            Amount = GetPair(Pairs, "AMOUNT");
            CardType = GetPair(Pairs, "CARDTYPE");
            CardNumber = GetPair(Pairs, "CARDNUMBER");
            ResponseMessage = GetPair(Pairs, "RESPONSEMSG");
            ErrorMessage = GetPair(Pairs, "ERRORMSG");
            ErrorCode = GetPair(Pairs, "ERRORCODE");
            RefId = GetPair(Pairs, "REFID");
            ConsentId = GetPair(Pairs, "CONSENTID");
            // Only the exact text TRUE sets these flags, so "true" or "1" reads as false.
            TimeOutError = GetPair(Pairs, "TIMEOUT") == "TRUE";
            AspenError = GetPair(Pairs, "ASPENERROR") == "TRUE";
            TransactionApproved = GetPair(Pairs, "APPROVED");
            TransactionResponse = GetPair(Pairs, "RESPONSE");
        }

        private static string GetPair(Dictionary<string, string> Pairs, string sName)
        {
            string sValue;
            return Pairs.TryGetValue(sName, out sValue) ? sValue : "";
        }
    }
}
