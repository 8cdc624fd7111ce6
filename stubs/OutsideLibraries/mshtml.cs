/*
 * Stand-in for Internet Explorer's COM interfaces (mshtml). Only the interfaces and members the
 * program calls are declared, so that it compiles; under Mono no browser document hands out such
 * an object (HtmlDocument.DomDocument throws NotSupportedException), so nothing implements them.
 */
using System.Collections;

namespace mshtml
{
    public interface IHTMLDOMNode
    {
        IHTMLDOMNode parentNode { get; }
        IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
    }

    public interface IHTMLDOMAttribute
    {
        object nodeValue { get; }
    }

    public interface IHTMLElement
    {
        bool isTextEdit { get; }
    }

    public interface IHTMLElement2
    {
        IHTMLElementCollection getElementsByTagName(string v);
    }

    public interface IHTMLElement4
    {
        IHTMLDOMAttribute getAttributeNode(string bstrname);
    }

    /// <summary>
    /// Here the collection can only be enumerated; the real interface also offers length and item
    /// to count and index it.
    /// </summary>
    public interface IHTMLElementCollection : IEnumerable
    {
    }

    public interface IHTMLImgElement
    {
        string src { get; }
    }

    public interface IHTMLEmbedElement
    {
        string src { get; }
    }

    public interface IHTMLScriptElement
    {
        string src { get; }
    }

    public interface IHTMLLinkElement
    {
        string href { get; }
    }

    public interface IHTMLAnchorElement
    {
        string href { get; }
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
        string htmlText { get; }
        bool findText(string String, int count, int Flags);
        void select();
        void collapse(bool Start);
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
        void empty();
    }

    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
        IHTMLElement activeElement { get; }
    }

    public interface HTMLDocument : IHTMLDocument2
    {
        IHTMLElementCollection images { get; }
        IHTMLElementCollection embeds { get; }
        IHTMLElementCollection scripts { get; }
        IHTMLElementCollection links { get; }
        IHTMLElementCollection getElementsByTagName(string v);
    }
}
