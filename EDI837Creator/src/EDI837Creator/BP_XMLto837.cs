/*
 * Turns an XML tree into X12-style segment text. Each element whose name has three or fewer
 * characters becomes one segment, and its attributes, named as segment plus position, supply the
 * values joined with '*' and ended with '~'. XDoc must be set before get837. The builder is never
 * cleared, so each call appends to earlier output.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text.RegularExpressions;


namespace EDI837Creator
{
    internal class BP_XMLto837
    {
        private StringBuilder _sb;
        private XDocument _xDoc;

        public BP_XMLto837()
        {
            _sb = new StringBuilder();
        }

        public XDocument XDoc
        {
            set { _xDoc = value; }
        }

        private void BuildSegment(XElement xNode)
        {
            XName xName = xNode.Name;
            string sType = xName.LocalName;

            // Longer-named elements emit nothing, though BuildSegments still visits their
            // children.
            if (sType.Length > 3)
                return;

            var attributes = xNode.Attributes();
            int nMax = attributes
                .Select(a => int.Parse(Regex.Replace(a.Name.LocalName.Substring(sType.Length), @"[^\d]", "")))
                .DefaultIfEmpty(0)
                .Max();
            // NM1 with NM101="IL" and NM103="DOE" sizes the array to 4 and yields "NM1*IL**DOE~";
            // unset slots stay null and print as empty.
            string[] sArray = new string[nMax + 1];
            sArray[0] = sType;

            // The number after the segment name gives the element position. For "NM103", position
            // 3 goes in slot 3. The array is sized by the highest position present.
            var nStart = sType.Length;
            foreach (var attribute in attributes)
            {
                var sIndex = attribute.Name.LocalName.Substring(nStart);
                sIndex = Regex.Replace(sIndex, @"[^\d]", "");
                int nIndex = int.Parse(sIndex);
                string sValue = attribute.Value;
                sArray[nIndex] = string.IsNullOrEmpty(sValue) ? "" : sValue;
            }

            var sb = new StringBuilder();
            foreach (var s in sArray)
            {
                sb.Append(s);
                sb.Append("*");
            }

            // Trailing empties are dropped, so an empty last value leaves no trailing '*'.
            while (sb.Length > 0 && sb[sb.Length - 1] == '*')
            {
                sb.Length -= 1;
            }
            sb.Append("~");

            _sb.Append(sb);
        }

        private void BuildSegments(XElement xNode)
        {
            BuildSegment(xNode);

            var nodes = xNode.Elements();
            foreach (var node in nodes)
            {
                BuildSegments(node);
            }
        }

        public bool get837(out string s837)
        {
            s837 = "";

            // The root element itself is never emitted; its children are walked depth-first, each
            // parent before its descendants.
            XElement xRoot = _xDoc.FirstNode as XElement;
            
            var ISANodes = xRoot.Elements();
            foreach (var ISA in ISANodes)
            {
                BuildSegments(ISA);
            }

            s837 = _sb.ToString();
            return true;
        }
    }
}
