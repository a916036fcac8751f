using System;
using System.Xml;
using System.Text.RegularExpressions;
using cyviRix.FrameworkBO.Util;


namespace cyviRix.Framework.eRx
{
	/// <summary>
    /// Parses an NCPDP SCRIPT message into an XML representation.
	/// </summary>
	public class ncpdpParser : IDisposable
	{

        private string m_sNCPDPMessage;
        private char m_cComponentDataElementSeparator;
        private char m_cDataElementSeparator;
        private char m_cDecimalNotation;
        private char m_cReleaseIndicator;
        private char m_cRepetitionSeparator;
        private char m_cSegmentTerminator;
        private int m_iCurrentPositionInMessage;
        private XmlDocument m_oXmlMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public ncpdpParser()
        {
            // Default delimiters used until a message header is read. Initialize overwrites all
            // six.
            this.m_sNCPDPMessage                = string.Empty;
            this.m_cComponentDataElementSeparator = (char)0x1C;
            this.m_cDataElementSeparator        = (char)0x1D;
            this.m_cDecimalNotation             = '.';
            this.m_cReleaseIndicator            = ' ';
            this.m_cRepetitionSeparator         = (char)0x1F; 
            this.m_cSegmentTerminator           = (char)0x1E;
            this.m_iCurrentPositionInMessage    = 0;
            this.m_oXmlMessage                  = null;
        }

        /// <summary>
        /// Constructor. Initializes an ncpdpMessageParser object when an ncpdp
        /// message is passed in as an argument.
        /// </summary>
        /// <param name="sNCPDPMessage">NCPDP message to parse</param>
        public ncpdpParser(string sNCPDPMessage)
            :
            this()
        {
            // Parsing happens inside the constructor, so a short or malformed message throws from
            // here.
            Initialize(sNCPDPMessage);
        }

        /// <summary>
        /// Return the NCPDP message formatted as XML.
        /// </summary>
        /// <returns>Return the NCPDP message formatted as XML</returns>
        public XmlDocument getMessageAsXML()
        {
            return this.m_oXmlMessage;
        }
        
        /// <summary>
        /// Return a copy of the NCPDP message formatted as XML without the SEG nodes.
        /// </summary>
        public void getMessageAsXML(bool removedSEG, out XmlDocument messageDocument)
        {
            // Reloading from OuterXml makes a separate copy, so removing SEG nodes leaves the
            // cached message untouched.
            messageDocument = new XmlDocument();
            messageDocument.LoadXml(this.m_oXmlMessage.OuterXml);
            XmlNodeList nodes = messageDocument.SelectNodes("//SEG");

            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                nodes[i].ParentNode.RemoveChild(nodes[i]);
            }

        }

        public void getMessageAsXML(string sNCPDPMessage, bool removedSEG, out XmlDocument messageDocument)
        {
            messageDocument = new XmlDocument();
            // This re-initializes the parser from the given text and replaces the cached message
            // and delimiters before the copy is taken.
            messageDocument.LoadXml(getMessageAsXML(sNCPDPMessage).OuterXml);
            XmlNodeList nodes = messageDocument.SelectNodes("//SEG");

            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                nodes[i].ParentNode.RemoveChild(nodes[i]);
            }
        }
        /// <summary>
        /// Return a message containing providers xml element with cdata containing segment
        /// </summary>
        public XmlDocument ExtractOriginalSegmentXML()
        {
            // The message must already be parsed. Before Initialize runs, the cached document is
            // null.
            XmlDocument oParsedMessage = getMessageAsXML();
            XmlDocument oRetDoc = new XmlDocument();
            oRetDoc.LoadXml(@"<eRx/>");

            // SelectSingleNode takes the first PVD whose qualifier matches. Prescriber (PC),
            // pharmacy (P1 or P2) and PTT are required: if any is missing, reading its SEG text
            // throws a NullReferenceException. A supervisor (SU) is optional.
            XmlNode oPharmSeg = oParsedMessage.SelectSingleNode(@"root/PVD[./PVD-010/PVD-010-01='P1' or ./PVD-010/PVD-010-01='P2']");
            XmlNode oProvSeg = oParsedMessage.SelectSingleNode(@"root/PVD[./PVD-010/PVD-010-01='PC']");
            XmlNode oSuperSeg = oParsedMessage.SelectSingleNode(@"root/PVD[./PVD-010/PVD-010-01='SU']");

            XmlElement oProvider = oRetDoc.CreateElement("provider");
            // The raw segment text goes into CDATA so the delimiter characters are stored without
            // escaping.
            appendCDataNode(oRetDoc, oProvider, "origSeg", oProvSeg.SelectSingleNode("SEG").InnerText);
            oRetDoc.DocumentElement.AppendChild(oProvider.CloneNode(true));

            if (oSuperSeg != null)
            {
                XmlElement oSuper = oRetDoc.CreateElement("supervisor");
                appendCDataNode(oRetDoc, oSuper, "origSeg", oSuperSeg.SelectSingleNode("SEG").InnerText);
                oRetDoc.DocumentElement.AppendChild(oSuper.CloneNode(true));
            }

            XmlElement oPharmacy = oRetDoc.CreateElement("pharmacy");
            appendCDataNode(oRetDoc, oPharmacy, "origSeg", oPharmSeg.SelectSingleNode("SEG").InnerText);
            oRetDoc.DocumentElement.AppendChild(oPharmacy.CloneNode(true));

            XmlElement oPatient = oRetDoc.CreateElement("patient");
            appendCDataNode(oRetDoc, oPatient, "origSeg", oParsedMessage.SelectSingleNode(@"root/PTT/SEG").InnerText);
            oRetDoc.DocumentElement.AppendChild(oPatient.CloneNode(true));

            XmlElement oMed = null;

            // Each DRU segment gives one med entry. The i-th DRU is paired with the i-th DRU/SEG,
            // which assumes every DRU node has a SEG child.
            for (int i = 0, il = oParsedMessage.SelectNodes(@"root/DRU").Count; i < il; i++)
            {
                oMed = oRetDoc.CreateElement("med");
                appendCDataNode(oRetDoc, oMed, "origSeg", oParsedMessage.SelectNodes(@"root/DRU/SEG")[i].InnerText);
                oRetDoc.DocumentElement.AppendChild(oMed.CloneNode(true));
            } 

            return oRetDoc;
        }
        
        /// <summary>
        /// Review ncpdp message sequentially and append each segment
        /// to the xml message
        /// </summary>
        private void parseMessageToXml()
        {
            bool bEndOfMessage = false;

            while (!bEndOfMessage)
            {
                //Retrieve the next segment
                string sSegment = getNextSegment(ref bEndOfMessage);

                //At the end of the message stop if the trailer segment
                //has already been parsed
                if (bEndOfMessage)
                {
                    // At the end of the message, stop only if a trailer is already in the tree.
                    // Otherwise the final piece is still appended.
                    XmlNode oUIZNode = this.m_oXmlMessage.SelectSingleNode("root/UIZ");
                    if (oUIZNode != null)
                    {
                        break;
                    }
                }
                
                // Empty pieces, such as the text between two adjacent terminators, are skipped.
                if (!string.IsNullOrEmpty(sSegment))
                {
                    this.m_oXmlMessage.DocumentElement.AppendChild(buildNodeFromSegment(sSegment));
                }
            }
        }

        /// <summary>
        /// Review ncpdp message using a segment search expression and append
        /// each segment to the xml message
        /// </summary>
        private void parseMessageToXml(string segmentSearch)
        {
            //RegularExpression for finding segments
            String SegmentSearch = segmentSearch;

            // Each match begins at the terminator in front of a segment. The text between two
            // consecutive matches is one segment.
            Regex rSegmentSearch = new Regex(SegmentSearch, RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            MatchCollection mcSegments = rSegmentSearch.Matches(m_sNCPDPMessage);

            // Each segment starts with a segment tag or identifier
            // followed by its data elements
            {

                bool bEndOfMessage = false;
                //Parse the NCPDP message through a sequential process
                foreach (Match mSegment in mcSegments)
                {
                    // The next match sets where this segment ends. On the last match it is
                    // unsuccessful with Index 0, which marks the end of the message.
                    Match mNextSegment = mSegment.NextMatch();
                    string sSegment = getNextSegment(mSegment, mNextSegment, ref bEndOfMessage);

                    //At the end of the message cut off a trailing UIZ segment,
                    //otherwise stop if the trailer segment has already been parsed
                    if (bEndOfMessage)
                    {
                        // The last segment runs to the end of the message and can still hold the
                        // UIZ trailer. Anything from the trailer on is cut off, so it is not
                        // parsed as part of this segment. The check is greater than 0, so a
                        // trailer at position 0 is not cut.
                        int iEOM = sSegment.IndexOf(this.m_cSegmentTerminator + "UIZ" + this.m_cDataElementSeparator);

                        if (iEOM > 0)
                        {
                            sSegment = sSegment.Substring(0, iEOM);
                        }
                        else
                        {
                            // If no trailer was found inside the last segment and a UIZ node
                            // already exists, the final segment is not appended.
                            XmlNode oUIZNode = this.m_oXmlMessage.SelectSingleNode("root/UIZ");

                            if (oUIZNode != null)
                            {
                                break;
                            }
                        }
                    }

                    this.m_oXmlMessage.DocumentElement.AppendChild(buildNodeFromSegment(sSegment));
                }

        }
        }
        
        /// <summary>
        /// Return a segment node from a an NCPDP segment string
        /// </summary>
        /// <param name="sSegment">An NCPDP segment</param>
        /// <returns>XmlElement node with NCPDP segment data elements</returns>
        private XmlElement buildNodeFromSegment(string sSegment)
        {
            bool bEndOfSegment              = false;
            int iSegmentPosition            = 0;
            // Data elements are numbered 10, 20, 30 and so on after the tag. The first element
            // becomes "<tag>-010" and is zero-padded to three digits. ExtractOriginalSegmentXML
            // relies on names of this form, such as PVD-010-01.
            int iDataElementNumber          = 10;
            string sNextDataElement         = "";

            //Return the next data element
            string sSegmentType = getNextDataElement(sSegment, ref iSegmentPosition, ref bEndOfSegment);

            //Create the node that represents the segment type i.e. RXS, MSG, ERR 
            XmlElement oXmlSegmentNode = this.m_oXmlMessage.CreateElement(sSegmentType);

            while(!bEndOfSegment)
            {
                sNextDataElement         = getNextDataElement(sSegment, ref iSegmentPosition, ref bEndOfSegment);
                bool bEndOfElementRep    = false;
                int iCurrentDataElement  = 0;

                //split repeating fields into separate nodes
                while (!bEndOfElementRep)
                {
                    string sRepDataElement = getNextRepDataElement(sNextDataElement, ref iCurrentDataElement, ref bEndOfElementRep);
                    // Each repetition becomes a separate element with the same name, so a repeated
                    // field produces sibling nodes such as two PVD-010 elements.
                    oXmlSegmentNode.AppendChild(buildNodeFromDataElement(oXmlSegmentNode, sSegmentType, sRepDataElement, iDataElementNumber));
                }
                //handle if segment type is dru
                if (sSegmentType == "DRU" && iDataElementNumber == 90)
                {
                    // This only runs after all repetitions of DRU element 90 have been appended.
                    // The "//" search covers the whole tree that the segment node belongs to.
                    XmlNodeList oRxReference = oXmlSegmentNode.SelectNodes("//DRU-090-01");

                    if (oRxReference.Count > 0)
                    {
                        //handle m:m of rx fill due to repeating RxReference like this:
                        //DRU     6CAF5B77-6C04-487C-9B65-C50DFD00AE3E     6CAF5B77-6C04-487C-9B65-C50DFD00AE3F
                        //DRU-090 dataelement will only appear first in message
                        XmlNode oRxReferenceXmlNode1 = oRxReference[0];

                        int iRxRef = 1;
                        foreach (XmlNode oRxRefNode in oRxReference)
                        {
                            if (oRxRefNode != oRxReferenceXmlNode1)
                            {
                                XmlNode oRxReferenceXmlNode2;
                                oRxReferenceXmlNode2 = this.m_oXmlMessage.CreateElement("DRU-090" + "-0" + ++iRxRef);
                                oRxReferenceXmlNode2.InnerXml = oRxRefNode.InnerXml;


                                // This removes the whole repeated DRU-090 element, not just its
                                // component. Any other components it held are dropped.
                                oRxRefNode.ParentNode.ParentNode.RemoveChild(oRxRefNode.ParentNode);

                                oRxReferenceXmlNode1.ParentNode.AppendChild(oRxReferenceXmlNode2);
                            }
                        }
                    }
                }
                iDataElementNumber += 10;
                }
                
            //Make a SEG node to append the original full segment text
            XmlElement oXmlSegmentTextNode = this.m_oXmlMessage.CreateElement("SEG");
            // The original segment text is kept as the last child of every segment node.
            // ExtractOriginalSegmentXML reads it back, and the removedSEG overloads strip it.
            oXmlSegmentTextNode.InnerText = sSegment;

            //Append the SEG node
            oXmlSegmentNode.AppendChild(oXmlSegmentTextNode);

            return oXmlSegmentNode;
        }
        
        /// <summary>
        /// Return an XML representation of a data element
        /// </summary>
        /// <param name="sSegmentType">Type of segment in NCPDP message</param>
        /// <param name="sDataElement">Target data element</param>
        /// <param name="iDataElementNumber">Data Element number order</param>
        /// <returns>XML node</returns>
        private XmlElement buildNodeFromDataElement(XmlElement oXmlSegmentNode, string sSegmentType, string sDataElement, int iDataElementNumber)
        {
            cyviRix.FrameworkBO.Util.formatting oFormatter = new formatting();
            // Element names take the form "<tag>-NNN". Component names add "-NN", for example
            // "DRU-090-01". Numbers of 100 or more come out longer than the padding width.
            string sElementNodeName = sSegmentType + "-" + oFormatter.zeroPadString(System.Convert.ToString(iDataElementNumber, 10), 3);
            XmlElement oXmlDataElementNode = this.m_oXmlMessage.CreateElement(sElementNodeName);
            bool bEndOfDataElement = false;
            int iStartPosition = 0;
            string sDataComponent = "";
            int iDataComponentNumber = 1;
            
            //Return each component within the data element 
            //Data component elements (components) are separated by '1C'x
            while (!bEndOfDataElement)
            {
                sDataComponent = getNextDataComponent(sDataElement, ref iStartPosition, ref bEndOfDataElement);
                oXmlDataElementNode.AppendChild(buildNodeFromDataComponent(oXmlDataElementNode, sElementNodeName, sDataComponent, iDataComponentNumber));
                ++iDataComponentNumber;
            }

            return oXmlDataElementNode;
        }
        
        /// <summary>
        /// Return node value from a data component
        /// </summary>
        /// <param name="oXmlElementNode">Data component's parent element</param>
        /// <param name="sElementNodeName">Data elements's parent element</param>
        /// <param name="sDataComponent">Data component</param>
        /// <param name="iDataComponentNumber">Data element component position</param>
        /// <returns>XML node holding the data component</returns>
        private XmlElement buildNodeFromDataComponent(XmlElement oXmlElementNode, string sElementNodeName, string sDataComponent, int iDataComponentNumber)
        {
            cyviRix.FrameworkBO.Util.formatting oFormatter = new formatting();
            string sDataComponentNodeName = sElementNodeName + "-" + oFormatter.zeroPadString(System.Convert.ToString(iDataComponentNumber, 10), 2);
            XmlElement oXmlDataComponentNode = this.m_oXmlMessage.CreateElement(sDataComponentNodeName);
            
            oXmlDataComponentNode.InnerText = sDataComponent;

            return oXmlDataComponentNode;
        }
        
        /// <summary>
        /// Return the next segment in the ncpdp message
        /// </summary>
        /// <param name="bEndOfMessage">True if it's the end of the ncpdp message</param>
        /// <returns>A ncpdp segment</returns>
        private string getNextSegment(ref bool bEndOfMessage)
        {
            //Return the next instance of a segment terminator '1E'x after current position
            int iTerminatorPosition = this.m_sNCPDPMessage.IndexOf(this.m_cSegmentTerminator, this.m_iCurrentPositionInMessage);

            if (iTerminatorPosition == -1)
            {
                bEndOfMessage = true;
                
                return "";
            }
            else
            {
                //It is the end of the message if the next character after the
                //segment terminator is missing.
                if ((this.m_sNCPDPMessage.Length == iTerminatorPosition + 1))
                {
                    bEndOfMessage = true;
                }

                //Gather the characters up to the current segment terminator
                string sSegment = this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage, iTerminatorPosition - this.m_iCurrentPositionInMessage);
                
                //Point to the new position after the segment terminator
                this.m_iCurrentPositionInMessage = iTerminatorPosition + 1;

                //Return the segment
                return sSegment;
            }
        }

        /// <summary>
        /// Returns the text from a segment, similar to GetNextSegment, but uses regular expression match data instead
        /// </summary>
        /// <param name="segment">Matching segment to parse</param>
        /// <param name="nextSegment">Match of the following segment</param>
        /// <param name="bEndOfMessage">True if the segment is the last one to parse</param>
        /// <returns>The segment text</returns>
        private string getNextSegment(Match segment, Match nextSegment, ref bool bEndOfMessage)
        {
            string sSegment = "";
            int iSegmentStartPosition = 0;
            int iSegmentLength = 0;

            // Skip the terminator the match starts on. For a match at 20 followed by one at 45,
            // this gives a start of 21 and a length of 24.
            if (segment != null && segment.Index > 0)
            {
                iSegmentStartPosition = segment.Index + 1;
            }

            // A length of 0 here means there is no following match, so the segment runs to the end
            // of the message.
            if (nextSegment != null && nextSegment.Index > 0)
            {
                iSegmentLength = nextSegment.Index - iSegmentStartPosition;
            }

            if ((iSegmentStartPosition + iSegmentLength) > 0)
            {
                if (iSegmentLength == 0)
                {
                    iSegmentLength = this.m_sNCPDPMessage.Length - iSegmentStartPosition;
                    bEndOfMessage = true;
                }

                if (iSegmentLength > 0)
                {
                    // Trim removes surrounding whitespace, so the stored SEG text can differ from
                    // the raw bytes at its edges.
                    sSegment = this.m_sNCPDPMessage.Substring(iSegmentStartPosition, iSegmentLength).Trim();
                }
                this.m_iCurrentPositionInMessage = iSegmentStartPosition;
            }

            return sSegment;
        }
        
        /// <summary>
        /// Returns a single data element from a NCPDP segment.  Updates iStartPosition
        /// to point to the beginning of the next data element.
        /// </summary>
        /// <param name="sSegment">NCPDP segment</param>
        /// <param name="iStartPosition">Current beginning of a data elmeent</param>
        /// <returns>Next data element from a sSegment</returns>
        private string getNextDataElement(string sSegment, ref int iStartPosition, ref bool bEndOfSegment)
        {
            string sDataElement = "";
            
            //Return the next instance of the data element separator '1D'x after current position
            int iDataElementSeparatorPosition = sSegment.IndexOf(this.m_cDataElementSeparator, iStartPosition);

            if (iDataElementSeparatorPosition == -1)
            {
                // If there is no data element separator, the segment terminator ends the element
                // instead. If neither is present, the rest of the segment is used. In both cases
                // bEndOfSegment is set, so the loop in buildNodeFromSegment stops.
                iDataElementSeparatorPosition = sSegment.IndexOf(this.m_cSegmentTerminator, iStartPosition);
                if (iDataElementSeparatorPosition >= 0)
                {
                    bEndOfSegment = true;
                }
            }

            //The last data element value in a segment will not be followed by '1D' 
            if (iDataElementSeparatorPosition == -1)
            {
                // An element with no trailing separator is the last one, and iStartPosition is
                // left unchanged.
                sDataElement = sSegment.Substring(iStartPosition);
                bEndOfSegment = true;
            }
            else
            {
                //Return the string
                sDataElement = sSegment.Substring(iStartPosition, iDataElementSeparatorPosition - iStartPosition);

                //Point to the new beginning of the next data element
                iStartPosition = iDataElementSeparatorPosition + 1;
            }

            return sDataElement;
        }

        
        /// <summary>
        /// Returns a single repetition from a data element.  Updates iCurrentDataElementPosition
        /// to point to the beginning of the next repetition.
        /// </summary>
        /// <param name="sDataElement">Data element</param>
        /// <param name="iCurrentDataElementPosition">Current beginning of a repetition</param>
        /// <returns>Next repetition from sDataElement</returns>
        private string getNextRepDataElement(string sDataElement, ref int iCurrentDataElementPosition, ref bool bEndOfElementRepitition)
        {
            string sRepDataElement = "";

            //Return the next instance of the data element repition separator '1F'x after iCurrentDataElementPosition
            int iDataElementRepSeparatorPosition = sDataElement.IndexOf(this.m_cRepetitionSeparator, iCurrentDataElementPosition);

            //The last repetition in a data element will not be followed by the repetition separator
            if (iDataElementRepSeparatorPosition == -1)
            {
                // An element with no repetition separator is returned whole, so every data element
                // yields at least one repetition, possibly empty.
                sRepDataElement = sDataElement.Substring(iCurrentDataElementPosition);
                bEndOfElementRepitition = true;
            }
            else
            {
                //Return the string
                sRepDataElement = sDataElement.Substring(iCurrentDataElementPosition, iDataElementRepSeparatorPosition - iCurrentDataElementPosition);

                //Point to the new beginning of the next repetition
		        iCurrentDataElementPosition = iDataElementRepSeparatorPosition + 1;
            }
            return sRepDataElement;
            }

        /// <summary>
        /// Returns the next data component from a data element.  Data components 
        /// are separated by the component data element separator '1C'x
        /// </summary>
        /// <param name="sDataElement">Data element</param>
        /// <param name="iStartPosition">Beginning position for this search</param>
        /// <returns>Next data component</returns>
        private string getNextDataComponent(string sDataElement, ref int iStartPosition, ref bool bEndOfDataElement)
        {
            string sDataComponent = "";

            //Return the next instance of the component data element separator after current position
            int iDataComponentSeparatorPosition = sDataElement.IndexOf(this.m_cComponentDataElementSeparator, iStartPosition);

            //The last data element (component) value in a data element will not be followed by the separator
            if (iDataComponentSeparatorPosition == -1)
            {
                // An empty data element still yields one empty component node, so every element
                // node has at least a "-01" child.
                sDataComponent = sDataElement.Substring(iStartPosition);
                bEndOfDataElement = true;
            }
            else
            {
                //Return the string
                sDataComponent = sDataElement.Substring(iStartPosition, iDataComponentSeparatorPosition - iStartPosition);

                //Point to the beginning of the next data component
                iStartPosition = iDataComponentSeparatorPosition + 1;

            }
            return sDataComponent;
        }
        
        /// <summary>
        /// Append new child node with a CDATA section to oRootElement
        /// </summary>
        /// <param name="oXmlDoc">Owner document</param>
        /// <param name="oRootElement">Parent element</param>
        /// <param name="sName">Name of the new element</param>
        /// <param name="sValue">CDATA content</param>
        private void appendCDataNode(XmlDocument oXmlDoc, XmlElement oRootElement, string sName, string sValue) {
            XmlElement oXmlElem = oXmlDoc.CreateElement(sName);
            // The element is attached before its CDATA is added. Callers then clone the parent, so
            // the original parent element is left detached.
            oRootElement.AppendChild(oXmlElem);

            XmlCDataSection oCData  = oXmlDoc.CreateCDataSection(sValue);
            oXmlElem.AppendChild(oCData);
        }

        /// <summary>
        /// Basic initialization
        /// </summary>
        /// <param name="sNCPDPMessage">NCPDP message to parse</param>
        private void Initialize(string sNCPDPMessage)
        {
            this.m_sNCPDPMessage                        = sNCPDPMessage;
            // The position is reset so that a second parse on the same instance starts over. The
            // header read below then moves it to 9.
            this.m_iCurrentPositionInMessage            = 0;

            this.m_oXmlMessage                          = new XmlDocument();
            // All segment nodes are appended under this root element, and the XPath queries in
            // this class start from "root/".
            this.m_oXmlMessage.LoadXml("<root></root>");

            //Parse the NCPDP message header to use it's metadata to parse the message
            this.m_iCurrentPositionInMessage            = 3;
            // The six delimiters are read from fixed header positions 3 to 8, in this order:
            // component, data element, decimal notation, release indicator, repetition, segment
            // terminator. A message shorter than 9 characters throws here. Every later split
            // depends on these values, so they must be set before parsing starts.
            this.m_cComponentDataElementSeparator       = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));
            this.m_cDataElementSeparator                = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));
            this.m_cDecimalNotation                     = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));
            this.m_cReleaseIndicator                    = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));
            this.m_cRepetitionSeparator                 = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));
            this.m_cSegmentTerminator                   = Convert.ToChar(this.m_sNCPDPMessage.Substring(this.m_iCurrentPositionInMessage++, 1));

            // Parsing uses the regex path, so text before the first matched terminator-plus-tag,
            // such as the header, never becomes a node.
            parseMessageToXml(SegmentSearch(this.m_cSegmentTerminator, this.m_cDataElementSeparator));
        }

        /// <summary>
        /// Returns an xml version of an NCPDP message
        /// </summary>
        /// <param name="sNCPDPMessage">NCPDP message</param>
        /// <returns>XmlDocument representation of NCPDP message</returns>
        private XmlDocument getMessageAsXML(string sNCPDPMessage) 
        {
            Initialize(sNCPDPMessage);
            return this.m_oXmlMessage;
        }

        protected virtual string SegmentSearch(char cSegmentTerminator, char cDataElementSeparator)
        {
            // The pattern is a segment terminator, then one of the listed tags, then a data
            // element separator or another terminator. Each separator is written as a two-digit
            // hex escape, so a terminator of 0x1E becomes \x1e. A segment whose tag is not in this
            // list is not matched and stays inside the text of the segment before it.
            return 
                @"(?=)" +
                @"\x" + String.Format("{0:x2}", Convert.ToUInt32(cSegmentTerminator)) +
                @"{1}" +
                @"(?<SegmentTag>(UI[BHTZ]{1}|RE[SQ]{1}|PVD|PTT|COO|DRU|STS|OBS|SRC|DIA))" +
                @"[" + @"\x" + String.Format("{0:x2}", Convert.ToUInt32(cDataElementSeparator)) + @"|" +
                @"\x" + String.Format("{0:x2}", Convert.ToUInt32(cSegmentTerminator)) + @"]{1}";
        }

        public char ComponentDataElementSeparator
        {
            get { return m_cComponentDataElementSeparator; }
        }

        public char DataElementSeparator
        {
            get { return m_cDataElementSeparator; }
        }

        public char DecimalNotation
        {
            get { return m_cDecimalNotation; }
        }

        public char ReleaseIndicator
        {
            get { return m_cReleaseIndicator; }
        }

        public char RepetitionSeparator
        {
            get { return m_cRepetitionSeparator; }
        }

        public char SegmentTerminator
        {
            get { return m_cSegmentTerminator; }
        }
        
        #region IDisposable Members
        public void Dispose()
        {
            // Only the cached document is released. The instance can be reused by calling a
            // parsing overload again.
            this.m_oXmlMessage      = null;
        }
        #endregion
    }
}
