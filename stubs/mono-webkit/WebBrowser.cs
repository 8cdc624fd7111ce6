/*
 * Stand-in for the web engine behind the WinForms WebBrowser control (on Windows the renderer is
 * Internet Explorer). It renders nothing: it fetches a page, parses it (Document.cs) and raises the
 * load events in Internet Explorer's order, so the control and the program's handlers see the
 * title, address, links and status text they would see there.
 *
 * Mono's System.Windows.Forms.WebBrowser loads it by name when MONO_BROWSER_ENGINE=webkit and
 * mono-webkit.dll sits next to the program. Mono leaves out what Internet Explorer does not, so
 * this engine also reaches into the control: it honours e.Cancel of Navigating, makes Document and
 * DocumentTitle known from Navigated on, and raises DocumentTitleChanged, CanGoBackChanged and
 * CanGoForwardChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;
using Exception = System.Exception;
using Forms = System.Windows.Forms;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private const string CannotDisplay = "Internet Explorer cannot display the webpage";
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private static readonly Regex Charset = new Regex(@"charset\s*=\s*[""']?([^""';\s]+)", RegexOptions.IgnoreCase);

        private readonly List<string> history = new List<string>();
        private readonly Window window;
        private int current = -1;
        private int generation;
        private SynchronizationContext ui;
        private IntPtr handle;
        private Forms.WebBrowser control;
        private Forms.WebBrowserNavigatingEventArgs navigating;
        private Document document;

        public WebBrowser()
        {
            window = new Window(this);
        }

        public bool Initialized => true;

        public IWindow Window => window;

        public IDocument Document => document;

        public bool Offline { get; set; }

        public INavigation Navigation => this;

        public bool CanGoBack => current > 0;

        public bool CanGoForward => current < history.Count - 1;

        public int HistoryCount => history.Count;

#pragma warning disable 67
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event EventHandler Focus;
        public event AlertEventHandler Alert;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 67
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;

        public bool Load(IntPtr handle, int width, int height)
        {
            this.handle = handle;
            ui = SynchronizationContext.Current ?? new Forms.WindowsFormsSynchronizationContext();
            Host();
            return true;
        }

        public void Shutdown()
        {
            generation++;
        }

        public void FocusIn(FocusOption focus)
        {
        }

        public void FocusOut()
        {
        }

        public void Activate()
        {
        }

        public void Deactivate()
        {
        }

        public void Resize(int width, int height)
        {
        }

        public void Go(string url)
        {
            Begin(Absolute(url), () =>
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(null);
                current = history.Count - 1;
            });
        }

        public void Go(string url, LoadFlags flags)
        {
            Go(url);
        }

        public bool Back()
        {
            return Move(current - 1);
        }

        public bool Forward()
        {
            return Move(current + 1);
        }

        public void Reload()
        {
            // Mono's Control.OnEnabledChanged calls Refresh, which WebBrowser turns into a reload, so
            // every modal dialog would reload every page; Internet Explorer reloads on request only.
            // Refresh has dropped the control's document by now: it is shown again.
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                if (frame.GetMethod().Name == "OnEnabledChanged")
                {
                    if (document != null)
                        ShowDocument(true);
                    return;
                }
            }
            if (current >= 0)
                Begin(history[current], null);
        }

        public void Reload(ReloadOption option)
        {
            Reload();
        }

        public void Home()
        {
            Go("about:blank");
        }

        public void Stop()
        {
            generation++;
        }

        // Like a link's address, the address of a new window is made known through the status text:
        // the program reads StatusText in its NewWindow handler and opens the window itself.
        internal void Open(string url)
        {
            string address = document == null ? Absolute(url) : document.Resolve(url);
            int g = generation;
            Post(g, () => Run(g, NewWindow(address)));
        }

        public void Go(int index) => throw new NotSupportedException();

        public void Go(int index, bool relative) => throw new NotSupportedException();

        public void Render(byte[] data) => throw new NotSupportedException();

        public void Render(string html) => throw new NotSupportedException();

        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();

        public void ExecuteScript(string script) => throw new NotSupportedException();

        private bool Move(int index)
        {
            if (index < 0 || index >= history.Count)
                return false;
            Begin(history[index], () => current = index);
            return true;
        }

        // Navigating, then a fetch in the background, then Navigated to DocumentCompleted. A newer
        // navigation, Stop or Shutdown moves the generation on, and what is left of this one is dropped.
        private void Begin(string address, Action commit)
        {
            int g = ++generation;
            Post(g, () =>
            {
                navigating = null;
                Host();
                Run(g, () => LoadStarted?.Invoke(this, new LoadStartedEventArgs(address, null)));
                if (navigating != null && navigating.Cancel)
                {
                    // Internet Explorer keeps the page it has; Mono has dropped it from the control.
                    if (document != null)
                        ShowDocument(true);
                    return;
                }
                Run(g, () => Status("Opening page " + address + "..."), () => Progress(0));
                if (g != generation)
                    return;
                ThreadPool.QueueUserWorkItem(state =>
                {
                    Document page = Fetch(address);
                    Post(g, () => Finish(g, page, commit));
                });
            });
        }

        private void Finish(int g, Document page, Action commit)
        {
            bool couldGoBack = CanGoBack;
            bool couldGoForward = CanGoForward;
            commit?.Invoke();
            history[current] = page.Url;
            document = page;
            ShowDocument(false);
            List<Action> steps = new List<Action>
            {
                () => LoadCommited?.Invoke(this, new LoadCommitedEventArgs(page.Url)),
                () => { if (CanGoBack != couldGoBack) CallHost("OnCanGoBackChanged"); },
                () => { if (CanGoForward != couldGoForward) CallHost("OnCanGoForwardChanged"); },
                () => CallHost("OnDocumentTitleChanged"),
                () => Progress(100),
                () => Status("Done"),
                () => LoadFinished?.Invoke(this, new LoadFinishedEventArgs(page.Url)),
            };
            foreach (string popup in page.WindowOpens())
                steps.AddRange(NewWindow(popup));
            Run(g, steps.ToArray());
        }

        private Action[] NewWindow(string address)
        {
            return new Action[]
            {
                () => Status(address),
                () => CreateNewWindow?.Invoke(this, new CreateNewWindowEventArgs(false)),
            };
        }

        private void Status(string message)
        {
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(message, 0));
        }

        private void Progress(int progress)
        {
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(progress, 100));
        }

        // Raises events one by one while the navigation is still the current one. An exception thrown
        // by a handler is dropped, as Internet Explorer drops one thrown into its event sink.
        private void Run(int g, params Action[] steps)
        {
            foreach (Action step in steps)
            {
                if (g != generation)
                    return;
                try
                {
                    step();
                }
                catch (Exception)
                {
                }
            }
        }

        private void Post(int g, Action action)
        {
            try
            {
                ui.Post(state =>
                {
                    if (g == generation)
                        action();
                }, null);
            }
            catch (Exception)
            {
            }
        }

        // The control that hosts this engine. Mono raises Navigating on it without reading e.Cancel
        // back, so the arguments are kept here to be read once the handlers have run.
        private Forms.WebBrowser Host()
        {
            if (control == null)
            {
                control = Forms.Control.FromHandle(handle) as Forms.WebBrowser;
                if (control != null)
                    control.Navigating += (sender, e) => navigating = e;
            }
            return control;
        }

        // Mono gives the control a Document (and so a DocumentTitle) only once the load has finished;
        // Internet Explorer has them from Navigated on. The control caches the Document it reads.
        private void ShowDocument(bool ready)
        {
            Forms.WebBrowser host = Host();
            if (host == null)
                return;
            FieldInfo documentReady = typeof(Forms.WebBrowserBase).GetField("documentReady", Hidden);
            documentReady.SetValue(host, true);
            GC.KeepAlive(host.Document);
            documentReady.SetValue(host, ready);
        }

        // Calls one of the control's protected OnXxxChanged methods that Mono never calls itself, so
        // that overrides and handlers run.
        private void CallHost(string method)
        {
            Forms.WebBrowser host = Host();
            if (host != null)
                typeof(Forms.WebBrowser).GetMethod(method, Hidden).Invoke(host, new object[] { EventArgs.Empty });
        }

        // An address as Internet Explorer reports it: "" is about:blank and a bare host gets http://.
        private static string Absolute(string url)
        {
            url = (url ?? "").Trim();
            if (url.Length == 0)
                return "about:blank";
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && (url.Contains("://") || uri.Scheme == "about" || uri.Scheme == "file" || uri.Scheme == "mailto" || uri.Scheme == "javascript"))
                return uri.AbsoluteUri;
            return Uri.TryCreate("http://" + url, UriKind.Absolute, out uri) ? uri.AbsoluteUri : "about:blank";
        }

        private Document Fetch(string address)
        {
            try
            {
                Uri uri = new Uri(address);
                if (uri.Scheme == "about")
                    return new Document(address, "<html><head></head><body></body></html>", window);
                if (uri.IsFile)
                    return new Document(address, File.ReadAllText(uri.LocalPath), window);
                if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                    throw new NotSupportedException("The " + uri.Scheme + " protocol is not supported.");
                using (HttpWebResponse response = (HttpWebResponse)WebRequest.Create(uri).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), TextEncoding(response.ContentType)))
                    return new Document(response.ResponseUri.AbsoluteUri, reader.ReadToEnd(), window);
            }
            catch (Exception e)
            {
                string page = "<html><head><title>" + CannotDisplay + "</title></head><body><h1>" + CannotDisplay
                    + "</h1><p>" + WebUtility.HtmlEncode(e.Message) + "</p></body></html>";
                return new Document(address, page, window);
            }
        }

        // UTF-8 unless the response names a charset.
        private static Encoding TextEncoding(string contentType)
        {
            Match match = Charset.Match(contentType ?? "");
            try
            {
                return match.Success ? Encoding.GetEncoding(match.Groups[1].Value) : Encoding.UTF8;
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8;
            }
        }
    }

    internal sealed class Window : IWindow
    {
        private readonly WebBrowser browser;

        internal Window(WebBrowser browser)
        {
            this.browser = browser;
        }

        public IDocument Document => browser.Document;

        public void Focus()
        {
        }

        public void Open(string url)
        {
            browser.Open(url);
        }

#pragma warning disable 67
        public event EventHandler Load;
        public event EventHandler Unload;
        public event EventHandler OnFocus;
        public event EventHandler OnBlur;
        public event EventHandler Error;
        public event EventHandler Scroll;
#pragma warning restore 67

        public IWindowCollection Frames => throw new NotSupportedException();

        public string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IWindow Parent => throw new NotSupportedException();

        public string StatusText => throw new NotSupportedException();

        public IWindow Top => throw new NotSupportedException();

        public IHistory History => throw new NotSupportedException();

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void DetachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void ScrollTo(int x, int y) => throw new NotSupportedException();
    }
}
