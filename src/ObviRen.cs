/*
 * Wraps a card-processing service client for payments, consents on file, transaction details and
 * receipts. Each call builds a fresh ObviRen.CardProcAPI, sends DataIn.SessionKey and logs the
 * operation name and client Url into DataOut. On a failed answer it copies the error code and
 * message into DataOut. ReauthenticateSessionKey then decides whether the error means the session
 * key is no longer accepted; if so, AuthenticateNewSessionKey fetches a new key into DataIn and
 * the method calls itself once more. A static counter shared by every method caps these retries,
 * and exceptions end in a message box and a false result.
 */
using System;
using System.Web;
using TeldaTia.ObviRen;

namespace TeldaTia
{
    /// <summary>
    /// Every method except GetSavedCreditCardsOnFile and AddSavedCreditCard is static, so those two
    /// need an instance while the rest are called on the type.
    /// </summary>
    public class ObviRenWebApi
    {                               
        /// <summary>
        /// A cap on reauthentication in a row. A call that the service answers without error, or
        /// a retry given up, resets the counter, so a key that expires later is replaced again; a
        /// 5050 on the key just issued falls through to "ERRORED".
        /// </summary>
        const int iReauthenticationMaximum = 1;
        /// <summary>
        /// Being static, this one counter serves all methods and all threads of the process.
        /// </summary>
        static int iReauthenticationAttempts = 0;

        /// <summary>
        /// Trims the account code and token before sending them. The result is true only when the
        /// service answers with FunctionOk and AuthSuccess, and the new key then goes into both
        /// DataIn and DataOut. A null response or a false AuthSuccess returns false without
        /// touching the error fields or TransactionResult.
        /// </summary>
        public static bool AuthenticateNewSessionKey(ref GardaTroDataIn DataIn, ref GardaTroDataOut DataOut)
        {                        
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                ObviRen.api_AuthResponse RequestResponse = cardProcAPI.Authenticate(DataIn.AccountCode.Trim(), DataIn.Token.Trim());
                // The call is logged before the null check, so the log records every
                // authentication attempt, including one that returned nothing.
                DataOut.AddWebApiUriCall("Authenticate:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;

                // When reached from ReauthenticateSessionKey, the error code and message were just
                // cleared, so this check finds no match and returns false, and the response below
                // is examined. If DataOut still carries a 5050 or the matching text, it instead
                // starts a nested authentication and, if that succeeds, returns true without
                // reading this response.
                if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                    return true;

                // A service-level failure is recorded in DataOut and marks the transaction
                // ERRORED. The method that asked for reauthentication then also returns false.
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }

                if (!RequestResponse.AuthSuccess)
                    return false;

                // DataIn is passed by ref down the whole chain, so the retried call reads this new
                // key from DataIn.SessionKey.
                DataIn.SessionKey = RequestResponse.SessKey;
                DataOut.SessionKey = RequestResponse.SessKey;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the error-text checks when
                // ApiErrorMessage is null, is shown to the user in a blocking Windows Forms
                // message box and turned into false.
                System.Windows.Forms.MessageBox.Show("Authenticate New Session Key Exception:\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the stored error names an unauthorized session key, the retry cap
        /// allows another try and a new key is obtained; the caller then repeats its own request.
        /// </summary>
        public static bool ReauthenticateSessionKey(ref GardaTroDataIn DataIn, ref GardaTroDataOut DataOut)
        {
            //error codes returned
            //  5050 = Unauthorized session key
            //if 5050 try to authenticate and get new session key
            //else return false so condition can be handled outside of this call
            if ((DataOut.ApiErrorCode == 5050) ||
                (DataOut.ApiErrorMessage.ToUpper().Contains("UNAUTHORIZED SESSION KEY")) ||
                (DataOut.ApiErrorMessage.ToUpper().Contains("UNATHORIZED SESSION KEY")))
            {
                // With a maximum of 1, a failing call gets only one retry through
                // AuthenticateNewSessionKey until a call succeeds. The counter is raised atomically
                // before the call, so the nested ReauthenticateSessionKey inside
                // AuthenticateNewSessionKey and the retried call cannot loop.
                if (System.Threading.Interlocked.Increment(ref iReauthenticationAttempts) <= iReauthenticationMaximum)
                {
                    //reset error code and message
                    DataOut.ApiErrorCode = 0;
                    // Clearing both fields lets the ReauthenticateSessionKey check inside
                    // AuthenticateNewSessionKey fall straight through, and keeps the old error
                    // from remaining in DataOut after a successful retry.
                    DataOut.ApiErrorMessage = "";
                    if (AuthenticateNewSessionKey(ref DataIn, ref DataOut))
                        return true;
                }
                // No retry follows, so the next key that expires gets its own.
                iReauthenticationAttempts = 0;
            }
            return false;
        }

        /// <summary>
        /// Charges an amount against a stored consent. sConsentId must parse as an Int32 and
        /// sProcessAmount as a decimal; a parse failure throws, is caught below and returns false
        /// with TransactionResult unchanged.
        /// </summary>
        public static bool GetPaymentConsent(ref GardaTroDataIn DataIn, string sConsentId, string sProcessAmount, string sCreditCardType, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                Int32 iConsentId = Int32.Parse(sConsentId);
                // Only a decimal point, group separators and a currency symbol from the current
                // culture are allowed; signs and surrounding spaces are not. Under an en-US
                // culture, "$1,234.50" gives 1234.50, while "-5" or " 12" throws.
                decimal decAmount = Decimal.Parse(sProcessAmount, System.Globalization.NumberStyles.AllowDecimalPoint |
                                                          System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol);
                ObviRen.api_CCSaleResponse RequestResponse = cardProcAPI.ConsentAnnual_ProcPayment(DataIn.SessionKey.Trim(), iConsentId, true, decAmount, true);
                DataOut.AddWebApiUriCall("ConsentAnnual_ProcPayment:" + cardProcAPI.Url);
                // A null response returns false with no error stored and TransactionResult
                // unchanged, unlike a failed answer.
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    // The retry is a recursive call with the same arguments, and DataIn now holds
                    // the new key. DataOut's call log keeps all three entries in order: the failed
                    // ConsentAnnual_ProcPayment, Authenticate and the retried
                    // ConsentAnnual_ProcPayment.
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetPaymentConsent(ref DataIn, sConsentId, sProcessAmount, sCreditCardType, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false; 
                }
                iReauthenticationAttempts = 0;
                
                DataOut.TransactionResult = "CONSENT";
                DataOut.TransactionId = RequestResponse.TxID.ToString();
                DataOut.TransactionCode = RequestResponse.TxnCode;
                // TransactionAmount echoes the caller's string as given, so "$1,234.50" stays in
                // that form rather than the parsed decimal. CardType is copied from the argument,
                // not from the response.
                DataOut.TransactionAmount = sProcessAmount;
                DataOut.CardType = sCreditCardType;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Payment Consent Exception:\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fetches one transaction's full record and copies the main fields into DataOut. It also
        /// flattens the whole record, the account holder and the end customer into
        /// DataOut.TransactionDetails. sTransactionId must parse as an Int32.
        /// </summary>
        public static bool GetTransactionDetail(ref GardaTroDataIn DataIn, string sTransactionId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                Int32 iTransactionId = Int32.Parse(sTransactionId);
                ObviRen.api_TransactionFullDetailResponse RequestResponse = cardProcAPI.Transaction_FullDetail(DataIn.SessionKey, iTransactionId, true);
                DataOut.AddWebApiUriCall("Transaction_FullDetail:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetTransactionDetail(ref DataIn, sTransactionId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;

                // Result and fields are set before the details string is built, so an exception
                // further down returns false while DataOut already shows SUCCESS and these values.
                DataOut.TransactionResult = "SUCCESS";
                DataOut.TransactionId = sTransactionId;
                DataOut.TransactionCode = RequestResponse.Transaction.TXN_CODE;
                DataOut.TransactionAmount = RequestResponse.Transaction.AMOUNT.ToString();
                DataOut.TransactionDate = RequestResponse.Transaction.TXN_DATETIME.ToString();
                DataOut.CardType = RequestResponse.Transaction.CARD_TYPE;
                DataOut.CardNumber = RequestResponse.Transaction.ACCT_NO;

                // Each field is written as "Label: value|", the last one included, in the order
                // transaction, account holder, end customer, for example "Transaction: 17|Amount:
                // 25.00|...". Labels such as Origin, EXP Date, Created on, Last Name and Last
                // Changed occur more than once, and values are inserted as they are, so the labels
                // alone do not identify a field.
                string sDetails = "";
                sDetails = sDetails + "Transaction: " + RequestResponse.Transaction.ID.ToString() + "|";
                sDetails = sDetails + "Amount: " + RequestResponse.Transaction.AMOUNT.ToString() + "|";
                sDetails = sDetails + "SEQ NO: " + RequestResponse.Transaction.SEQ_NO.ToString() + "|";
                sDetails = sDetails + "TXN NO: " + RequestResponse.Transaction.TXN_CODE + "|";
                sDetails = sDetails + "TXN Type: " + RequestResponse.Transaction.TxType + "|";
                sDetails = sDetails + "TXN Status: " + RequestResponse.Transaction.TxSTATUS + "|";
                sDetails = sDetails + "Card Type: " + RequestResponse.Transaction.CARD_TYPE + "|";
                sDetails = sDetails + "Card Present: " + RequestResponse.Transaction.CardPresent.ToString() + "|";
                sDetails = sDetails + "Is Locked: " + RequestResponse.Transaction.IsLocked.ToString() + "|";
                sDetails = sDetails + "Merch ID: " + RequestResponse.Transaction.MerchID.ToString() + "|";
                sDetails = sDetails + "Flags: " + RequestResponse.Transaction.Flags + "|";
                sDetails = sDetails + "AVSr: " + RequestResponse.Transaction.AVSr + "|";
                sDetails = sDetails + "CVVr: " + RequestResponse.Transaction.CVVr + "|";
                sDetails = sDetails + "Consent ID: " + RequestResponse.Transaction.ConsentID.ToString() + "|";
                sDetails = sDetails + "Credits: " + RequestResponse.Transaction.Credits.ToString() + "|";
                sDetails = sDetails + "Origin: " + RequestResponse.Transaction.Origin + "|";
                sDetails = sDetails + "Batch NO: " + RequestResponse.Transaction.BatchNO.ToString() + "|";
                sDetails = sDetails + "Batch Log ID: " + RequestResponse.Transaction.BatchLogID.ToString() + "|";
                sDetails = sDetails + "Batch Status: " + RequestResponse.Transaction.BatchStatus + "|";
                sDetails = sDetails + "ACCT NO: " + RequestResponse.Transaction.ACCT_NO + "|";
                sDetails = sDetails + "EXP Date: " + RequestResponse.Transaction.EXP_DATE + "|";
                sDetails = sDetails + "Last Changed: " + RequestResponse.Transaction.LAST_CHANGED_BY + ":" + RequestResponse.Transaction.UserID.ToString() + "|";
                sDetails = sDetails + "Created on: " + RequestResponse.Transaction.CreatedOn.ToString() + "|";
                sDetails = sDetails + "Origin: " + RequestResponse.Transaction.Origin + "|";
                sDetails = sDetails + "TXN Date: " + RequestResponse.Transaction.TXN_DATE + "|";
                sDetails = sDetails + "TXN Time: " + RequestResponse.Transaction.TXN_TIME + "|";
                sDetails = sDetails + "REF ID: " + RequestResponse.Transaction.REF_ID + "|";
                sDetails = sDetails + "REF TX ID: " + RequestResponse.Transaction.RefTxID.ToString() + "|";
                sDetails = sDetails + "RPGUID: " + RequestResponse.Transaction.RPGUID + "|";
                sDetails = sDetails + "Is Partial Approval: " + RequestResponse.Transaction.IsPartialApproval.ToString() + "|";
                sDetails = sDetails + "Partial Auth Approved: " + RequestResponse.Transaction.PartialAuthApproved.ToString() + "|";
                sDetails = sDetails + "H Authorized Amount: " + RequestResponse.Transaction.HAuthorizedAmount.ToString() + "|";
                sDetails = sDetails + "Prepaid Balance: " + RequestResponse.Transaction.PrepaidBalance.ToString() + "|";
                sDetails = sDetails + "Payment Type: " + RequestResponse.Transaction.PAYMENT_TYPE + "|";
                sDetails = sDetails + "PreAUTH ID: " + RequestResponse.Transaction.PreAuthID.ToString() + "|";
                sDetails = sDetails + "TX LOCK: " + RequestResponse.Transaction.TxLOCK + "|";
                // AccounttHolder and EndCustomer are read without null checks; a missing one
                // throws, which the catch below turns into false.
                sDetails = sDetails + "AccountHolder: " + RequestResponse.AccounttHolder.ID.ToString() + "|";
                sDetails = sDetails + "Last Name: " + RequestResponse.AccounttHolder.LastName + "|";
                sDetails = sDetails + "First Name: " + RequestResponse.AccounttHolder.Firstname + "|";
                sDetails = sDetails + "Address: " + RequestResponse.AccounttHolder.Address1 + " " + RequestResponse.AccounttHolder.Address2 + "|";
                sDetails = sDetails + "City: " + RequestResponse.AccounttHolder.City + "|";
                sDetails = sDetails + "State: " + RequestResponse.AccounttHolder.State + "|";
                sDetails = sDetails + "Zip: " + RequestResponse.AccounttHolder.Zip + "|";
                sDetails = sDetails + "Company: " + RequestResponse.AccounttHolder.Company + "|";
                sDetails = sDetails + "Phone: " + RequestResponse.AccounttHolder.Phone + "|";
                sDetails = sDetails + "Email: " + RequestResponse.AccounttHolder.Email + "|";
                sDetails = sDetails + "ACCT Mask: " + RequestResponse.AccounttHolder.AcctMask + "|";
                sDetails = sDetails + "EXP Date: " + RequestResponse.AccounttHolder.ExpDate + "|";            
                sDetails = sDetails + "Created on: " + RequestResponse.AccounttHolder.CreatedOn.ToString() + "|";
                sDetails = sDetails + "Last Changed: " + RequestResponse.AccounttHolder.LastChanged.ToString() + "|";
                sDetails = sDetails + "End Customer: " + RequestResponse.EndCustomer.ID.ToString() + "|";
                sDetails = sDetails + "Last Name: " + RequestResponse.EndCustomer.LastName + "|";
                sDetails = sDetails + "First Name: " + RequestResponse.EndCustomer.Firstname + "|";
                sDetails = sDetails + "Address: " + RequestResponse.EndCustomer.Address1 + " " + RequestResponse.EndCustomer.Address2 + "|";
                sDetails = sDetails + "City: " + RequestResponse.EndCustomer.City + "|";
                sDetails = sDetails + "State: " + RequestResponse.EndCustomer.State + "|";
                sDetails = sDetails + "Zip: " + RequestResponse.EndCustomer.Zip + "|";
                sDetails = sDetails + "Company: " + RequestResponse.EndCustomer.Company + "|";
                sDetails = sDetails + "Phone: " + RequestResponse.EndCustomer.Phone + "|";
                sDetails = sDetails + "Email: " + RequestResponse.EndCustomer.Email + "|";
                sDetails = sDetails + "Client REF IF: " + RequestResponse.EndCustomer.ClientRefID + "|";
                sDetails = sDetails + "Service: " + RequestResponse.EndCustomer.Service + "|";
                sDetails = sDetails + "Created on: " + RequestResponse.EndCustomer.CreatedOn.ToString() + "|";
                sDetails = sDetails + "Last Changed: " + RequestResponse.EndCustomer.LastChanged.ToString() + "|";

                DataOut.TransactionDetails = sDetails;

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Transaction Detail Exception:\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Queries the receipt data for one transaction and copies card, approval, merchant and EMV
        /// values into DataOut. sTransactionId must parse as an Int32, and the retry path matches
        /// the other calls.
        /// </summary>
        public static bool GetTransactionReceiptDetail(ref GardaTroDataIn DataIn, string sTransactionId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                Int32 iTransactionId = Int32.Parse(sTransactionId);
                ObviRen.api_ReceiptDetail_QueryResponse RequestResponse = cardProcAPI.ReceiptDetail_Query(DataIn.SessionKey, iTransactionId, true);
                DataOut.AddWebApiUriCall("ReceiptDetail_Query:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetTransactionReceiptDetail(ref DataIn, sTransactionId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                // Both receipt methods set RECEIPT, so the result alone does not show which of
                // them filled DataOut.
                DataOut.TransactionResult = "RECEIPT";
                DataOut.CardHolderFirstName = RequestResponse.ReceiptInfo.CardHolder; 
                DataOut.CardHolderLastName = RequestResponse.ReceiptInfo.CardHolder;
                DataOut.CardType = RequestResponse.ReceiptInfo.CardType;
                DataOut.CardNumber = RequestResponse.ReceiptInfo.CardNumber;
                DataOut.ApprovalCode = RequestResponse.ReceiptInfo.AC;
                DataOut.MerchantName = RequestResponse.ReceiptInfo.MerchDescrip;
                DataOut.MerchantAddress = RequestResponse.ReceiptInfo.MerchAddress;
                DataOut.MerchantCity = RequestResponse.ReceiptInfo.MerchCity;
                DataOut.MerchantState = RequestResponse.ReceiptInfo.MerchState;
                DataOut.MerchantZip = RequestResponse.ReceiptInfo.MerchZip;
                DataOut.MerchantPhone = RequestResponse.ReceiptInfo.MerchPhone;
                DataOut.MerchantEmail = RequestResponse.ReceiptInfo.MerchEmail;
                DataOut.MerchantTID = RequestResponse.ReceiptInfo.MerchTID;
                DataOut.MerchantNumber = RequestResponse.ReceiptInfo.MerchNumber; 
                DataOut.EmvApplicationIdentifier = RequestResponse.ReceiptInfo.AID;
                DataOut.EmvTerminalVerificaiton = RequestResponse.ReceiptInfo.TVR;
                DataOut.EmvTerminalStatusIndicator = RequestResponse.ReceiptInfo.TSI;
                DataOut.EmvApplicationCryptogram = RequestResponse.ReceiptInfo.AC;
                DataOut.EmvAuthorizationResponseCode = RequestResponse.ReceiptInfo.ARC;                
                return true;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Transaction Receipt Exception:\n" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Asks the service to generate the receipt as HTML for one transaction, then stores that
        /// single HTML string as both the print and the email receipt.
        /// </summary>
        public static bool GetTransactionReceiptDefault(ref GardaTroDataIn DataIn, string sTransactionId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                Int32 iTransactionId = Int32.Parse(sTransactionId);
                ObviRen.api_ReceiptQryResponse RequestResponse = cardProcAPI.ReceiptGenerate(DataIn.SessionKey, iTransactionId, true, 1, true, 2, true);
                DataOut.AddWebApiUriCall("ReceiptGenerate:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetTransactionReceiptDefault(ref DataIn, sTransactionId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                DataOut.TransactionResult = "RECEIPT";
                DataOut.PrintReceiptHtml = DataOut.EmailReceiptHtml = RequestResponse.ReceiptHtml;
                return true;
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Transaction Receipt Exception:\n" + ex.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Looks up the consent on file for one patient record and account under the merchant,
        /// limited to consents whose date range includes today, and writes its ID to iConsentId.
        /// Returns true whenever the query succeeds, even if no consent matched.
        /// </summary>
        public static bool QuerySavedConsentOnFile(ref GardaTroDataIn DataIn, ref int iConsentId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                // ToShortDateString follows the current culture, so the date format sent in the
                // predicate depends on the machine's settings. The same value bounds both ends,
                // which selects consents active today.
                System.String CurDate = DateTime.Today.ToShortDateString();
                //F is the record number
                //A is the merchant ID of the merchant
                //B is the start date of the consent, operators: >, <, >=, <=
                //C is the end date of the consent, operators: >, <, >=, <=
                System.String Predicate = "((A="
                                       + DataIn.MerchantId 
                                       + ")&&(F='P" 
                                       + DataIn.PatRecord 
                                       + "D0A"
                                       + DataIn.PatAccount 
                                       + "'))&&((B<='" 
                                       + CurDate 
                                       + "')&&(C>='"
                                       + CurDate 
                                       + "'))";
                // For MerchantId "100", PatRecord "42" and PatAccount "7", the predicate reads
                // ((A=100)&&(F='P42D0A7'))&&((B<='d')&&(C>='d')), where d is today's short date.
                // The DataIn values are inserted as they are.
                ObviRen.api_ConsentAnnualQryResponse RequestResponse = cardProcAPI.ConsentAnnual_Query(DataIn.SessionKey, Predicate);
                DataOut.AddWebApiUriCall("ConsentAnnual_Query:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                // The merchant ID is compared again as a string, and every match overwrites
                // iConsentId, so the last matching consent in response order wins. With no match,
                // iConsentId keeps the value the caller passed in. A null Consents list throws,
                // and the method returns false.
                foreach (api_ConsentAnnual apiCa in RequestResponse.Consents)
                {
                    if (apiCa.MerchID.ToString() == DataIn.MerchantId) 
                        iConsentId = apiCa.ID;
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Saved Card On File Exception:\n" + ex.Message);
                return false;
            }        
        }

        /// <summary>
        /// Reads the full detail of one consent into DataOut: the holder's names and account number
        /// come from the consent record, and the card type from the account holder record.
        /// TransactionResult is left unchanged on success.
        /// </summary>
        public static bool GetSavedCardFullDetail(ref GardaTroDataIn DataIn, int iConsentId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                ObviRen.api_ConsentAnnualFullDetailResponse RequestResponse = cardProcAPI.ConsentAnnual_FullDetail(DataIn.SessionKey, iConsentId, true);
                DataOut.AddWebApiUriCall("ConsentAnnual_FullDetail:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetSavedCardFullDetail(ref DataIn, iConsentId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                DataOut.CardHolderFirstName = RequestResponse.ConsentAnnual.AcctHolderFirstName;
                DataOut.CardHolderLastName = RequestResponse.ConsentAnnual.AcctHolderLastName;
                DataOut.CardType = RequestResponse.AccounttHolder.CardType;
                DataOut.CardNumber = RequestResponse.ConsentAnnual.AcctNo;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Saved Card Full Detail Exception:\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reports through dtConsentCreated when a consent was created, or DateTime.MinValue when
        /// it is disabled; callers treat MinValue as unusable. The return value only says whether
        /// the service call worked.
        /// </summary>
        public static bool GetSavedCardTimeStamp(ref GardaTroDataIn DataIn, int iConsentId, ref DateTime dtConsentCreated, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                ObviRen.api_ConsentAnnualFullDetailResponse RequestResponse = cardProcAPI.ConsentAnnual_FullDetail(DataIn.SessionKey, iConsentId, true);
                DataOut.AddWebApiUriCall("ConsentAnnual_FullDetail:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return GetSavedCardTimeStamp(ref DataIn, iConsentId, ref dtConsentCreated, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                bool bEnabled = true;
                // A response that leaves IsEnabled unspecified is treated as enabled.
                if (RequestResponse.ConsentAnnual.IsEnabledSpecified)
                    bEnabled = RequestResponse.ConsentAnnual.IsEnabled;
                if (bEnabled)
                {
                    // If CreatedOn is unspecified, the caller's value stays. Callers here pass new
                    // DateTime(), which is MinValue, so such a consent also counts as unusable.
                    if (RequestResponse.ConsentAnnual.CreatedOnSpecified)
                        dtConsentCreated = RequestResponse.ConsentAnnual.CreatedOn;
                }
                else
                    dtConsentCreated = DateTime.MinValue;


                // True here for enabled and disabled consents alike.
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Get Saved Card Time Stamp Exception:\n" + ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Disables one consent. A consent that is already disabled counts as success, so calling
        /// this twice for the same ID returns true both times.
        /// </summary>
        public static bool CancelSavedCard(ref GardaTroDataIn DataIn, int iConsentId, ref GardaTroDataOut DataOut)
        {
            try
            {
                ObviRen.CardProcAPI cardProcAPI = new ObviRen.CardProcAPI();
                ObviRen.api_ConsentAnnualCancelResponse RequestResponse = cardProcAPI.ConsentAnnual_Cancel(DataIn.SessionKey, iConsentId, true);
                DataOut.AddWebApiUriCall("ConsentAnnual_Cancel:" + cardProcAPI.Url);
                if (RequestResponse == null)
                    return false;
                if (!RequestResponse.FunctionOk)
                {
                    // This shortcut returns before the error is stored, so DataOut keeps no trace
                    // of it. The text match is case-sensitive and requires "ALREADY disabled"
                    // exactly as written.
                    if (RequestResponse.ErrCode == 6442 && RequestResponse.ErrMsg.IndexOf("ALREADY disabled") >= 0)
                        return true;
                    DataOut.ApiErrorCode = RequestResponse.ErrCode;
                    DataOut.ApiErrorMessage = RequestResponse.ErrMsg;
                    if (ReauthenticateSessionKey(ref DataIn, ref DataOut))
                        return CancelSavedCard(ref DataIn, iConsentId, ref DataOut);
                    DataOut.TransactionResult = "ERRORED";
                    return false;
                }
                iReauthenticationAttempts = 0;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Cancel Saved Card Exception:\n" + ex.Message);
                return false;
            }
            
        }


        /// <summary>
        /// Picks one consent ID from those in DataIn and loads its card into DataOut. It returns
        /// true only when a usable ID was found and its detail lookup worked. There is no try block
        /// here, so the consent ID strings must be non-null and hold valid integers, or Length or
        /// Int32.Parse throws to the caller.
        /// </summary>
        public static bool GetSavedCreditCardOnFile(ref GardaTroDataIn DataIn, ref GardaTroDataOut DataOut)
        {
            bool bSuccess = false;

            int iUseConsentId = 0;
            // The Norrimex and Portal IDs take priority over ConsentIdSaved. Saved is used only
            // when both are empty. The return values of the timestamp lookups are ignored, so a
            // failed lookup leaves new DateTime(), which is MinValue, and that ID is treated as
            // unusable.
            if (DataIn.ConsentIdNorrimex.Length > 0 || DataIn.ConsentIdPortal.Length > 0)
            {                                
                DateTime dtConsentCreated = new DateTime();
                if (DataIn.ConsentIdNorrimex.Length > 0)
                    GetSavedCardTimeStamp(ref DataIn, Int32.Parse(DataIn.ConsentIdNorrimex), ref dtConsentCreated, ref DataOut);          
                DateTime dtConsentPortalCreated = new DateTime();
                if (DataIn.ConsentIdPortal.Length > 0)
                    GetSavedCardTimeStamp(ref DataIn, Int32.Parse(DataIn.ConsentIdPortal), ref dtConsentPortalCreated, ref DataOut); 

                // When both consents are live, the one created later wins, and a tie goes to
                // Norrimex. For example, Portal created 3/2 and Norrimex created 3/1 gives Portal.
                if (dtConsentCreated == DateTime.MinValue && dtConsentPortalCreated == DateTime.MinValue)
                    iUseConsentId = 0;
                else if (dtConsentCreated != DateTime.MinValue && dtConsentPortalCreated == DateTime.MinValue && DataIn.ConsentIdNorrimex.Length > 0)
                    iUseConsentId = Int32.Parse(DataIn.ConsentIdNorrimex);
                else if (dtConsentCreated == DateTime.MinValue && dtConsentPortalCreated != DateTime.MinValue && DataIn.ConsentIdPortal.Length > 0)
                    iUseConsentId = Int32.Parse(DataIn.ConsentIdPortal);
                else if (DateTime.Compare(dtConsentPortalCreated, dtConsentCreated) > 0 && DataIn.ConsentIdPortal.Length > 0)
                    iUseConsentId = Int32.Parse(DataIn.ConsentIdPortal);
                else if (DataIn.ConsentIdNorrimex.Length > 0)
                    iUseConsentId = Int32.Parse(DataIn.ConsentIdNorrimex);
            }
            else if (DataIn.ConsentIdSaved.Length > 0)
            {               
                // The saved ID skips the timestamp check, so it is looked up even if that consent
                // is disabled.
                iUseConsentId = Int32.Parse(DataIn.ConsentIdSaved);
            }

            // A zero or negative ID, including the 0 left when neither consent is live, ends with
            // false and no further call.
            if (iUseConsentId > 0)
            {
                // ConsentIdUsed is set before the lookup, so it stays set even when
                // GetSavedCardFullDetail fails.
                DataOut.ConsentIdUsed = iUseConsentId.ToString();
                bSuccess = GetSavedCardFullDetail(ref DataIn, iUseConsentId, ref DataOut);
            }

            return bSuccess;
        }
        
        /// <summary>
        /// Builds the list of live saved cards from the Norrimex and Portal IDs, in that order,
        /// then lets CreditCards sort them. An empty ID string becomes 0 and is skipped, and
        /// ConsentIdSaved is not consulted here. Parse failures are not caught and reach the
        /// caller.
        /// </summary>
        public void GetSavedCreditCardsOnFile(ref GardaTroDataIn DataIn, ref GardaTroCreditCards CreditCards, ref GardaTroDataOut DataOut)
        {
            AddSavedCreditCard(ref DataIn, DataIn.ConsentIdNorrimex.Length > 0 ? Int32.Parse(DataIn.ConsentIdNorrimex) : 0, ref CreditCards, ref DataOut);
            AddSavedCreditCard(ref DataIn, DataIn.ConsentIdPortal.Length > 0 ? Int32.Parse(DataIn.ConsentIdPortal) : 0, ref CreditCards, ref DataOut);
            CreditCards.CardSort();
        }

        /// <summary>
        /// Adds one card for a positive consent ID. Each card costs two ConsentAnnual_FullDetail
        /// calls, one for the timestamp and one for the card detail.
        /// </summary>
        private void AddSavedCreditCard(ref GardaTroDataIn DataIn, int iConsentId, ref GardaTroCreditCards CreditCards, ref GardaTroDataOut DataOut)
        {
            if (iConsentId > 0)
            {
                DateTime dtConsentCreated = new DateTime();
                GetSavedCardTimeStamp(ref DataIn, iConsentId, ref dtConsentCreated, ref DataOut);
                // Only enabled consents whose timestamp lookup succeeded are added. A card can
                // carry both the Norrimex and the Portal flags when the two IDs are equal, and
                // then it is added twice.
                if (dtConsentCreated != DateTime.MinValue)
                {
                    // The card fields are read back from DataOut after GetSavedCardFullDetail
                    // writes them, so DataOut ends up holding the details of the last card looked
                    // up.
                    if (GetSavedCardFullDetail(ref DataIn, iConsentId, ref DataOut))
                    {
                        GardaTroCreditCards.CreditCard creditCard = new GardaTroCreditCards.CreditCard();
                        creditCard.ConsentId = iConsentId;
                        creditCard.FirstName = DataOut.CardHolderFirstName;
                        creditCard.LastName = DataOut.CardHolderLastName;
                        creditCard.CardType = DataOut.GetCardTypeFull();
                        creditCard.CardNumber = DataOut.CardNumber;
                        creditCard.CreateDate = dtConsentCreated;
                        // The match is made on the parsed integer, so an ID string such as "007"
                        // still matches consent 7.
                        if (DataIn.ConsentIdNorrimex.Length > 0 && iConsentId == Int32.Parse(DataIn.ConsentIdNorrimex))
                            creditCard.Norrimex = true;
                        if (DataIn.ConsentIdPortal.Length > 0 && iConsentId == Int32.Parse(DataIn.ConsentIdPortal))
                            creditCard.Portal = true;
                        CreditCards.AddCard(creditCard);
                    }
                }
            }
        }


    }
}
