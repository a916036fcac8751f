// Stands in for the XmlRender library (XML shown as colour-coded HTML), which is not in the tree.
using System.Text;
using System.Xml;

namespace XmlRender
{
    /// <summary>
    /// Renders an XML document as HTML the way the parsers' link and highlight code reads it: tag and
    /// attribute names in class "t" spans, markup in class "m" spans, element text in class "tx" spans,
    /// attribute values bold between "m" spans, one indented DIV per element.
    /// </summary>
    public static class RenderXmlToHtml
    {
        public enum XslTransformType
        {
            Normal
        }

        public static string Render(XmlDocument document, XslTransformType transformType)
        {
            StringBuilder html = new StringBuilder("<HTML><BODY style=\"font-family:Courier New;font-size:10pt\">");
            if (document.DocumentElement != null)
            {
                RenderElement(document.DocumentElement, html);
            }
            html.Append("</BODY></HTML>");
            return html.ToString();
        }

        private static void RenderElement(XmlElement element, StringBuilder html)
        {
            html.Append("<DIV style=\"margin-left:1em\">");
            html.Append(Markup("&lt;")).Append(Name(element.Name));
            foreach (XmlAttribute attribute in element.Attributes)
            {
                html.Append(" ").Append(Name(attribute.Name)).Append(Markup("=\""));
                html.Append("<B>").Append(Escape(attribute.Value)).Append("</B>").Append(Markup("\""));
            }

            if (!element.HasChildNodes)
            {
                html.Append(Markup(" /&gt;")).Append("</DIV>");
                return;
            }

            html.Append(Markup("&gt;"));
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child is XmlElement)
                {
                    RenderElement((XmlElement)child, html);
                }
                else if (child is XmlText || child is XmlCDataSection)
                {
                    html.Append("<SPAN class=\"tx\">").Append(Escape(child.Value)).Append("</SPAN>");
                }
            }
            html.Append(Markup("&lt;/")).Append(Name(element.Name)).Append(Markup("&gt;")).Append("</DIV>");
        }

        private static string Name(string name)
        {
            return "<SPAN class=\"t\">" + name + "</SPAN>";
        }

        private static string Markup(string markup)
        {
            return "<SPAN class=\"m\">" + markup + "</SPAN>";
        }

        private static string Escape(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
    }
}
