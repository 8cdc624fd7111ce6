/*
 * Stand-in for the web engine behind the WinForms WebBrowser control (on Windows the renderer is
 * Internet Explorer). It renders nothing. This file is the page as the control reads it: the HTML
 * parsed plainly with HtmlAgilityPack, with no layout, no style and no script run. Addresses in
 * href and src are made absolute, and tag names upper case, as Internet Explorer gives them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    // What the document and its elements share. Handlers may be added to the node events; no
    // event is ever raised, since nothing is shown to click on.
    internal abstract class Node : INode
    {
        protected Node(HtmlNode html)
        {
            Html = html;
        }

        internal HtmlNode Html { get; }

        internal abstract Document Page { get; }

        public abstract NodeType Type { get; }

        public virtual INode Parent => null;

        public IDocument Owner => Page;

        public string LocalName => Html.Name;

        /// <summary>
        /// Only elements count as children here: text and comment nodes are skipped, where a DOM
        /// firstChild or lastChild would also give a text node.
        /// </summary>
        public INode FirstChild => Page.Wrap(Html.ChildNodes.FirstOrDefault(IsElement));

        public INode LastChild => Page.Wrap(Html.ChildNodes.LastOrDefault(IsElement));

        /// <summary>
        /// Likewise skips text and comments, so Next is the next element sibling rather than the
        /// next node.
        /// </summary>
        public INode Next => Page.Wrap(Sibling(Html.NextSibling, n => n.NextSibling));

        public INode Previous => Page.Wrap(Sibling(Html.PreviousSibling, n => n.PreviousSibling));

        /// <summary>
        /// Unlike a DOM node, which lists its attributes and child nodes, both of these throw.
        /// </summary>
        public IAttributeCollection Attributes => throw new NotSupportedException();

        public INodeList ChildNodes => throw new NotSupportedException();

        public string Value { get => null; set => throw new NotSupportedException(); }

        public IntPtr AccessibleObject => IntPtr.Zero;

#pragma warning disable 67
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnFocus;
        public event NodeEventHandler OnBlur;
#pragma warning restore 67

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void DetachEventHandler(string eventName, EventHandler handler)
        {
        }

        public void AttachEventHandler(string eventName, Delegate handler)
        {
        }

        public void DetachEventHandler(string eventName, Delegate handler)
        {
        }

        public IElementCollection GetElementsByTagName(string name)
        {
            return Page.Collect(Html.Descendants().Where(n => IsElement(n) && (name == "*" || string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase))));
        }

        /// <summary>
        /// The tree cannot be changed and no event can be fired: each of these throws
        /// NotSupportedException.
        /// </summary>
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();

        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();

        public INode RemoveChild(INode child) => throw new NotSupportedException();

        public INode AppendChild(INode child) => throw new NotSupportedException();

        public void FireEvent(string eventName) => throw new NotSupportedException();

        internal static bool IsElement(HtmlNode node)
        {
            return node.NodeType == HtmlNodeType.Element;
        }

        private static HtmlNode Sibling(HtmlNode node, Func<HtmlNode, HtmlNode> next)
        {
            while (node != null && !IsElement(node))
                node = next(node);
            return node;
        }
    }

    internal sealed class Document : Node, IDocument
    {
        private static readonly Regex WindowOpen = new Regex(@"window\.open\s*\(\s*(['""])(.*?)\1");

        private readonly Dictionary<HtmlNode, Element> elements = new Dictionary<HtmlNode, Element>();
        private readonly Uri address;
        private readonly string title;
        private readonly Element root;

        internal Document(string url, string html, IWindow window)
            : base(Parse(html))
        {
            address = new Uri(url);
            Window = window;
            HtmlNode node = Html.Descendants("title").FirstOrDefault();
            title = node == null ? "" : HtmlEntity.DeEntitize(node.InnerText).Trim();
            // A page without <html> has the document itself stand for it.
            root = Wrap(Html.Element("html") ?? Html);
        }

        internal override Document Page => this;

        public override NodeType Type => NodeType.Document;

        public string Url => address.AbsoluteUri;

        public string Domain => address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps ? address.Host : "";

        public string Title { get => title; set => throw new NotSupportedException(); }

        public IWindow Window { get; }

        public IElement DocumentElement => root;

        public IElement Body => Wrap(Html.Descendants("body").FirstOrDefault()) ?? DocumentElement;

        public IElementCollection Images => GetElementsByTagName("img");

        public IElementCollection Links => Collect(Html.Descendants().Where(n => (n.Name == "a" || n.Name == "area") && n.Attributes["href"] != null));

        // There is no layout: every point is in the page.
        public IElement GetElement(int x, int y) => DocumentElement;

#pragma warning disable 67
        public event EventHandler LoadStopped;
#pragma warning restore 67

        public IElement Active => throw new NotSupportedException();

        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IElementCollection Anchors => throw new NotSupportedException();

        public IElementCollection Applets => throw new NotSupportedException();

        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IDocumentType DocType => throw new NotSupportedException();

        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IElementCollection Forms => throw new NotSupportedException();

        public IDOMImplementation Implementation => throw new NotSupportedException();

        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IStylesheetList Stylesheets => throw new NotSupportedException();

        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();

        public IElement CreateElement(string tagName) => throw new NotSupportedException();

        public IElement GetElementById(string id) => throw new NotSupportedException();

        public void Write(string text) => throw new NotSupportedException();

        public string InvokeScript(string script) => throw new NotSupportedException();

        // The addresses the page's inline scripts ask to open in a new window.
        internal IEnumerable<string> WindowOpens()
        {
            // Only inline scripts are read, and only the first quoted string after window.open( is
            // taken, so window.open('a.html') gives a.html resolved against the page, while an
            // address held in a variable is not found.
            return Html.Descendants("script")
                .Where(s => s.Attributes["src"] == null)
                .SelectMany(s => WindowOpen.Matches(s.InnerText).Cast<Match>())
                .Select(m => Resolve(HtmlEntity.DeEntitize(m.Groups[2].Value)))
                .ToList();
        }

        internal string Resolve(string reference)
        {
            reference = reference.Trim();
            // Mono takes a reference that starts with "/" for a Unix file path unless told it is
            // relative.
            if (Uri.TryCreate(reference, UriKind.Absolute, out Uri absolute) && !reference.StartsWith("/"))
                return absolute.AbsoluteUri;
            if (Uri.TryCreate(reference, UriKind.Relative, out Uri relative) && Uri.TryCreate(address, relative, out absolute))
                return absolute.AbsoluteUri;
            return reference;
        }

        internal bool IsRoot(HtmlNode node)
        {
            return root.Html == node;
        }

        private static HtmlNode Parse(string html)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(html);
            return document.DocumentNode;
        }

        internal Element Wrap(HtmlNode node)
        {
            if (node == null)
                return null;
            if (!elements.TryGetValue(node, out Element element))
                elements.Add(node, element = new Element(this, node));
            return element;
        }

        internal IElementCollection Collect(IEnumerable<HtmlNode> nodes)
        {
            return new ElementCollection(nodes.Select(Wrap));
        }
    }

    internal sealed class Element : Node, IElement
    {
        private readonly Document page;

        internal Element(Document page, HtmlNode html)
            : base(html)
        {
            this.page = page;
        }

        internal override Document Page => page;

        public override NodeType Type => NodeType.Element;

        public override INode Parent
        {
            get
            {
                HtmlNode parent = Html.ParentNode;
                // The html element's parent is the parser's document node, which is not the root
                // when the page has an html element, so DocumentElement.Parent gives null, where
                // in a DOM it is the document.
                if (parent == null || parent.NodeType == HtmlNodeType.Document && !page.IsRoot(parent))
                    return null;
                return page.Wrap(parent);
            }
        }

        public string TagName => Html.NodeType == HtmlNodeType.Document ? "HTML" : Html.Name.ToUpperInvariant();

        public IElementCollection All => GetElementsByTagName("*");

        public IElementCollection Children => page.Collect(Html.ChildNodes.Where(IsElement));

        /// <summary>
        /// HtmlAgilityPack's InnerText joins every text node beneath the element, text inside
        /// script and style included, where a browser's innerText leaves those out.
        /// </summary>
        public string InnerText { get => HtmlEntity.DeEntitize(Html.InnerText); set => throw new NotSupportedException(); }

        public string InnerHTML { get => Html.InnerHtml; set => throw new NotSupportedException(); }

        public string OuterHTML { get => Html.OuterHtml; set => throw new NotSupportedException(); }

        public bool HasAttribute(string name)
        {
            return Html.Attributes[name.ToLowerInvariant()] != null;
        }

        public string GetAttribute(string name)
        {
            HtmlAttribute attribute = Html.Attributes[name.ToLowerInvariant()];
            if (attribute == null)
                return "";
            string value = HtmlEntity.DeEntitize(attribute.Value);
            return attribute.Name == "href" || attribute.Name == "src" ? page.Resolve(value) : value;
        }

        public int ClientWidth => throw new NotSupportedException();

        public int ClientHeight => throw new NotSupportedException();

        public int ScrollHeight => throw new NotSupportedException();

        public int ScrollWidth => throw new NotSupportedException();

        public int ScrollLeft { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public int ScrollTop { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public int OffsetHeight => throw new NotSupportedException();

        public int OffsetWidth => throw new NotSupportedException();

        public int OffsetLeft => throw new NotSupportedException();

        public int OffsetTop => throw new NotSupportedException();

        public IElement OffsetParent => throw new NotSupportedException();

        public string OuterText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public string Style { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public int TabIndex { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public bool Disabled { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public System.IO.Stream ContentStream => throw new NotSupportedException();

        public IElement AppendChild(IElement child) => throw new NotSupportedException();

        public void Blur() => throw new NotSupportedException();

        public void Focus() => throw new NotSupportedException();

        public void ScrollIntoView(bool alignWithTop) => throw new NotSupportedException();

        public void SetAttribute(string name, string value) => throw new NotSupportedException();
    }

    internal sealed class ElementCollection : List<IElement>, IElementCollection
    {
        internal ElementCollection(IEnumerable<IElement> elements)
            : base(elements)
        {
        }

        INode INodeList.this[int index] { get => this[index]; set => throw new NotSupportedException(); }
    }
}
