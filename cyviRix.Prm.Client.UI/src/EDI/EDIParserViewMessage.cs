using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using Leadtools.Codecs;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// This class provides EDI message handling support to the EDI message control based on
    /// information stored in the a ViewMessage.  These methods support the main functionality of the
    /// EDI message control allowing the user to view and edit ViewMessages coming to or from the server.
    /// </summary>
    internal class EDIParserViewMessage : EDIParserBase
    {
        /// <summary>
        /// Default constructor ident.
        /// </summary>
        public EDIParserViewMessage()
        {
            // Both edited copies stay null until Init copies the message text into them.
            UpdatedRawMessage = null;
            UpdatedXmlMessage = null;
            ParsedRawData = new List<ParsedData>();
            ParsedXmlData = new List<ParsedData>();
        }

        /// <summary>
        /// A structure to provide a quick double reference to a location in a string.
        /// </summary>
        private struct Stats
        {
            public string Value;
            public int Pos;

            /// <summary>
            /// The Confructor
            /// 
            /// </summary>
            /// <param name="value">The data string.</param>
            /// <param name="pos">The current position.</param>
            public Stats(string value, int pos)
            {
                Value = value;
                Pos = pos;
            }

            /// <summary>
            /// Sets the value of the structure.
            /// </summary>
            /// <param name="value">The data string.</param>
            /// <param name="pos">The current position.</param>
            public void Set(string value, int pos)
            {
                Value = value;
                Pos = pos;
            }
        }

        /// <summary>
        /// The view message that will provide access to the raw and xml message.
        /// </summary>
        protected ViewMessages ViewMessage { get; set; }

        /// <summary>
        /// Temporary storage of the updated raw message.
        /// </summary>
        public string UpdatedRawMessage { get; set; }

        /// <summary>
        /// Temporary storage of the updated xml message.
        /// </summary>
        public string UpdatedXmlMessage { get; set; }

        /// <summary>
        /// A list of the parsed data for the raw EDI message.
        /// </summary>
        public List<ParsedData> ParsedRawData { get; set; }

        /// <summary>
        /// A list of the parsed data for the XML EDI message.
        /// </summary>
        public List<ParsedData> ParsedXmlData { get; set; }

        /// <summary>
        /// Gets or sets the RawMessage from the ViewMessage object.
        /// </summary>
        protected virtual string RawMessage
        {
            // Reads and writes go straight through to ViewMessage, so Init must run before any
            // access.
            get { return ViewMessage.RawMessage; }
            set { ViewMessage.RawMessage = value; }
        }

        /// <summary>
        /// Gets or sets the XmlMessage from the ViewMessage object.
        /// </summary>
        protected virtual string XmlMessage
        {
            get { return ViewMessage.XmlMessage; }
            set { ViewMessage.XmlMessage = value; }
        }

        /// <summary>
        /// Gets or sets the EDI message array containing the message based on the 
        /// message type currently on display in the user interface.
        /// </summary>
        public virtual string Message
        {
            get
            {
                // Any display type other than RAW, including NONE, resolves to the XML copy.
                if (DisplayType != EDIDisplayType.RAW)
                    return UpdatedXmlMessage;
                else
                    return UpdatedRawMessage;
            }

            set
            {
                // The setter mirrors the getter: only RAW writes the raw copy.
                if (DisplayType == EDIDisplayType.RAW)
                    UpdatedRawMessage = value;
                else
                    UpdatedXmlMessage = value;
            }
        }

        /// <summary>
        /// Gets the list of parsed message data for the specified EDI display type.
        /// </summary>
        /// <param name="eDIDisplayType">Enumeration of the possible EDI display types. Raw or XML.</param>
        /// <returns>A list of the parsed data.</returns>
        public List<ParsedData> GetParsedList(EDIDisplayType displayType)
        {
            // NONE falls back to ParsedDataList, which is null unless a derived class overrides
            // it. Every other non-RAW type uses the XML list.
            if (displayType == EDIDisplayType.NONE)
                return ParsedDataList;
            else if (displayType != EDIDisplayType.RAW)
                return ParsedXmlData;
            else
                return ParsedRawData;
        }

        /// <summary>
        /// Adds hyperlinks to the yellow elements in the XML HTML.
        /// </summary>
        /// <param name="html">The html rendering of the XML message.</param>
        /// <returns>The html rendering of the XML message with hyperlinks.</returns>
        public string AddXmlHyperLinks(string html)
        {
            // All edits go into one running copy, and each search runs on the HTML as changed by
            // the earlier entries.
            string retHtml = html;
            string newLink = string.Empty;
            string oldData = string.Empty;
            string strHtmlP1;
            string strHtmlP2;
            string strReplacement;
            int index;
            int start;
            int end;
            int num;

            // UpdateableConfiguration must be well-formed XML. A parse error here is not caught
            // and reaches the caller.
            XDocument xDoc = XDocument.Parse(UpdateableConfiguration);
            XElement root = xDoc.Root;

            // Only a root named "update" is read; any other root leaves the HTML unchanged.
            if ((root != null) && (root.Name.ToString().Equals("update")))
            {
                string element;
                string attribute;

                foreach (XElement xe in root.Elements())
                {
                    if (xe.Name.ToString().Equals("element"))
                    {
                        // Each element entry needs both a node and an attribute attribute. A
                        // missing one throws outside the try block.
                        element = xe.Attribute("node").Value.ToString();
                        
                        // get the attribute name
                        attribute = xe.Attribute("attribute").Value.ToString();

                        // Any failure while locating or cutting the HTML skips this entry and
                        // keeps the links already added.
                        try
                        {
                            // find the element pos
                            index = FindElement(retHtml, element, attribute, false);

                            if (index >= 0)
                            {
                                // With an attribute, the attribute name becomes the link.
                                // Otherwise the last segment of the element path does.
                                if (!string.IsNullOrEmpty(attribute))
                                {
                                    // find the attribute value position
                                    end = retHtml.IndexOf("</SPAN>", index + 1);

                                    // These searches depend on the "t", "m" and "tx" span classes
                                    // produced by the XML-to-HTML render. The value text starts
                                    // after the </SPAN> that follows the '="' markup.
                                    start = retHtml.IndexOf(" class=\"m\">=\"", index);

                                    start = retHtml.IndexOf("</SPAN>", start + 1) + "</SPAN>".Length;

                                    num = retHtml.IndexOf("<SPAN ", start + 1);

                                    // The value runs up to the next <SPAN. Bold tags are removed
                                    // so the link carries the plain value.
                                    oldData = retHtml.Substring(start, num - start);

                                    // get rid of any bold tags that are in the line
                                    oldData = oldData.Replace("<B>", "").Replace("</B>", "");

                                    // Keeps everything through the opening of the name span. The
                                    // rest resumes at that span's </SPAN>, so only the name text
                                    // is replaced.
                                    strHtmlP1 = retHtml.Substring(0, index + " class=\"t\">".Length);
                                    strHtmlP2 = retHtml.Substring(end);

                                    // create a new hyperlink
                                    strReplacement = "<a href=\"blankinternalevent?" + attribute + ":" + oldData + ":" + XmlValueIndex(element, attribute, oldData) + "\">" + attribute + "</a>";
                                }
                                else
                                {
                                    // create a new hyper link
                                    newLink = element.Split(':').Last();

                                    // find the position of the old value
                                    start = retHtml.IndexOf(" class=\"tx\">", index) + " class=\"tx\">".Length;
                                    // The element's text sits in the "tx" span after the tag and
                                    // ends at that span's </SPAN>.
                                    num = retHtml.IndexOf("</SPAN>", start + 1);

                                    oldData = retHtml.Substring(start, num - start);

                                    // get rid of any bold tags that are in the line
                                    oldData = oldData.Replace("<B>", "").Replace("</B>", "");

                                    strHtmlP1 = retHtml.Substring(0, index + " class=\"t\">".Length);
                                    // Drops exactly the element name, which FindElement guarantees
                                    // follows class="t"> directly when it finds a match.
                                    strHtmlP2 = retHtml.Substring(index + " class=\"t\">".Length + newLink.Length);

                                    // insert the hyperlink replacing the underline tag.
                                    strReplacement = "<a href=\"blankinternalevent?" + newLink + ":" + oldData + ":" + XmlValueIndex(element, attribute, oldData) + "\">" + newLink + "</a>";
                                }

                                // Later entries search this updated HTML, so each insertion shifts
                                // the positions after it.
                                retHtml = strHtmlP1 + strReplacement + strHtmlP2;
                            }                           
                        }
                        catch { }
                    }
                }
            }

            return retHtml;
        }

        /// <summary>
        /// Converts an XML-style string into a display formatted HTML string.
        /// </summary>
        /// <param name="xml">An xml string.</param>
        /// <returns>A display formory HTML string</returns>
        public string ConvertXmlToHtml(string xml)
        {
            // An empty argument falls back to the current edited XML copy.
            string msg = string.IsNullOrEmpty(xml) ? UpdatedXmlMessage : xml;

            if ( IsValidXml(msg) )
            {
                // The output is re-indented, so its character positions differ from the stored
                // message.
                string formattedXml = ReformatXml(msg);

                // parse the parsed data
                ParseMessage(formattedXml);

                XmlDocument document = new XmlDocument();
                document.LoadXml(formattedXml);

                msg = XmlRender.RenderXmlToHtml.Render(document, XmlRender.RenderXmlToHtml.XslTransformType.Normal);
            }
            else 
            {
                // Invalid or empty XML renders as an empty string rather than throwing.
                msg = "";
            }

            return msg;
        }

        /// <summary>
        /// Adds a highlight in the HTML to make a section appear highlighted in the EDI message control.
        /// </summary>
        /// <param name="html">The html to highlight.</param>
        /// <returns>The highlighted html.</returns>
        public string AddXmlHighlights(string html, string section, bool highlight)
        {
            string retHtml = html;

            // With highlighting off, the configuration is never parsed.
            if ( !highlight )
                return retHtml;

            XDocument xDoc = XDocument.Parse(HighlightConfiguration);
            XElement root = xDoc.Root;

            // Sections are matched in lowercase, so the child elements in the configuration must
            // use lowercase names.
            section = section.ToLower();

            if ((root.Name != null) && (root.Name.ToString().Equals("highlight")))
            {
                // A section missing from the configuration leaves the HTML unchanged.
                root = root.Element(section);
                if (root != null)
                {
                    string element;
                    string attribute;

                    foreach (XElement xe in root.Elements())
                    {
                        // Every entry needs node and attribute attributes. An empty attribute
                        // highlights the element itself.
                        element = xe.Attribute("node").Value;
                        attribute = xe.Attribute("attribute").Value;

                        retHtml = AddHighlightToHtml(retHtml, element, attribute);
                    }
                }
            }

            return retHtml;
        }

        /// <summary>
        /// Initializes the EDIParserViewMessage to prepare it to receive an EDI message.
        /// </summary>
        /// <param name="ediMessage">The ViewMessage containing the original EDI message.</param>
        /// <param name="updateableConfiguration">The updateable XML configuration string.</param>
        public void Init(object ediMessage, string updateableConfiguration, string highlightConfiguration)
        {
            // clear any old data since this thing might have been used before
            if ( ParsedRawData != null )
                ParsedRawData.Clear();

            if ( ParsedXmlData != null )
                ParsedXmlData.Clear();

            if (ParsedUserData != null)
                ParsedUserData.Clear();

            EdiMessage = ediMessage;
            // The message must be a ViewMessages. Anything else leaves ViewMessage null, and the
            // lines below throw.
            ViewMessage = EdiMessage as ViewMessages;
            UpdateableConfiguration = updateableConfiguration;
            HighlightConfiguration = highlightConfiguration;

            RawMessage = ViewMessage.RawMessage;
            XmlMessage = ViewMessage.XmlMessage;

            // Edits go into the Updated copies, while RawMessage and XmlMessage keep the originals
            // for ResetMessages.
            UpdatedRawMessage = RawMessage;
            UpdatedXmlMessage = XmlMessage;
            // Only the raw copy is parsed here. XML data is parsed when it is rendered.
            ParsedRawData = ParseRawMessage(UpdatedRawMessage);
        }

        /// <summary>
        /// Parses the messages based on the display type selected by the user.
        /// </summary>
        /// <param name="msg">The message to be parsed.</param>
        public virtual void ParseMessage(string msg)
        {
            // Ignores msg and always reparses UpdatedRawMessage, and only when RAW is on display.
            if (DisplayType == EDIDisplayType.RAW)
                ParsedRawData = ParseRawMessage(UpdatedRawMessage);
        }

        /// <summary>
        /// Replaces a section of the XML EDI message with a new value based on user input.
        /// </summary>
        /// <param name="args">An xml string containing the element being replaced, the old data, and the new data.</param>
        public void ReplaceXmlUpdate(string args)
        {
            // args must hold element, oldvalue, newvalue, selectionstart and selectionlength
            // children. A missing one throws.
            XElement node = XElement.Parse(args);

            string element = node.Element("element").Value;
            string oldValue = node.Element("oldvalue").Value;
            string newValue = node.Element("newvalue").Value;
            int startIndex;
            int length;

            // Unparsable numbers become 0: a bad start inserts at the front, and a bad length
            // replaces nothing.
            Int32.TryParse(node.Element("selectionstart").Value, out startIndex);
            Int32.TryParse(node.Element("selectionlength").Value, out length);

            // Splices by position. Example: start 10, length 3 and new value "ABCD" replace
            // characters 10 to 12 and make the message one character longer. A start plus length
            // past the end throws.
            UpdatedXmlMessage = UpdatedXmlMessage.Substring(0, startIndex) + newValue +
                UpdatedXmlMessage.Substring(startIndex + length);
        }
        
        /// <summary>
        /// Returns the raw and XML messages currently in the class.
        /// </summary>
        /// <param name="raw">The most recent processed raw message or an exception if parsing fails.</param>
        /// <param name="xml">The most recent processed xml message or an exception if parsing fails.</param>
        public virtual void GetUpdatedMessages(out string raw, out string xml)
        {
            raw = UpdatedRawMessage;
            xml = UpdatedXmlMessage;
        }
        
        /// <summary>
        /// Reset the messages back to the original values.
        /// Does not reset the parsed data.
        /// </summary>
        public virtual void ResetMessages()
        {
            // Restores from ViewMessage, so whatever it holds now is what comes back.
            UpdatedRawMessage = RawMessage;
            UpdatedXmlMessage = XmlMessage;
        }

        /// <summary>
        /// Gets the EDI message array corresponding to the display mode type passed. In other words, passing "RAW" message
        /// type will return the message array containing the message in its RAW display state.
        /// </summary>
        /// <param name="displayType">The input EDI display type.</param>
        /// <returns></returns>
        public string GetMessage(EDIDisplayType displayType)
        {
            // NONE defers to Message, which follows the current DisplayType.
            if (displayType == EDIDisplayType.NONE)
                return Message;
            else if (displayType != EDIDisplayType.RAW)
                return UpdatedXmlMessage;
            else
                return UpdatedRawMessage;
        }

        /// <summary>
        /// Sets the EDI message with a new value corresponding to the EDI display type.
        /// </summary>
        /// <param name="displayType">Display type to be updated.</param>
        /// <param name="msg">The updated EDI message to be associated with the specified EDI display type.</param>
        public void SetMessage(EDIDisplayType displayType, string msg)
        {
            // NONE writes through Message, so the current DisplayType picks the target copy.
            if (displayType == EDIDisplayType.NONE)
                Message = msg;
            else if (displayType == EDIDisplayType.RAW)
                UpdatedRawMessage = msg;
            else
                UpdatedXmlMessage = msg;
        }

        /// <summary>
        /// Removes the CDATA tag and replaces the text with the amps.
        /// </summary>
        /// <param name="root">Root node of the xml doc.</param>
        public void ConvertCDATA(XElement root)
        {
            // Leaf elements are checked for CDATA. Elements that have children are handled by
            // recursion.
            foreach (XElement node in root.Descendants())
            {
                if (node.Elements().Count() > 0)
                {
                    this.ConvertCDATA(node);
                    continue;
                }

                // Assigning Value to itself replaces the CDATA section with an ordinary text node,
                // so characters such as & are written escaped.
                if (node.ToString().Contains("![CDATA") == true)
                    node.Value = node.Value;
            }
        }

        /// <summary>
        /// Gets the element value from the <Attributes> block.
        /// </summary>
        /// <param name="attributes">The xml string</param>
        /// <param name="name">The element name</param>
        /// <returns>The value of the element</returns>
        public static string Attribute(string attributes, string name)
        {
            string retValue = null;

            // The name is lowercased, so elements in the block must use lowercase names.
            name = name.ToLower();

            // Malformed XML or a missing element returns null instead of throwing.
            try
            {
                XDocument xDoc = XDocument.Parse(attributes);
                if (xDoc.Root.Element(name) != null)
                    retValue = xDoc.Root.Element(name).Value;
            }
            catch { }

            return retValue;
        }

        /// <summary>
        /// Parses out the low level raw document and creates the fast regions.
        /// </summary>
        /// <param name="msg">The raw EDI message.</param>
        /// <returns>The list of regions.</returns>
        public virtual List<ParsedData> ParseRawMessage(string msg)
        {
            // The base returns an empty list, never null.
            List<ParsedData> newParsedDataList = new List<ParsedData>();

            // derived classes need to override this method...having stub for base here to
            // simplify the code for abstract classes.

            return newParsedDataList;
        }

        /// <summary>
        /// Finds an xml value for a specific message based on the nodes, tag, and value.
        /// </summary>
        /// <param name="nodes">The nodes in the path for the value.</param>
        /// <param name="tag">the tag above the value.</param>
        /// <param name="value">The value.</param>
        /// <returns>The EDI index</returns>
        protected int XmlValueIndex(string nodes, string tag, string value)
        {
            int index = -1;
            int tmpIndex = 0;

            int i1;
            int i2;
            string node = "";

            // Walks the colon path, starting each search at the previous match, to narrow the
            // region that holds the value.
            string[] nodeArray = nodes.Split(':');

            try
            {
                // get the first index of that node
                foreach (string s in nodeArray)
                {
                    node = s;
                    // A segment that is not found sets tmpIndex to -1, and the next IndexOf
                    // throws, so the catch returns -1.
                    tmpIndex = UpdatedXmlMessage.IndexOf("<" + s, tmpIndex);
                }

                // if there is a tag, we need to find that tag
                if (!string.IsNullOrEmpty(tag))
                    tmpIndex = UpdatedXmlMessage.IndexOf(tag, tmpIndex);

                // Element text (>v<) takes precedence over an attribute value ("v"), and the +1
                // skips the leading delimiter. Example: ">42<" found at 100 gives 101, the first
                // character of 42.
                i1 = UpdatedXmlMessage.IndexOf(">" + value + "<", tmpIndex);
                i2 = UpdatedXmlMessage.IndexOf("\"" + value + "\"", tmpIndex);
                index = (i1 >= 0 ? i1 : i2) + 1;
            }
            catch { }

            return index;
        }

        /// <summary>
        /// Adds a yellow highlight around the text in the XML HTML.
        /// </summary>
        /// <param name="html">The html string.</param>
        /// <param name="elements">The path to the element.</param>
        /// <param name="attribute">The attribute name.</param>
        /// <returns>A string containing the highlighted html.</returns>
        protected string AddHighlightToHtml(string html, string elements, string attribute)
        {
            string replacement = html;
            string tag = "<SPAN class=\"t\">";
            string newTag = "<SPAN style=\"background-color:#D8E5F5;\" class=\"t\">";
            string strHtmlP1;
            string strHtmlP2;
            int index;

            // fullTag makes FindElement return the start of the enclosing <SPAN, which is expected
            // to be exactly the plain tag being replaced.
            index = FindElement(html, elements, attribute, true);

            if ( index >= 0 )
            {
                strHtmlP1 = replacement.Substring(0, index);
                // Cuts tag.Length characters at index, so the span there must match tag exactly.
                strHtmlP2 = replacement.Substring(index + tag.Length);

                replacement = strHtmlP1 + newTag + strHtmlP2;
            }

            return replacement;
        }

        /// <summary>
        /// Checks if the xml string is valid.
        /// </summary>
        /// <param name="xml">The xml string to check.</param>
        /// <returns>Returns true for valid xml.</returns>
        private bool IsValidXml(string xml)
        {
            bool bValid = false;
            XmlDocument doc = new XmlDocument();
            try
            {
                // Null or empty counts as invalid, and any parse error also yields false.
                if ( !string.IsNullOrEmpty(xml) )
                {
                    XmlReader reader = XmlReader.Create(new System.IO.StringReader(xml));
                    doc.Load(reader);
                    bValid = true;
                }
            }
            catch 
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Search the elements of the message to determine if the value is valid for update.
        /// </summary>
        /// <param name="xml">The xml string to search.</param>
        /// <param name="value">The value to verify</param>
        /// <returns>True if the value is valid for update.</returns>
        private bool ValueFound(string xml, string value)
        {
            bool bValid = false;
            XElement root = XElement.Parse(xml);

            foreach (XElement xe in root.Elements())
            {
                if ( xe.Value.Equals(value) )
                {
                    bValid = true;
                    break;
                }
            }

            return bValid;
        }
        
        /// <summary>
        /// Returns the HTML index of a highlight element found.
        /// </summary>
        /// <param name="html">The html to search.</param>
        /// <param name="elements">The element path.</param>
        /// <param name="attribute">The element attribute.</param>
        /// <param name="fullTag">Tag flag to return the first part of the line.</param>
        /// <returns>The position of the found item, -1 for not found.</returns>
        private int FindElement(string html, string elements, string attribute, bool fullTag)
        {
            string tag = " class=\"t\">";
            int pos = -1;
            int ostrHtmlP1 = 0;

            // The attribute, if any, becomes the last path segment. Example: "a:b" with attribute
            // "c" searches a, then b, then c.
            string[] path = ((elements + (!string.IsNullOrEmpty(attribute) ? ":" + attribute : "")).Split(':'));

            try
            {
                foreach (string item in path)
                {
                    if (!string.IsNullOrEmpty(item))  // handle extra ":" at end of matched condition
                    {
                        // Each segment is searched from the previous match, so segments must
                        // appear in document order. A name is matched by prefix.
                        ostrHtmlP1 = html.IndexOf(tag + item, ostrHtmlP1);
                        // Only the final segment with fullTag moves back to the opening <SPAN of
                        // its line.
                        if ((ostrHtmlP1 >= 0) && item.Equals(path[path.Length - 1]) && fullTag)
                        {
                            ostrHtmlP1 = html.LastIndexOf("<SPAN", ostrHtmlP1);
                        }
                    }
                }
                // A segment missing mid-path makes the next IndexOf throw, so the catch leaves pos
                // at -1.
                pos = ostrHtmlP1;
            }
            catch { }

            return pos;
        }

        /// <summary>
        /// Takes a formatted xml and returns a reformatted xml string with carriage returns.
        /// </summary>
        /// <param name="xmlMessage">A flat xml string.</param>
        /// <returns>A string containing the same xml document with new lines and white space.</returns>
        private string ReformatXml(string xmlMessage)
        {
            if (string.IsNullOrEmpty(xmlMessage))
                return "";

            try
            {
                // Create the XML Document
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlMessage);

                StringWriter sWriter = new StringWriter();
                XmlTextWriter xWriter = new XmlTextWriter(sWriter);

                // Uses four-space indentation. Every character position computed later refers to
                // this indented text.
                xWriter.Formatting = System.Xml.Formatting.Indented;
                xWriter.Indentation = 4;

                xmlDoc.WriteTo(xWriter);
                string xml = sWriter.ToString();

                return xml;
            }
            catch (Exception)
            {
                // if it is not a valid xml doc just return the original.
                return xmlMessage;
            }
        }
    }
}
