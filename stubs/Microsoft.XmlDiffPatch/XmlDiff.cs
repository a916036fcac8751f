// Stands in for Microsoft.XmlDiffPatch.XmlDiff: compares two XML nodes under the chosen options.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        None = 0,
        IgnoreChildOrder = 1,
        IgnoreComments = 2,
        IgnorePI = 4,
        IgnoreWhitespace = 8,
        IgnoreNamespaces = 16,
        IgnorePrefixes = 32,
        IgnoreXmlDecl = 64,
        IgnoreDtd = 128
    }

    public class XmlDiff
    {
        public XmlDiffOptions Options { get; set; }

        /// <summary>True when the two nodes are equal under the options.</summary>
        public bool Compare(XmlNode sourceNode, XmlNode changedNode)
        {
            return Canonical(sourceNode) == Canonical(changedNode);
        }

        private bool Has(XmlDiffOptions option) => (Options & option) == option;

        // A text form of the node in which the ignored differences no longer show.
        private string Canonical(XmlNode node)
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                    return "T:" + (Has(XmlDiffOptions.IgnoreWhitespace) ? Collapse(node.Value) : node.Value);
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    return Has(XmlDiffOptions.IgnoreWhitespace) ? null : "W:" + node.Value;
                case XmlNodeType.Comment:
                    return Has(XmlDiffOptions.IgnoreComments) ? null : "C:" + node.Value;
                case XmlNodeType.ProcessingInstruction:
                    return Has(XmlDiffOptions.IgnorePI) ? null : "P:" + node.Name + " " + node.Value;
                case XmlNodeType.XmlDeclaration:
                    return Has(XmlDiffOptions.IgnoreXmlDecl) ? null : "X:" + node.Value;
                case XmlNodeType.DocumentType:
                    return Has(XmlDiffOptions.IgnoreDtd) ? null : "D:" + node.OuterXml;
            }
            string name = Has(XmlDiffOptions.IgnoreNamespaces) ? node.LocalName
                : Has(XmlDiffOptions.IgnorePrefixes) ? "{" + node.NamespaceURI + "}" + node.LocalName : node.Name;
            // With IgnorePrefixes alone, attribute names here keep their prefix (a.Name), so p:id
            // and q:id in the same namespace still differ in this stub, unlike XmlDiffPatch, which
            // compares such attributes by namespace URI and local name.
            var attributes = node.Attributes == null ? Enumerable.Empty<string>()
                : node.Attributes.Cast<XmlAttribute>()
                    .Where(a => !(Has(XmlDiffOptions.IgnoreNamespaces) && (a.Prefix == "xmlns" || a.Name == "xmlns")))
                    .Select(a => (Has(XmlDiffOptions.IgnoreNamespaces) ? a.LocalName : a.Name) + "=" + a.Value)
                    .OrderBy(a => a, StringComparer.Ordinal);
            IEnumerable<string> children = node.ChildNodes.Cast<XmlNode>().Select(Canonical).Where(c => c != null);
            if (Has(XmlDiffOptions.IgnoreChildOrder)) children = children.OrderBy(c => c, StringComparer.Ordinal);
            return "E:" + name + "[" + string.Join(",", attributes) + "](" + string.Join("|", children) + ")";
        }

        private static string Collapse(string text) => string.Join(" ", (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
    }
}
