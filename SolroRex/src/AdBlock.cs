/*
 * Removes elements from the current tab's page when one of their attribute values contains a
 * configured pattern. BlockAds checks the src of images, embeds, scripts and frames, the href of
 * link and anchor elements, the class of DIVs and the VALUE of Src or Movie PARAMs inside OBJECTs,
 * all against AdBlockURLS; BlockMovieAds checks only DIV classes, against AdBlockMovieURLS. Every
 * match is detached from its parent through Remove; each collection is copied before the walk, as
 * a removal shifts the live one. Each element is handled in its own try block,
 * so an error is printed to debug output and the walk goes on, and the message loop is pumped
 * after each element.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using mshtml;
using System.Windows.Forms;

namespace SolroRex
{
    public class AdBlock
    {
        /// <summary>
        /// Works on the live MSHTML document behind the current tab, reached by casting DomDocument
        /// to HTMLDocument, so every removal changes the page being shown.
        /// </summary>
        public void BlockAds()
        {
            mshtml.HTMLDocument htmlDoc = (mshtml.HTMLDocument)SolroRex.Browser.IbrowserManager.CurrentBrowser.Document.DomDocument;
            // Scratch value reused by every section for the attribute text under test.
            string src = null;

            //IMG
            foreach (mshtml.IHTMLImgElement img in htmlDoc.images.Cast<object>().ToList())
            {
                try
                {
                    // The value is lowercased before the test, so only lower-case patterns can
                    // match: a src of /Banner/ADS.gif becomes /banner/ads.gif and matches ads,
                    // while a pattern written Ads matches nothing.
                    src = img.src;

                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            // Matching is by substring, so a pattern can occur anywhere in the
                            // address.
                            Remove(img as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                // Yields to the message loop between elements so the window keeps painting on long
                // pages.
                Application.DoEvents();
            }

            //EMBED
            foreach (mshtml.IHTMLEmbedElement embed in htmlDoc.embeds.Cast<object>().ToList())
            {
                //Atempt to remove the relevant link
                try
                {
                    // Embeds get the same lowercase substring test on their src.
                    src = embed.src;
                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(embed as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }

            // Script Tag
            foreach (mshtml.IHTMLScriptElement script in htmlDoc.scripts.Cast<object>().ToList())
            {
                //Atempt to remove the relevant link
                try
                {
                    // Only the script's src address is tested, not its inline text.
                    src = script.src;
                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(script as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }


            // The links collection can hold more than one element kind, so each entry is tested
            // for the link or anchor interface; any other kind is left in place.
            foreach (IHTMLElement lnk in htmlDoc.links.Cast<object>().ToList())
            {
                try
                {
                    //LINK TAG
                    if (lnk is mshtml.IHTMLLinkElement)
                    {
                        src = (lnk as mshtml.IHTMLLinkElement).href;

                        foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                        {
                            // An empty or missing href is skipped rather than tested.
                            if (!String.IsNullOrEmpty(src))
                            {
                                if (src.ToLower().Contains(pattern))
                                {
                                    Remove(lnk as mshtml.IHTMLDOMNode);
                                }
                            }
                        }
                    }
                    //A-TAG
                    else if (lnk is mshtml.IHTMLAnchorElement)
                    {
                        src = (lnk as mshtml.IHTMLAnchorElement).href;

                        foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                        {
                            if (!String.IsNullOrEmpty(src))
                            {
                                if (src.ToLower().Contains(pattern))
                                {
                                    Remove(lnk as mshtml.IHTMLDOMNode);
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }


            // DIV TAG
            foreach (mshtml.IHTMLElement4 div in htmlDoc.getElementsByTagName("DIV").Cast<object>().ToList())
            {
                try
                {
                    // DIVs are matched on their class text instead of an address, so a pattern
                    // such as ad also matches a class named header.
                    src = div.getAttributeNode("class").nodeValue.ToString();

                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(div as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one DIV is printed and the walk continues with the next one.
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }

            // OBJECT TAG
            foreach (mshtml.IHTMLElement2 objectElement in htmlDoc.getElementsByTagName("OBJECT").Cast<object>().ToList())
            {
                // Only PARAM children are examined; a match removes that PARAM while its OBJECT
                // and sibling PARAMs stay in the page.
                foreach (mshtml.IHTMLElement4 param in objectElement.getElementsByTagName("PARAM").Cast<object>().ToList())
                {
                    try
                    {
                        // The NAME must be Src or Movie in any letter case; the PARAM's VALUE then
                        // holds the address to test.
                        if (String.Equals("Src", param.getAttributeNode("NAME").nodeValue.ToString(), StringComparison.CurrentCultureIgnoreCase) || 
                            String.Equals("Movie", param.getAttributeNode("NAME").nodeValue.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        {
                            src = param.getAttributeNode("VALUE").nodeValue.ToString();

                            foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                            {
                                if (src.ToLower().Contains(pattern))
                                {
                                    Remove(param as mshtml.IHTMLDOMNode);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are caught per PARAM, so one failing PARAM does not stop the
                        // others of the same OBJECT.
                        Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                    }
                    Application.DoEvents();
                }
            }

            // IFrame TAG
            foreach (mshtml.IHTMLElement4 iframe in htmlDoc.getElementsByTagName("IFRAME").Cast<object>().ToList())
            {
                try
                {
                    // IFRAMEs are tested on their src attribute.
                    src = iframe.getAttributeNode("src").nodeValue.ToString();

                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(iframe as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }


            // FRAME TAG
            foreach (mshtml.IHTMLElement4 frame in htmlDoc.getElementsByTagName("FRAME").Cast<object>().ToList())
            {
                try
                {
                    src = frame.getAttributeNode("src").nodeValue.ToString();

                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockURLS)
                    {
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(frame as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockAd(): " + ex.Message);
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Block Movie Ads
        /// </summary>
        public void BlockMovieAds()
        {
            // Same document access as BlockAds, but this tests only DIV class names, against the
            // separate AdBlockMovieURLS list.
            mshtml.HTMLDocument htmlDoc = (mshtml.HTMLDocument)SolroRex.Browser.IbrowserManager.CurrentBrowser.Document.DomDocument;
            string src = null;

            //DIV
            foreach (mshtml.IHTMLElement4 div in htmlDoc.getElementsByTagName("DIV").Cast<object>().ToList())
            {
                try
                {
                    src = div.getAttributeNode("class").nodeValue.ToString();

                    foreach (string pattern in SolroRex.Properties.Settings.Default.AdBlockMovieURLS)
                    {
                        // Lowercased as in BlockAds, so movie patterns also need to be lower case
                        // to match.
                        if (src.ToLower().Contains(pattern))
                        {
                            Remove(div as mshtml.IHTMLDOMNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("[GINE] Error @ AdBlock.BlockMovieAd(): " + ex.Message);
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Removes the CurrentElement
        /// </summary>
        private void Remove(mshtml.IHTMLDOMNode n)
        {
            // When the node cannot be detached, for example because it has no parent, the error is
            // only printed and the caller moves on to the next element.
            try
            {
                n.parentNode.removeChild(n);
            }
            catch (Exception ex)
            {
                Debug.Print("[GINE] Error @ AdBlock.Remove(): " + ex.Message);
            }
        }
    }
}
