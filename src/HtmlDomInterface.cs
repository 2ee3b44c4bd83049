using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Reads The Loaded Page: The Top Document And The Named Frame's Document.
    /// With no document loaded it finds nothing.
    /// </summary>
    public class HtmlDomInterface
    {
        private WebBrowser webBrowser;
        private string sFrameName;

        public HtmlDomInterface(WebBrowser webBrowserIn, string sFrameNameIn)
        {
            webBrowser = webBrowserIn;
            sFrameName = sFrameNameIn;
        }
        /// <summary>
        /// The Top Document, Then The Frame's Document Where It Can Be Read.
        /// </summary>
        private List<HtmlDocument> Documents()
        {
            List<HtmlDocument> DocumentList = new List<HtmlDocument>();
            HtmlDocument Document = webBrowser.Document;
            if (Document != null)
            {
                DocumentList.Add(Document);
                try
                {
                    HtmlWindow Frame = Document.Window.Frames[sFrameName];
                    if (Frame != null && Frame.Document != null)
                    {
                        DocumentList.Add(Frame.Document);
                    }
                }
                // No such frame, or a frame from another domain.
                catch (Exception ex) when (ex is ArgumentException || ex is UnauthorizedAccessException)
                {
                }
            }
            return DocumentList;
        }
        /// <summary>
        /// Does The Text Of A Page Read Hold The Event Message.
        /// </summary>
        public bool CheckPageForEvent(string sEvent)
        {
            foreach (HtmlDocument Document in Documents())
            {
                if (Document.Body != null && (Document.Body.InnerText ?? "").IndexOf(sEvent) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Mark Each Message The Page Holds Found, Set The Event Flags By Type, And The Error Messages.
        /// </summary>
        public void CheckPageForEvents(ref DomEventCheck DomEvents)
        {
            foreach (DomEventCheck.MessageFlag Flag in DomEvents.GetList())
            {
                if (!CheckPageForEvent(Flag.Message))
                {
                    continue;
                }
                Flag.Found = true;
                switch (Flag.DomEventType)
                {
                    case DomEventCheck.DomEventTypes.SessionComplete:
                        DomEvents.SessionCompleteEvent = true;
                        break;
                    case DomEventCheck.DomEventTypes.SessionCanceled:
                        DomEvents.SessionCancelEvent = true;
                        break;
                    case DomEventCheck.DomEventTypes.SessionRedirect:
                        DomEvents.SessionRedirectEvent = true;
                        break;
                    case DomEventCheck.DomEventTypes.SessionFailure:
                        DomEvents.SessionFailureEvent = true;
                        break;
                    case DomEventCheck.DomEventTypes.SessionError:
                        DomEvents.SessionErrorEvent = true;
                        DomEvents.SessionErrorMessage = Flag.Error = Flag.Message;
                        break;
                    case DomEventCheck.DomEventTypes.HtmlError:
                        DomEvents.HtmlErrorEvent = true;
                        DomEvents.HtmlErrorMessage = Flag.Error = Flag.Message;
                        break;
                }
            }
        }
        /// <summary>
        /// Does The Page Text Hold The Error; If So The Message Is Set To It.
        /// </summary>
        public bool CheckPageForError(string sError, ref string sMessage)
        {
            if (CheckPageForEvent(sError))
            {
                sMessage = sError;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Value Of The Element With This Id, Or "".
        /// </summary>
        public string GetElementValue(string sId)
        {
            HtmlElement Element = FindElement(sId);
            return Element == null ? "" : Element.GetAttribute("value");
        }

        public void RemoveElement(string sId)
        {
            HtmlElement Element = FindElement(sId);
            if (Element != null)
            {
                Element.OuterHtml = "";
            }
        }
        /// <summary>
        /// Is A Checkbox With This Name Ticked.
        /// </summary>
        public bool IsCheckboxNameSelected(string sName)
        {
            foreach (HtmlElement Checkbox in CheckboxesSelected())
            {
                if (Checkbox.GetAttribute("name") == sName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Add The Ids Of The Ticked Checkboxes.
        /// </summary>
        public void GetCheckboxIdsSelected(ArrayList Ids)
        {
            foreach (HtmlElement Checkbox in CheckboxesSelected())
            {
                Ids.Add(Checkbox.Id);
            }
        }
        /// <summary>
        /// Does The Element With This Id Have The Focus.
        /// </summary>
        public bool IsElementActive(string sId)
        {
            foreach (HtmlDocument Document in Documents())
            {
                if (Document.ActiveElement != null && Document.ActiveElement.Id == sId)
                {
                    return true;
                }
            }
            return false;
        }

        private HtmlElement FindElement(string sId)
        {
            foreach (HtmlDocument Document in Documents())
            {
                HtmlElement Element = Document.GetElementById(sId);
                if (Element != null)
                {
                    return Element;
                }
            }
            return null;
        }

        private List<HtmlElement> CheckboxesSelected()
        {
            List<HtmlElement> Checkboxes = new List<HtmlElement>();
            foreach (HtmlDocument Document in Documents())
            {
                foreach (HtmlElement Input in Document.GetElementsByTagName("input"))
                {
                    if (Input.GetAttribute("type").ToLower() == "checkbox" && Input.GetAttribute("checked") == "True")
                    {
                        Checkboxes.Add(Input);
                    }
                }
            }
            return Checkboxes;
        }
    }
}
