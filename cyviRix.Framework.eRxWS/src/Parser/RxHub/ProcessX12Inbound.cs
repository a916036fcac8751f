/*
 * Turns a parsed X12 reply into an XML document whose shape depends on the request type. An
 * eligibility reply becomes an ELGRES document with one coverage per transaction set, an
 * interchange acknowledgement becomes a STATUS or ERROR document, and a functional acknowledgement
 * becomes an ERROR document listing segment and element errors. The entry point reponseMsg
 * dispatches on the parsed message's request type, and its four-argument overload parses raw X12
 * text first, so parsing must happen before any converter runs. The eligibility path walks the
 * parsed segment elements as siblings: each Create method takes the current element, consumes it
 * and any repeats when its name matches, writes attributes or child elements onto an output
 * element, and returns the next unconsumed sibling for the following step. Conversion errors are
 * logged, kept as text for getErrorMessage, and rethrown.
 */
using System;
using System.Linq;
using System.Xml;
using ApplicationServer.Interfaces;
using Neo.Core; 
using log4net;
using System.Xml.Serialization;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    /// <summary>
    /// Process X12 inbound message
    /// </summary>
    public abstract class ProcessX12Inbound<T> : X12_Parser_V10, IX12InboundMessage, IDisposable 
      where T : class
    {
        /// <summary>
        /// Upper bound on the number of ST transaction sets for which X12ToHBXML builds coverages;
        /// its loop runs only while the ST count is below this value.
        /// </summary>
        private const int maxTransactionSetHeaderSegment = 9;
        private const int maxRequestValidationSegment = 9;

        /// <summary>
        /// Holds the full exception and stack text from the most recent failed reponseMsg call; it
        /// is empty until a failure occurs and is reset by Init.
        /// </summary>
        private string _errorMessage=string.Empty;
        /// <summary>
        /// Set only by the constructor that takes an object context, after the chained constructor
        /// has run Init, so Init does not wipe it; Dispose clears it.
        /// </summary>
        private ObjectContext _objectContext;
        /// <summary>
        /// Stays null after the parameterless constructor, because Init clears it and only the
        /// message-taking constructors assign it afterwards.
        /// </summary>
        private ILog _logger ;

        /// <summary>
        /// Created by Init for every instance and set to null by Dispose.
        /// </summary>
        protected formatting _oFormat ;

        /// <summary>
        /// Builds an instance with no message text; Init resets all fields, which leaves the logger
        /// null for this instance.
        /// </summary>
        public ProcessX12Inbound() : base() 
        {
            Init();
        }

       
        /// <summary>
        /// Passes the raw X12 text to the base parser, then runs Init; the logger is assigned after
        /// Init because Init sets it to null.
        /// </summary>
        public ProcessX12Inbound(string x12InboundMessage) : base(x12InboundMessage)
        {
            Init();
            _logger = Util.Logging.MyLogger; 
        }

        /// <summary>
        /// Chains to the message constructor first, so the context assigned here survives the Init
        /// call made there.
        /// </summary>
        public ProcessX12Inbound(ObjectContext objectContext, string x12InboundMessage)
            : this(x12InboundMessage)
        {
            _objectContext = objectContext;
        }



        public override XmlDocument ExtractOriginalSegmentXML()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #region IDisposable Members

        /// <summary>
        /// Only drops the references to the context, logger and formatter held by this class.
        /// </summary>
        public void Dispose()
        {
            _objectContext = null;
            _logger = null;
            _oFormat = null; 
        }

        #endregion

        #region IX12InboundMessage

        /// <summary>
        /// Response Message for HB(Eligibility/Benefit Inquiry and Response)/TA1(Interchange Acknowledgement)/999(Implementation Acknowledgement for 270/271 ) X12 message 
        /// </summary>
        /// <param name="relatesToMessageID"></param>
        /// <param name="orderNumber"></param>
        /// <param name="requestDate"></param>
        /// <returns></returns>
        public virtual XmlDocument reponseMsg(string relatesToMessageID, string orderNumber, string requestDate)
        {
          // Stays null when the request type matches none of the cases, so callers get null for
          // any type other than HB, TA1 or FA.
          XmlDocument oXml = null;

          try
          {
            // The request type is compared upper-cased, so "hb" and "HB" select the same
            // converter; a null request type would make ToUpper throw, which the catch below logs
            // and rethrows.
            switch (this.getRequestType().ToUpper())
            {              
              case "HB":
                {
                  oXml = X12ToHBXML(relatesToMessageID,orderNumber,requestDate);
                  break;
                }

              case "TA1":
                {
                  oXml = X12ToTA1XML(relatesToMessageID, orderNumber, requestDate);
                  break;
                }

              // FA selects X12FAXML, which reads AK1, AK3 and AK4 values from the parsed message.
              case "FA":
                {
                  oXml = X12FAXML(relatesToMessageID, orderNumber, requestDate);
                  break;
                }
            }

          }
          
          catch (Exception ex)
          {
              // The full text is captured before logging and rethrowing so that getErrorMessage
              // can still report the failure after a caller has handled the exception.
              _errorMessage = ErrorMessage.FullExceptionAndStack(ex);
              Util.Logging.LogException(_logger, "Exception occurs in Process X12 Inbound message. Error: {0}\n", ex);
              // A bare throw keeps the original stack trace for the caller.
              throw; 
          }

          return oXml;
        }

        /// <summary>
        /// Parses the raw reply into the base parser before dispatching; the three-argument
        /// overload reads only the parser's current state, so this ordering is what ties the result
        /// to responseX12.
        /// </summary>
        public virtual XmlDocument reponseMsg(string responseX12, string relatesToMessageID, string orderNumber, string requestDate)
        {
          this.parseMessageToXml(responseX12);
          return reponseMsg(relatesToMessageID, orderNumber, requestDate);
        }
        #endregion

        #region CONVERTERS

        /// <summary>
        /// Returns the text captured by the last failed reponseMsg call, or an empty string if none
        /// has failed since construction.
        /// </summary>
        public string getErrorMessage() {
            return _errorMessage;
        }

        /// <summary>
        /// Replies of this format are stored as parsed; a newer format overrides this to rewrite its reply.
        /// </summary>
        public virtual void ConvertTo(string version, XmlDocument responseDocument)
        {
        }

        #region HB
        /// <summary>
        /// Builds an ELGRES document with one msg element echoing the caller's identifiers and
        /// then, per transaction set, a coverage element holding payor, provider and subscriber
        /// data. For set i it takes the i-th HL whose level code HL-030-01 is 20, 21 and 22
        /// respectively, so those three lists must line up in order with the ST segments.
        /// </summary>
        protected virtual XmlDocument X12ToHBXML(string relatesToMessageID, string orderNumber, string requestDate)
        {
          // The root starts empty; msg and then the coverage elements are appended below in that
          // order.
          XmlDocument oResXml = new XmlDocument();
          oResXml.LoadXml("<ELGRES/>"); 
          
          // The msg attributes carry the caller's message, dialogue and date references next to
          // the value from getSourceUID.
          XmlElement oXMLMessage = oResXml.CreateElement("msg");
          oXMLMessage.SetAttribute("uid", this.getSourceUID());
          oXMLMessage.SetAttribute("msgRef", relatesToMessageID);
          oXMLMessage.SetAttribute("dlgRef", orderNumber);
          oXMLMessage.SetAttribute("requestDate", requestDate);
          // The msg element is appended as a deep clone and the built element itself is discarded;
          // the same clone-then-append pattern is used for every element below.
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));

          //only 9 coverages between HL counts is allowed
          int iHLCount = this.getElementCount("root/ST");
          // With three ST segments the loop builds coverages for i = 0, 1 and 2; with nine or more
          // the condition fails on entry and the document holds only msg.
          for (int i = 0; i < iHLCount && iHLCount < maxTransactionSetHeaderSegment; i++)
          {
            XmlElement oXmlCoverage = oResXml.CreateElement("coverage");

            // Each lookup re-runs the query and picks the i-th match, relying on the level-20 HL
            // segments appearing in the same order as the transaction sets.
            XmlElement oXmlSource = (XmlElement)this.getElements("root/HL[./HL-030/HL-030-01='20']")[i];
            CreatePayorSegment(oXmlSource, oXmlCoverage);

            // Provider data comes from the i-th HL whose level code is 21.
            oXmlSource = (XmlElement)this.getElements("root/HL[./HL-030/HL-030-01='21']")[i];
            CreateProviderSegment(oXmlSource, oXmlCoverage);

            oXmlSource = (XmlElement)this.getElements("root/HL[./HL-030/HL-030-01='22']")[i];
            // The subscriber step may also emit a dependent into the same coverage when another HL
            // follows the subscriber's segments.
            CreateSubcriberSegment(oXmlSource, oXmlCoverage);

            // The coverage is appended even when all three sections produced nothing, which leaves
            // an empty coverage element.
            oResXml.DocumentElement.AppendChild(oXmlCoverage.CloneNode(true));
          }

          return oResXml;
        }
        #endregion

        #region TA1
        /// <summary>
        /// Chooses the root from the acknowledgement code in TA1-040-01: E or R, in either case,
        /// give an ERROR root, and A or any other value gives STATUS. For example "r" becomes
        /// ERROR, while an empty code falls to the default and becomes STATUS.
        /// </summary>
        protected virtual XmlDocument X12ToTA1XML(string relatesToMessageID, string orderNumber, string requestDate)
        {
          XmlDocument oResXml = new XmlDocument();
          string interchangeCode = this.extractRequestNodeValue("TA1-040-01");
          
          string rootName = string.Empty;

          switch (interchangeCode.ToUpper())
          {
            case "E":
            case "R": rootName = "<ERROR />"; break;
            case "A":
            // Case "A" shares the default branch, so it changes nothing beyond naming the accepted
            // code.
            default: rootName = "<STATUS />"; break;
          }

          oResXml.LoadXml(rootName); 

          XmlElement oXMLMessage = oResXml.CreateElement("msg");
          // The message type is always resolved from the fixed identifier HS, not from the parsed
          // message.
          oXMLMessage.SetAttribute("messageType",this.FunctionalIdentifier("HS"));
          oXMLMessage.SetAttribute("uid", this.getSourceUID());
          oXMLMessage.SetAttribute("msgRef", relatesToMessageID);
          oXMLMessage.SetAttribute("dlgRef", orderNumber);
          oXMLMessage.SetAttribute("requestDate", requestDate);
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));

          oXMLMessage = oResXml.CreateElement("STS");
          // The code is written as read, without the upper-casing used to choose the root.
          oXMLMessage.SetAttribute("code", interchangeCode);
          // The description comes from interchangeAcknowledgeNote applied to the note code in
          // TA1-050-01.
          oXMLMessage.SetAttribute("description", this.interchangeAcknowledgeNote(this.extractRequestNodeValue("TA1-050-01")));
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));

          return oResXml;
        }
        #endregion

        #region 999 NOT USED..@see X12_999_FA
        /// <summary>
        /// Always produces an ERROR root holding msg, one STS, one dataSegment built from AK3
        /// values and the dataElement entries taken from AK4. The AK3 values are read once through
        /// extractRequestNodeValue, so only one dataSegment is written however many AK3 segments
        /// exist.
        /// </summary>
        protected virtual XmlDocument X12FAXML(string relatesToMessageID, string orderNumber, string requestDate)
        {

          XmlDocument oResXml = new XmlDocument();
          //only verbose out when there is an error
          oResXml.LoadXml("<ERROR/>");

          XmlElement oXMLMessage = oResXml.CreateElement("msg");
          // The message type is resolved from the functional identifier code in AK1-010-01.
          oXMLMessage.SetAttribute("messageType", this.FunctionalIdentifier(this.extractRequestNodeValue("AK1-010-01")));
          oXMLMessage.SetAttribute("uid", this.getSourceUID());
          oXMLMessage.SetAttribute("msgRef", relatesToMessageID);
          oXMLMessage.SetAttribute("dlgRef", orderNumber);
          oXMLMessage.SetAttribute("requestDate", requestDate);
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));

          oXMLMessage = oResXml.CreateElement("STS");
          // The AK3 syntax error code is read once and reused for both the STS element and the
          // dataSegment, with its text looked up by AK3DataSegmentSyntaxErrorDescription.
          string AK3_040_01 = this.extractRequestNodeValue("AK3-040-01");
          string sDescription = AK3DataSegmentSyntaxErrorDescription(AK3_040_01);
          oXMLMessage.SetAttribute("code", AK3_040_01);
          oXMLMessage.SetAttribute("description", sDescription);
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));


          // The dataSegment repeats the AK3 code and description together with the segment ID, its
          // position in the transaction set and the loop identifier.
          oXMLMessage = oResXml.CreateElement("dataSegment");
          oXMLMessage.SetAttribute("segmentIDCode", this.extractRequestNodeValue("AK3-010-01"));
          oXMLMessage.SetAttribute("segmentPositioninTransactionSet", this.extractRequestNodeValue("AK3-020-01"));
          oXMLMessage.SetAttribute("loopIdentifierCode", this.extractRequestNodeValue("AK3-030-01"));
          oXMLMessage.SetAttribute("segmentSyntaxErrorCode", AK3_040_01);
          oXMLMessage.SetAttribute("segmentSyntaxError", sDescription);
          oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));

          // There is one dataElement per AK4 node, and each value is read from that node.
          XmlNodeList oDataElement = this.getElements("//AK4");
          // When no AK4 is found, no dataElement is written and the document ends with the
          // dataSegment.
          foreach (XmlNode oDECode in oDataElement)
          {
            oXMLMessage = oResXml.CreateElement("dataElement");
            // Each AK4 value is read relative to that AK4 element, unlike the AK3 values above,
            // which are read from the whole message.
            oXMLMessage.SetAttribute("positioninSegment", this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-010-01"));
            oXMLMessage.SetAttribute("elementPositioninSegment", this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-020-01"));
            oXMLMessage.SetAttribute("componentDataElementPositioninComposite", this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-030-01"));
            oXMLMessage.SetAttribute("dataElementReferenceNumber", this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-040-01"));

            string sCode = this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-050-01");
            // The syntax error code in AK4-050-01 is written both raw and as text from
            // AK4DataElementSyntaxErrorDescription, and AK4-070-01 supplies the copy of the bad
            // data.
            string AK5DataElementDescription = AK4DataElementSyntaxErrorDescription(sCode);
            oXMLMessage.SetAttribute("dataElementSyntaxErrorCode", sCode);
            oXMLMessage.SetAttribute("dataElementSyntaxError", AK5DataElementDescription);
            oXMLMessage.SetAttribute("copyofBadDataElement", this.extractRequestNodeValueFromElement((XmlElement)oDECode, "AK4-070-01"));
            oResXml.DocumentElement.AppendChild(oXMLMessage.CloneNode(true));
          }

          return oResXml;
        }
        #endregion

        #region Sub Create

        /// <summary>
        /// Consumes a run of consecutive AAA sibling elements starting at oXmlSource, writing one
        /// requestValidation per AAA into a requestValidations child of oXmlOutput, and returns the
        /// first sibling after the run. When oXmlSource is null or not an AAA it returns oXmlSource
        /// unchanged and writes nothing, which lets callers chain the optional steps.
        /// </summary>
        protected virtual XmlElement CreateAAASegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement nextElement = oXmlSource;
            
            if (nextElement != null && nextElement.Name.Equals("AAA"))
            {
              XmlElement oXmlRequestValidations = oXmlOutput.OwnerDocument.CreateElement("requestValidations");
              do
              {
                string AAA_010_01= this.extractRequestNodeValueFromElement(nextElement, "AAA-010-01");
                string AAA_030_01= this.extractRequestNodeValueFromElement(nextElement, "AAA-030-01");
                string AAA_040_01= this.extractRequestNodeValueFromElement(nextElement, "AAA-040-01");

                XmlElement oXmlRequestValidation = oXmlOutput.OwnerDocument.CreateElement("requestValidation");
                // The reject reason and follow-up action codes are each written both raw and as
                // text from AAARejectCodeDesciption and AAAFollowupActionCodeDescription.
                oXmlRequestValidation.SetAttribute("responseCode", AAA_010_01);
                oXmlRequestValidation.SetAttribute("rejectReasonCode", AAA_030_01);
                oXmlRequestValidation.SetAttribute("rejectReasonDescription", AAARejectCodeDesciption(AAA_030_01));
                oXmlRequestValidation.SetAttribute("followupActionCode", AAA_040_01);
                oXmlRequestValidation.SetAttribute("followupActionDescription", AAAFollowupActionCodeDescription(AAA_040_01));

                oXmlRequestValidations.AppendChild(oXmlRequestValidation.CloneNode(true));

                //next  segment
                nextElement = (XmlElement)nextElement.NextSibling;


              } while (nextElement.Name.Equals("AAA"));

              // The container is added only after the whole run is read, so a call adds at most
              // one requestValidations child.
              oXmlOutput.AppendChild(oXmlRequestValidations.CloneNode(true));

            }

            // The first non-AAA sibling becomes the starting point for the caller's next step.
            return nextElement;
        }

        /// <summary>
        /// Consumes consecutive REF siblings into one identifications child, each REF becoming an
        /// identification whose attribute names come from MapREFIdentificationCodeQualifier applied
        /// to the qualifier in REF-010-01. Returns the first non-REF sibling, or oXmlSource
        /// unchanged when it is not a REF.
        /// </summary>
        protected virtual XmlElement CreateREFSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement nextElement = oXmlSource;
            if (nextElement != null && nextElement.Name.Equals("REF"))
            {
                XmlElement oXmlIdentifications = oXmlOutput.OwnerDocument.CreateElement("identifications");
                do
                {
                  XmlElement oXmlIdentification= oXmlOutput.OwnerDocument.CreateElement("identification");
                    
                  string REF_010_01 = this.extractRequestNodeValueFromElement(nextElement, "REF-010-01");
                  string REF_020_01 = this.extractRequestNodeValueFromElement(nextElement, "REF-020-01");
                  string REF_030_01 = this.extractRequestNodeValueFromElement(nextElement, "REF-030-01");


                  oXmlIdentification.SetAttribute("referenceType", REF_010_01);                

                  string refTypeIdValuePrefix = "";
                  // The mapper fills refTypeIdValuePrefix by reference, and its result is used as
                  // an attribute name, not as a value.
                  this.MapREFIdentificationCodeQualifier(REF_010_01, ref refTypeIdValuePrefix);
                  // For CoverageID and CopayID the identifier value is taken from REF-030-01,
                  // while every other mapped name takes REF-020-01.
                  if ((refTypeIdValuePrefix=="CoverageID") || (refTypeIdValuePrefix=="CopayID"))
                  {
                    oXmlIdentification.SetAttribute(refTypeIdValuePrefix, REF_030_01);
                  }
                  else
                  {
                    oXmlIdentification.SetAttribute(refTypeIdValuePrefix, REF_020_01);
                    // The REF-030-01 text is paired with the main identifier under a name chosen
                    // by the mapped kind; for example a mapping to HealthPlanID writes REF-020-01
                    // as HealthPlanID and REF-030-01 as HealthPlanName, and BIN writes REF-030-01
                    // as PCN.
                    switch (refTypeIdValuePrefix)
                    {
                      case "HealthPlanID":
                        {
                          oXmlIdentification.SetAttribute("HealthPlanName", REF_030_01);
                          break;
                        }
                      case "CardholderID":
                        {
                          oXmlIdentification.SetAttribute("CardholderName", REF_030_01);
                          break;
                        }
                      case "GroupID":
                        {
                          oXmlIdentification.SetAttribute("GroupName", REF_030_01);
                          break;
                        }
                      case "FormularyID":
                        {
                          oXmlIdentification.SetAttribute("AlternativesID", REF_030_01);
                          break;
                        }
                      case "BIN":
                        {
                          oXmlIdentification.SetAttribute("PCN", REF_030_01);
                          break;
                        }
                      default:
                        {
                          // Kinds without a named pairing keep REF-030-01 only when it is present,
                          // as a Note attribute.
                          if (!string.IsNullOrEmpty(REF_030_01))
                          {
                            oXmlIdentification.SetAttribute("Note", REF_030_01);
                          }
                          break;
                        }
                    }
                  }

                  oXmlIdentifications.AppendChild(oXmlIdentification.CloneNode(true));

                  //next  segment
                  nextElement = (XmlElement)nextElement.NextSibling;

                } while (nextElement.Name.Equals("REF"));

                oXmlOutput.AppendChild(oXmlIdentifications.CloneNode(true));
            }

            return nextElement;
        }

        protected virtual XmlElement CreateN3Segment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("N3"))
          {
            oXmlOutput.SetAttribute("address1", this.extractRequestNodeValueFromElement(nextElement, "N3-010-01"));
            oXmlOutput.SetAttribute("address2", this.extractRequestNodeValueFromElement(nextElement, "N3-020-01"));
            nextElement = (XmlElement)nextElement.NextSibling;
          }
          return nextElement;
        }

        /// <summary>
        /// Reads a single N4 and writes city, state and zip onto oXmlOutput, then returns the next
        /// sibling; a non-N4 element is returned unchanged.
        /// </summary>
        protected virtual XmlElement CreateN4Segment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("N4"))
          {
            oXmlOutput.SetAttribute("city", this.extractRequestNodeValueFromElement(nextElement, "N4-010-01"));
            oXmlOutput.SetAttribute("state", this.extractRequestNodeValueFromElement(nextElement, "N4-020-01"));
            oXmlOutput.SetAttribute("zip", this.extractRequestNodeValueFromElement(nextElement, "N4-030-01"));
            nextElement = (XmlElement)nextElement.NextSibling;
          }
          return nextElement;
        }

        /// <summary>
        /// Consumes consecutive TRN siblings into one traceNumbers child with a traceNumber per TRN
        /// carrying its four elements as read, and returns the first non-TRN sibling.
        /// </summary>
        protected virtual XmlElement CreateTRNSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("TRN"))
          {
            XmlElement oXmlTraceNumbers = oXmlOutput.OwnerDocument.CreateElement("traceNumbers");
            do
            {
              XmlElement oXmlTraceNumber= oXmlOutput.OwnerDocument.CreateElement("traceNumber");
                    
              string TRN_010_01 = this.extractRequestNodeValueFromElement(nextElement, "TRN-010-01");
              string TRN_020_01 = this.extractRequestNodeValueFromElement(nextElement, "TRN-020-01");
              string TRN_030_01 = this.extractRequestNodeValueFromElement(nextElement, "TRN-030-01");
              string TRN_040_01 = this.extractRequestNodeValueFromElement(nextElement, "TRN-040-01");

              oXmlTraceNumber.SetAttribute("traceTypeCode", TRN_010_01);                
              oXmlTraceNumber.SetAttribute("referenceIdentification", TRN_020_01);
              oXmlTraceNumber.SetAttribute("orginatingCompanyIdentification", TRN_030_01);
              oXmlTraceNumber.SetAttribute("referenceIdentification2", TRN_040_01);

              oXmlTraceNumbers.AppendChild(oXmlTraceNumber.CloneNode(true));

              //next  segment
              nextElement = (XmlElement)nextElement.NextSibling;

            } while (nextElement.Name.Equals("TRN"));

            oXmlOutput.AppendChild(oXmlTraceNumbers.CloneNode(true));
          }

          return nextElement;
        }


        /// <summary>
        /// Writes date of birth and gender onto oXmlOutput from one DMG segment. The date is
        /// reformatted with formatDateWithPunctuation only when the format qualifier in DMG-010-01
        /// is exactly D8; any other qualifier leaves DMG-020-01 as read.
        /// </summary>
        protected virtual XmlElement CreateDMGSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("DMG"))
          {
            string DMG_010_01 = this.extractRequestNodeValueFromElement(nextElement, "DMG-010-01");
            string DMG_020_01 = this.extractRequestNodeValueFromElement(nextElement, "DMG-020-01");
            string DMG_030_01 = this.extractRequestNodeValueFromElement(nextElement, "DMG-030-01");

            if (DMG_010_01 == "D8")
            {
              cyviRix.FrameworkBO.Util.formatting oFormat = new cyviRix.FrameworkBO.Util.formatting();
              DMG_020_01 = oFormat.formatDateWithPunctuation(DMG_020_01); 
            }

            oXmlOutput.SetAttribute("DOB", DMG_020_01);
            oXmlOutput.SetAttribute("gender", DMG_030_01);
            
            nextElement = (XmlElement)nextElement.NextSibling;
          }
          return nextElement;
        }

        /// <summary>
        /// Reads one INS segment for a subscriber: the relationship code INS-020-01 is kept raw,
        /// and its text is "Self" for code 18 and the raw code otherwise, so "01" gives
        /// relationship "01". The maintenance and student status attributes are added by their
        /// helpers.
        /// </summary>
        protected virtual XmlElement CreateSubcriberRelationSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("INS"))
          {
            string maintenanceTypeCodeText = "";
            string INS_020_01 = this.extractRequestNodeValueFromElement(nextElement, "INS-020-01");

            if (INS_020_01.Equals("18"))
            {
              maintenanceTypeCodeText = "Self";
            }
            else
            {
              
              maintenanceTypeCodeText = INS_020_01;
            }

            oXmlOutput.SetAttribute("relationshipCode", INS_020_01);
            oXmlOutput.SetAttribute("relationship", maintenanceTypeCodeText);
            this.CreateMaintenanceTypeAttribute(oXmlOutput, nextElement);
            this.CreateStudentStatusAttribute(oXmlOutput, nextElement);
            // The comparison is exact, so "y" or an empty INS-100-01 leaves birthOrder out.
            if (this.extractRequestNodeValueFromElement(nextElement, "INS-100-01").Equals("Y"))
            {
              oXmlOutput.SetAttribute("birthOrder", this.extractRequestNodeValueFromElement(nextElement, "INS-170-01"));
            }

            nextElement = (XmlElement)nextElement.NextSibling;
          }
          return nextElement;
        }

        /// <summary>
        /// Writes studentStatus only when MapStudentStatusTypeCodeQualifier turns INS-090-01 into
        /// non-empty text; otherwise the output gets no such attribute.
        /// </summary>
        protected virtual void CreateStudentStatusAttribute(XmlElement oXmlOutput, XmlElement nextElement)
        {
            string INS_090_01 = this.extractRequestNodeValueFromElement(nextElement, "INS-090-01");
            string output = string.Empty;
            this.MapStudentStatusTypeCodeQualifier(INS_090_01, ref output);
            if (!string.IsNullOrEmpty(output))
            {
                oXmlOutput.SetAttribute("studentStatus", output);
            }
        }

        /// <summary>
        /// Adds the four maintenance attributes together, and only when INS-030-01 is non-empty.
        /// Type code 001 reads as "Change" and reason code 25 as the text below; any other code is
        /// repeated as its own text, so type "030" with reason "XN" gives maintenanceType "030" and
        /// maintenanceReason "XN".
        /// </summary>
        protected virtual void CreateMaintenanceTypeAttribute(XmlElement oXmlOutput, XmlElement nextElement)
        {
            //maintenanceTypeCode attribute
            string outputText;
            string INS_030_01 = this.extractRequestNodeValueFromElement(nextElement, "INS-030-01");
            if (!string.IsNullOrEmpty(INS_030_01))
            {
                if (INS_030_01.Equals("001"))
                {
                    outputText = "Change";
                }
                else
                {
                    outputText = INS_030_01;
                }
                //maintenanceReasonCode
                string maintenanceReasonCodeText;
                // This reads the node named "INS-040-01". The value is used as found.
                string NS_040_01 = this.extractRequestNodeValueFromElement(nextElement, "INS-040-01");
                if ("25".Equals(NS_040_01))
                {
                    maintenanceReasonCodeText = "Change in Identifying Data Elements";
                }
                else
                {
                    maintenanceReasonCodeText =NS_040_01;
                }

                oXmlOutput.SetAttribute("maintenanceTypeCode", INS_030_01);
                oXmlOutput.SetAttribute("maintenanceType", outputText);
                oXmlOutput.SetAttribute("maintenanceReasonCode", NS_040_01);
                oXmlOutput.SetAttribute("maintenanceReason", maintenanceReasonCodeText);
            }
        }

        /// <summary>
        /// Consumes consecutive DTP siblings into one subcriberDates child. A DTP whose qualifier
        /// DTPQualifier maps to empty text is skipped but still consumed; the others become a
        /// subcriberDate whose date attribute is named by that mapped text.
        /// </summary>
        protected virtual XmlElement CreateSubcriberDateSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("DTP"))
          {
            XmlElement oXmlDates = oXmlOutput.OwnerDocument.CreateElement("subcriberDates");
            // One formatter serves every date in the run.
            cyviRix.FrameworkBO.Util.formatting oFormat = new cyviRix.FrameworkBO.Util.formatting();

            do
            {
              string DTP_010_01 = this.extractRequestNodeValueFromElement(nextElement, "DTP-010-01");
              string DTP_020_01 = this.extractRequestNodeValueFromElement(nextElement, "DTP-020-01");
              string DTP_030_01 = this.extractRequestNodeValueFromElement(nextElement, "DTP-030-01");

              string DTPQualifierOutput = this.DTPQualifier(DTP_010_01);

              if (!string.IsNullOrEmpty(DTPQualifierOutput))
              {
                XmlElement oXmlDate = oXmlOutput.OwnerDocument.CreateElement("subcriberDate");
                oXmlDate.SetAttribute("dtpQualifier", DTP_010_01);

                // Format D8 gives one attribute holding the punctuated date, RD8 gives Begin and
                // End attributes, and any other format leaves only dtpQualifier on the element.
                switch (DTP_020_01)
                {
                    case "D8":
                        {
                            DTP_030_01 = oFormat.formatDateWithPunctuation(DTP_030_01);
                            oXmlDate.SetAttribute(DTPQualifierOutput, DTP_030_01);
                            break;
                        }
                    case "RD8":
                        {
                            // A range "A-B" splits into begin "A" and end "B"; a value with no
                            // hyphen yields one part, so Begin and End are both formatted from the
                            // whole value.
                            string[] dates = DTP_030_01.Split('-');
                            string begin = dates.FirstOrDefault();
                            oXmlDate.SetAttribute(DTPQualifierOutput + "Begin", oFormat.formatDateWithPunctuation(begin));
                            string end = dates.LastOrDefault();
                            oXmlDate.SetAttribute(DTPQualifierOutput + "End", oFormat.formatDateWithPunctuation(end));
                            break;
                        }
                }

                oXmlDates.AppendChild(oXmlDate.CloneNode(true));
              }

              //next  segment
              nextElement = (XmlElement)nextElement.NextSibling;

            } while (nextElement.Name.Equals("DTP"));

            // The container is appended even when every DTP was skipped, which leaves an empty
            // subcriberDates element.
            oXmlOutput.AppendChild(oXmlDates.CloneNode(true));
          }

          return nextElement;
        }

        /// <summary>
        /// Turns each consecutive EB sibling into an eligibility element appended directly to
        /// oXmlOutput, with no wrapping container, and returns the first non-EB sibling. The
        /// coverage, service and insurance type codes are written both raw and as text from their
        /// Map helpers; the plan description and monetary amount are copied as read.
        /// </summary>
        protected virtual XmlElement CreateEligibilitySegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("EB"))
          {
            do
            {
              XmlElement oXmlEligibility= oXmlOutput.OwnerDocument.CreateElement("eligibility");

              // *****************************
              //  Coverage Type
              // *****************************
              string  coverageType="";
              string EB_010_01 = this.extractRequestNodeValueFromElement(nextElement, "EB-010-01");

              // The mapper fills coverageType by reference; if it leaves it unchanged, the
              // attribute is still written as an empty string.
              MapEBTypeCodeQualifier(EB_010_01, ref coverageType);

              oXmlEligibility.SetAttribute("coverageTypeCode", EB_010_01);
              oXmlEligibility.SetAttribute("coverageType", coverageType);

              // *****************************
              //   Service Type
              // *****************************
              //EB-030-01

              string serviceType= "";

              string EB_030_01 = this.extractRequestNodeValueFromElement(nextElement, "EB-030-01");

              MapServiceTypeCodeQualifier(EB_030_01, ref serviceType);

              oXmlEligibility.SetAttribute("serviceTypeCode", EB_030_01);
              oXmlEligibility.SetAttribute("serviceType", serviceType);

              // *****************************
              //  plan type
              // *****************************
              //EB-040-01

              string insuranceType="";

              string EB_040_01 = this.extractRequestNodeValueFromElement(nextElement, "EB-040-01");

              MapInsuranceTypeCodeQualifier(EB_040_01, ref insuranceType);

              oXmlEligibility.SetAttribute("insuranceTypeCode", EB_040_01);
              oXmlEligibility.SetAttribute("insuranceType", insuranceType);

              // *****************************
              //  Plan Coverage Description
              // *****************************

              //EB-050-01

              string EB_050_01 = this.extractRequestNodeValueFromElement(nextElement, "EB-050-01");
              oXmlEligibility.SetAttribute("planCoverageDescription", EB_050_01);


              // *****************************
              //  Benefit Amount
              // *****************************

              //EB-070-01
              string EB_070_01 = this.extractRequestNodeValueFromElement(nextElement, "EB-070-01");
              oXmlEligibility.SetAttribute("monetaryAmount", EB_070_01);


              //*****************************************************************

              oXmlOutput.AppendChild(oXmlEligibility.CloneNode(true));

              //next eligibility
              nextElement = (XmlElement)nextElement.NextSibling;

            } while (nextElement.Name.Equals("EB"));
          

          }

          return nextElement;
        }

        /// <summary>
        /// Steps past an HL segment and, when AAA segments follow it, writes them into oXmlOutput
        /// itself, which in the calls here is the coverage rather than the payor, provider,
        /// subscriber or dependent built afterwards. Returns the element after the HL and any AAA
        /// run; a null or non-HL input is returned unchanged.
        /// </summary>
        protected virtual XmlElement CreateHLSegment(XmlElement oXmlSource,XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("HL"))
          {
            nextElement = (XmlElement)oXmlSource.NextSibling;
            if (nextElement.Name.Equals("AAA"))
            {
              nextElement = CreateAAASegment(nextElement, oXmlOutput);
            }
          }

          return nextElement;
        }

        /// <summary>
        /// Writes one NM1's names and identifier onto oXmlOutput. Entity type 2 in NM1-020-01 gives
        /// organizationName from NM1-030-01; any other value treats the entity as a person and
        /// writes last, first, middle, prefix and suffix from NM1-030-01 through NM1-070-01.
        /// </summary>
        protected virtual XmlElement CreateNM1Segment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("NM1"))
          {
            string NM1_010_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-010-01");
            string NM1_020_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-020-01");
            string NM1_030_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-030-01");

            //org name
            if (NM1_020_01.Equals("2"))
            {
              oXmlOutput.SetAttribute("organizationName", NM1_030_01);
            }
            else
            {
              string NM1_040_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-040-01");
              string NM1_050_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-050-01");
              string NM1_060_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-060-01");
              string NM1_070_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-070-01");

              oXmlOutput.SetAttribute("lastName", NM1_030_01);
              oXmlOutput.SetAttribute("firstName", NM1_040_01);
              oXmlOutput.SetAttribute("middleName", NM1_050_01);
              oXmlOutput.SetAttribute("prefix", NM1_060_01);
              oXmlOutput.SetAttribute("suffix", NM1_070_01);
            }

            
            // The identifier in NM1-090-01 is written under the name
            // MapNM1IdentificationCodeQualifier gives for NM1-080-01, and it is dropped when that
            // name is empty.
            string NM1_080_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-080-01");
            string NM1_090_01 = this.extractRequestNodeValueFromElement(nextElement, "NM1-090-01");

            string refTypeIdValuePrefix="";
              MapNM1IdentificationCodeQualifier(NM1_080_01, ref refTypeIdValuePrefix);
            if (!string.IsNullOrEmpty(refTypeIdValuePrefix))
            {
              oXmlOutput.SetAttribute(refTypeIdValuePrefix, NM1_090_01);
            }
           nextElement = (XmlElement)nextElement.NextSibling;
          }

          return nextElement;
        }

        /// <summary>
        /// Consumes consecutive MSG siblings into one messageTexts child, each messageText holding
        /// MSG-010-01 as element text rather than as an attribute, and returns the first non-MSG
        /// sibling.
        /// </summary>
        protected virtual XmlElement CreateMsgSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {        
            XmlElement nextElement = oXmlSource;
            if (nextElement != null && nextElement.Name.Equals("MSG"))
            {
              XmlElement oXmlMessageTexts = oXmlOutput.OwnerDocument.CreateElement("messageTexts");

              do
              {
                XmlElement oXmlMessageText = oXmlOutput.OwnerDocument.CreateElement("messageText");
                oXmlMessageText.InnerText = this.extractRequestNodeValueFromElement(nextElement, "MSG-010-01");

                oXmlMessageTexts.AppendChild(oXmlMessageText.CloneNode(true));

                //next  segment
                nextElement = (XmlElement)nextElement.NextSibling;

              } while (nextElement.Name.Equals("MSG"));

              oXmlOutput.AppendChild(oXmlMessageTexts.CloneNode(true));

            }

            return nextElement;
        }


        /// <summary>
        /// Handles the level-20 HL: CreateHLSegment steps past the HL and its AAA run, then a payor
        /// element is built only if an NM1 follows. When no NM1 follows, nothing is added and the
        /// element after the HL is returned.
        /// </summary>
        protected virtual XmlElement CreatePayorSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = CreateHLSegment(oXmlSource, oXmlOutput);

          if (nextElement != null && nextElement.Name.Equals("NM1"))
          {
            XmlElement oXmlPayor = oXmlOutput.OwnerDocument.CreateElement("payor");

            //Organization/Entity Info NM101=('PR')
            nextElement= CreateNM1Segment(nextElement, oXmlPayor);
            // Only AAA segments after the NM1 go into the payor; any AAA right after the HL has
            // already gone into the coverage.
            nextElement = CreateAAASegment(nextElement, oXmlPayor);
            oXmlOutput.AppendChild(oXmlPayor.CloneNode(true));
          }

          return nextElement;
        }

        /// <summary>
        /// Handles the level-21 HL the same way as the payor, building a provider from the NM1,
        /// then any REF run, then any AAA run, in that order; a REF placed after the AAA run is
        /// returned to the caller rather than consumed.
        /// </summary>
        protected virtual XmlElement CreateProviderSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = CreateHLSegment(oXmlSource, oXmlOutput);

          if (nextElement != null && nextElement.Name.Equals("NM1"))
          {
            XmlElement oXmlProvider = oXmlOutput.OwnerDocument.CreateElement("provider");

            ////Organization/Entity Info NM101=('1P')
            
            
            nextElement = CreateNM1Segment(nextElement, oXmlProvider);
            nextElement = CreateREFSegment(nextElement, oXmlProvider);
            nextElement = CreateAAASegment(nextElement, oXmlProvider);
            oXmlOutput.AppendChild(oXmlProvider.CloneNode(true));
          }


          return nextElement;
        }

        /// <summary>
        /// Creates the subcriber segment.        
        /// </summary>
        /// <param name="oXmlSource">The o XML source.</param>
        /// <param name="oXmlOutput">The o XML output.</param>
        /// <returns></returns>
        protected virtual XmlElement CreateSubcriberSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          // Steps past the level-22 HL and any AAA right after it, which go into the coverage.
          XmlElement nextElement = CreateHLSegment(oXmlSource,oXmlOutput); 

          // The subscriber loop may start with a TRN or an NM1 right after the HL.
          if (nextElement != null && (nextElement.Name.Equals("NM1") || nextElement.Name.Equals("TRN")))
          {
            // Each following step is optional but fixed in order: TRN, NM1, REF, N3, N4, AAA, DMG,
            // INS, DTP, EB. A step that finds a different segment name passes the element on
            // unchanged, so a segment out of this order stops being matched; for example, if DMG
            // comes before N3, the DMG is consumed in its own step, and the N3 after it reaches
            // the INS step, which ignores it, and so do the remaining steps.
            XmlElement oXmlSubcriber = oXmlOutput.OwnerDocument.CreateElement("subcriber");

            //here is Trace Number
            nextElement = CreateTRNSegment(nextElement, oXmlSubcriber);

            //NM1-010-01 Entity ID
            nextElement = CreateNM1Segment(nextElement, oXmlSubcriber); 

            //Subscriber Additional Identification
            nextElement=CreateREFSegment(nextElement, oXmlSubcriber);

            //Address Information if any
            nextElement=CreateN3Segment(nextElement,oXmlSubcriber);

            //Geoigraphic Location
            nextElement=CreateN4Segment(nextElement, oXmlSubcriber);

            //AAA for subscriber  HL-030-01 and 22
            nextElement = CreateAAASegment(nextElement,  oXmlSubcriber);

            //Subscriber demographics
            nextElement = CreateDMGSegment(nextElement,  oXmlSubcriber);            

            //Subscriber Subscriber Relationship
            nextElement = CreateSubcriberRelationSegment(nextElement, oXmlSubcriber);

            //Subscriber Subscriber Date Information
            nextElement = CreateSubcriberDateSegment(nextElement,  oXmlSubcriber);

            //Subscriber Eligibility and benefit
            nextElement= CreateEligibilitySegment(nextElement,  oXmlSubcriber);
            //*****************************************************************
            oXmlOutput.AppendChild(oXmlSubcriber.CloneNode(true));

            // Only an HL directly after the last consumed segment starts a dependent, and the
            // dependent is added to the same coverage as a sibling of the subscriber. This call
            // handles at most one dependent and discards its result, returning that HL element.
            if (nextElement != null && nextElement.Name.Equals("HL"))
            {
              CreateDependentSegment(nextElement, oXmlOutput); 
            }
          }
          return nextElement;
        }

        /// <summary>
        /// Works like the subscriber relationship step, but the relationship text comes from
        /// MapDependentRelationTypeCodeQualifier instead of the fixed mapping of code 18 to "Self".
        /// </summary>
        protected virtual XmlElement CreateDependentRelationSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = oXmlSource;
          if (nextElement != null && nextElement.Name.Equals("INS"))
          {
            string INS_020_01 = this.extractRequestNodeValueFromElement(nextElement, "INS-020-01");
            string outputText = string.Empty;
            this.MapDependentRelationTypeCodeQualifier(INS_020_01, ref outputText);
            oXmlOutput.SetAttribute("relationshipCode", INS_020_01);
            oXmlOutput.SetAttribute("relationship", outputText);
            this.CreateMaintenanceTypeAttribute(oXmlOutput, nextElement);
            //student status            
            this.CreateStudentStatusAttribute(oXmlOutput, nextElement);
            if (this.extractRequestNodeValueFromElement(nextElement, "INS-100-01").Equals("Y"))
            {
              oXmlOutput.SetAttribute("birthOrder", this.extractRequestNodeValueFromElement(nextElement, "INS-170-01"));
            }

            nextElement = (XmlElement)nextElement.NextSibling;
          }
          return nextElement;
        }
        #endregion

        #region Individual creation

        /// <summary>
        /// Builds a dependent element with the same segment order as the subscriber, differing only
        /// in using the dependent relationship mapping, and appends it to oXmlOutput. It does not
        /// look past its own segments for another HL.
        /// </summary>
        protected virtual XmlElement CreateDependentSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
          XmlElement nextElement = CreateHLSegment(oXmlSource, oXmlOutput); 

          if (nextElement != null && (nextElement.Name.Equals("NM1") || nextElement.Name.Equals("TRN")))
          {
            XmlElement oXmlDependent = oXmlOutput.OwnerDocument.CreateElement("dependent");

            //here is Trace Number
            nextElement = CreateTRNSegment(nextElement, oXmlDependent);

            //NM1-010-01 Entity ID
            nextElement = CreateNM1Segment(nextElement, oXmlDependent);

            //Subscriber Additional Identification
            nextElement = CreateREFSegment(nextElement, oXmlDependent);

            //Address Information if any
            nextElement = CreateN3Segment(nextElement, oXmlDependent);

            //Geoigraphic Location
            nextElement = CreateN4Segment(nextElement, oXmlDependent);

            //AAA for subscriber  HL-030-01 and 22
            nextElement = CreateAAASegment(nextElement, oXmlDependent);

            //Subscriber demographics
            nextElement = CreateDMGSegment(nextElement, oXmlDependent);
            
            //Subscriber Subscriber Relationship
            nextElement = CreateDependentRelationSegment(nextElement, oXmlDependent);

            //Subscriber Subscriber Date Information
            nextElement = CreateSubcriberDateSegment(nextElement, oXmlDependent);

            //Subscriber Eligibility and benefit
            nextElement = CreateEligibilitySegment(nextElement, oXmlDependent);
            //*****************************************************************

            oXmlOutput.AppendChild(oXmlDependent.CloneNode(true));
          }

          return nextElement;
        }
        #endregion

        #endregion
        /// <summary>
        /// Initialize properties
        /// </summary>
        private void Init()
        {
          // Init runs inside every constructor, so the logger and context must be assigned in the
          // constructor bodies after this call, or they would be cleared again.
          _errorMessage = string.Empty;
          _objectContext = null;
          _logger = null;
          _oFormat = new formatting(); 
        }


     
     
    }   

}
