/*
 * Keeps a list of event entries, each holding an event, its type, a message, a Found flag and an
 * error text, plus a set of session and HTML flags with their messages. AddEvent registers entries
 * with Found false. Other code marks them through the list that GetList hands out, and FoundEvent
 * then reports whether a given event was marked.
 */
using System.Collections.Generic;

namespace TeldaTia
{
    public class DomEventCheck
    {
        public enum DomEvents
        {
            CompleteTransaction,
            CompleteConsent,
            CanceledTransaction,
            CanceledConsent,
            CanceledPayment,
            WaitForRedirect,
            SessionExpired,
            SessionKeyInvalid,
            VerifoneComPortError,
            ThankYouForPayment,
            GenericInvalidError,
            CannotObtainSettings,
            CannotBuildUri,
            CannotDisplayContent,
            GenericSupportError,
            HtmlServerError
        }
        public enum DomEventTypes
        {
            Generic,
            SessionComplete,
            SessionCanceled,
            SessionRedirect,
            SessionFailure,
            SessionError,
            HtmlError
        }
        /// <summary>
        /// The one store for entries. GetList returns this same list object, so any change a caller
        /// makes to an entry, such as setting Found, is what FoundEvent later sees.
        /// </summary>
        private List<MessageFlag> MessageFlags;
        /// <summary>
        /// Starts with no entries, every flag false and both messages as empty strings rather than
        /// null, so callers can read them without null checks.
        /// </summary>
        public DomEventCheck()
        {
            MessageFlags = new List<MessageFlag>();
            SessionCompleteEvent = false;
            SessionCancelEvent = false;
            SessionRedirectEvent = false;
            SessionFailureEvent = false;
            SessionErrorEvent = false;
            SessionErrorMessage = "";
            HtmlErrorEvent = false;
            HtmlErrorMessage = "";
        }

        public bool SessionCompleteEvent { get; set; }
        public bool SessionCancelEvent { get; set; }
        public bool SessionRedirectEvent { get; set; }
        public bool SessionFailureEvent { get; set; }
        public bool SessionErrorEvent { get; set; }                
        public string SessionErrorMessage { get; set; }
        public bool HtmlErrorEvent { get; set; }
        public string HtmlErrorMessage { get; set; }

        public class MessageFlag
        {
            public DomEvents DomEvent { get; set; }
            public DomEventTypes DomEventType { get; set; }
            public string Message { get; set; }
            public bool Found { get; set; }
            public string Error { get; set; }
        }

        public List<MessageFlag> GetList()
        {
            return MessageFlags;        
        }
        /// <summary>
        /// Entries are appended without a duplicate check, so the same event can be registered more
        /// than once, each copy with its own message.
        /// </summary>
        public void AddEvent(DomEvents domEvent, DomEventTypes domEventType, string message)
        {
            MessageFlag messageFlag = new MessageFlag();
            messageFlag.DomEvent = domEvent;
            messageFlag.DomEventType = domEventType;
            messageFlag.Message = message;
            messageFlag.Found = false;
            messageFlag.Error = "";
            MessageFlags.Add(messageFlag);
        }

        public bool FoundEvent(DomEvents domEvent)
        {
            // True when at least one entry for this event has Found set. On an empty list, or when
            // no matching entry is marked, it is false.
            return (MessageFlags.FindAll(item => item.Found && item.DomEvent == domEvent).Count > 0);                              
        }

    }
}
