// A stand-in for the browser engine that Mono's System.Windows.Forms.WebBrowser lacks, for running
// TeldaTia under Mono; not a renderer. These are the pages, elements and windows (top page and frames)
// that Mono's HtmlDocument, HtmlElement and HtmlWindow wrap, over HtmlAgilityPack's parsed HTML.
// Like Internet Explorer, an input's "checked" reads "True" or "False"; its "value" is kept current.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.WebBrowser.DOM;
using Hap = HtmlAgilityPack;
using HtmlNode = HtmlAgilityPack.HtmlNode;
using HtmlNodeType = HtmlAgilityPack.HtmlNodeType;

namespace Mono.WebKit
{
    /// <summary>A window: the top page or a frame, with its document and its frames.</summary>
    class DomWindow : IWindow
    {
        internal readonly WebBrowser Engine;
        internal readonly DomWindow ParentWindow;
        internal readonly HtmlNode FrameNode;
        internal DomDocument Doc;
        internal WindowList FrameList;
        internal Panel Host;
        internal bool RenderPending;
        /// <summary>Frames of the page still loading; the page finishes after them.</summary>
        internal int PendingFrames;

        internal DomWindow(WebBrowser engine, DomWindow parent, HtmlNode frameNode)
        {
            Engine = engine;
            ParentWindow = parent;
            FrameNode = frameNode;
            string name = frameNode == null ? "" : WebBrowser.Attr(frameNode, "name");
            Name = name == "" && frameNode != null ? WebBrowser.Attr(frameNode, "id") : name;
            SetDocument(new DomDocument(this, "about:blank", ""));
        }

        /// <summary>False once a new page in a parent window has replaced this frame.</summary>
        internal bool Alive => ParentWindow == null || (ParentWindow.FrameList.Contains(this) && ParentWindow.Alive);

        internal void SetDocument(DomDocument doc)
        {
            Doc = doc;
            FrameList = new WindowList();
            foreach (HtmlNode n in doc.Html.DocumentNode.Descendants("iframe"))
            {
                FrameList.Add(new DomWindow(Engine, this, n));
            }
        }

        public IDocument Document => Doc;
        public IWindowCollection Frames => FrameList;
        public string Name { get; }
        public IWindow Parent => ParentWindow;
        public IWindow Top => Engine.TopWindow;

        // Mono's HtmlWindow subscribes to these whenever it is made; they never fire.
        public event EventHandler Load { add { } remove { } }
        public event EventHandler Unload { add { } remove { } }

        /// <summary>
        /// Assigning a window's name throws NotSupportedException here, whereas a browser lets
        /// script and host code set window.name.
        /// </summary>
        string IWindow.Name { get => Name; set => throw new NotSupportedException(); }
        public IHistory History => throw new NotSupportedException();
        public string StatusText => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void Focus() => throw new NotSupportedException();
        public void Open(string url) => throw new NotSupportedException();
        public void ScrollTo(int x, int y) => throw new NotSupportedException();
        /// <summary>
        /// Error, blur, focus and scroll handlers cannot even be attached here, unlike a browser
        /// window, where attaching succeeds and the handlers run when those events happen.
        /// </summary>
        public event EventHandler Error { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event EventHandler OnBlur { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event EventHandler OnFocus { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event EventHandler Scroll { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
    }

    /// <summary>A parsed page. It always has an html and a body element, so DocumentText can be set.</summary>
    class DomDocument : DomNode, IDocument
    {
        internal readonly DomWindow Win;
        internal readonly Hap.HtmlDocument Html = new Hap.HtmlDocument();

        internal DomDocument(DomWindow win, string url, string html)
        {
            Win = win;
            Url = url;
            Html.LoadHtml(html ?? "");
            if (Find("body") == null)
            {
                Html.LoadHtml("<html><head></head><body>" + html + "</body></html>");
            }
            else if (Find("html") == null)
            {
                Html.LoadHtml("<html>" + html + "</html>");
            }
        }

        internal HtmlNode BodyNode => Find("body");

        IEnumerable<HtmlNode> Elements => Html.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element);

        HtmlNode Find(string tag) => Html.DocumentNode.Descendants(tag).FirstOrDefault();

        DomElement Wrap(HtmlNode n) => n == null ? null : new DomElement(this, n);

        public string Url { get; }
        public IWindow Window => Win;
        public IElement Body => Wrap(BodyNode);
        public IElement DocumentElement => Wrap(Find("html"));

        /// <summary>Like Internet Explorer, an element named id is found when no element has that id.</summary>
        public IElement GetElementById(string id) =>
            Wrap(Elements.FirstOrDefault(n => n.Id == id) ?? Elements.FirstOrDefault(n => WebBrowser.Attr(n, "name") == id));

        public IElementCollection GetElementsByTagName(string tagName) => new ElementList(this, DomElement.Tagged(Html.DocumentNode, tagName));

        /// <summary>The element whose control has the focus (for a frame's control, its iframe), else the body.</summary>
        public IElement Active
        {
            get
            {
                Control control = Focused(Win.Host);
                return control == null ? Body : Wrap((HtmlNode)control.Tag);
            }
        }

        static Control Focused(Control parent)
        {
            if (parent != null && !parent.IsDisposed)
            {
                foreach (Control control in parent.Controls)
                {
                    if (control.ContainsFocus)
                    {
                        return control.Tag is HtmlNode ? control : Focused(control);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creating nodes, writing into the page, running script, reading the cookie or title and
        /// listing forms, links or images all throw NotSupportedException here. A browser document
        /// provides each of these.
        /// </summary>
        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => throw new NotSupportedException();
        public string InvokeScript(string script) => throw new NotSupportedException();
        public void Write(string text) => throw new NotSupportedException();
        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Anchors => throw new NotSupportedException();
        public IElementCollection Applets => throw new NotSupportedException();
        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IDocumentType DocType => throw new NotSupportedException();
        public string Domain => throw new NotSupportedException();
        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Forms => throw new NotSupportedException();
        public IElementCollection Images => throw new NotSupportedException();
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Links => throw new NotSupportedException();
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string Title { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public event EventHandler LoadStopped { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
    }

    /// <summary>An element of a page. Changing it shows the page again.</summary>
    class DomElement : DomNode, IElement
    {
        readonly DomDocument doc;
        readonly HtmlNode node;

        internal DomElement(DomDocument doc, HtmlNode node)
        {
            this.doc = doc;
            this.node = node;
        }

        internal static IEnumerable<HtmlNode> Tagged(HtmlNode root, string tagName) =>
            root.Descendants().Where(n => n.NodeType == HtmlNodeType.Element && (tagName == "*" || n.Name == tagName.ToLowerInvariant()));

        void Changed() => doc.Win.Engine.ScheduleRender(doc.Win);

        public string TagName => node.Name.ToUpperInvariant();
        public override IDocument Owner => doc;
        public override INode Parent => node.ParentNode != null && node.ParentNode.NodeType == HtmlNodeType.Element ? new DomElement(doc, node.ParentNode) : null;
        public IElementCollection Children => new ElementList(doc, node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element));
        public IElementCollection All => GetElementsByTagName("*");
        public IElementCollection GetElementsByTagName(string tagName) => new ElementList(doc, Tagged(node, tagName));
        public bool HasAttribute(string name) => node.Attributes.Contains(name.ToLowerInvariant());

        public string GetAttribute(string name)
        {
            if (node.Name == "input" && name.Equals("checked", StringComparison.OrdinalIgnoreCase))
            {
                return node.Attributes.Contains("checked") ? "True" : "False";
            }
            return WebBrowser.Attr(node, name);
        }

        public void SetAttribute(string name, string value)
        {
            if (node.Name == "input" && name.Equals("checked", StringComparison.OrdinalIgnoreCase))
            {
                WebBrowser.SetChecked(node, value != "" && !value.Equals("false", StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                WebBrowser.SetAttr(node, name, value);
            }
            Changed();
        }

        /// <summary>
        /// Reading InnerText and InnerHTML works, but setting either throws here, while a browser
        /// replaces the element's content with the new text or markup.
        /// </summary>
        public string InnerText { get => WebBrowser.Text(node); set => throw new NotSupportedException(); }
        public string InnerHTML { get => node.InnerHtml; set => throw new NotSupportedException(); }

        /// <summary>Setting the document element's loads a new page into its window; setting "" removes an element.</summary>
        public string OuterHTML
        {
            get => node.OuterHtml;
            set
            {
                if (node.ParentNode == null || node.ParentNode.NodeType == HtmlNodeType.Document)
                {
                    doc.Win.Engine.Post(() => doc.Win.Engine.Commit(doc.Win, "about:blank", value));
                }
                else if (value == "")
                {
                    node.Remove();
                    Changed();
                }
                else
                {
                    // Any other outer HTML throws here, where a browser would replace the element
                    // with the parsed markup in place.
                    throw new NotSupportedException();
                }
            }
        }

        public override bool Equals(object obj) => obj is DomElement other && other.node == node;
        public override int GetHashCode() => node.GetHashCode();

        public IElement AppendChild(IElement child) => throw new NotSupportedException();
        public void Blur() => throw new NotSupportedException();
        public void Focus() => throw new NotSupportedException();
        public void ScrollIntoView(bool alignWithTop) => throw new NotSupportedException();
        public int ClientHeight => throw new NotSupportedException();
        public int ClientWidth => throw new NotSupportedException();
        public Stream ContentStream => throw new NotSupportedException();
        public bool Disabled { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int OffsetHeight => throw new NotSupportedException();
        public int OffsetLeft => throw new NotSupportedException();
        public IElement OffsetParent => throw new NotSupportedException();
        public int OffsetTop => throw new NotSupportedException();
        public int OffsetWidth => throw new NotSupportedException();
        public string OuterText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int ScrollHeight => throw new NotSupportedException();
        public int ScrollLeft { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int ScrollTop { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int ScrollWidth => throw new NotSupportedException();
        public string Style { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int TabIndex { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }

    /// <summary>The node members that pages and elements share; only Owner and Parent are reached.</summary>
    abstract class DomNode : INode
    {
        public virtual IDocument Owner => throw new NotSupportedException();
        public virtual INode Parent => throw new NotSupportedException();
        /// <summary>
        /// Adding, removing or replacing child nodes throws here. So does attaching or firing an
        /// event handler, so no click or key handler ever runs on a page, unlike in a browser.
        /// </summary>
        public INode AppendChild(INode child) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, Delegate handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, EventHandler handler) => throw new NotSupportedException();
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public IntPtr AccessibleObject => throw new NotSupportedException();
        /// <summary>
        /// Attributes, ChildNodes, sibling links and the node type are not available through INode
        /// here. DomElement offers only its own attribute and children members.
        /// </summary>
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public INodeList ChildNodes => throw new NotSupportedException();
        public INode FirstChild => throw new NotSupportedException();
        public INode LastChild => throw new NotSupportedException();
        public string LocalName => throw new NotSupportedException();
        public INode Next => throw new NotSupportedException();
        public INode Previous => throw new NotSupportedException();
        public NodeType Type => throw new NotSupportedException();
        public string Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public event NodeEventHandler Click { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler DoubleClick { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler KeyDown { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler KeyPress { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler KeyUp { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseDown { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseEnter { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseLeave { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseMove { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseOver { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseUp { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler OnBlur { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler OnFocus { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
    }

    class ElementList : ArrayList, IElementCollection
    {
        internal ElementList(DomDocument doc, IEnumerable<HtmlNode> nodes)
        {
            foreach (HtmlNode n in nodes)
            {
                Add(new DomElement(doc, n));
            }
        }

        public new IElement this[int index] { get => (IElement)base[index]; set => base[index] = value; }
        INode INodeList.this[int index] { get => this[index]; set => base[index] = value; }
    }

    class WindowList : ArrayList, IWindowCollection
    {
        public new IWindow this[int index] { get => (IWindow)base[index]; set => base[index] = value; }
    }
}
