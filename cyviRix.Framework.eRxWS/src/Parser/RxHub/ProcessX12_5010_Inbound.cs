/*
 * Turns an inbound X12 5010 response, held as XML elements that each stand for one segment, into
 * eRx XML: eligibility output with subscriber, dependent and payor elements, or an ERROR document
 * built from IK3/IK4 error segments. The segment builders work as a cursor. Each takes the current
 * segment element and an output parent, consumes the segments it recognises, appends a deep-cloned
 * fragment, and returns the next segment element for the next builder, so the order of calls must
 * follow the segment order in the message. reponseMsg stamps eRxService="V12.0" on the output
 * root. ConvertTo reads that marker to decide whether to flatten each PlanBenefitCoverage into its
 * subscriber or dependent parent, then removes it. The constants hold the element names and paths
 * that the builders and ConvertTo share.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.FrameworkBO.Util;
using Neo.Core;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public class ProcessX12_5010_Inbound : ProcessX12Inbound<ProcessX12_5010_Inbound>
    {
        #region Constructors

        public ProcessX12_5010_Inbound() { }
        public ProcessX12_5010_Inbound(string x12InboundMessage) :
            base(x12InboundMessage)
        { }
        public ProcessX12_5010_Inbound(ObjectContext objectContext, string x12InboundMessage) :
            this(x12InboundMessage)
        { }

        #endregion

        #region Overrided Methods

        /// <summary>
        /// The raw X12 must be parsed first, because the builders behind the other overload read
        /// the parsed tree.
        /// </summary>
        public override XmlDocument reponseMsg(string responseX12, string relatesToMessageID, string orderNumber, string requestDate)
        {
            parseMessageToXml(responseX12);
            return reponseMsg(relatesToMessageID, orderNumber, requestDate);
        }

        public override XmlDocument reponseMsg(string relatesToMessageID, string orderNumber, string requestDate)
        {
            // MapMultipleService runs before the base class builds the output.
            MapMultipleService();
            XmlDocument oXmlOutput = base.reponseMsg(relatesToMessageID, orderNumber, requestDate);
            // The V12.0 marker is added only when the base returned a document. ConvertTo treats a
            // root without this attribute as needing no conversion.
            if (null != oXmlOutput)
            {
                oXmlOutput.DocumentElement.SetAttribute("eRxService", "V12.0");
            }
            return oXmlOutput;
        }

        /// <summary>
        /// Rewrites a V12.0 response into the older layout: each PlanBenefitCoverage's
        /// identifications are merged into its parent's identifications, its other children move up
        /// to the parent, and the element is removed.
        /// </summary>
        public override void ConvertTo(string version, XmlDocument responseDocument)
        {
            //If received version is null or empty or greater than converted version or subcriber/Dependent PBC coverage not exist, then convert is not required, then exit
            string receivedRequestVersion = responseDocument.DocumentElement.GetAttribute("eRxService");
            // Example: version "V10.0" against a received "V12.0" compares below zero, so
            // conversion goes ahead if any PlanBenefitCoverage exists; "V12.0" against "V12.0"
            // compares to zero and the method returns. The last test is true only when neither the
            // subscriber nor the dependent has a PlanBenefitCoverage.
            if (string.IsNullOrEmpty(receivedRequestVersion)
                || (!string.IsNullOrEmpty(version) && version.CompareTo(receivedRequestVersion) >= 0)
                || !responseDocument.SelectNodes("ELGRES/coverage/subcriber/PlanBenefitCoverage").OfType<XmlElement>().Any() && !responseDocument.SelectNodes("ELGRES/coverage/dependent/PlanBenefitCoverage").OfType<XmlElement>().Any())
            {
                return;
            }

            IEnumerable<XmlElement> coverages = responseDocument.SelectNodes(_coverage_XPATH).OfType<XmlElement>();
            bool isConvertToV10 = false;
            foreach (XmlElement coverage in coverages)
            {
                // The subscriber's coverage wins. The dependent's is looked up only when the
                // subscriber has none, so each coverage element converts at most one
                // PlanBenefitCoverage.
                XmlElement planBenefitCoverage = (XmlElement) coverage.SelectSingleNode(_subscriberPlanBenefitCoverage_XPath);
                if (null == planBenefitCoverage)
                {
                    planBenefitCoverage = (XmlElement) coverage.SelectSingleNode(_dependentPlanBenefitCoverage_XPath);
                }
                if (null != planBenefitCoverage)
                {
                    // Set when any coverage has a PlanBenefitCoverage, even one with no children.
                    isConvertToV10 = true;
                    foreach (XmlElement child in planBenefitCoverage.ChildNodes)
                    {
                        if (child.Name.Equals(_identificationsElementTag))
                        {
                            bool shouldAppend = false;
                            // Reuses the identifications element that the parent's REF segments
                            // produced, so converted entries join the existing ones.
                            XmlElement identifications = (XmlElement) planBenefitCoverage.ParentNode.SelectSingleNode(_identificationsElementTag);
                            if (null == identifications)
                            {
                                shouldAppend = true;
                                identifications = planBenefitCoverage.OwnerDocument.CreateElement(_identificationsElementTag);
                            }
                            foreach (XmlElement identification in child.ChildNodes)
                            {
                                string referenceType = identification.GetAttribute(_referenceTypeAttributeTag);
                                string alternativesID = string.Empty;

                                // FO becomes IF and takes AlternativesID from the ALS sibling. An
                                // 18 entry takes its plan fields from the PlanBenefitCoverage. CLI
                                // becomes 1L. ALS entries are dropped by the continue. Every other
                                // type is copied unchanged.
                                switch (referenceType)
                                {
                                    case "FO": //Alternative Contact or Other related companies
                                        identification.SetAttribute(_referenceTypeAttributeTag, "IF");
                                        // SingleOrDefault throws InvalidOperationException if one
                                        // identifications group holds more than one ALS entry.
                                        // With no ALS entry, AlternativesID is set to an empty
                                        // string.
                                        XmlElement alternativeID = child.OfType<XmlElement>().SingleOrDefault(s => s.GetAttribute(_referenceTypeAttributeTag).Equals("ALS"));
                                        if (null != alternativeID)
                                        {
                                            alternativesID = alternativeID.GetAttribute(_alternativesID);
                                        }
                                        identification.SetAttribute(_alternativesID, alternativesID);
                                        break;
                                    case "18":
                                        identification.SetAttribute("HealthPlanName", planBenefitCoverage.GetAttribute(_planCoverageDescriptionAttributeTag));
                                        identification.SetAttribute("OrganizationName", planBenefitCoverage.GetAttribute(_organizationNameAttributeTag));
                                        identification.SetAttribute("InsuranceTypeCode", planBenefitCoverage.GetAttribute(_insuranceTypeCodeAttributeTag));
                                        identification.SetAttribute("InsuranceType", planBenefitCoverage.GetAttribute(_insuranceTypeAttributeTag));
                                        identification.SetAttribute("MonetaryAmount", planBenefitCoverage.GetAttribute(_monetaryAmountAttributeTag));
                                        break;
                                    case "CLI":  //Change Healthcare (Claim Information)
                                        identification.SetAttribute(_referenceTypeAttributeTag, "1L");
                                        break;
                                    case "ALS":
                                        continue;
                                }
                                // A deep clone is appended, so the original stays under the
                                // PlanBenefitCoverage until that element is removed.
                                identifications.AppendChild(identification.CloneNode(true));
                            }
                            // Makes sure an 18 entry exists. For example, a PlanBenefitCoverage
                            // with planCoverageDescription="Gold" and no REF 18 gains
                            // identification referenceType="18" HealthPlanName="Gold", plus the
                            // organization, insurance and amount fields.
                            XmlElement identification18 = (XmlElement) identifications.SelectSingleNode("identification[@referenceType=\"18\"]");
                            if (null == identification18)
                            {
                                identification18 = identifications.OwnerDocument.CreateElement(_identificationElementTag);
                                identification18.SetAttribute(_referenceTypeAttributeTag, "18");
                                identification18.SetAttribute("HealthPlanName", planBenefitCoverage.GetAttribute(_planCoverageDescriptionAttributeTag));
                                identification18.SetAttribute("OrganizationName", planBenefitCoverage.GetAttribute(_organizationNameAttributeTag));
                                identification18.SetAttribute("InsuranceTypeCode", planBenefitCoverage.GetAttribute(_insuranceTypeCodeAttributeTag));
                                identification18.SetAttribute("InsuranceType", planBenefitCoverage.GetAttribute(_insuranceTypeAttributeTag));
                                identification18.SetAttribute("MonetaryAmount", planBenefitCoverage.GetAttribute(_monetaryAmountAttributeTag));
                                identifications.AppendChild(identification18.CloneNode(true));
                            }
                            // A new identifications element is attached only after it has been
                            // filled. An existing one is already in the parent.
                            if (shouldAppend)
                            {
                                planBenefitCoverage.ParentNode.AppendChild(identifications.CloneNode(true));
                            }
                        }
                        else
                        {
                            // Other children, such as subcriberDates or eligibility entries, move
                            // up to the subscriber or dependent as clones.
                            planBenefitCoverage.ParentNode.AppendChild(child.CloneNode(true));
                        }
                    }
                    // Removed only after every child has been copied, because the loop above walks
                    // this element's ChildNodes.
                    planBenefitCoverage.ParentNode.RemoveChild(planBenefitCoverage);
                }
            }
            if (isConvertToV10) //Converted to version 10
            {
                // Without the marker, a later ConvertTo call on this document returns at the first
                // check.
                responseDocument.DocumentElement.RemoveAttribute("eRxService");
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// After the HL segment comes an optional AAA, then an NM1 followed by its AAA. If the
        /// source is not an HL, it is returned unchanged and nothing is appended.
        /// </summary>
        protected override XmlElement CreatePayorSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement oX12 = oXmlSource;
            if (null != oX12 && oX12.Name.Equals("HL"))
            {
                XmlElement payorXml = oXmlOutput.OwnerDocument.CreateElement("payor");
                oX12 = (XmlElement)oXmlSource.NextSibling;
                if (oX12.Name.Equals("AAA"))
                {
                    oX12 = CreateAAASegment(oX12, payorXml);
                }
                if (null != oX12 && oX12.Name.Equals("NM1"))
                {
                    oX12 = CreateNM1Segment(oX12, payorXml);
                    oX12 = CreateAAASegment(oX12, payorXml);
                }
                oXmlOutput.AppendChild(payorXml.CloneNode(true));
            }
            return oX12;
        }

        #region ICPR

        /// <summary>
        /// Each builder receives the cursor returned by the one before it, so this sequence must
        /// follow the order of the subscriber loop's segments.
        /// </summary>
        protected override XmlElement CreateSubcriberSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement oX12 = oXmlSource;
            if (null != oX12 && oX12.Name.Equals("HL"))
            {
                XmlElement subcriberXml = oXmlOutput.OwnerDocument.CreateElement(_subscriberElementTag);
                oX12 = (XmlElement) oXmlSource.NextSibling;
                oX12 = CreateTRNSegment(oX12, subcriberXml);
                oX12 = CreateNM1Segment(oX12, subcriberXml);
                oX12 = CreateREFSegment(oX12, subcriberXml);
                oX12 = CreateN3Segment(oX12, subcriberXml);
                oX12 = CreateN4Segment(oX12, subcriberXml);
                oX12 = CreateAAASegment(oX12, subcriberXml);
                oX12 = CreateDMGSegment(oX12, subcriberXml);
                oX12 = CreateSubcriberRelationSegment(oX12, subcriberXml);
                oX12 = CreateSubcriberDateSegment(oX12, subcriberXml);
                
                oX12 = CreateSubscriberPlanBenefitCoverageSegment(oX12, subcriberXml);

                oXmlOutput.AppendChild(subcriberXml.CloneNode(true));
                // An HL left after the subscriber loop starts a dependent, which is added to the
                // same output next to the subscriber.
                if (null != oX12 && oX12.Name.Equals("HL"))
                {
                    CreateDependentSegment(oX12, oXmlOutput);
                }
            }
            return oX12;
        }

        /// <summary>
        /// Same sequence as the subscriber, except that the dependent relation builder is used and
        /// no further HL is followed.
        /// </summary>
        protected override XmlElement CreateDependentSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement oX12 = oXmlSource;
            if (null != oX12 && oX12.Name.Equals("HL"))
            {
                XmlElement dependentXml = oXmlOutput.OwnerDocument.CreateElement(_dependentElementTag);
                oX12 = (XmlElement) oXmlSource.NextSibling;
                oX12 = CreateTRNSegment(oX12, dependentXml);
                oX12 = CreateNM1Segment(oX12, dependentXml);
                oX12 = CreateREFSegment(oX12, dependentXml);
                oX12 = CreateN3Segment(oX12, dependentXml);
                oX12 = CreateN4Segment(oX12, dependentXml);
                oX12 = CreateAAASegment(oX12, dependentXml);
                oX12 = CreateDMGSegment(oX12, dependentXml);
                oX12 = CreateDependentRelationSegment(oX12, dependentXml);
                oX12 = CreateSubcriberDateSegment(oX12, dependentXml);
                
                oX12 = CreateSubscriberPlanBenefitCoverageSegment(oX12, dependentXml);

                oXmlOutput.AppendChild(dependentXml.CloneNode(true));
            }
            return oX12;
        }


       /// <summary>
       /// Turns a run of consecutive REF segments into one identifications element with one
       /// identification per REF. A source that is not a REF is returned unchanged.
       /// </summary>
       protected override XmlElement CreateREFSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            var oX12 = oXmlSource;
            if (null != oX12 && oX12.Name.Equals("REF"))
            {
                XmlElement identificationsXml = oXmlOutput.OwnerDocument.CreateElement(_identificationsElementTag);
                do
                {
                    XmlElement identificationXml = oXmlOutput.OwnerDocument.CreateElement(_identificationElementTag);
                    string refIdCodeQualifier = extractRequestNodeValueFromElement(oX12, "REF-010-01");
                    string refIdentifierId = extractRequestNodeValueFromElement(oX12, "REF-020-01");
                    string refNoteDescription = extractRequestNodeValueFromElement(oX12, "REF-030-01");
                    identificationXml.SetAttribute("referenceType", refIdCodeQualifier);
                    string eRxrefIdCodeQualifier = string.Empty;
                    // The mapped name becomes the attribute that carries REF02. For example, if
                    // the mapping yields "GroupID", REF02 "G1" and REF03 "Plan A" give
                    // GroupID="G1" and GroupName="Plan A".
                    MapREFIdentificationCodeQualifier(refIdCodeQualifier, ref eRxrefIdCodeQualifier);
                    identificationXml.SetAttribute(eRxrefIdCodeQualifier, refIdentifierId);
                    switch (eRxrefIdCodeQualifier)
                    {
                        case "GroupID":
                            identificationXml.SetAttribute("GroupName", refNoteDescription);
                            break;
                        case "BIN":
                            identificationXml.SetAttribute("PCN", refNoteDescription);
                            break;
                        // For other mapped names, REF03 is kept as Note only when it is present.
                        default:
                            if (!string.IsNullOrEmpty(refNoteDescription))
                            {
                                identificationXml.SetAttribute("Note", refNoteDescription);
                            }
                            break;
                    }

                    identificationsXml.AppendChild(identificationXml.CloneNode(true));
                    // The loop stops at the first segment that is not a REF, and that segment is
                    // returned as the cursor.
                    oX12 = (XmlElement)oX12.NextSibling;
                } while (oX12.Name.Equals("REF"));
                oXmlOutput.AppendChild(identificationsXml.CloneNode(true));
            }
            return oX12;
        }

       /// <summary>
       /// Turns consecutive DTP segments into subcriberDates under the given parent, which can be a
       /// subscriber, a PlanBenefitCoverage or an eligibility entry.
       /// </summary>
       protected override XmlElement CreateSubcriberDateSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
       {
           var oX12 = oXmlSource;
           if (null != oX12 && oX12.Name.Equals("DTP"))
           {
               XmlElement subcriberDatesXml = oXmlOutput.OwnerDocument.CreateElement("subcriberDates");
               var format = new formatting();
               do
               {
                   string dtpQualifier = extractRequestNodeValueFromElement(oX12, "DTP-010-01");
                   string date_TimeFormatQualifier = extractRequestNodeValueFromElement(oX12, "DTP-020-01");
                   string dateTimePeriod = extractRequestNodeValueFromElement(oX12, "DTP-030-01");
                   // A DTP whose qualifier DTPQualifier maps to an empty string is consumed but
                   // produces no subcriberDate.
                   string dtpQualifierType = DTPQualifier(dtpQualifier);
                   if (!string.IsNullOrEmpty(dtpQualifierType))
                   {
                       XmlElement subcriberDateXml = oXmlOutput.OwnerDocument.CreateElement("subcriberDate");
                       subcriberDateXml.SetAttribute("dtpQualifier",dtpQualifier);
                       subcriberDateXml.SetAttribute("dtpQualifierType",dtpQualifierType);
                       // D8 gives a single EffectiveDate. RD8 gives a date range. Any other format
                       // leaves only the two qualifier attributes.
                       switch (date_TimeFormatQualifier)
                       {
                           case "D8":
                               subcriberDateXml.SetAttribute("EffectiveDate", format.formatDateWithPunctuation(dateTimePeriod));
                               break;
                           case "RD8":
                               // Example: "20200101-20201231" gives EffectiveDate from "20200101"
                               // and ExpirationDate from "20201231". A value with no '-' yields
                               // one part, so both dates come from the same value.
                               var dates = dateTimePeriod.Split(new[] { '-' });
                               var date = dates.FirstOrDefault();
                               subcriberDateXml.SetAttribute("EffectiveDate", format.formatDateWithPunctuation(date));
                               date = dates.LastOrDefault();
                               subcriberDateXml.SetAttribute("ExpirationDate", format.formatDateWithPunctuation(date));
                               break;
                       }

                       subcriberDatesXml.AppendChild(subcriberDateXml.CloneNode(true));
                   }
                   oX12 = (XmlElement)oX12.NextSibling;
               } while (oX12.Name.Equals("DTP"));
               // The wrapper is appended even when every DTP was skipped, which leaves an empty
               // subcriberDates element.
               oXmlOutput.AppendChild(subcriberDatesXml.CloneNode(true));
           }
           return oX12;
       }

        /// <summary>
        /// These names must match what ConvertTo looks for. ConvertTo also spells
        /// "ELGRES/coverage/subcriber/PlanBenefitCoverage" and the identification XPath as
        /// literals, so a renamed constant needs those literals changed too.
        /// </summary>
        protected const string _ELGRESElementTag = "ELGRES";
        protected const string _coverageElementTag = "coverage";
        protected const string _subscriberElementTag = "subcriber";
        protected const string _dependentElementTag = "dependent";
        protected const string _planBenefitCoverageElementTag = "PlanBenefitCoverage";
        protected const string _referenceTypeAttributeTag = "referenceType";
        protected const string _alternativesID = "AlternativesID";
        protected const string _identificationElementTag = "identification";
        protected const string _identificationsElementTag = "identifications";
        protected const string _planCoverageDescriptionAttributeTag = "planCoverageDescription";
        protected const string _insuranceTypeCodeAttributeTag = "insuranceTypeCode";
        protected const string _insuranceTypeAttributeTag = "insuranceType";
        protected const string _monetaryAmountAttributeTag = "monetaryAmount";
        protected const string _organizationNameAttributeTag = "organizationName";
        /// <summary>
        /// Expands to "ELGRES/coverage" from the document. The two paths below expand to
        /// "subcriber/PlanBenefitCoverage" and "dependent/PlanBenefitCoverage", relative to a
        /// coverage element.
        /// </summary>
        protected const string _coverage_XPATH = _ELGRESElementTag + "/" + _coverageElementTag;
        protected const string _subscriberPlanBenefitCoverage_XPath = _subscriberElementTag + "/" + _planBenefitCoverageElementTag;
        protected const string _dependentPlanBenefitCoverage_XPath = _dependentElementTag + "/" + _planBenefitCoverageElementTag;

        #endregion

        /// <summary>
        /// Builds an ERROR document stamped V12.0: a msg element tying it to the request, an STS
        /// status, one dataSegment from the IK3 fields, and one dataElement per IK4.
        /// </summary>
        protected override XmlDocument X12FAXML(string relatesToMessageID, string orderNumber, string requestDate)
        {
            var responseDocument = new XmlDocument();
            responseDocument.LoadXml("<ERROR/>");
            responseDocument.DocumentElement.SetAttribute("eRxService", "V12.0");
            XmlElement relatesToMessageXml = responseDocument.CreateElement("msg");
            // The functional identifier code from AK1 is mapped to a message type name.
            relatesToMessageXml.SetAttribute("messageType", FunctionalIdentifier(extractRequestNodeValue("AK1-010-01")));
            relatesToMessageXml.SetAttribute("uid", getSourceUID());
            relatesToMessageXml.SetAttribute("msgRef", relatesToMessageID);
            relatesToMessageXml.SetAttribute("dlgRef", orderNumber);
            relatesToMessageXml.SetAttribute("requestDate", requestDate);
            responseDocument.DocumentElement.AppendChild(relatesToMessageXml.CloneNode(true));

            XmlElement statusXml = responseDocument.CreateElement("STS");
            // The same IK3 error code and description fill both STS and dataSegment.
            var code = extractRequestNodeValue("IK3-040-01");
            var description = AK3DataSegmentSyntaxErrorDescription(code);
            statusXml.SetAttribute("code", code);
            statusXml.SetAttribute("description", description);
            responseDocument.DocumentElement.AppendChild(statusXml.CloneNode(true));

            XmlElement received3Xml = responseDocument.CreateElement("dataSegment");
            received3Xml.SetAttribute("segmentIDCode", extractRequestNodeValue("IK3-010-01"));
            received3Xml.SetAttribute("segmentPositioninTransactionSet", extractRequestNodeValue("IK3-020-01"));
            received3Xml.SetAttribute("loopIdentifierCode", extractRequestNodeValue("IK3-030-01"));
            received3Xml.SetAttribute("segmentSyntaxErrorCode", code);
            received3Xml.SetAttribute("segmentSyntaxError", description);
            responseDocument.DocumentElement.AppendChild(received3Xml.CloneNode(true));

            // There may be multiple IK4 elements, we should go through each one of them
            XmlNodeList errorListNode = getElements("//IK4");
            foreach (XmlElement item in errorListNode)
            {
                XmlElement dataElementXml = responseDocument.CreateElement("dataElement");
                dataElementXml.SetAttribute("positioninSegment", extractRequestNodeValueFromElement(item, "IK4-010-01"));
                dataElementXml.SetAttribute("elementPositioninSegment", extractRequestNodeValueFromElement(item, "IK4-020-01"));
                dataElementXml.SetAttribute("componentDataElementPositioninComposite", extractRequestNodeValueFromElement(item, "IK4-030-01"));
                dataElementXml.SetAttribute("dataElementReferenceNumber", extractRequestNodeValueFromElement(item, "IK4-040-01"));
                var errorCode = extractRequestNodeValueFromElement(item, "IK4-050-01");
                var errorDescription = AK4DataElementSyntaxErrorDescription(errorCode);
                dataElementXml.SetAttribute("dataElementSyntaxErrorCode", errorCode);
                dataElementXml.SetAttribute("dataElementSyntaxError", errorDescription);
                dataElementXml.SetAttribute("copyofBadDataElement", extractRequestNodeValueFromElement(item, "IK4-070-01"));
                responseDocument.DocumentElement.AppendChild(dataElementXml.CloneNode(true));
            }
            return responseDocument;
        }

        /// <summary>
        /// Only an EB whose EB-030-01 value is "30" opens a PlanBenefitCoverage. Any other EB, or a
        /// segment that is not an EB, is returned unchanged for the caller to handle.
        /// </summary>
        protected XmlElement CreateSubscriberPlanBenefitCoverageSegment(XmlElement oXmlSource, XmlElement oXmlOutput)
        {
            XmlElement oX12 = oXmlSource;
            if (null != oX12 && oX12.Name.Equals("EB"))
            {
                string planRepresented = extractRequestNodeValueFromElement(oX12, "EB-030-01");
                if (planRepresented.Equals("30"))
                {
                    XmlElement planBenefitCoverageXml = oXmlOutput.OwnerDocument.CreateElement(_planBenefitCoverageElementTag);
                    string coverageTypeCode = extractRequestNodeValueFromElement(oX12, "EB-010-01");
                    string coverageType = string.Empty;
                    MapEBTypeCodeQualifier(coverageTypeCode, ref coverageType);
                    planBenefitCoverageXml.SetAttribute("coverageTypeCode", coverageTypeCode);
                    planBenefitCoverageXml.SetAttribute("coverageType", coverageType);
                    // Inside this branch, serviceTypeCode is always "30".
                    string serviceTypeCode = planRepresented;
                    string serviceType = string.Empty;
                    MapServiceTypeCodeQualifier(serviceTypeCode, ref serviceType);
                    planBenefitCoverageXml.SetAttribute("serviceTypeCode", serviceTypeCode);
                    planBenefitCoverageXml.SetAttribute("serviceType", serviceType);
                    string insuranceTypeCode = extractRequestNodeValueFromElement(oX12, "EB-040-01");
                    string insuranceType = string.Empty;
                    MapInsuranceTypeCodeQualifier(insuranceTypeCode, ref insuranceType);
                    planBenefitCoverageXml.SetAttribute("insuranceTypeCode", insuranceTypeCode);
                    planBenefitCoverageXml.SetAttribute("insuranceType", insuranceType);
                    string planCoverageDescription = extractRequestNodeValueFromElement(oX12, "EB-050-01");
                    planBenefitCoverageXml.SetAttribute("planCoverageDescription", planCoverageDescription);
                    string monetaryAmount = extractRequestNodeValueFromElement(oX12, "EB-070-01");
                    planBenefitCoverageXml.SetAttribute("monetaryAmount", monetaryAmount);
                    // After the opening EB, its optional REF, DTP, AAA and MSG segments nest
                    // directly under the PlanBenefitCoverage.
                    oX12 = (XmlElement) oX12.NextSibling;
                    oX12 = CreateREFSegment(oX12, planBenefitCoverageXml);
                    oX12 = CreateSubcriberDateSegment(oX12, planBenefitCoverageXml);
                    oX12 = CreateAAASegment(oX12, planBenefitCoverageXml);
                    oX12 = CreateMsgSegment(oX12, planBenefitCoverageXml);
                    // LS and LE only bracket the NM1 loop, so they are stepped over and only the
                    // NM1 becomes XML.
                    if (oX12.Name.Equals("LS"))
                    {
                        oX12 = (XmlElement) oX12.NextSibling;
                    }
                    oX12 = CreateNM1Segment(oX12, planBenefitCoverageXml);
                    if (oX12.Name.Equals("LE"))
                    {
                        oX12 = (XmlElement) oX12.NextSibling;
                    }
                    // The first pass runs on whatever segment follows LE. After that, each further
                    // EB becomes an eligibility entry, and the loop stops at the first segment
                    // that is not an EB.
                    do
                    {
                        oX12 = CreateEligibilitySegment(oX12, planBenefitCoverageXml);
                        // Relies on CreateEligibilitySegment having just appended its element, so
                        // the following dates, AAA, messages and NM1 nest under that entry.
                        XmlElement eligibilityXml = planBenefitCoverageXml.OfType<XmlElement>().LastOrDefault();
                        oX12 = CreateSubcriberDateSegment(oX12, eligibilityXml);
                        oX12 = CreateAAASegment(oX12, eligibilityXml);
                        oX12 = CreateMsgSegment(oX12, eligibilityXml);
                        if (oX12.Name.Equals("LS"))
                        {
                            oX12 = (XmlElement) oX12.NextSibling;
                        }
                        oX12 = CreateNM1Segment(oX12, eligibilityXml);
                        if (oX12.Name.Equals("LE"))
                        {
                            oX12 = (XmlElement) oX12.NextSibling;
                        }
                    } while (oX12.Name.Equals("EB"));
                    // Appended once, after every EB in the run has been added.
                    oXmlOutput.AppendChild(planBenefitCoverageXml.CloneNode(true));
                }
            }
            return oX12;
        }

        #endregion

    }
}
