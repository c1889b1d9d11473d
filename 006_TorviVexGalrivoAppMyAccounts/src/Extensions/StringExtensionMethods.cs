/*
 * Converts a string of simple HTML into a MAUI FormattedString made of spans. HtmlAgilityPack
 * parses the text, and the code walks the node tree depth first. Each element pushes its
 * formatting onto a stack that is shared through the recursion and pops it on leaving, so each
 * text node gets the formatting of every element around it. Bold, italic, underline and pixel font
 * sizes are recognised, and br becomes a newline span. Other tags pass their text through
 * unformatted.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui;

namespace TorviVex.Galrivo.App.MyAccounts.Extensions
{
    public static class StringExtensionMethods
    {
        /// <summary>
        /// Null, empty or whitespace-only input yields a FormattedString with no spans.
        /// </summary>
        public static FormattedString ToFormattedString(this string str)
        {
            FormattedString formattedString = new FormattedString();

            if (string.IsNullOrWhiteSpace(str))
            {
                return formattedString;
            }
            Stack<Span> formattingStack = new Stack<Span>();
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(str);
            ProcessNode(doc.DocumentNode, formattedString, formattingStack);
            return formattedString;
        }

        /// <summary>
        /// Push and pop are paired for every named node, so the stack has the same depth after the
        /// call as on entry. A br adds its newline, pushes nothing, and its children are not
        /// visited.
        /// </summary>
        private static void ProcessNode(HtmlNode node, FormattedString formattedString, Stack<Span> formattingStack)
        {                 
            if (node.Name == "br")
            {
                formattedString.Spans.Add(new Span { Text = Environment.NewLine });
            }
            else
            {
                if (!string.IsNullOrEmpty(node.Name))
                {
                    // Unknown tags still push a default span, so the pop below stays balanced with
                    // this push.
                    var span = GetMauiFormatting(node.Name, node.Attributes["style"]?.Value);
                    formattingStack.Push(span);
                }

                if (node.NodeType == HtmlNodeType.Text)
                {
                    var span = CombineFormatting(formattingStack);
                    span.Text = node.InnerText;
                    formattedString.Spans.Add(span);
                }
                else
                {
                    foreach (var childNode in node.ChildNodes)
                    {
                        ProcessNode(childNode, formattedString, formattingStack);
                    }
                }

                if (!string.IsNullOrEmpty(node.Name))
                {
                    formattingStack.Pop();
                }
            }
        }

        /// <summary>
        /// A Stack enumerates from the most recently pushed span outward. Font attributes and
        /// decorations are OR-ed together, so text inside b and i elements comes out as Bold |
        /// Italic.
        /// </summary>
        private static Span CombineFormatting(Stack<Span> formattingStack)
        {
            var combinedSpan = new Span();

            foreach (var span in formattingStack)
            {
                combinedSpan.FontAttributes |= span.FontAttributes;
                combinedSpan.TextDecorations |= span.TextDecorations;
                // Only positive sizes are copied, so a level with no parsed size does not
                // overwrite a size taken from another level.
                if (span.FontSize > 0)
                {
                    combinedSpan.FontSize = span.FontSize;
                }
            }

            return combinedSpan;
        }

        private static Span GetMauiFormatting(string htmlTag, string styleAttribute)
        {
            var span = new Span();

            if (!string.IsNullOrEmpty(htmlTag))
            {
                // Tags are matched case-insensitively, so B and b both give bold.
                switch (htmlTag.ToLower())
                {
                    case "b":
                    case "strong":
                        span.FontAttributes = FontAttributes.Bold;
                        break;
                    case "i":
                    case "em":
                        span.FontAttributes = FontAttributes.Italic;
                        break;
                    case "u":
                        span.TextDecorations = TextDecorations.Underline;
                        break;
                }
            }

            if (!string.IsNullOrEmpty(styleAttribute))
            {
                var styles = ParseStyles(styleAttribute);

                // Style values were already lowercased, so "14PX" becomes "14px" and then 14. A
                // unit such as "1.2em" fails to parse, and no size is set.
                if (styles.TryGetValue("font-size", out var fontSize) && double.TryParse(fontSize.Replace("px", ""), out var parsedFontSize))
                {
                    span.FontSize = parsedFontSize;
                }
            }

            return span;
        }

        private static Dictionary<string, string> ParseStyles(string styleAttribute)
        {   
            // Keys and values are lowercased, and entries that do not split into exactly one name
            // and one value are dropped. A property repeated in one style attribute keeps its
            // last value.
            return styleAttribute
                .Split(";", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(s => s.Split(':', StringSplitOptions.TrimEntries))                
                .Where(s => s.Length == 2)
                .GroupBy(s => s[0].ToLower())
                .ToDictionary(g => g.Key, g => g.Last()[1].ToLower());
        }
    }    
}
