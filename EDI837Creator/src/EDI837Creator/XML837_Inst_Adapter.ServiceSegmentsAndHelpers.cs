/*
 * Builds the X12 837 institutional segments SV2, SVD, PER, MEA, NTE, CL1 and HI from attributes of
 * claim XML nodes, and holds the shared helpers those builders use. Each builder opens a segment
 * on the given DataSegmentContainer, adds elements in positional order (composites between
 * openCompositeDataElement and closeCompositeDataElement), then closes the segment. Most builders
 * catch ASCX12N837.Exception, stamp it with the segment id and description, and rethrow it. Values
 * are read through getNodeValue, which strips '~' and '*', and free text is passed through
 * ReplaceSpecialChar. The other helpers record claim errors, find provider and payer nodes
 * relative to a CLAIM node, load and query a carrier's scrub profile, fetch secondary-payer XML,
 * route log messages by severity and track progress.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;
using Neo.Core;
using Neo.Framework;
using ASCX12N837;
using cyviRix.Prm.BusinessObject;

using log4net;

namespace EDI837Creator
{
    public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
    {
        /// <summary>
        /// Writes one SV2 service line from a service-line node. Node supplies the revenue code,
        /// procedure, modifiers, charge and units, and claimNode is passed only to SV202_7Value to
        /// produce the SV202-7 description. Elements must be added in the order shown, because
        /// their position inside the segment and inside each composite is what identifies them.
        /// </summary>
        public virtual void SV2(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
        {
            try
            {
                CompositeDataElement cdeContainer;

                DataSegment segment = segmentContainer.openDataSegment("SV2");

                string revenueCode = getNodeValue(Node, "revenueCode");
                string currentProcedure  = getNodeValue(Node, "proc");
                // A missing attribute (null) and an empty one ("") are both treated as absent. The
                // claim error is recorded and saved before the throw, so it survives even though
                // the segment is never closed.
                if (revenueCode == null || revenueCode == "")
                {
                    revenueCode = "";
                    addClaimError("E", "SV2 - Revenue Code Missing" + " (" + currentProcedure.Trim() + ")");
                    throw new RequiredValueAbsentException("Revenue Code" + " (" + currentProcedure.Trim() + ")");
                }
                // SV2-1 Composite Data Element
                cdeContainer = segment.openCompositeDataElement();
                // Each add call passes an internal name, the value, a flag set to true for the
                // elements this method insists on, the element id, a description and a pair of
                // length bounds.
                cdeContainer.addIDDataElement("revenueCode", revenueCode,		true,  "SV201-1", "Revenue Code", 1, 48);	
                segment.closeCompositeDataElement(cdeContainer);

                // SV2-2 Composite Data Element
                cdeContainer = segment.openCompositeDataElement();
                cdeContainer.addIDDataElement("procCodeType",   getNodeValue(Node, "procCodeType"),		true,  "SV202-1", "Product or Service ID Qualifier", 2, 2);	
                cdeContainer.addANDataElement("proc",           currentProcedure,		true,  "SV201-2", "Procedure Code",1,48);					
                cdeContainer.addANDataElement("procM1",         getNodeValue(Node, "procM1"),		false, "SV202-3", "Procedure Modifier",2,2);					
                cdeContainer.addANDataElement("procM2",         getNodeValue(Node, "procM2"),		false, "SV202-4", "Procedure Modifier",2,2);					
                cdeContainer.addANDataElement("procM3",         getNodeValue(Node, "procM3"),		false, "SV202-5", "Procedure Modifier",2,2);					
                cdeContainer.addANDataElement("procM4",         getNodeValue(Node, "procM4"),		false, "SV202-6", "Procedure Modifier",2,2);	
                // SV202_7Value decides the description text and may need both the line node and
                // its claim node. Its result is capped here at 80 characters.
                String procDescription = SV202_7Value(Node, claimNode);
                cdeContainer.addANDataElement("SV2 N/U",     procDescription,				false, "SV202-7", "Description",1,80);
                segment.closeCompositeDataElement(cdeContainer);

                // SV203 through SV205 are added directly on the segment rather than in a
                // composite, so each one is a separate element position after the two composites.
                segment.addRDataElement("charge",   getNodeValue(Node,"charge"),		true, "SV203 Line","Line Item Charge Amount",1,18);		
                addIDDataElement(segment,"unitType",   getNodeValue(Node,"unitType"),	    true,  "SV204 Line", "Unit or Basis for Measurement Code",2,2);
                segment.addRDataElement("units",    getNodeValue(Node,"units"), 		true, "SV205 Line","Service Unit Count",1,15);				

                // SV206 through SV210 are always written with empty values. This keeps the element
                // positions fixed, even though the builder never fills them.
                addIDDataElement(segment,"unitRate",		"", false, "SV206 Line", "Unit Rate (Service Line Rate)",1,10);
                addIDDataElement(segment,"nonCoveredAmount", "", false, "SV207 Line", "Non-Covered Amount",1,18);

                addIDDataElement(segment,"SV2 N/U",		"", false, "SV208", "Yes/No Condition or Response Code",1,1);
                addIDDataElement(segment,"SV2 N/U",		"", false, "SV209", "Nursing Home Residential Status Code",1,1);
                addIDDataElement(segment,"SV2 N/U",		"", false, "SV210", "Level of Care Code",1,1);

                // The segment is closed only on success. Any exception above leaves it open and
                // goes on to the catch.
                segmentContainer.closeDataSegment(segment);

            }
            catch (ASCX12N837.Exception e)
            {
                // The segment id and description are attached to the exception so whoever catches
                // it can tell which segment failed. Using a bare throw keeps the original stack
                // trace.
                e.dataSegment = "SV2";

                e.dataSegmentDescription = "INSTITUTIONAL SERVICE LINE";

                throw;
            }
        }

        /// <summary>
        /// Writes the SVD line-adjudication segment, and only when the node carries an AmountPaid
        /// attribute. An AmountPaid of "" still counts as present, because the check is only
        /// against null. The payer id comes from the caller, not from the node.
        /// </summary>
        public void SVD(DataSegmentContainer segmentContainer, XmlNode Node, int assignedNumber, string sElecPayerID)
        {
            try
            {
                if(getNodeValue(Node,"AmountPaid") != null)
                {
                    CompositeDataElement cdeContainer;

                    DataSegment segment = segmentContainer.openDataSegment("SVD");

                    // SVD01 is the payer identifier passed in, and it is given a length range of 2
                    // to 80.
                    addIDDataElement(segment,"elecPayerID", sElecPayerID, true, "SVD01", "Service Line Adjudication",2,80);				
                    addRDataElement(segment,"AmountPaid", getNodeValue(Node,"AmountPaid"), true, "SVD02 Line", "Service Line Paid Amount",1,18);		

                    cdeContainer = segment.openCompositeDataElement();
                    // The product/service qualifier inside the composite is always the fixed value
                    // "HC". The procedure code and modifiers that follow it come from the same
                    // attributes SV2 reads.
                    cdeContainer.addIDDataElement("hardCoded",        "HC",		 true,  "SVD03-1", "Product or Service ID Qualifier",2,2);	
                    cdeContainer.addANDataElement("proc",             getNodeValue(Node,"proc"),		 true,  "SVD01-2", "Procedure Code",1,48);					
                    cdeContainer.addANDataElement("procM1",           getNodeValue(Node,"procM1"),		 false, "SVD01-3", "Procedure Modifier",2,2);					
                    cdeContainer.addANDataElement("procM2",           getNodeValue(Node,"procM2"),		 false, "SVD01-4", "Procedure Modifier",2,2);					
                    cdeContainer.addANDataElement("procM3",           getNodeValue(Node,"procM3"),		 false, "SVD01-5", "Procedure Modifier",2,2);					
                    cdeContainer.addANDataElement("procM4",           getNodeValue(Node,"procM4"),		 false, "SVD01-6", "Procedure Modifier",2,2);	
                    cdeContainer.addANDataElement("SVD N/U",           "",				 false, "SVD01-7", "Description",1,80);
                    segment.closeCompositeDataElement(cdeContainer);

                    // add revenue code?
                    string revenueCode = getNodeValue(Node, "RevenueCode");
                    // This reads "RevenueCode" with a capital R, while SV2 reads "revenueCode".
                    // XML attribute names are case-sensitive, so these are two different
                    // attributes.
                    addIDDataElement(segment, "hardCoded", revenueCode, false, "SVD04", "Product/Service ID", 1, 48);

                    addRDataElement(segment,"units",			getNodeValue(Node,"units"),		true,  "SVD05", "Service Unit Count",1,15);
                    // SVD06 is always written empty. The assignedNumber argument is not placed
                    // here.
                    addNDataElement(segment,"hardCoded",		"",		false, "SVD06", "Assigned Number",1,6,0);

                    segmentContainer.closeDataSegment(segment);
                }

            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "SVD";

                e.dataSegmentDescription = "PROFESSIONAL SERVICE";//2430 grp

                throw;
            }
        }

        /// <summary>
        /// Writes a PER contact segment from the attributes of a submitter node. PER01 is always
        /// "IC", and up to three qualifier/number pairs follow.
        /// </summary>
        public void PER(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                DataSegment segment = segmentContainer.openDataSegment("PER");
                addIDDataElement(segment,"hard coded",		"IC",			   false,"PER01","Contact Function Code",2,2);

                // The contact name goes through ReplaceSpecialChar with the PER02 rules, so
                // ":~*%^()" each become spaces. For example, "Smith (Billing)" becomes "Smith
                // Billing ".
                addANDataElement(segment,"contactName",   ReplaceSpecialChar("PER02", getNodeValue(Node,"contactName"), false, false),  true,  "PER02", "Submitter Contact Name",1,60,true,true);
                addIDDataElement(segment,"contact1Type",   getNodeValue(Node,"contact1Type"),	true, "PER03", "Communication Number Qualifier",2,2);
                // PER04 and PER08 are checked as numeric-only, while PER06 is not. A value that
                // still holds non-digits after cleanup throws an ASCX12N837.Exception, which the
                // catch below stamps as PER.
                addANDataElement(segment,"contact1String", ReplaceSpecialChar("PER04", getNodeValue(Node,"contact1String"), true, false),    true,  "PER04", "Communication Number",1,256);
                addIDDataElement(segment,"contact2Type",   getNodeValue(Node,"contact2Type"),	false,"PER05", "Communication Number Qualifier",2,2);
                addANDataElement(segment,"contact2String", ReplaceSpecialChar("PER06", getNodeValue(Node,"contact2String"), false, false),   false, "PER06", "Communication Number",1,256);
                addIDDataElement(segment,"contact3Type",   getNodeValue(Node,"contact3Type"),	false,"PER07", "Communication Number Qualifier",2,2);
                addANDataElement(segment,"contact3String", ReplaceSpecialChar("PER08", getNodeValue(Node,"contact3String"), true, false),    false, "PER08", "Communication Number",1,256);
                addANDataElement(segment,"PER N/U hard coded", "",		false, "PER09", "Contact Inquiry Reference",1,20);

                segmentContainer.closeDataSegment(segment);

            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PER";

                e.dataSegmentDescription = "CONTACT INFORMATION";

                throw;
            }
        }

        /// <summary>
        /// A simpler PER overload for a name and one phone number. The qualifier is always "TE",
        /// and the number is capped at 80 characters instead of the 256 used by the node-based
        /// overload.
        /// </summary>
        public void PER(DataSegmentContainer segmentContainer, string Name, string PhoneNumber)
        {
            try
            {
                DataSegment segment = segmentContainer.openDataSegment("PER");
                addIDDataElement(segment,"hard coded",		"IC",			   false,"PER01","Contact Function Code",2,2);

                addANDataElement(segment,"contactName",   ReplaceSpecialChar("PER02", Name, false, false),  true,  "PER02", "Submitter Contact Name",1,60,true,true);
                // The PER04 rules turn ':', '~', '*' and 'x' into spaces and then remove all
                // spaces. For example, "5551234567 x89" becomes "555123456789", which passes the
                // digits-only check.
                addIDDataElement(segment,"contact1Type",  "TE",	true, "PER03", "Communication Number Qualifier",2,2);
                addANDataElement(segment,"contact1String",ReplaceSpecialChar("PER04", PhoneNumber, true, false),    true,  "PER04", "Communication Number",1,80);

                segmentContainer.closeDataSegment(segment);

            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PER";

                e.dataSegmentDescription = "CONTACT INFORMATION";

                throw;
            }
        }

        /// <summary>
        /// Writes an MEA segment only when the node has a MedicationMeasurementValue or
        /// MedicationMeasurementReference attribute. If it has neither, nothing is written and no
        /// error is raised.
        /// </summary>
        public void MEA(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                if (getNodeValue(Node, "MedicationMeasurementValue") != null || getNodeValue(Node, "MedicationMeasurementReference") != null)
                {
                    DataSegment segment = segmentContainer.openDataSegment("MEA");

                    string medicationValue = "";
                    // The reference attribute is mapped here: "0" becomes "OG" and "1" becomes
                    // "TR". Any other value, or a missing attribute, leaves MEA01 as an empty
                    // string.
                    if (getNodeValue(Node, "MedicationMeasurementReference") == "0")
                    {
                        medicationValue = "OG";
                    }
                    else if (getNodeValue(Node, "MedicationMeasurementReference") == "1")
                    {
                        medicationValue = "TR";
                    }

                    addANDataElement(segment, "MedicationMeasurementReference", medicationValue, false, "MEA01", "Measurement Reference ID Code", 2, 2);
                    addANDataElement(segment, "MedicationMeasurementQualifier", getNodeValue(Node, "MedicationMeasurementQualifier"), false, "MEA02", "Measurement Qualifier", 1, 3);
                    // MEA03 is added as a numeric (R) element, so the measurement value has to be
                    // acceptable to that element type.
                    addRDataElement(segment, "MedicationMeasurementValue", getNodeValue(Node, "MedicationMeasurementValue"), false, "MEA03", "Measurement Value", 1, 20);

                    segmentContainer.closeDataSegment(segment);
                }
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "MEA";

                e.dataSegmentDescription = "Measurements";

                throw;
            }
        }

        /// <summary>
        /// Writes an NTE note segment. An argument that is not null overrides the matching node
        /// attribute (NoteReferenceCode or Note), while null falls back to the node. An empty
        /// string is not null, so "" is written as given. This method has no catch block, so its
        /// errors reach the caller without a segment tag.
        /// </summary>
        public virtual void NTE(DataSegmentContainer segmentContainer, XmlNode Node, string referenceCode, string noteContents)
        {
            DataSegment segment = segmentContainer.openDataSegment("NTE");

            if (referenceCode != null)
            {
                // NTE01 is given a length range of exactly 3 to 3.
                addIDDataElement(segment, "Note Reference Code", referenceCode, true, "NTE01", "Note Reference Code", 3, 3);
            }
            else
            {
                addIDDataElement(segment, "Note Reference Code", getNodeValue(Node, "NoteReferenceCode"), true, "NTE01", "Note Reference Code", 3, 3);
            }

            if (noteContents != null)
            {
                addANDataElement(segment, "Description", noteContents, true, "NTE02", "Description", 1, 80);//2300
            }
            else
            {
                addANDataElement(segment, "Description", getNodeValue(Node, "Note"), true, "NTE02", "Description", 1, 80);//2300
            }

            segmentContainer.closeDataSegment(segment);
        }

        /// <summary>
        /// Rewrites one attribute in place, replacing every character that is not a word character
        /// or whitespace with a space. For example, "O'Neil-Ray" becomes "O Neil Ray". It does
        /// nothing when the node or the attribute is missing.
        /// </summary>
        public void filterField(XmlNode parentNode, string valueName, string matchRegexExpression, string matchReplacement)
        {
            if (parentNode != null && null != parentNode.Attributes[valueName])
            {
                Regex specialChars = new Regex(@"[^\w\s]");
                parentNode.Attributes[valueName].Value = specialChars.Replace(parentNode.Attributes[valueName].Value, " ");
            }
        }

        /// <summary>
        /// Returns the named attribute's text, or null when the parent node or the attribute is
        /// missing. An attribute that is present but empty returns "". Callers rely on this
        /// difference, because "null means absent" is what SVD and MEA test for.
        /// </summary>
        public string getNodeValue(XmlNode parentNode, string valueName)
        {
            XmlNode myAttribute;

            string nodevalue = null;

            try
            {
                if (parentNode != null)
                {
                    myAttribute = parentNode.Attributes.GetNamedItem(valueName);

                    if (myAttribute != null)
                    {
                        // '~' and '*' are turned into spaces because they are the default X12
                        // segment terminator and element separator. Left in place, they would
                        // split a value inside the output.
                        nodevalue = myAttribute.InnerText.Replace('~', ' ').Replace('*', ' ');
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any failure is wrapped in a new exception whose message names the attribute and
                // the parent node. The original exception is kept as its inner exception.
                throw new System.Exception("The following error was encountered while attempting to getNodeValue for "
                    + (null == valueName ? "NULL" : valueName)
                    + " from parent node "
                    + (null == parentNode ? "NULL" : parentNode.Name)
                    + ": " + e.Message + ".", e);
            }

            return nodevalue;
        }

        /// <summary>
        /// Applies the default only when the attribute is missing. An attribute that is present but
        /// empty still returns "", not Default.
        /// </summary>
        public string getNodeValue(XmlNode parentNode, string valueName, string Default)
        {
            string value;

            if ((value = getNodeValue(parentNode, valueName)) == null)
            {
                value = Default;
            }

            return value;
        }

        /// <summary>
        /// Loads the scrub profile of the payer's insurance carrier into scrubXml, which scrubError
        /// later reads. subscriberNode must have a PAYER child with a CarrierID attribute.
        /// </summary>
        protected void getScrubXml(XmlNode subscriberNode)
        {
            // scrubXml is replaced before the lookup. If no carrier is found it stays an empty
            // document, and scrubError then returns false for every rule because no item can
            // match.
            scrubXml = new XmlDocument();

            using (var oc = dbContext.GetObjectContext(this.GetType().ToString(), true, (cyviRix.Framework.Interfaces.ICompositionRoot)null))
            {
                XmlNode nodePayer = subscriberNode.SelectSingleNode("PAYER");

                // A missing PAYER node or CarrierID attribute falls back to the Guid.Empty text. A
                // CarrierID that is not in GUID format makes the Guid constructor throw a
                // FormatException.
                Guid carrierUid = new Guid(getNodeValue(nodePayer, "CarrierID", Guid.Empty.ToString()));

                InsuranceCarrier insCarrier = new InsuranceCarrierFactory(oc).FindFirst("CorporationUid = {0}", new object[] { carrierUid });
                if (insCarrier != null)
                {
                    ListScrubProfile scrubProfile = insCarrier.ScrubProfile;

                    // scrubProfile is used without a null check once a carrier is found, so the
                    // carrier is expected to have a scrub profile.
                    scrubXml.LoadXml(scrubProfile.ToXML());
                }
            }
        }

        /// <summary>
        /// Runs the AR_genSecondary_Info stored procedure for one superbill and payer order. It
        /// collects each XML fragment the reader returns as a child of a synthetic &lt;root/&gt;
        /// element, so that results with several top-level nodes still form one well-formed
        /// document.
        /// </summary>
        private static XmlDocument getSecondaryInfo(string sGuid, string sPayerOrder)
        {
            XmlDocument myDoc_secondary = new XmlDocument();
            XmlReader resultSet2;
            bool bSQLError = false;

            using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
            {
                cn.Open();

                try
                {
                    SqlCommand cmQueryCommand = new SqlCommand("AR_genSecondary_Info", cn);

                    cmQueryCommand.CommandType = CommandType.StoredProcedure;
                    // A CommandTimeout of 0 removes the ADO.NET time limit, so a slow procedure
                    // waits instead of failing.
                    cmQueryCommand.CommandTimeout = 0;
                    cmQueryCommand.Parameters.Add(new SqlParameter("@SuperBillUid", sGuid));
                    cmQueryCommand.Parameters.Add(new SqlParameter("@DisplayOrder", sPayerOrder));

                    resultSet2 = cmQueryCommand.ExecuteXmlReader();

                    resultSet2.MoveToContent();

                    myDoc_secondary.LoadXml("<root/>");

                    // ReadNode consumes one node and moves the reader forward, so this loop ends
                    // when every returned fragment has been appended.
                    while (!resultSet2.EOF)
                    {
                        XmlNode node = myDoc_secondary.ReadNode(resultSet2);
                        myDoc_secondary.DocumentElement.AppendChild(node);
                    }

                    resultSet2.Close();
                    cmQueryCommand.Dispose();
                }
                catch (SqlException ex)
                {
                    int i;

                    // Each pass overwrites Creator.strMessage, so after the loop it holds the text
                    // of the last SqlError in the collection. The exception is then rethrown.
                    for (i = 0; i < ex.Errors.Count; i++)
                    {
                        Creator.strMessage = "SQL Exception (" +
                           i.ToString() + "):\nMessage: " +
                           ex.Errors[i].Message + "\nSource: " +
                           ex.Errors[i].Source + "\nServer: " +
                           ex.Errors[i].Server + "\n";
                    }

                    bSQLError = true;

                    throw;
                }
            }

            if (bSQLError) return null;

            return myDoc_secondary;
        }

        /// <summary>
        /// Checks a scrub rule for the given description, first with the requested scrubType and
        /// then with scrubType '2'. A null document returns true, no matching item returns false,
        /// and otherwise the result comes from the item's scrubValue.
        /// </summary>
        public static bool scrubError(XmlDocument scrubXML, string scrubDescription, string scrubType)
        {
            //	goes through a specific claim's scrub profile, looking for a specific
            //	scrub error value.  For example, does this insurance claim require the PRV segment?

            if (scrubXML == null) { return true; }

            //	find the value for this one.
            XmlElement scrubElement = (XmlElement)scrubXML.SelectSingleNode
                ("//scrubProfile/item[@scrubDescription = \"" + scrubDescription + "\"][@scrubType = '" + scrubType + "']");

            // Example: for description D and scrubType '1', the method first looks for an item
            // with D and '1'. If there is none, it looks for an item with D and '2', and only if
            // that also fails does it return false.
            if (scrubElement == null)
            {	// now try a scrubType 2
                scrubElement = (XmlElement)scrubXML.SelectSingleNode
                    ("//scrubProfile/item[@scrubDescription = \"" + scrubDescription + "\"][@scrubType = '2']");

                if (scrubElement == null)
                {	// nothing found, return false
                    return false;
                }
            }

            // GetAttribute returns "" when scrubValue is missing, which then gives false below.
            string attribValue = scrubElement.GetAttribute("scrubValue");

            // The comparison ignores case, so "True" and "TRUE" both count as true. Any other text
            // counts as false.
            if (attribValue.ToLower() == "true")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exposes the stored loop 1000A NM109 value for reading and writing, with no validation.
        /// </summary>
        public string Loop1000A_NM109Value
        {
            get
            {
                return loop1000A_NM109Value;
            }
            set
            {
                loop1000A_NM109Value = value;
            }
        }

        /// <summary>
        /// Cleans one element value according to its element id and can optionally require digits
        /// only. Most name and address ids turn ":~*%^()" into spaces, N403 removes those
        /// characters plus '-', PER04 also treats 'x' as special, and every other id handles ":~*".
        /// A null value is returned unchanged.
        /// </summary>
        public static string ReplaceSpecialChar(string sField,string sData, bool bNumericOnly, bool bIsCurrency )
        {
            try
            {
                if (sData == null)
                {
                    return sData;
                }
                string specialChar = "";
                switch (sField)
                {
                    case "NM103":
                    case "NM104":
                    case "NM105":
                    case "PER02":
                    case "NM107":
                    case "N201":
                    case "N401":
                    case "N402":
                    case "N404":
                        specialChar = ":~*%^()";
                        break;
                    case "N403":
                        specialChar = ":~*%^()-";
                        break;
                    case "PER04":
                        specialChar = ":~*x";
                        break;
                    default:
                        specialChar = ":~*";
                        break;
                }
                // The replacement is skipped for values that are empty or only whitespace, so
                // those come back as given, apart from any space removal below.
                if (specialChar.Length > 0 && sData != null && sData.Trim().Length > 0)
                {
                    foreach (char nextChar in specialChar.ToCharArray())
                    {
                        // Only N403 deletes characters instead of replacing them with spaces. For
                        // example, "12345-6789" becomes "123456789", while the same text under
                        // N401 would keep the '-'.
                        if (sField == "N403")
                        {
                            sData = sData.Replace(nextChar.ToString(), "");
                        }
                        else
                        {
                            sData = sData.Replace(nextChar, ' ');
                        }
                    }
                }
                // The numeric check runs after all spaces are removed. A value that ends up empty
                // is returned as "" and does not throw.
                if (bNumericOnly)
                {
                    sData = sData.Replace(" ", "");
                    string regexExp = "";
                    if (bIsCurrency)
                    {
                        // With bIsCurrency set, the pattern needs at least two digits with at most
                        // one character between them. For example, "12.50" matches.
                        regexExp = @"^\d+.?\d+$";
                    }
                    else
                    {
                        regexExp = @"^\d+$";
                    }
                    Regex numericOnly = new Regex(regexExp);
                    if (sData.Trim() == "")
                    {
                        return sData;
                    }
                    else if (numericOnly.IsMatch(sData))
                    {

                        return sData;
                    }
                    else
                    {
                        throw new ASCX12N837.Exception("Invalid data value for '" + sField.ToUpper() + "' field.");
                    }
                }
            }
            catch (System.Exception pokerFace)
            {
                // Every failure, including the invalid-data exception thrown just above, is
                // rewrapped. The final message is then, for example, "Exception in function
                // ReplaceSpecialChar : Invalid data value for 'PER04' field."
                throw new ASCX12N837.Exception("Exception in function ReplaceSpecialChar : " + pokerFace.Message);
            }
            return sData;
        }

        /// <summary>
        /// Logs the message as debug ("D") without alwaysPrint.
        /// </summary>
        protected void logMessage(string Message)
        {
            string msgType = "D";
            bool alwaysPrint = false;
            logMessage(Message, msgType, alwaysPrint);
        }

        protected void logMessage(string Message, string msgType)
        {
            bool alwaysPrint = false;

            logMessage(Message, msgType, alwaysPrint);
        }

        /// <summary>
        /// Sends a message to the log4net logger at the level given by msgType ("D", "I", "W" or
        /// "E"), with null or empty treated as "D". When alwaysPrint is set and that level is
        /// disabled, the message goes to the next higher enabled level with a "(Always Print)"
        /// prefix. An unrecognised msgType matches no branch, so nothing is logged.
        /// </summary>
        protected void logMessage(string Message, string msgType, bool alwaysPrint)
        {
            if (String.IsNullOrEmpty(msgType))
            {
                msgType = "D";
            }

            string msgTypeText = "";

            if (msgType == "D")
            {
                msgTypeText = "Debug";
            }
            else if (msgType == "W")
            {
                msgTypeText = "Warning";
            }
            else if (msgType == "I")
            {
                msgTypeText = "Info";
            }
            else if (msgType == "E")
            {
                msgTypeText = "Error";
            }

            // Add the Claim information (only for Warning and Error)
            StringBuilder output = new StringBuilder();
            // Warnings and errors are wrapped as "CLAIM ***  message ***       " so they stand out
            // in the log. Debug and info text is left as is.
            if (msgType == "W" || msgType == "E")
            {
                output.Append("CLAIM ***  ");
                output.Append(Message);
                output.Append(" ***       ");
            }
            else
            {
                output.Append(Message);
            }
            Message = output.ToString();

            if (msgType == "E")
            {
                // For errors, alwaysPrint forces the call even when error logging is disabled. The
                // message then reaches log4net, whose own configuration still decides the output.
                if (logger.IsErrorEnabled | alwaysPrint)
                {
                    logger.Error(Message);
                }
            }
            else if (msgType == "W")
            {
                if (logger.IsWarnEnabled)
                {
                    logger.Warn(Message);
                }
                else if (alwaysPrint)
                {
                    if (logger.IsErrorEnabled)
                    {
                        logger.Error("- " + msgTypeText + " (Always Print): " + Message);
                    }
                }
            }
            else if (msgType == "I")
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info(Message);
                }
                else if (alwaysPrint)
                {
                    if (logger.IsWarnEnabled)
                    {
                        logger.Warn("- " + msgTypeText + " (Always Print): " + Message);
                    }
                    else if (logger.IsErrorEnabled)
                    {
                        logger.Error("- " + msgTypeText + " (Always Print): " + Message);
                    }
                }
            }
            else if (msgType == "D")
            {
                if (logger.IsDebugEnabled)
                {
                    logger.Debug(Message);
                }
                else if (alwaysPrint)
                {
                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("- " + msgTypeText + " (Always Print): " + Message);
                    }
                    else if (logger.IsWarnEnabled)
                    {
                        logger.Warn("- " + msgTypeText + " (Always Print): " + Message);
                    }
                    else if (logger.IsErrorEnabled)
                    {
                        logger.Error("- " + msgTypeText + " (Always Print): " + Message);
                    }
                }
            }
        }

        /// <summary>
        /// Sets providerNode for a CLAIM node and returns false if the node it reaches is missing
        /// or is not named PROVIDER. A node that is not a CLAIM leaves providerNode unchanged and
        /// returns true. PatientRelation and bPatientIsSubscriber must already be set for the
        /// current claim.
        /// </summary>
        protected bool SetProviderNode(XmlNode whatNode)
        {
            bool status = true;

            if (whatNode.Name == "CLAIM")
            {
                // When the patient is the subscriber, the provider is the claim's grandparent.
                // Otherwise there is one more level between them, and the provider is the
                // great-grandparent.
                if (this.PatientRelation == "18" || bPatientIsSubscriber)
                {
                    this.providerNode = whatNode.ParentNode.ParentNode;
                }
                else
                {
                    this.providerNode = whatNode.ParentNode.ParentNode.ParentNode;
                }
                if (this.providerNode == null || this.providerNode.Name != "PROVIDER")
                {
                    status = false;
                }
            }

            return status;
        }

        /// <summary>
        /// Sets payerNode for a CLAIM node in the same way, using the PAYER child of the claim's
        /// parent when the patient is the subscriber and of its grandparent otherwise. It returns
        /// false when no PAYER child is found.
        /// </summary>
        protected bool SetPayerNode(XmlNode whatNode)
        {
            bool status = true;

            if (whatNode.Name == "CLAIM")
            {
                if (this.PatientRelation == "18" || bPatientIsSubscriber)
                {
                    this.payerNode = whatNode.ParentNode.SelectSingleNode("PAYER");

                }
                else
                {
                    this.payerNode = whatNode.ParentNode.ParentNode.SelectSingleNode("PAYER");
                }
                if (this.payerNode == null || this.payerNode.Name != "PAYER")
                {
                    status = false;
                }
            }

            return status;
        }

        /// <summary>
        /// Records one error against currentSuperbillID. The description is prefixed with "Claim:
        /// ", and the carrier and insured ids are set to Guid.Empty.
        /// </summary>
        protected void addClaimError(string errorType, string errorDescription)
        {
            AnsiError claimError = default(AnsiError);

            claimError._superbillUid = currentSuperbillID;
            claimError._insuranceCarrierUid = Guid.Empty;
            claimError._insuredUid = Guid.Empty;
            claimError._claimReportStatusUid = SystemGuid.ClaimReportStatusNewUid;
            claimError._additionalClaimInformation = "";
            claimError._errorFlag = errorType;
            claimError._errorDescription = "Claim: " + errorDescription;
            // The counter and the errors list are updated together, and SaveAnsiErrors is called
            // on every error rather than once at the end. An error is therefore saved even if the
            // caller throws right afterwards.
            claimErrors++;
            errors.Add(claimError);

            SaveAnsiErrors();
        }

        /// <summary>
        /// Updates the percentage and status text read elsewhere. Multiplying before dividing keeps
        /// integer precision: 3 of 8 gives 300 / 8 = 37 rather than 0. A totalItems of 0 causes a
        /// DivideByZeroException.
        /// </summary>
        private void SetProgress(int itemsCompleted, int totalItems)
        {
            _percentCompleted = 100 * itemsCompleted / totalItems;
            _statusMsg = _statusPreMsg + " " + string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }

        /// <summary>
        /// Writes the CL1 institutional claim codes segment. Admission type and source are
        /// optional, while the patient status code (patientStatusUBANSI) is required.
        /// </summary>
        protected void CL1(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                DataSegment segment = segmentContainer.openDataSegment("CL1");

                string patientStatus = getNodeValue(Node, "patientStatusUBANSI");
                // The required check runs before any element is added, so a claim without a status
                // records an error and throws with the segment still empty.
                if (String.IsNullOrEmpty(patientStatus))
                {
                    addClaimError("E", "Required segment CL1 missing Patient Status Code");
                    throw new RequiredValueAbsentException("SuperBillID::<Claim PID=\"   >");
                }

                addANDataElement(segment, "admissionTypeANSI",   getNodeValue(Node,"admissionTypeANSI"),      false, "CL101", "Admission Type Code",1,1);
                addANDataElement(segment, "admissionSourceANSI", getNodeValue(Node,"admissionSourceANSI"),    false, "CL102", "Admission Source Code",1,1);
                addANDataElement(segment, "patientStatusUBANSI", getNodeValue(Node,"patientStatusUBANSI"),    true,  "CL103", "Patient Status Code",1,2);  // required
                // CL104 is always written empty so that the element position is kept.
                addANDataElement(segment, "not used",			 "",						    false, "CL104", "Nursing Home Residential Code",1,1);

                segmentContainer.closeDataSegment(segment);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "CL1";
                e.dataSegmentDescription = "INSTITUTIONAL CLAIM CODES";
                throw;
            }
        }

        /// <summary>
        /// Writes a HI segment with a single code and no dates. The other three code pairs and all
        /// date fields are passed as "", so the full overload writes empty placeholders for them.
        /// </summary>
        protected void HI2
        (
            DataSegmentContainer segmentContainer,

            string codeListQualifier,
            string industryCode)
        {
            HI2(
            segmentContainer,

            codeListQualifier,
            industryCode,
            "",
            "",
            "",
            "",
            "",
            "",

            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "");
        }

        /// <summary>
        /// Writes a HI segment of up to four code composites, each with an optional date qualifier
        /// and date. HI01 is always written. For a first qualifier of "ABK" or "BK", the segment
        /// ends after HI01. Otherwise HI02 through HI04 are always written, even when their values
        /// are empty.
        /// </summary>
        protected void HI2
        (
            DataSegmentContainer segmentContainer,

            string codeListQualifier, 
            string industryCode,
            string codeListQualifier2, 
            string industryCode2,
            string codeListQualifier3, 
            string industryCode3,
            string codeListQualifier4, 
            string industryCode4,

            string codeListDateQualifier1,
            string codeListDate1,
            string codeListDateQualifier2,
            string codeListDate2,
            string codeListDateQualifier3,
            string codeListDate3,
            string codeListDateQualifier4,
            string codeListDate4)
        {
            try
            {
                CompositeDataElement cdeContainer;

                DataSegment segment = segmentContainer.openDataSegment("HI");

                cdeContainer = segment.openCompositeDataElement();
                cdeContainer.addANDataElement("codeListQualifier",  codeListQualifier, false, "HI01-1", "Code List Qualifier Code",1,3);
                cdeContainer.addANDataElement("industryCode",       industryCode,      false, "HI01-2", "Industry Code",1,30);

                //Date qualfier is required if there is a date
                if (codeListDate1 == "")
                {
                    // With no date, both date positions are kept empty. The qualifier and the date
                    // are always written together or left blank together.
                    cdeContainer.addANDataElement("not used", "", false, "HI01-3", "Date Time Period Qualifier",1,3);
                    cdeContainer.addANDataElement("not used", "", false, "HI01-4", "Date Time Period",1,35);
                }
                else
                {
                    cdeContainer.addANDataElement("codeListDateQualifier1", codeListDateQualifier1, false, "HI01-3", "Date Time Period Qualifier",1,3);
                    // A value containing " - " is treated as a range. The spaces are removed (for
                    // example "A - B" becomes "A-B") and the value is added as an AN element,
                    // while a single value is added as a DT date element.
                    if (codeListDate1.Contains(" - "))
                    {
                        codeListDate1 = codeListDate1.Replace(" - ", "-");
                        cdeContainer.addANDataElement("codeListDate1",          codeListDate1,          true,  "HI01-4", "Date Time Period",1,35);
                    }
                    else
                    {
                        cdeContainer.addDTDataElement("codeListDate1",          codeListDate1,          true,  "HI01-4", "Date Time Period",1,35);
                    }
                }
                cdeContainer.addANDataElement("not used", "", false, "HI01-5", "Monetary Amount",1,18);
                cdeContainer.addANDataElement("not used", "", false, "HI01-6", "Quantity",1,15);
                cdeContainer.addANDataElement("not used", "", false, "HI01-7", "Version Identifier",1,30);


                segment.closeCompositeDataElement(cdeContainer);

                // Only HI01 is written for these qualifiers. Opening the later composites would
                // add empty HI02 to HI04 elements to the segment.
                if (codeListQualifier == "ABK" || codeListQualifier == "BK")
                {
                    segmentContainer.closeDataSegment(segment);
                    return;
                }

                // HI02, HI03 and HI04 repeat the HI01 pattern, with the same date handling, for
                // the second, third and fourth code pairs.
                cdeContainer = segment.openCompositeDataElement();
                cdeContainer.addANDataElement("codeListQualifier2",     codeListQualifier2, false, "HI02-1", "Code List Qualifier Code 2",1,3);
                cdeContainer.addANDataElement("industryCode2",          industryCode2,      false, "HI02-2", "Industry Code 2",1,30);
                //Date qualfier is required if there is a date
                if (codeListDate2 == "")
                {
                    cdeContainer.addANDataElement("not used", "", false, "HI02-3", "Date Time Period Qualifier",1,3);
                    cdeContainer.addANDataElement("not used", "", false, "HI02-4", "Date Time Period",1,35);
                }
                else
                {
                    cdeContainer.addANDataElement("codeListDateQualifier2", codeListDateQualifier2, false, "HI02-3", "Date Time Period Qualifier",1,3);
                    if (codeListDate2.Contains(" - "))
                    {
                        codeListDate2 = codeListDate2.Replace(" - ", "-");
                        cdeContainer.addANDataElement("codeListDate2",          codeListDate2,          true,  "HI02-4", "Date Time Period",1,35);
                    }
                    else
                    {
                        cdeContainer.addDTDataElement("codeListDate2",          codeListDate2,          true,  "HI02-4", "Date Time Period",1,35);
                    }
                }
                cdeContainer.addANDataElement("not used", "", false, "HI02-5", "Monetary Amount",1,18);
                cdeContainer.addANDataElement("not used", "", false, "HI02-6", "Quantity",1,15);
                cdeContainer.addANDataElement("not used", "", false, "HI02-7", "Version Identifier",1,30);

                segment.closeCompositeDataElement(cdeContainer);

                cdeContainer = segment.openCompositeDataElement();
                cdeContainer.addANDataElement("codeListQualifier3",		codeListQualifier3, false, "HI03-1", "Code List Qualifier Code 3",1,3);
                cdeContainer.addANDataElement("industryCode3",			industryCode3,		false, "HI03-2", "Industry Code 3",1,30);
                //Date qualfier is required if there is a date
                if (codeListDate3 == "")
                {
                    cdeContainer.addANDataElement("not used", "", false, "HI03-3", "Date Time Period Qualifier",1,3);
                    cdeContainer.addANDataElement("not used", "", false, "HI03-4", "Date Time Period",1,35);
                }
                else
                {
                    cdeContainer.addANDataElement("codeListDateQualifier3", codeListDateQualifier3, false, "HI03-3", "Date Time Period Qualifier",1,3);
                    if (codeListDate3.Contains(" - "))
                    {
                        codeListDate3 = codeListDate3.Replace(" - ", "-");
                        cdeContainer.addANDataElement("codeListDate3",          codeListDate3,          true,  "HI03-4", "Date Time Period",1,35);						
                    }
                    else
                    {
                        cdeContainer.addDTDataElement("codeListDate3",          codeListDate3,          true,  "HI03-4", "Date Time Period",1,35);						
                    }
                }
                cdeContainer.addANDataElement("not used", "", false, "HI03-5", "Monetary Amount",1,18);
                cdeContainer.addANDataElement("not used", "", false, "HI03-6", "Quantity",1,15);
                cdeContainer.addANDataElement("not used", "", false, "HI03-7", "Version Identifier",1,30);

                segment.closeCompositeDataElement(cdeContainer);

                cdeContainer = segment.openCompositeDataElement();
                cdeContainer.addANDataElement("codeListQualifier4", codeListQualifier4, false, "HI04-1", "Code List Qualifier Code 4",1,3);
                cdeContainer.addANDataElement("industryCode4",      industryCode4,      false, "HI04-2", "Industry Code 4",1,30);

                //Date qualfier is required if there is a date
                if (codeListDate4 == "")
                {
                    cdeContainer.addANDataElement("not used", "", false, "HI04-3", "Date Time Period Qualifier",1,3);
                    cdeContainer.addANDataElement("not used", "", false, "HI04-4", "Date Time Period",1,35);
                }
                else
                {
                    cdeContainer.addANDataElement("codeListDateQualifier4", codeListDateQualifier4, false, "HI04-3", "Date Time Period Qualifier",1,3);
                    if (codeListDate4.Contains(" - "))
                    {
                        codeListDate4 = codeListDate4.Replace(" - ", "-");
                        cdeContainer.addANDataElement("codeListDate4",          codeListDate4,          true,  "HI04-4", "Date Time Period",1,35);						
                    }
                    else
                    {
                        cdeContainer.addDTDataElement("codeListDate4",          codeListDate4,          true,  "HI04-4", "Date Time Period",1,35);						
                    }
                }
                cdeContainer.addANDataElement("not used", "", false, "HI04-5", "Monetary Amount",1,18);
                cdeContainer.addANDataElement("not used", "", false, "HI04-6", "Quantity",1,15);
                cdeContainer.addANDataElement("not used", "", false, "HI04-7", "Version Identifier",1,30);

                segment.closeCompositeDataElement(cdeContainer);
                // The segment is closed only after all four composites, matching the early close
                // above for the single-composite case.
                segmentContainer.closeDataSegment(segment);
            }
            catch (ASCX12N837.Exception e)
            {
                // Like the other builders, this stamps the exception with the HI segment id and
                // description before rethrowing it.
                e.dataSegment = "HI";

                e.dataSegmentDescription = "HEALTH CARE INFORMATION CODES";

                throw;
            }
        }
    }
}
