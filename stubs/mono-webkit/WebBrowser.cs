// A stand-in for the browser engine that Mono's System.Windows.Forms.WebBrowser lacks, for running
// TeldaTia under Mono; not a renderer. With MONO_BROWSER_ENGINE=webkit, Mono.WebBrowser's Manager
// creates this class. It parses pages with HtmlAgilityPack, fetches frames over HTTP, raises the load
// events on the UI thread, and shows each page plainly inside the WebBrowser control: text as labels,
// checkboxes, text inputs, links and submit buttons bound to their elements, frames in their place.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;
using HtmlEntity = HtmlAgilityPack.HtmlEntity;
using HtmlNode = HtmlAgilityPack.HtmlNode;
using HtmlNodeType = HtmlAgilityPack.HtmlNodeType;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        const string Blocks = " div p br tr table li ul ol form h1 h2 h3 h4 h5 h6 center hr fieldset pre blockquote ";
        /// <summary>
        /// Elements listed here are never shown, so select and textarea fields get no control at
        /// all, where a browser draws a list or a text area.
        /// </summary>
        const string Hidden = " script style head title noscript template select textarea option ";
        const string Buttons = " submit image button reset ";

        internal Control Browser;
        internal DomWindow TopWindow;
        readonly CookieContainer cookies = new CookieContainer();
        int width;

        public bool Load(IntPtr handle, int width, int height)
        {
            Browser = Control.FromHandle(handle);
            TopWindow = new DomWindow(this, null, null);
            return Browser != null;
        }

        public IDocument Document => TopWindow.Doc;
        public IWindow Window => TopWindow;
        public INavigation Navigation => this;

        public void Activate() { }
        public void Deactivate() { }
        public void FocusOut() { }
        public void Shutdown() { }

        public void Resize(int width, int height)
        {
            if (TopWindow != null && width != this.width)
            {
                this.width = width;
                ScheduleRender(TopWindow);
            }
        }

        public void Go(string url) => Navigate(TopWindow, Resolve("about:blank", url));
        public void Go(string url, LoadFlags flags) => Go(url);

#pragma warning disable 67
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler MouseClick;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
#pragma warning restore 67
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event Mono.WebBrowser.ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;

        /// <summary>Loads a page into a window; an http page is fetched on a background thread.</summary>
        internal void Navigate(DomWindow w, string url)
        {
            // Only about: addresses load without a fetch, and always as an empty page; javascript:
            // addresses and null are dropped without running anything, where a browser engine
            // would run the script.
            if (url != null && url.StartsWith("about:", StringComparison.OrdinalIgnoreCase))
            {
                Post(() => Commit(w, url, ""));
            }
            else if (url != null && !url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                ThreadPool.QueueUserWorkItem(state =>
                {
                    string address;
                    string html = Fetch(url, out address);
                    Post(() => Commit(w, address, html));
                });
            }
        }

        /// <summary>Puts a page into its window and raises its load events, on the UI thread.</summary>
        internal void Commit(DomWindow w, string url, string html)
        {
            if (!w.Alive)
            {
                return;
            }
            LoadStartedEventArgs started = new LoadStartedEventArgs(url, w.ParentWindow == null ? "" : w.Name);
            LoadStarted?.Invoke(this, started);
            if (started.Cancel)
            {
                return;
            }
            w.SetDocument(new DomDocument(w, url, html));
            Render(w);
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            ProgressChanged?.Invoke(this, new Mono.WebBrowser.ProgressChangedEventArgs(50, 100));
            // Like Internet Explorer, a page finishes loading after its frames.
            List<DomWindow> frames = w.FrameList.Cast<DomWindow>().Where(frame => Attr(frame.FrameNode, "src") != "").ToList();
            w.PendingFrames = frames.Count;
            if (frames.Count == 0)
            {
                Finish(w, url);
            }
            foreach (DomWindow frame in frames)
            {
                Navigate(frame, Resolve(url, Attr(frame.FrameNode, "src")));
            }
            MetaRefresh(w);
        }

        /// <summary>Ends a window's load, then its parent's once this was the parent's last frame still loading.</summary>
        void Finish(DomWindow w, string url)
        {
            ProgressChanged?.Invoke(this, new Mono.WebBrowser.ProgressChangedEventArgs(0, 100));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
            DomWindow parent = w.ParentWindow;
            if (parent != null && parent.Alive && --parent.PendingFrames == 0)
            {
                Finish(parent, parent.Doc.Url);
            }
        }

        /// <summary>The page at the address, a server's error page, or a short error page.</summary>
        string Fetch(string url, out string address)
        {
            address = url;
            try
            {
                WebRequest request = WebRequest.Create(url);
                if (request is HttpWebRequest http)
                {
                    http.CookieContainer = cookies;
                }
                using (WebResponse response = request.GetResponse())
                {
                    address = response.ResponseUri.AbsoluteUri;
                    return Read(response);
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (e.Response)
                {
                    return Read(e.Response);
                }
            }
            catch (System.Exception e)
            {
                return "<html><body>This page cannot be displayed: " + HtmlEntity.Entitize(e.Message) + "</body></html>";
            }
        }

        static string Read(WebResponse response)
        {
            // The body is always decoded as UTF-8 and any charset the response or page declares is
            // ignored, where a browser would decode by the declared charset.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>After a meta refresh's delay, loads its address (or the page again) into the same window.</summary>
        void MetaRefresh(DomWindow w)
        {
            DomDocument doc = w.Doc;
            HtmlNode meta = doc.Html.DocumentNode.Descendants("meta").FirstOrDefault(n => Attr(n, "http-equiv").ToLowerInvariant() == "refresh");
            Match match = Regex.Match(meta == null ? "" : Attr(meta, "content"), @"^\s*([\d.]+)\s*[;,]?\s*(?:url\s*=\s*)?['""]?([^'""]*)", RegexOptions.IgnoreCase);
            string url = match.Success ? Resolve(doc.Url, match.Groups[2].Value.Trim() == "" ? doc.Url : match.Groups[2].Value) : null;
            if (url != null && !url.StartsWith("about:") && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, (int)(seconds * 1000)) };
                timer.Tick += (sender, e) =>
                {
                    timer.Dispose();
                    if (w.Doc == doc)
                    {
                        Navigate(w, url);
                    }
                };
                timer.Start();
            }
        }

        internal void Post(Action action)
        {
            try
            {
                if (Browser != null && !Browser.IsDisposed)
                {
                    Browser.BeginInvoke(action);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        internal void ScheduleRender(DomWindow w)
        {
            if (!w.RenderPending)
            {
                w.RenderPending = true;
                Post(() =>
                {
                    w.RenderPending = false;
                    Render(w);
                });
            }
        }

        /// <summary>Shows the window's page as controls in its host: a panel in the browser control, or a frame's panel.</summary>
        void Render(DomWindow w)
        {
            if (w.ParentWindow == null && w.Host == null && Browser != null && !Browser.IsDisposed)
            {
                w.Host = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White, ForeColor = Color.Black };
                Browser.Controls.Add(w.Host);
            }
            Panel host = w.Host;
            if (host == null || host.IsDisposed || !w.Alive)
            {
                return;
            }
            host.SuspendLayout();
            while (host.Controls.Count > 0)
            {
                host.Controls[0].Dispose();
            }
            host.AutoScrollPosition = Point.Empty;
            Walk(w, w.Doc.BodyNode, new Flow(host));
            host.ResumeLayout();
        }

        void Walk(DomWindow w, HtmlNode node, Flow flow)
        {
            foreach (HtmlNode n in node.ChildNodes)
            {
                // Each text run becomes a plain label, so bold, italic, heading sizes, colours and
                // images are not drawn, where a browser shows them.
                if (n.NodeType == HtmlNodeType.Text && Collapse(n.InnerText).Trim() != "")
                {
                    flow.Place(Sized(new Label { UseMnemonic = false }, Collapse(n.InnerText).Trim(), flow.Width, 0));
                }
                else if (n.NodeType == HtmlNodeType.Element && !Hidden.Contains(" " + n.Name + " "))
                {
                    Show(w, n, flow);
                }
            }
        }

        void Show(DomWindow w, HtmlNode n, Flow flow)
        {
            string type = Attr(n, "type").ToLowerInvariant();
            if (n.Name == "input" && type == "checkbox")
            {
                CheckBox box = new CheckBox { Size = new Size(20, 20), Checked = n.Attributes.Contains("checked"), Tag = n };
                box.CheckedChanged += (sender, e) => SetChecked(n, box.Checked);
                flow.Place(box);
            }
            else if (n.Name == "button" || (n.Name == "input" && Buttons.Contains(" " + type + " ")))
            {
                string text = n.Name == "button" ? Text(n) : Attr(n, "value");
                Button button = Sized(new Button { Tag = n, UseMnemonic = false }, text == "" ? "Submit" : text, flow.Width, 16);
                if (type == "submit" || type == "image" || (n.Name == "button" && type == ""))
                {
                    button.Click += (sender, e) => Submit(w, n);
                }
                flow.Place(button);
            }
            else if (n.Name == "input" && type != "hidden" && type != "radio" && type != "file")
            {
                TextBox box = new TextBox { Width = 160, Text = Attr(n, "value"), Tag = n, UseSystemPasswordChar = type == "password" };
                box.TextChanged += (sender, e) => SetAttr(n, "value", box.Text);
                flow.Place(box);
            }
            else if (n.Name == "a" && n.Attributes.Contains("href"))
            {
                LinkLabel link = Sized(new LinkLabel { Tag = n, UseMnemonic = false }, Text(n) == "" ? Attr(n, "href") : Text(n), flow.Width, 0);
                link.LinkClicked += (sender, e) => Follow(w, n);
                flow.Place(link);
            }
            else if (n.Name == "iframe" && w.FrameList.Cast<DomWindow>().FirstOrDefault(f => f.FrameNode == n) is DomWindow frame)
            {
                // A frame takes the whole width and the rest of the height, at least 150 pixels.
                flow.Break();
                // The iframe's own width and height attributes are ignored in this stub, where a
                // browser sizes the frame by them.
                frame.Host = new Panel { Tag = n, AutoScroll = true, Size = new Size(flow.Width, Math.Max(flow.Left, 150)) };
                flow.Place(frame.Host);
                flow.Break();
                Render(frame);
            }
            else if (n.Name != "input" && n.Name != "iframe")
            {
                bool block = Blocks.Contains(" " + n.Name + " ");
                if (block)
                {
                    flow.Break();
                }
                Walk(w, n, flow);
                if (block)
                {
                    flow.Break();
                }
            }
        }

        static T Sized<T>(T control, string text, int maxWidth, int padding) where T : Control
        {
            control.Text = text;
            Size size = TextRenderer.MeasureText(text, control.Font, new Size(maxWidth - padding, 0), TextFormatFlags.WordBreak);
            control.Size = new Size(Math.Min(size.Width + 4 + padding, maxWidth), size.Height + 2 + padding / 2);
            return control;
        }

        void Follow(DomWindow w, HtmlNode a)
        {
            if (!Attr(a, "href").StartsWith("#"))
            {
                Navigate(Target(w, Attr(a, "target")), Resolve(w.Doc.Url, Attr(a, "href")));
            }
        }

        /// <summary>Submits the button's form with GET, into the form's target window.</summary>
        void Submit(DomWindow w, HtmlNode button)
        {
            // The form's method attribute is ignored, so a post form is still sent as a GET query,
            // and textarea and select fields are left out, where a browser posts the body and
            // sends those fields.
            HtmlNode form = button.Ancestors("form").FirstOrDefault();
            string action = form == null ? null : Resolve(w.Doc.Url, Attr(form, "action") == "" ? w.Doc.Url : Attr(form, "action"));
            if (action == null)
            {
                return;
            }
            List<string> fields = new List<string>();
            foreach (HtmlNode n in form.Descendants().Where(d => d.Name == "input" || d.Name == "button"))
            {
                string type = Attr(n, "type").ToLowerInvariant();
                bool isButton = n.Name == "button" || Buttons.Contains(" " + type + " ");
                bool sent = isButton ? n == button : (type != "checkbox" && type != "radio") || n.Attributes.Contains("checked");
                if (sent && Attr(n, "name") != "" && !n.Attributes.Contains("disabled"))
                {
                    fields.Add(Uri.EscapeDataString(Attr(n, "name")) + "=" + Uri.EscapeDataString(Attr(n, "value")));
                }
            }
            Navigate(Target(w, Attr(form, "target")), action.Split('?', '#')[0] + "?" + string.Join("&", fields));
        }

        /// <summary>The window a link or form loads: _top, a frame by name, else its own.</summary>
        DomWindow Target(DomWindow w, string target)
        {
            // Names such as _blank and _parent are looked up only as frame names, and with no
            // frame of that name the link loads into its own window, where a browser opens a new
            // window or loads the parent.
            return target.ToLowerInvariant() == "_top" ? TopWindow : target == "" ? w : Find(TopWindow, target) ?? w;
        }

        static DomWindow Find(DomWindow w, string name)
        {
            foreach (DomWindow frame in w.FrameList)
            {
                DomWindow found = frame.Name == name ? frame : Find(frame, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>The absolute address of href against the page's address, or null.</summary>
        static string Resolve(string baseUrl, string href)
        {
            Uri page, uri;
            if (Uri.TryCreate(baseUrl, UriKind.Absolute, out page) && page.Scheme.StartsWith("http") && Uri.TryCreate(page, href.Trim(), out uri))
            {
                return uri.AbsoluteUri;
            }
            return Uri.TryCreate(href.Trim(), UriKind.Absolute, out uri) ? uri.AbsoluteUri : null;
        }

        internal static string Attr(HtmlNode n, string name) => HtmlEntity.DeEntitize(n.GetAttributeValue(name.ToLowerInvariant(), "")) ?? "";

        internal static void SetAttr(HtmlNode n, string name, string value) => n.SetAttributeValue(name.ToLowerInvariant(), HtmlEntity.Entitize(value ?? "", true, true));

        internal static void SetChecked(HtmlNode n, bool check)
        {
            if (check)
            {
                n.SetAttributeValue("checked", "checked");
            }
            else
            {
                n.Attributes.Remove("checked");
            }
        }

        /// <summary>The text a reader sees, as Internet Explorer's innerText gives it: no tags, scripts or styles.</summary>
        internal static string Text(HtmlNode n)
        {
            StringBuilder text = new StringBuilder();
            AppendText(n, text);
            return Regex.Replace(Regex.Replace(text.ToString(), " +", " "), " *\r\n *", "\r\n").Trim();
        }

        static void AppendText(HtmlNode node, StringBuilder text)
        {
            foreach (HtmlNode n in node.ChildNodes)
            {
                if (n.NodeType == HtmlNodeType.Text)
                {
                    text.Append(Collapse(n.InnerText));
                }
                else if (n.NodeType == HtmlNodeType.Element && !Hidden.Contains(" " + n.Name + " ") && n.Name != "iframe")
                {
                    AppendText(n, text);
                    text.Append(Blocks.Contains(" " + n.Name + " ") ? "\r\n" : "");
                }
            }
        }

        static string Collapse(string raw) => Regex.Replace(HtmlEntity.DeEntitize(raw), @"\s+", " ");

        /// <summary>Places controls left to right, wrapping to the next line at the host's width.</summary>
        class Flow
        {
            readonly Control host;
            int x = 4, y = 4, line;

            public Flow(Control host)
            {
                this.host = host;
                Width = Math.Max(host.ClientSize.Width - 8, 40);
            }

            public int Width { get; }

            public int Left => host.ClientSize.Height - y - 4;

            public void Place(Control control)
            {
                if (x > 4 && x + control.Width > Width)
                {
                    Break();
                }
                control.Location = new Point(x, y);
                host.Controls.Add(control);
                x += control.Width + 4;
                line = Math.Max(line, control.Height);
            }

            public void Break()
            {
                if (x > 4)
                {
                    y += line + 4;
                    x = 4;
                    line = 0;
                }
            }
        }

        public bool Initialized => throw new NotSupportedException();
        public bool Offline { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// Scripts are never run in this stub: ExecuteScript throws NotSupportedException, where a
        /// browser engine would run the script in the page.
        /// </summary>
        public void ExecuteScript(string script) => throw new NotSupportedException();
        public void FocusIn(FocusOption focus) => throw new NotSupportedException();
        public void Render(byte[] data) => throw new NotSupportedException();
        public void Render(string html) => throw new NotSupportedException();
        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();
        public event NodeEventHandler KeyDown { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler KeyPress { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler KeyUp { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseDoubleClick { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseDown { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseEnter { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseLeave { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseMove { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NodeEventHandler MouseUp { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        public event NavigationRequestedEventHandler NavigationRequested { add => throw new NotSupportedException(); remove => throw new NotSupportedException(); }
        /// <summary>
        /// No history is kept, so Back, Forward, Go by index, Home and the history properties all
        /// throw NotSupportedException instead of moving between pages.
        /// </summary>
        public bool Back() => throw new NotSupportedException();
        public bool Forward() => throw new NotSupportedException();
        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();
        public void Home() => throw new NotSupportedException();
        /// <summary>Mono's WebBrowser reloads when its Enabled changes (a modal box opens) and forgets its document until
        /// the load finishes: the page as it stands finishes loading again, without being fetched again.</summary>
        public void Reload() => Post(() => LoadFinished?.Invoke(this, new LoadFinishedEventArgs(TopWindow.Doc.Url)));
        public void Reload(ReloadOption option) => Reload();
        public void Stop() => throw new NotSupportedException();
        public bool CanGoBack => throw new NotSupportedException();
        public bool CanGoForward => throw new NotSupportedException();
        public int HistoryCount => throw new NotSupportedException();
    }
}
