/*
 * Builds the segments of an X12 837 institutional claim (HI, NM1, N2, N3, N4, PAT, PRV, REF and
 * K3) from XML claim nodes and adds them to a DataSegmentContainer. Each writer opens a segment on
 * the container, adds its elements in position order through the addIDDataElement/addANDataElement
 * helpers or the segment's own methods, and then closes the segment, so elements land in the order
 * the calls are made. Most writers catch ASCX12N837.Exception, stamp it with the segment name and
 * a readable description, and rethrow it with `throw;` so the original stack is kept. The writers
 * share instance state with the rest of the class: useDoctorIndividualIDs picks which name fields
 * NM1 reads, PAT compares currentSubscriberID with currentPatientID and stores PatientRelation,
 * and some writers record problems through addClaimError.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using ASCX12N837;
using cyviRix.Framework.Util;
using log4net;

namespace EDI837Creator
{
    public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
    {
        /// <summary>
        /// Create the HI (diagnosis codes) segment for an Institutional claim.
        /// </summary>
        /// <param name="segmentContainer">Container the segment is added to.</param>
        /// <param name="Node">Node holding the diag2 to diag12 values.</param>
        /// <param name="useICD10">True to qualify the codes as ICD-10.</param>
        public void HI(DataSegmentContainer segmentContainer, XmlNode Node, bool useICD10)
        {
            // The HI segment is opened lazily, on the first diagnosis found, and `first` records
            // whether that has happened. A node with none of diag2 to diag12 therefore produces no
            // HI segment at all, not an empty one.
            DataSegment seg = null;
            bool first = true;
            try
            {
                string diag;

                // Only a null from getNodeValue skips a position. Any other value gets its own
                // composite, and positions keep their slot numbers. For example, if only diag2 and
                // diag5 are present, the composites are tagged HI02 and HI05 with nothing in
                // between. diag1 is not read by this method.
                if ((diag = getNodeValue(Node, "diag2")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    // The element string becomes part of the reference id built in compositeHI, so
                    // "2" yields the ids "HI02-1" and "HI02-2" for the qualifier and the code.
                    compositeHI(seg, diag, "2", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag3")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");
                        first = false;
                    }

                    compositeHI(seg, diag, "3", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag4")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "4", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag5")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "5", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag6")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "6", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag7")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "7", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag8")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "8", useICD10);
                }

                if ((diag = getNodeValue(Node, "diag9")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "9", useICD10);
                }

                // Two-digit positions build ids such as "HI010-1", because compositeHI always
                // prefixes "HI0" to the element string.
                if ((diag = getNodeValue(Node, "diag10")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "10", useICD10);
                }
                if ((diag = getNodeValue(Node, "diag11")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "11", useICD10);
                }
                if ((diag = getNodeValue(Node, "diag12")) != null)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");

                        first = false;
                    }

                    compositeHI(seg, diag, "12", useICD10);
                }

                // The segment is closed only if at least one composite opened it. When nothing was
                // opened, seg is still null and nothing is passed to the container.
                if (!first)
                {
                    if (first)
                    {
                        seg = segmentContainer.openDataSegment("HI");
                        first = false;
                    }
                    segmentContainer.closeDataSegment(seg);
                }

            }
            catch (ASCX12N837.Exception e)
            {
                // Every failure inside any composite is reported against the whole HI segment,
                // with no position recorded here. The detail about which element failed has to
                // come from the data element fields already set on the exception.
                e.dataSegment = "HI";
                e.dataSegmentDescription = "DIAGNOSIS CODES";
                throw;
            }
        }

        /// <summary>
        /// Normalizes one diagnosis code and appends it to seg as a two-part composite: a type
        /// qualifier followed by the code. The caller must pass a non-null diag, because Split is
        /// called on it directly.
        /// </summary>
        private void compositeHI(DataSegment seg, string diag, string element, bool useICD10)
        {
            CompositeDataElement cde;
            // Removing dots works by splitting on '.' and joining back only the first two pieces.
            // For example, "250.00" becomes "25000", "E11.9" becomes "E119", a code with no dot is
            // unchanged, and "A.B.C" becomes "AB" because anything after a second dot is dropped.
            string[] diags = diag.Split(new char[] { '.' });
            diag = "";
            for (int i = 0; i < diags.Length && i < 2; i++)
            {
                diag += diags[i];
            }

            // The composite must be opened before its elements are added and closed afterwards, so
            // the qualifier and the code end up as sub-elements of a single HI element.
            cde = seg.openCompositeDataElement();

            // "ABF" is used when useICD10 is true and "BF" otherwise, so the same code text is
            // labelled differently depending on this flag alone.
            if (useICD10)
            {
                cde.addIDDataElement("hard coded", "ABF", true, "HI0" + element + "-1", "Diagnosis Type Code", 1, 3);
            }
            else
            {
                cde.addIDDataElement("hard coded", "BF", true, "HI0" + element + "-1", "Diagnosis Type Code", 1, 3);
            }
            // The code is required and may be 1 to 30 characters long. The source name "diag" +
            // element (for example "diag7") ties any error back to the XML field it came from.
            cde.addANDataElement("diag" + element, diag, true, "HI0" + element + "-2", "Diagnosis Code", 1, 30);
            seg.closeCompositeDataElement(cde);
        }

        /// <summary>
        /// Convenience overload that reads IDType and ID from the same node and passes them to the
        /// full NM1 writer.
        /// </summary>
        public void NM1(DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, bool identifierRequired, string ownerNM1)
        {
            string IDType = getNodeValue(Node, "IDType");
            string ID = getNodeValue(Node, "ID");
            NM1(segmentContainer, Node, identifierCode, typeQualifier, IDType, ID, identifierRequired, ownerNM1);
        }

        /// <summary>
        /// Writes one NM1 name segment. It first cleans and checks the identifier, then works out
        /// whether the entity is an individual or an organization, and then emits NM101 to NM109 in
        /// order. Individuals take their names from LN/FN/MI/suffix or from the _Dr variants;
        /// organizations take a single name whose source field depends on identifierCode.
        /// </summary>
        public void NM1(DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, string IDType, string ID, bool identifierRequired, string ownerNM1)
        {
            try
            {
                string tmp;

                DataSegment NM1Seg = segmentContainer.openDataSegment("NM1");

                if (ID != null)
                {
                    // The pattern `\s+$` trims trailing whitespace only. Leading and inner spaces
                    // stay, so " 12 3 " becomes " 12 3".
                    ID = System.Text.RegularExpressions.Regex.Replace(ID, @"\s+$", "", System.Text.RegularExpressions.RegexOptions.Compiled);
                }

                // The SSN check applies only when IDType is "34" and ID is non-empty. Non-digits
                // are stripped first, so "123-45-6789" passes as "123456789". A result such as
                // "12345" (5 digits) or "000000000" throws before anything else is written.
                // Because this check runs before the "UNSPECIFIED" default below, an empty ID with
                // type "34" is never validated.
                if ((IDType != null) && (ID != null) && (IDType == "34") && (IDType != "") && (ID != ""))
                {
                    System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^0-9]");
                    ID = rgx.Replace(ID, "");
                    if (ID.Length != 9 || ID == "000000000")
                    {
                        ParameterConversionException pce = new ParameterConversionException();
                        pce.dataElement = "NM109";
                        pce.dataElementDescription = "or Invalid Identifier Social Security Number  (Must be 9 digits).";
                        pce.dataSegment = "NM1";
                        pce.dataSegmentDescription = "Name";
                        pce.dataSource = "ID";
                        throw pce;
                    }
                }

                // When the caller gives no qualifier, the presence of an orgName field decides it.
                // Any non-null orgName makes the entity an organization ("2"); otherwise it is
                // treated as an individual ("1").
                if (string.IsNullOrEmpty(typeQualifier))
                {
                    if (getNodeValue(Node, "orgName") != null)
                    {
                        typeQualifier = "2";
                    }
                    else
                    {
                        typeQualifier = "1";
                    }
                }

                // With no IDType, both NM108 and NM109 are cleared to null, so no ID is sent even
                // if one was supplied. With an IDType but no ID, the literal "UNSPECIFIED" is used
                // so the qualifier is not left without a value.
                if (string.IsNullOrEmpty(IDType))
                {
                    IDType = null;
                    ID = null;
                }
                else if (string.IsNullOrEmpty(ID))
                {
                    ID = "UNSPECIFIED";
                }

                // Only "1" selects the individual layout. "2", or any other value a caller passes,
                // falls through to the organization layout.
                if (typeQualifier == "1")	// Individual
                {
                    addIDDataElement(NM1Seg, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(NM1Seg, "hard coded", "1", true, "NM102", "Entity Type Qualifier", 1, 1);

                    // useDoctorIndividualIDs is instance state set outside this method. It
                    // switches every individual name field to its _Dr counterpart (LN_Dr, FN_Dr,
                    // MI_Dr, suffix_DR), while the element ids stay the same.
                    if (!useDoctorIndividualIDs)
                    {
                        tmp = getNodeValue(Node, "LN");

                        // Last names are cut to 35 characters before special-character
                        // replacement, even though the element allows up to 60. For example, a
                        // 40-character name keeps only its first 35. A null value is passed
                        // through unchanged and left to the helpers.
                        if ((tmp != null) && (tmp.Length > 35))
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                        }
                        else
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                        }

                        addANDataElement(NM1Seg, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN"), false, false), false, "NM104", "First Name", 1, 35);
                        addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                        // NM106 (name prefix) is always emitted empty and optional, which keeps
                        // the element positions of NM107 to NM109 fixed.
                        addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                        addANDataElement(NM1Seg, "suffix", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    }
                    else
                    {
                        tmp = getNodeValue(Node, "LN_Dr");

                        if ((tmp != null) && (tmp.Length > 35))
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                        }
                        else
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                        }

                        addANDataElement(NM1Seg, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN_Dr"), false, false), false, "NM104", "First Name", 1, 35);
                        addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI_Dr"), false, false), false, "NM105", "Middle Name", 1, 25);
                        addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                        addANDataElement(NM1Seg, "suffix_DR", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix_DR"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    }

                    // identifierRequired only changes the mandatory flag of NM108 and NM109. The
                    // same values are passed either way, so a null ID after clearing is an error
                    // only when the flag is true. ownerNM1 is added to the NM108 description to
                    // identify which name loop failed.
                    if (identifierRequired)
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, true, "NM108", "Identification Code Qualifier " + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, true, "NM109", "Identifier", 2, 80);
                    }
                    else
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, false, "NM108", "Identification Code Qualifier" + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, false, "NM109", "Identifier", 2, 80);
                    }
                }
                else	// Organization
                {
                    addIDDataElement(NM1Seg, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(NM1Seg, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);

                    // The organization name source depends on the entity code. "IL" reads the
                    // employer field, "QD" and "85" read LN, and every other code reads orgName.
                    if (identifierCode == "IL")
                    {
                        tmp = getNodeValue(Node, "employer");

                    }
                    else if (identifierCode == "QD" || identifierCode == "85")
                    {
                        tmp = getNodeValue(Node, "LN");
                    }
                    else
                        tmp = getNodeValue(Node, "orgName");

                    if ((tmp != null) && (tmp.Length > 35))
                    {
                        addANDataElement(NM1Seg, "orgName", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                    }
                    else
                    {
                        addANDataElement(NM1Seg, "orgName", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                    }

                    // Organizations always send an empty first name, but the middle name and
                    // suffix are still read from the node and are emitted when present.
                    addANDataElement(NM1Seg, "FN", "", false, "NM104", "First Name", 1, 35);
                    addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    addANDataElement(NM1Seg, "suffix", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix"), false, false), false, "NM107", "Name Suffix", 1, 10);

                    if (identifierRequired)
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, true, "NM108", "Organization Identification Code Qualifier", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, true, "NM109", "Identifier", 2, 80);
                    }
                    else
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, false, "NM108", "Organization Identification Code Qualifier", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, false, "NM109", "Identifier", 2, 80);
                    }
                }

                // The segment is closed only after all nine elements have been added without an
                // exception.
                segmentContainer.closeDataSegment(NM1Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                // The description uses typeQualifier as it stands when the exception is caught.
                // That may be the caller's value or the "1"/"2" inferred above, depending on where
                // the failure happened.
                e.dataSegment = "NM1";
                if (typeQualifier == "1")
                {
                    e.dataSegmentDescription = "INDIVIDUAL NAME " + identifierCode;
                }
                else
                {
                    e.dataSegmentDescription = "ORGANIZATION NAME " + identifierCode;
                }
                throw;
            }
        }

        /// <summary>
        /// Loop 2330B NM1 Segment
        /// requires orgName to be on the OTHERINSURED Node
        /// </summary>
        public void NM1_2330B(DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier, string IDType, string ID, bool identifierRequired, string ownerNM1)
        {
            // Same steps as the full NM1 writer, including SSN validation, qualifier inference, ID
            // defaulting and name truncation. The one difference is in the organization branch,
            // which always sends an empty NM107 suffix instead of reading it from the node.
            try
            {
                string tmp;

                DataSegment NM1Seg = segmentContainer.openDataSegment("NM1");

                if (ID != null)
                {
                    // Trailing whitespace is trimmed before the SSN rule below, so padded IDs are
                    // judged on their content.
                    ID = System.Text.RegularExpressions.Regex.Replace(ID, @"\s+$", "", System.Text.RegularExpressions.RegexOptions.Compiled);
                }

                // For type "34", the ID must come out as exactly 9 digits, not all zeros, once
                // non-digits are removed. Otherwise a ParameterConversionException naming NM109 is
                // thrown.
                if ((IDType != null) && (ID != null) && (IDType == "34") && (IDType != "") && (ID != ""))
                {
                    System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^0-9]");
                    ID = rgx.Replace(ID, "");
                    if (ID.Length != 9 || ID == "000000000")
                    {
                        ParameterConversionException pce = new ParameterConversionException();
                        pce.dataElement = "NM109";
                        pce.dataElementDescription = "or Invalid Identifier Social Security Number  (Must be 9 digits).";
                        pce.dataSegment = "NM1";
                        pce.dataSegmentDescription = "Name";
                        pce.dataSource = "ID";
                        throw pce;
                    }
                }

                // The orgName field decides the entity type when none is given, just as in NM1.
                if (string.IsNullOrEmpty(typeQualifier))
                {
                    if (getNodeValue(Node, "orgName") != null)
                    {
                        typeQualifier = "2";
                    }
                    else
                    {
                        typeQualifier = "1";
                    }
                }

                // Empty IDType clears both the qualifier and the ID. Empty ID under a present
                // IDType becomes "UNSPECIFIED".
                if (string.IsNullOrEmpty(IDType))
                {
                    IDType = null;
                    ID = null;
                }
                else if (string.IsNullOrEmpty(ID))
                {
                    ID = "UNSPECIFIED";
                }

                if (typeQualifier == "1")	// Individual
                {
                    addIDDataElement(NM1Seg, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(NM1Seg, "hard coded", "1", true, "NM102", "Entity Type Qualifier", 1, 1);

                    // The same useDoctorIndividualIDs switch picks the _Dr name fields for
                    // individuals in this loop as well.
                    if (!useDoctorIndividualIDs)
                    {
                        tmp = getNodeValue(Node, "LN");

                        if ((tmp != null) && (tmp.Length > 35))
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                        }
                        else
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                        }

                        addANDataElement(NM1Seg, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN"), false, false), false, "NM104", "First Name", 1, 35);
                        addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                        addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                        addANDataElement(NM1Seg, "suffix", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    }
                    else
                    {
                        tmp = getNodeValue(Node, "LN_Dr");

                        if ((tmp != null) && (tmp.Length > 35))
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                        }
                        else
                        {
                            addANDataElement(NM1Seg, "LN", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                        }

                        addANDataElement(NM1Seg, "FN", ReplaceSpecialChar("NM104", getNodeValue(Node, "FN_Dr"), false, false), false, "NM104", "First Name", 1, 35);
                        addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI_Dr"), false, false), false, "NM105", "Middle Name", 1, 25);
                        addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                        addANDataElement(NM1Seg, "suffix_DR", ReplaceSpecialChar("NM107", getNodeValue(Node, "suffix_DR"), false, false), false, "NM107", "Name Suffix", 1, 10);
                    }

                    if (identifierRequired)
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, true, "NM108", "Identification Code Qualifier " + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, true, "NM109", "Identifier", 2, 80);
                    }
                    else
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, false, "NM108", "Identification Code Qualifier" + ownerNM1 + ":ID", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, false, "NM109", "Identifier", 2, 80);
                    }
                }
                else	// Organization
                {
                    addIDDataElement(NM1Seg, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
                    addIDDataElement(NM1Seg, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);

                    // The organization name comes from employer for "IL", from LN for "QD" or
                    // "85", and from orgName otherwise.
                    if (identifierCode == "IL")
                    {
                        tmp = getNodeValue(Node, "employer");

                    }
                    else if (identifierCode == "QD" || identifierCode == "85")
                    {
                        tmp = getNodeValue(Node, "LN");
                    }
                    else
                        tmp = getNodeValue(Node, "orgName");

                    if ((tmp != null) && (tmp.Length > 35))
                    {
                        addANDataElement(NM1Seg, "orgName", ReplaceSpecialChar("NM103", tmp.Substring(0, 35), false, false), true, "NM103", "Last Name", 1, 60);
                    }
                    else
                    {
                        addANDataElement(NM1Seg, "orgName", ReplaceSpecialChar("NM103", tmp, false, false), true, "NM103", "Last Name", 1, 60);
                    }

                    addANDataElement(NM1Seg, "FN", "", false, "NM104", "First Name", 1, 35);
                    addANDataElement(NM1Seg, "MI", ReplaceSpecialChar("NM105", getNodeValue(Node, "MI"), false, false), false, "NM105", "Middle Name", 1, 25);
                    addANDataElement(NM1Seg, "NM1 N/U", "", false, "NM106", "Name Prefix", 1, 10);
                    // The suffix is a literal empty string here, so any suffix field on the node
                    // is ignored for organizations in this loop.
                    addANDataElement(NM1Seg, "suffix", ReplaceSpecialChar("NM107", "", false, false), false, "NM107", "Name Suffix", 1, 10);

                    if (identifierRequired)
                    
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, true, "NM108", "Organization Identification Code Qualifier", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, true, "NM109", "Identifier", 2, 80);
                    }
                    else
                    {
                        addIDDataElement(NM1Seg, "IDType", IDType, false, "NM108", "Organization Identification Code Qualifier", 1, 2);
                        addANDataElement(NM1Seg, "ID", ID, false, "NM109", "Identifier", 2, 80);
                    }
                }

                segmentContainer.closeDataSegment(NM1Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "NM1";
                if (typeQualifier == "1")
                {
                    e.dataSegmentDescription = "INDIVIDUAL NAME " + identifierCode;
                }
                else
                {
                    e.dataSegmentDescription = "ORGANIZATION NAME " + identifierCode;
                }
                throw;
            }
        }

        /// <summary>
        /// Writes an NM1 that carries only NM101 and NM102, with no name or identifier elements. An
        /// empty typeQualifier is inferred the same way as in NM1: "2" if orgName exists, else "1".
        /// A supplied qualifier is written as given. This method has no catch, so errors are not
        /// tagged with a segment description.
        /// </summary>
        public void NM1NoName(DataSegmentContainer segmentContainer, XmlNode Node, string identifierCode, string typeQualifier = "")
        {
            DataSegment NM1Seg = segmentContainer.openDataSegment("NM1");
            if (string.IsNullOrEmpty(typeQualifier) && getNodeValue(Node, "orgName") != null)
                typeQualifier = "2";
            else if (string.IsNullOrEmpty(typeQualifier))
                typeQualifier = "1";
            addIDDataElement(NM1Seg, "hard coded", identifierCode, true, "NM101", "Entity Identifier Code", 2, 3);
            addIDDataElement(NM1Seg, "hard coded", typeQualifier, true, "NM102", "Entity Type Qualifier", 1, 1);
            segmentContainer.closeDataSegment(NM1Seg);
        }

        public void N2(DataSegmentContainer segmentContainer, string additionalNameTextSource, string additionalNameText)
        {
            try
            {
                // The "PreventN2SegmentGeneration" setting is checked before the segment is
                // opened, so when it is "Y" nothing at all is added. The comparison is exact: "y"
                // or a missing setting (null) still lets N2 be written.
                if (ConfigurationManager.AppSettings["PreventN2SegmentGeneration"] == "Y") return;
                DataSegment N2Seg = segmentContainer.openDataSegment("N2");
                // The text is required, up to 60 characters, and goes through ReplaceSpecialChar
                // like the other name fields.
                addANDataElement(N2Seg, additionalNameTextSource, ReplaceSpecialChar("N201", additionalNameText, false, false), true, "N201", "Additional Name Text", 1, 60);
                segmentContainer.closeDataSegment(N2Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N2";
                e.dataSegmentDescription = "ADDITIONAL NAME INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Returns true when an N3 segment was written and false when it was skipped, so callers
        /// can tell whether the address was emitted.
        /// </summary>
        public bool N3(DataSegmentContainer segmentContainer, XmlNode Node, bool required)
        {
            try
            {
                // check for required fields first
                string addrLine1 = getNodeValue(Node, "address1");

                // The segment is skipped only when address1 is empty and the caller says it is
                // optional. When required is true, the segment is written even with an empty
                // address1, and the mandatory flag on N301 decides the outcome.
                if ((string.IsNullOrEmpty(addrLine1)) && (!required))
                    return false;
                DataSegment N3Seg = segmentContainer.openDataSegment("N3");
                addANDataElement(N3Seg, "address1", ReplaceSpecialChar("N301", addrLine1, false, false), true, "N301", "Address Line 1 in Node: " + Node.Name, 1, 55);
                addANDataElement(N3Seg, "address2", ReplaceSpecialChar("N302", getNodeValue(Node, "address2"), false, false), false, "N302", "Address Line 2 in Node: " + Node.Name, 1, 55);
                segmentContainer.closeDataSegment(N3Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N3";
                e.dataSegmentDescription = "LOCATION ADDRESS";
                throw;
            }

            return true;
        }

        /// <summary>
        /// Returns false only when the address is optional and at least one of city, state or zip
        /// is missing. Otherwise it writes N4 and returns true.
        /// </summary>
        public bool N4(DataSegmentContainer segmentContainer, XmlNode Node, bool required)
        {
            try
            {
                // check for required fields first
                string city = getNodeValue(Node, "city");
                string state = getNodeValue(Node, "state");
                string zip = getNodeValue(Node, "zip");

                // The nested ifs mean that a required address with a missing piece is not skipped.
                // The segment is still built, and the mandatory flags on N401 and N402 report the
                // gap.
                if ((string.IsNullOrEmpty(city)) || (string.IsNullOrEmpty(state)) || (string.IsNullOrEmpty(zip)))
                    if (!required)
                        return false;

                DataSegment N4Seg = segmentContainer.openDataSegment("N4");

                addANDataElement(N4Seg, "city", ReplaceSpecialChar("N401", city, false, false), true, "N401", "City Name in Node: " + Node.Name, 2, 30);
                addANDataElement(N4Seg, "state", ReplaceSpecialChar("N402", state, false, false), true, "N402", "State or Province Code  in Node: " + Node.Name, 2, 2);
                // In this node-based overload the ZIP is marked optional, unlike in the string
                // overload below, where it is required.
                addIDDataElement(N4Seg, "zip", ReplaceSpecialChar("N403", zip, false, false), false, "N403", "Postal Zone or ZIP Code  in Node: " + Node.Name, 3, 15);

                string country = getNodeValue(Node, "country");

                // The country is cut with Truncate(2) and upper-cased, and N404 is added only when
                // the result is not "US". For example, "us" becomes "US" and adds nothing, while
                // "ca" becomes "CA" and is sent.
                if (!string.IsNullOrEmpty(country))
                {
                    country = country.Truncate(2).ToUpper();

                    if (country != "US")
                    {
                        addIDDataElement(N4Seg, "country", country, false, "N404", "Country Name in Node: " + Node.Name, 2, 2);
                    }
                }

                segmentContainer.closeDataSegment(N4Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N4";
                e.dataSegmentDescription = "LOCATION CITY/STATE/ZIP";
                throw;
            }
            return true;
        }

        /// <summary>
        /// Overload for callers that already hold the city, state and ZIP strings. The skip rule is
        /// the same as in the node version, but the ZIP is mandatory and no country is written. The
        /// descriptions name fixed patientgroup fields instead of a node.
        /// </summary>
        public bool N4(DataSegmentContainer segmentContainer, string city, string state, string zip, bool required)
        {
            try
            {
                // check for required fields first
                if ((string.IsNullOrEmpty(city)) || (string.IsNullOrEmpty(state)) || (string.IsNullOrEmpty(zip)))
                    if (!required)
                        return false;

                DataSegment N4Seg = segmentContainer.openDataSegment("N4");

                addANDataElement(N4Seg, "city", ReplaceSpecialChar("N401", city, false, false), true, "N401", "City Name in Node: patientgroupcity", 2, 30);
                addANDataElement(N4Seg, "state", ReplaceSpecialChar("N402", state, false, false), true, "N402", "State or Province Code in Node: patientgroupstate", 2, 2);
                addIDDataElement(N4Seg, "zip", ReplaceSpecialChar("N403", zip, false, false), true, "N403", "Postal Zone or ZIP Code in Node: patientgroupzip", 3, 15);

                segmentContainer.closeDataSegment(N4Seg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "N4";
                // Errors from this overload are always described as loop 2330A other-subscriber
                // address, whichever caller used it.
                e.dataSegmentDescription = "Loop 2330A N3 Other Subscriber City, State, Zip";
                throw;
            }
            return true;
        }

        /// <summary>
        /// Writes PAT with the patient's relationship to the insured. It rejects the "18" code when
        /// the subscriber and the patient differ, and it records the final code in PatientRelation
        /// for later segments.
        /// </summary>
        public void PAT(DataSegmentContainer segmentContainer, XmlNode Node, string relationSource)
        {
            try
            {
                DataSegment PATSeg = segmentContainer.openDataSegment("PAT");

                // relationSource names the field to read, and the same name is later used as the
                // error source for PAT01. A missing field gives "" rather than null.
                string relationSourceCode = getNodeValue(Node, relationSource, "");
                // "3X" is not sent as is. It is mapped using the gender of Node's parent: "M"
                // becomes "32", "F" becomes "33", and anything else becomes "21". That includes a
                // missing gender, which defaults to "I".
                if (relationSourceCode == "3X")
                {
                    switch (getNodeValue(Node.ParentNode, "gender", "I"))
                    {
                        case "M":	// Male
                            relationSourceCode = "32";
                            break;
                        case "F":	// Female
                            relationSourceCode = "33";
                            break;
                        default:	// Unknown
                            relationSourceCode = "21";
                            break;
                    }
                }

                // The "18" code is allowed only when currentSubscriberID equals currentPatientID.
                // When they differ, a claim error is recorded first and then the exception is
                // thrown, so the message reaches both the claim error list and the caller.
                if (relationSourceCode == "18" && (currentSubscriberID != currentPatientID))
                {
                    addClaimError("E", "PAT01 - The 'Patient Relationship to Insured' setting can not be 'Patient is Insured' when the 'Ins Subscriber' is not the patient. The 'Ins Subscriber' or the 'Patient Relationship To Insured' setting must be corrected.");
                    throw new ASCX12N837.Exception("The 'Patient Relationship to Insured' setting can not be 'Patient is Insured' when the 'Ins Subscriber' is not the patient. The 'Ins Subscriber' or the 'Patient Relationship To Insured' setting must be corrected.", "relationSourceCode", "PAT01", "The 'Pateitn Relationship to Insured' setting can not be 'Patient is Insured' when the 'Ins Subscriber' is not the patient. The 'Ins Subscriber' or the 'Patient Relationship To Insured' setting must be corrected.");
                }
                // PatientRelation is updated only after the check passes, so a rejected code never
                // overwrites the stored relation.
                PatientRelation = relationSourceCode;

                addIDDataElement(PATSeg, relationSource, relationSourceCode, true, "PAT01", "Individual Relationship Code in Node: " + Node.Name, 2, 2);
                // PAT02 is always empty. PAT03 and PAT04 are optional and come straight from the
                // node without special-character replacement.
                addIDDataElement(PATSeg, "not used", "", false, "PAT02", "Patient Location Code", 1, 1);
                addIDDataElement(PATSeg, "employmentStatus", getNodeValue(Node, "employmentStatus"), false, "PAT03", "Employment Status", 2, 2);
                addIDDataElement(PATSeg, "studentStatus", getNodeValue(Node, "studentStatus"), false, "PAT04", "Student Status", 1, 1);

                segmentContainer.closeDataSegment(PATSeg);
            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PAT";
                e.dataSegmentDescription = "PATIENT INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes a PRV segment with the given provider code, the fixed qualifier "PXC" and a
        /// required taxonomy code from providerTaxonomyCode. The optional state and specialty text
        /// come from the State and providerSpecialty fields and default to null when missing.
        /// </summary>
        public void PRV_Specialty(DataSegmentContainer segmentContainer, XmlNode Node, string providerCode)
        {
            try
            {
                DataSegment PRVSeg = segmentContainer.openDataSegment("PRV");

                addIDDataElement(PRVSeg, "hard coded", providerCode, true, "PRV01", "Provider Code in Node: " + Node.Name, 1, 3);
                addIDDataElement(PRVSeg, "hard coded", "PXC", true, "PRV02", "Reference Identification Qualifier in Node: " + Node.Name, 2, 3);
                addANDataElement(PRVSeg, "providerTaxonomyCode", getNodeValue(Node, "providerTaxonomyCode"), true, "PRV03", "Provider Taxonomy Code in Node: " + Node.Name, 1, 30);
                addANDataElement(PRVSeg, "providerSpecialtyInformation", getNodeValue(Node, "State", null), false, "PROV04", "State or Province Code", 2, 2);
                addANDataElement(PRVSeg, "providerSpecialtyInformation", getNodeValue(Node, "providerSpecialty", null), false, "PROV05", "Provider Specialty Information", 1, 50);

                segmentContainer.closeDataSegment(PRVSeg);

            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PRV";
                e.dataSegmentDescription = "PROVIDER SPECIALTY INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Writes a three-element PRV with the given provider code, the qualifier "PXC" and a
        /// required taxonomy code. This method reads the TaxonomyCode field rather than
        /// providerTaxonomyCode.
        /// </summary>
        public void PRV_ClaimFormat(DataSegmentContainer segmentContainer, XmlNode Node, string providerCode, string taxonomyAttribute)
        {
            try
            {


                DataSegment PRVSeg = segmentContainer.openDataSegment("PRV");

                addIDDataElement(PRVSeg, "hard coded", providerCode, true, "PRV01", "Provider Code in Node: " + Node.Name, 1, 3);
                addIDDataElement(PRVSeg, "hard coded", "PXC", true, "PRV02", "Reference Identification Qualifier in Node: " + Node.Name, 2, 3);
                addANDataElement(PRVSeg, "providerTaxonomyCode", getNodeValue(Node, "TaxonomyCode"), true, "PRV03", "Provider Taxonomy Code in Node: " + Node.Name, 1, 30);

                segmentContainer.closeDataSegment(PRVSeg);

            }
            catch (ASCX12N837.Exception e)
            {
                e.dataSegment = "PRV";
                e.dataSegmentDescription = "PROVIDER SPECIALTY INFORMATION";
                throw;
            }
        }

        /// <summary>
        /// Looks up both REF values on the node by their field names and passes the names along as
        /// error sources to the string overload.
        /// </summary>
        public void REF(DataSegmentContainer segmentContainer, XmlNode Node, string rIDTypeName, string rIDName, string dataSegmentDescription, string loopName)
        {
            REF(segmentContainer, rIDTypeName, getNodeValue(Node, rIDTypeName), rIDName, getNodeValue(Node, rIDName), dataSegmentDescription, loopName);
        }

        public void REF(DataSegmentContainer segmentContainer, string rIDTypeSource, string rIDTypeValue, string rIDSource, string rIDValue, string dataSegmentDescription, string loopName)
        {
            // The segment is opened before the try block, so a failure while opening is not turned
            // into a claim error. Errors while adding elements are.
            DataSegment REFSeg = segmentContainer.openDataSegment("REF");
            try
            {
                // Both element ids are prefixed with the loop name, for example "2010BB REF01", so
                // that errors point to the loop.
                addIDDataElement(REFSeg, rIDTypeSource, rIDTypeValue, true, loopName + " REF01", "Reference Identification Qualifier", 2, 3);
                addANDataElement(REFSeg, rIDSource, rIDValue, true, loopName + " REF02", "Secondary Identifier: " + dataSegmentDescription, 1, 50);
            }
            catch (ASCX12N837.Exception e)
            {
                // Failures add a claim error such as "2300 - REF: description" and tag the
                // exception with loopName + "REF" (for example "2300REF") before rethrowing. The
                // segment is then not closed.
                addClaimError("E", loopName + " - REF: " + dataSegmentDescription);
                e.dataSegment = loopName + "REF";
                e.dataSegmentDescription = dataSegmentDescription;
                throw;
            }
            segmentContainer.closeDataSegment(REFSeg);
        }

        /// <summary>
        /// Returns true as soon as any PROC child of the claim has one of MA to MF in procM1 to
        /// procM4. It returns false when there are no PROC nodes or no match. A missing modifier
        /// comes back null, which the list never contains.
        /// </summary>
        public bool hasAllowedK3Modifier(XmlNode claimNode)
        {
            List<string> allowedK3Modifiers = new List<string> { "MA", "MB", "MC", "MD", "ME", "MF" };
            XmlNodeList procNodes = claimNode.SelectNodes("PROC");
            for (int i = 0; i < procNodes.Count; i++)
            {
                for (int j = 1; j <= 4; j++)
                {
                    // The field name is built with interpolation, so j from 1 to 4 reads procM1,
                    // procM2, procM3 and procM4.
                    string modifier = getNodeValue(procNodes.Item(i), $"procM{j}");
                    if (allowedK3Modifiers.Contains(modifier))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds K3 only when three conditions all hold: the claim has an ORDERING child, at least
        /// one procedure carries an allowed modifier, and the ordering node has a non-empty ID. In
        /// every other case it returns without opening a segment.
        /// </summary>
        public void K3(DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            XmlNode orderingNode = claimNode.SelectSingleNode("ORDERING");
            if (null == orderingNode)
                return;

            if (!hasAllowedK3Modifier(claimNode))
                return;
            string npi = getNodeValue(orderingNode, "ID");
            if (string.IsNullOrEmpty(npi))
                return;

            DataSegment K3Segment = segmentContainer.openDataSegment("K3");
            // The ordering ID is written unchanged into K301 through the segment's own
            // addIDDataElement. This method has no catch, so an error propagates untagged.
            K3Segment.addIDDataElement("Claim Information", npi, true, "K301", "Claim Information", 1, 80);

            segmentContainer.closeDataSegment(K3Segment);
        }



        /// <summary>
        /// Returns the procedure's description when the claim's SVCodes list covers the procedure
        /// code, as judged by SVProc_InCodes, and "" otherwise. It also returns "" if SVCodes, proc
        /// or description is missing.
        /// </summary>
        public string SV202_7Value(XmlNode procNode, XmlNode claimNode)
        {
            string claimSVCodes = getNodeValue(claimNode, "SVCodes");
            if (string.IsNullOrEmpty(claimSVCodes))
                return "";
            string proc = getNodeValue(procNode, "proc");
            if (string.IsNullOrEmpty(proc))
                return "";
            string desc = getNodeValue(procNode, "description");
            if (string.IsNullOrEmpty(desc))
                return "";
            // A new XML837_Utility_Adapter is created on each call, only to run the SVCodes
            // membership test.
            XML837_Utility_Adapter uAdapter = new XML837_Utility_Adapter();
            if (uAdapter.SVProc_InCodes(claimSVCodes, proc))
                return desc;

            return "";
        }


    }
}
