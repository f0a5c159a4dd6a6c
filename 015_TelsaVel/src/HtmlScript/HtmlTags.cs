using System.Collections.Generic;

namespace HtmlScript
{
    /// <summary>
    /// The keyword lists of HtmlScript's editor rules: each entry is a regular expression alternative
    /// that HtmlScriptForVS puts in the tag slot of its rules.
    /// </summary>
    internal static class HtmlTags
    {
        /// <summary>
        /// The elements of the HTML standard.
        /// </summary>
        static readonly string[] Elements =
        {
            "a", "abbr", "address", "area", "article", "aside", "audio", "b", "base", "bdi", "bdo", "blockquote", "body", "br",
            "button", "canvas", "caption", "cite", "code", "col", "colgroup", "data", "datalist", "dd", "del", "details", "dfn",
            "dialog", "div", "dl", "dt", "em", "embed", "fieldset", "figcaption", "figure", "footer", "form", "h1", "h2", "h3",
            "h4", "h5", "h6", "head", "header", "hgroup", "hr", "html", "i", "iframe", "img", "input", "ins", "kbd", "label",
            "legend", "li", "link", "main", "map", "mark", "menu", "meta", "meter", "nav", "noscript", "object", "ol", "optgroup",
            "option", "output", "p", "picture", "pre", "progress", "q", "rp", "rt", "ruby", "s", "samp", "script", "search",
            "section", "select", "slot", "small", "source", "span", "strong", "style", "sub", "summary", "sup", "table", "tbody",
            "td", "template", "textarea", "tfoot", "th", "thead", "time", "title", "tr", "track", "u", "ul", "var", "video", "wbr",
        };

        /// <summary>
        /// Elements that hold no content, so they open no block.
        /// </summary>
        static readonly string[] VoidElements = { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "source", "track", "wbr" };

        public static void InitializeColoringHTML(List<string> list) => list.AddRange(Elements);

        /// <summary>
        /// Components are the hs-prefixed tags, which the caller adds; there are no others.
        /// </summary>
        public static void InitializeColoringCOMP(List<string> list) { }

        /// <summary>
        /// No generator, action, flow or constant names are known, so the list stays empty.
        /// </summary>
        public static void InitializeColoringFLOW(List<string> list) { }

        /// <summary>
        /// A block of an element that holds content opens with a statement "&lt;element&gt;Begin", with or without
        /// arguments, as in "ulBegin({ ... });" or "x.ulBegin();", and closes with "&lt;element&gt;End", as in "ulEnd;".
        /// Group 1 is the element's name in both; group 2 matches only on an opener.
        /// </summary>
        public static void InitializeCollapsables(List<string> list)
        {
            var names = string.Join("|", System.Linq.Enumerable.Except(Elements, VoidElements));
            list.Add($"(?<1>{names})Begin(?<2>)");
            list.Add($"(?<1>{names})End");
        }
    }
}
