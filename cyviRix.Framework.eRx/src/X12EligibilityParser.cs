/*
 * Converts an X12 text message into an XmlDocument under a root element; all parsing happens in
 * the constructor. The constructor checks the ISA prefix and reads the separators from fixed ISA
 * positions. It then splits the text into segments, elements, repetitions and components, which
 * become nested elements named from the segment code and position numbers. getMessageAsXML returns
 * the result, and the properties expose the separators in use.
 */
using System;
using System.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Framework.eRx
{
    public class X12EligibilityParser
    {
        private string m_sX12Message;
        private char m_cDataElementSeparator;
        private char m_cComponentDataElementSeparator;
        private char m_cSegmentTerminator;
        private char m_cDecimalNotation = '.';
        private char m_cReleaseIndicator = '^';
        /// <summary>
        /// Decimal and release characters are fixed defaults; the repetition separator is read from
        /// ISA11 where the message gives one (5010), else this default stands.
        /// </summary>
        private char m_cRepetitionSeparator = '~';

        /// <summary>
        /// Cursor into m_sX12Message; getNextSegment moves it past each terminator it finds.
        /// </summary>
        private int m_iCurrentPositionInMessage;
        private XmlDocument m_oXmlMessage;

        /// <summary>
        /// Throws ApplicationException if the text doesn't start with ISA or is shorter than the
        /// ISA segment. A null input throws NullReferenceException.
        /// </summary>
        public X12EligibilityParser(string sX12Message)
        {
            // The comparison ignores case, so a message starting with "isa" is accepted.
            if (!sX12Message.StartsWith("ISA", StringComparison.OrdinalIgnoreCase))
            {
                throw new ApplicationException("Invalid X12 Eligibility message.");
            }

            m_sX12Message = sX12Message;

            // reset starting point and document.
            m_iCurrentPositionInMessage = 0;
            m_oXmlMessage = new XmlDocument();
            m_oXmlMessage.LoadXml("<root></root>");

            // initialize separators by parsing the X12 message.
            m_iCurrentPositionInMessage = 3;
            // The character right after "ISA" is taken as the element separator. This happens
            // before the length check, so a message of exactly "ISA" throws
            // ArgumentOutOfRangeException from Substring.
            m_cDataElementSeparator = Convert.ToChar(sX12Message.Substring(m_iCurrentPositionInMessage++, 1));

            // The ISA segment has a fixed length of 106 characters: ISA11 stands at 82, ISA16 (the
            // component separator) at 104 and the segment terminator at 105; any line break after it
            // is left to the segment reading.
            if (sX12Message.Length < 106)
            {
                throw new ApplicationException("Invalid X12 Eligibility message.");
            }
            m_cComponentDataElementSeparator = sX12Message[104];
            m_cSegmentTerminator = sX12Message[105];
            // 5010 gives the repetition separator in ISA11; 4010 has the standards identifier "U" there.
            if (!char.IsLetterOrDigit(sX12Message[82]))
                m_cRepetitionSeparator = sX12Message[82];

            // proceed to parse the X12 message from its ISA segment on.
            m_iCurrentPositionInMessage = 0;
            // The cursor goes back to 0 so the ISA segment is parsed as the first segment, now
            // that its separators are known.
            this.parseMessageToXml();
        }

        public XmlDocument getMessageAsXML()
        {
            // Returns the document built in the constructor, not a copy, so changes a caller makes
            // show in later calls.
            return m_oXmlMessage;
        }

        public XmlDocument ExtractOriginalSegmentXML()
        {
            throw new ApplicationException("ExtractOriginalSegmentXML: Not implement yet.");
        }

        private void parseMessageToXml()
        {
            bool isEndOfMessage = false;
            // Empty segments, such as two terminators in a row or a segment that is only a line
            // break, produce no node.
            while (!isEndOfMessage)
            {
                string sSegment = this.getNextSegment(ref isEndOfMessage);
                if (!String.IsNullOrEmpty(sSegment))
                {
                    m_oXmlMessage.DocumentElement.AppendChild(buildNodeFromSegment(sSegment));
                }
            }

        }

        /// <summary>
        /// The first piece becomes the element name. With '*' as separator, "NM1*IL**DOE" gives NM1
        /// with NM1-010 ("IL"), an empty NM1-020 and NM1-030 ("DOE"), followed by a SEG child
        /// holding the raw text. A segment with no separator gives only SEG.
        /// </summary>
        private XmlElement buildNodeFromSegment(string sSegment)
        {
            bool isEndOfSegment = false;
            int iCurrentSegmentPosition = 0;
            // Elements are numbered 10, 20, 30 and so on by position.
            int iDataElementNumber = 10;
            string sDataElement = "";
            string sSegmentType = this.getNextDataElement(sSegment, ref iCurrentSegmentPosition, ref isEndOfSegment);

            XmlElement oXmlSegmentNode = m_oXmlMessage.CreateElement(sSegmentType);
            while (!isEndOfSegment)
            {
                sDataElement = this.getNextDataElement(sSegment, ref iCurrentSegmentPosition, ref isEndOfSegment);
                // Solves the problem of being unable to determine the repitition of a data element.
                // Loop through it and ignore ending "^" separators.
                bool isEndOfElementRepitition = false;
                int iCurrentDataElementPosition = 0;
                // Each repetition (split at ISA11's separator) becomes its own node with the same element number;
                // an element without one yields one node, even when empty.
                while (!isEndOfElementRepitition)
                {
                    // ISA11 and ISA16 are the separators themselves, so the ISA's elements stay whole.
                    string sDataElementRepitition = sSegmentType == "ISA" ? sDataElement :
                        this.getNextRepDataElement(sDataElement, ref iCurrentDataElementPosition,
                                                   ref isEndOfElementRepitition);
                    // For ISA the inner loop runs once, whatever the element holds.
                    isEndOfElementRepitition |= sSegmentType == "ISA";
                    oXmlSegmentNode.AppendChild(buildNodeFromDataElement(oXmlSegmentNode, sSegmentType,
                                                                         sDataElementRepitition, iDataElementNumber));
                }
                iDataElementNumber = iDataElementNumber + 10;
            }

            // The raw segment text is added last, after all element nodes.
            XmlElement oSegmentNode = m_oXmlMessage.CreateElement("SEG");
            oSegmentNode.InnerText = sSegment;
            oXmlSegmentNode.AppendChild(oSegmentNode);

            return oXmlSegmentNode;
        }

        private XmlElement buildNodeFromDataElement(XmlElement oXmlSegmentNode, string sSegmentType,
                                                    string sDataElement, Int32 iDataElementNumber)
        {
            formatting oFormat = new formatting();

            // The name is the segment code, a dash and the element number padded by zeroPadString
            // to three places, as in NM1-030. Repetitions of one element share that name.
            string sElementNodeName = sSegmentType + "-" +
                                      oFormat.zeroPadString(Convert.ToString(iDataElementNumber, 10), 3);
            XmlElement oXmlElementNode = m_oXmlMessage.CreateElement(sElementNodeName);

            bool isEndOfDataElement = false;
            int iCurrentDataElementPosition = 0;

            string sDataComponent = "";
            Int32 iDataComponentNumber = 1;

            while (!isEndOfDataElement)
            {
                sDataComponent = sSegmentType == "ISA" ? sDataElement :
                    this.getNextDataComponent(sDataElement, ref iCurrentDataElementPosition,
                                              ref isEndOfDataElement);
                // ISA16 equals the component separator, so ISA elements are kept as one component;
                // splitting would turn that element into two empty components.
                isEndOfDataElement |= sSegmentType == "ISA";
                oXmlElementNode.AppendChild(buildNodeFromDataComponent(oXmlElementNode,
                                                                        sElementNodeName, sDataComponent, iDataComponentNumber));
                iDataComponentNumber++;
            }

            return oXmlElementNode;
        }

        private XmlElement buildNodeFromDataComponent(XmlElement oXmlElementNode, string sElementNodeName,
                                                        string sDataComponent, Int32 iDataComponentNumber)
        {
            formatting oFormat = new formatting();

            // Components are numbered from 1 and padded to two places, as in NM1-030-01.
            string sDataComponentNodeName = sElementNodeName + "-" + oFormat.zeroPadString(Convert.ToString(iDataComponentNumber, 10), 2);
            XmlElement oXmlDataComponentNode = m_oXmlMessage.CreateElement(sDataComponentNodeName);
            oXmlDataComponentNode.InnerText = sDataComponent;

            return oXmlDataComponentNode;
        }

        private string getNextSegment(ref bool isEndOfMessage)
        {
            // Text after the last terminator is dropped, because no terminator is found for it.
            int iNextSegmentPosition = m_sX12Message.IndexOf(m_cSegmentTerminator, m_iCurrentPositionInMessage);
            string sSegment;
            if (iNextSegmentPosition == -1)
            {
                isEndOfMessage = true;
                sSegment = "";
            }
            else
            {
                // The end is flagged early when the terminator is the final character, which saves
                // one empty search.
                if (m_sX12Message.Length == iNextSegmentPosition + 1)
                    isEndOfMessage = true;

                // A line break after a terminator starts the next line; it is no part of the segment.
                sSegment = m_sX12Message.Substring(m_iCurrentPositionInMessage, iNextSegmentPosition - m_iCurrentPositionInMessage).Trim('\r', '\n');
                // The cursor moves past the terminator; any line break after it is trimmed from
                // the next segment.
                m_iCurrentPositionInMessage = iNextSegmentPosition + 1;
            }
            return sSegment;
        }

        /// <summary>
        /// Returns the text up to the next separator and moves the start past it. For the last
        /// element it returns the rest and sets the end flag, so a trailing separator yields one
        /// final empty element.
        /// </summary>
        private string getNextDataElement(string sSegment, ref int iStartPosition, ref bool isEndOfSegment)
        {
            string sDataElement = "";
            int iNextDataElementPosition = sSegment.IndexOf(m_cDataElementSeparator, iStartPosition);
            if (iNextDataElementPosition == -1)
            {
                sDataElement = sSegment.Substring(iStartPosition);
                isEndOfSegment = true;
            }
            else
            {
                sDataElement = sSegment.Substring(iStartPosition,
                    iNextDataElementPosition - iStartPosition);
                iStartPosition = iNextDataElementPosition + 1;
            }

            return sDataElement;
        }

        /// <summary>
        /// Same scheme as getNextDataElement, split at the repetition separator; an element without
        /// one comes back whole in a single pass.
        /// </summary>
        private string getNextRepDataElement(string sDataElement, ref int iCurrentDataElementPosition, ref bool isEndOfElementRepitition)
        {
            string sElementRepitition = "";
            int iNextDataElementPosition = sDataElement.IndexOf(m_cRepetitionSeparator, iCurrentDataElementPosition);
            if (iNextDataElementPosition == -1)
            {
                sElementRepitition = sDataElement.Substring(iCurrentDataElementPosition);
                isEndOfElementRepitition = true;
            }
            else
            {
                sElementRepitition = sDataElement.Substring(iCurrentDataElementPosition, iNextDataElementPosition - iCurrentDataElementPosition);
                iCurrentDataElementPosition = iNextDataElementPosition + 1;
            }
            return sElementRepitition;
        }

        /// <summary>
        /// Same scheme again, split at the component separator inside one repetition.
        /// </summary>
        private string getNextDataComponent(string sDataElement, ref int iStartPosition, ref bool isEndOfDataElement)
        {
            string sDataComponent = "";
            int iNextDataComponentPosition = sDataElement.IndexOf(m_cComponentDataElementSeparator, iStartPosition);
            if (iNextDataComponentPosition == -1)
            {
                sDataComponent = sDataElement.Substring(iStartPosition);
                isEndOfDataElement = true;
            }
            else
            {
                sDataComponent = sDataElement.Substring(iStartPosition, iNextDataComponentPosition - iStartPosition);
                iStartPosition = iNextDataComponentPosition + 1;
            }

            return sDataComponent;
        }

        private void appendCDataNode(XmlDocument oXmlDoc, XmlElement oRootElement, string sName, string sValue)
        {
            XmlElement oElement = oXmlDoc.CreateElement(sName);
            oRootElement.AppendChild(oElement);

            XmlCDataSection oCDataNode = oXmlDoc.CreateCDataSection(sValue);
            oElement.AppendChild(oCDataNode);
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
        /// <summary>
        /// Stays '~' unless ISA11 held a character that is neither a letter nor a digit.
        /// </summary>
        public char RepetitionSeparator
        {
            get { return m_cRepetitionSeparator; }
        }
        public char SegmentTerminator
        {
            get { return m_cSegmentTerminator; }
        }
    }
}
