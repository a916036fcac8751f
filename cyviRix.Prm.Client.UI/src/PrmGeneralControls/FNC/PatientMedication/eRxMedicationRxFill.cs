/*
 * Builds one medication record from a prescription-fill XML node and a benefits node. The base
 * constructor runs first, and then this code overwrites drug, quantity, date, diagnosis,
 * reference, note, pharmacy and prescriber fields for each element it finds; fields whose element
 * is missing keep the value the base left. Two lookups go through the object context: pharmacy
 * resolution and the closing GetRelatedMeds call, which runs only after every field is assigned. A
 * companion comparer orders records by medication text, then by written or last-fill date.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    /// <summary>
    /// Medication record filled from a fill entry; all parsing happens in the constructor, so an
    /// instance is complete once constructed.
    /// </summary>
    public class eRxMedicationRxFill : eRxMedication
    {
        /// <summary>
        /// Both node and benefitsNode are dereferenced without null checks, so callers must pass
        /// non-null nodes. A malformed date or GUID throws out of the constructor, while bad
        /// day-supply or refill numbers are ignored.
        /// </summary>
        public eRxMedicationRxFill(DateTime? LastDownloadedDate, XmlNode benefitsNode, XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {

            // Reused holder so the store-name node is selected once and then tested and read.
            XmlNode tmpNode;
            // A path starting with "//" searches the whole owning document, not only this node,
            // while the pharmacy block further down uses ".//", which stays under this node.
            // Payer_Source is set only when norm yields a non-null value.
            if ((tmpNode = node.SelectSingleNode("//Pharmacy/StoreName")) != null)
                if (norm(tmpNode.InnerText) != null)
                    this.Payer_Source = norm(tmpNode.InnerText);

            if ((node.SelectSingleNode("DrugDescription")) != null)
                Med_Name = norm(node.SelectSingleNode("DrugDescription").InnerText);

            if ((node.SelectSingleNode("DrugCoded/ProductCode")) != null)
                Med_NDC = norm(node.SelectSingleNode("DrugCoded/ProductCode").InnerText);

            if ((node.SelectSingleNode("DrugCoded/Strength")) != null)
                Med_Strength = norm(node.SelectSingleNode("DrugCoded/Strength").InnerText);

            if ((node.SelectSingleNode("DrugCoded/StrengthCode")) != null)
                Med_StrengthUnits = norm(node.SelectSingleNode("DrugCoded/StrengthCode").InnerText);

            if ((node.SelectSingleNode("DrugCoded/FormCode")) != null)
                Med_Form = norm(node.SelectSingleNode("DrugCoded/FormCode").InnerText);

            if ((node.SelectSingleNode("DrugCoded/DrugDBCode")) != null)
                Med_GPI = norm(node.SelectSingleNode("DrugCoded/DrugDBCode").InnerText);

            // The raw potency unit code is mapped through the NCPDP unit terminology before
            // normalizing, so the stored qualifier is the mapped term rather than the code.
            if ((node.SelectSingleNode("Quantity/PotencyUnitCode")) != null)
                Med_QuantityQualifier = norm(eRxMedicationUtility.NCPDP_QuantityUnitOfMeasure_Terminology(node.SelectSingleNode("Quantity/PotencyUnitCode").InnerText));

            if ((node.SelectSingleNode("Quantity/Value")) != null)
                Med_Quantity = norm(node.SelectSingleNode("Quantity/Value").InnerText);

            if ((node.SelectSingleNode("Directions")) != null)
                Med_Sig = norm(node.SelectSingleNode("Directions").InnerText);

            if ((node.SelectSingleNode("DaysSupply")) != null)
            {
                string tmpSupply = norm(node.SelectSingleNode("DaysSupply").InnerText);
                if (tmpSupply != null)
                {
                    // Convert.ToInt16 throws on non-numeric text or values past 32767, and the
                    // empty catch leaves the previous value in place; "30" gives 30, while "40000"
                    // or "thirty" change nothing.
                    try { Med_NumberDaysSupply = Convert.ToInt16(norm(tmpSupply)); }
                    catch { }
                }
            }

            // These date conversions have no try/catch, so text Convert.ToDateTime cannot parse
            // throws out of the constructor instead of being skipped.
            if ((node.SelectSingleNode("LastFillDate/Date")) != null && norm(node.SelectSingleNode("LastFillDate/Date").InnerText) != null)
                Med_LastFillDate = Convert.ToDateTime(norm(node.SelectSingleNode("LastFillDate").InnerText));
            if ((node.SelectSingleNode("WrittenDate/Date")) != null && norm(node.SelectSingleNode("WrittenDate/Date").InnerText) != null)
                Med_WrittenDate = Convert.ToDateTime(norm(node.SelectSingleNode("WrittenDate/Date").InnerText));
            if ((node.SelectSingleNode("EffectiveDate/Date")) != null && norm(node.SelectSingleNode("EffectiveDate/Date").InnerText) != null)
                Med_EffectiveDate = Convert.ToDateTime(norm(node.SelectSingleNode("EffectiveDate/Date").InnerText));
            if ((node.SelectSingleNode("ExpirationDate/Date")) != null && norm(node.SelectSingleNode("ExpirationDate/Date").InnerText) != null)
                Med_ExpirationDate = Convert.ToDateTime(norm(node.SelectSingleNode("ExpirationDate/Date").InnerText));

            // Med_DAW is true only when a Substitutions element exists and the direct child's
            // normalized text equals "0"; any other value, such as "1", gives false.
            this.Med_DAW = ((node.SelectSingleNode(".//Substitutions") != null) && (norm(node.SelectSingleNode("Substitutions").InnerText) == "0"));

            //Diagnosis

            foreach (XmlNode icd9 in node.SelectNodes(".//Diagnosis"))
            {
                // Holds the primary value node and is then reused for the secondary value.
                XmlNode primaryValue;
                // Across all Diagnosis elements, the first primary value with an exact,
                // case-sensitive "ICD9" qualifier wins, because the empty check on Med_ICD9Code
                // blocks later ones. If the first Diagnosis is qualified "ICD10" and the second
                // "ICD9" with value "250.00", the result is "250.00". A value already set by the
                // base is kept.
                if ((primaryValue = icd9.SelectSingleNode(".//Primary/Value")) != null && !String.IsNullOrEmpty(primaryValue.InnerText) && String.IsNullOrEmpty(Med_ICD9Code))
                    if (icd9.SelectSingleNode(".//Primary/Qualifier") != null && icd9.SelectSingleNode(".//Primary/Qualifier").InnerText == "ICD9")
                        Med_ICD9Code = norm(primaryValue.InnerText);

                // Same first-wins rule for the secondary code, stored separately in Med_ICD9Code2.
                if ((primaryValue = icd9.SelectSingleNode(".//Secondary/Value")) != null && !String.IsNullOrEmpty(primaryValue.InnerText) && String.IsNullOrEmpty(Med_ICD9Code2))
                    if (icd9.SelectSingleNode(".//Secondary/Qualifier") != null && icd9.SelectSingleNode(".//Secondary/Qualifier").InnerText == "ICD9")
                        Med_ICD9Code2 = norm(primaryValue.InnerText);
            }

            if (node.SelectSingleNode(".//Refills/Value") != null && !String.IsNullOrEmpty(node.SelectSingleNode(".//Refills/Value").InnerText))
            {
                // Refill text that is non-numeric or beyond Int16 range is swallowed, so
                // Med_NumRefills keeps its earlier value.
                try { Med_NumRefills = Convert.ToInt16(norm(node.SelectSingleNode(".//Refills/Value").InnerText)); }
                catch { }
            }

            //RefNumber
            if ((node.SelectSingleNode(".//identification/*") != null))
                foreach (XmlNode refnum in node.SelectNodes(".//identification/*"))
                {
                    // Each child of the lowercase "identification" element is handled in document
                    // order. XPath is case-sensitive, so this does not match the capitalised
                    // Identification used for pharmacy and prescriber.
                    switch (refnum.Name)
                    {
                        // HPI always overwrites any earlier reference and records the type as
                        // "NPI". For children PD then HPI, the HPI number is kept and
                        // Med_SampleGiven stays true.
                        case "HPI":
                            this.Med_ReferenceType = "NPI";
                            this.Med_ReferenceTypeCode = norm(refnum.Name);
                            this.Med_ReferenceNumber = norm(refnum.InnerText);
                            break;

                        case "PD":
                            // The sample flag is set whether or not the PD number is stored.
                            this.Med_SampleGiven = true;
                            if (!String.IsNullOrEmpty(this.Med_ReferenceNumber))
                                break;

                            this.Med_ReferenceType = refnum.Name;
                            this.Med_ReferenceTypeCode = norm(refnum.Name);
                            this.Med_ReferenceNumber = norm(refnum.InnerText);
                            break;

                        //any other reference number is kept only if none was set before
                        default:
                            // Guard that keeps the first stored reference; here the element name
                            // itself becomes the type and type code.
                            if (!String.IsNullOrEmpty(this.Med_ReferenceNumber))
                                break;
                            this.Med_ReferenceType = refnum.Name;
                            this.Med_ReferenceTypeCode = norm(refnum.Name);
                            this.Med_ReferenceNumber = norm(refnum.InnerText);
                            break;
                    }
                }

            //Notes

            if (node.SelectSingleNode("Note") != null)
            {
                // The comment starts as the node's own Note, replacing any base value.
                this.Med_Comment = norm(node.SelectSingleNode("Note").InnerText);
            }

            // The benefits note search also starts at the document root. It is appended in
            // parentheses, so a Note of "x" and a benefits note of "y" give "x(Notes: y)".
            if (benefitsNode.SelectSingleNode("//FillStatus/*/Note") != null)
                this.Med_Comment += "(Notes: " + norm(benefitsNode.SelectSingleNode("//FillStatus/*/Note").InnerText) + ")";

            //Pharmacy information


            if ((node.SelectSingleNode(".//Pharmacy/StoreName")) != null)
                Pharmacy_Name = norm(node.SelectSingleNode(".//Pharmacy/StoreName").InnerText);

            if (node.SelectSingleNode(".//Pharmacy/Address/AddressLine1") != null)
                this.Pharmacy_Address = norm(node.SelectSingleNode(".//Pharmacy/Address/AddressLine1").InnerText);

            if ((node.SelectSingleNode(".//Pharmacy/Address/AddressLine2")) != null)
                this.Pharmacy_Address += " " + norm(node.SelectSingleNode(".//Pharmacy/Address/AddressLine2").InnerText);

            if ((node.SelectSingleNode(".//Pharmacy/Address/City")) != null)
                this.Pharmacy_City = norm(node.SelectSingleNode(".//Pharmacy/Address/City").InnerText);

            if ((node.SelectSingleNode(".//Pharmacy/Address/State")) != null)
                this.Pharmacy_State = norm(node.SelectSingleNode(".//Pharmacy/Address/State").InnerText);

            if ((node.SelectSingleNode(".//Pharmacy/Address/ZipCode")) != null)
                this.Pharmacy_Zip = norm(node.SelectSingleNode(".//Pharmacy/Address/ZipCode").InnerText);

            // Only the first Communication/Number is taken, whatever kind of number it is.
            if ((node.SelectSingleNode(".//Pharmacy/CommunicationNumbers/Communication/Number")) != null)
                this.Pharmacy_Phone = norm(node.SelectSingleNode(".//Pharmacy/CommunicationNumbers/Communication/Number").InnerText);

            if ((node.SelectSingleNode(".//Pharmacy/Identification/NCPDPID")) != null)
                this.Pharmacy_NCPDID = norm(node.SelectSingleNode(".//Pharmacy/Identification/NCPDPID").InnerText);

            // The pharmacy is resolved only when the MasterPharmacyUid attribute is present and is
            // not the all-zero GUID string; text that is not a GUID makes new Guid throw.
            if ((node.SelectSingleNode(".//Pharmacy") != null) && ((node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"]) != null) && (node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value != Guid.Empty.ToString()))
            {
                MasterPharmacyUid = new Guid(node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value);
                //MultiPharmacy NOT NULL
                ListPharmacyFactory tempList = new ListPharmacyFactory(objectContext);
                // Local pharmacies are looked up by master id; the first match supplies
                // PharmacyUid, and no match leaves it unchanged.
                IEntityObjectList<ListPharmacy> tempSelec = tempList.Find("MasterPharmacyUid = {0}", MasterPharmacyUid);
                if (tempSelec.Count > 0)
                    PharmacyUid = tempSelec[0].PharmacyUid;
            }

            //Prescriber information

            if ((node.SelectSingleNode(".//Prescriber/Name/LastName")) != null)
                Provider_LastName = norm(node.SelectSingleNode(".//Prescriber/Name/LastName").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Name/FirstName")) != null)
                Provider_FirstName = norm(node.SelectSingleNode(".//Prescriber/Name/FirstName").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Name/MiddleName")) != null)
                Provider_MiddleName = norm(node.SelectSingleNode(".//Prescriber/Name/MiddleName").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Name/Prefix")) != null)
                Provider_Prefix = norm(node.SelectSingleNode(".//Prescriber/Name/Prefix").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Name/Suffix")) != null)
                Provider_Suffix = norm(node.SelectSingleNode(".//Prescriber/Name/Suffix").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Address/AddressLine1")) != null)
                this.Provider_Address = norm(node.SelectSingleNode(".//Prescriber/Address/AddressLine1").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Address/AddressLine2")) != null)
                this.Provider_Address += " " + norm(node.SelectSingleNode(".//Prescriber/Address/AddressLine2").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Address/City")) != null)
                this.Provider_City = norm(node.SelectSingleNode(".//Prescriber/Address/City").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Address/State")) != null)
                this.Provider_State = norm(node.SelectSingleNode(".//Prescriber/Address/State").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Address/ZipCode")) != null)
                this.Provider_Zip = norm(node.SelectSingleNode(".//Prescriber/Address/ZipCode").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/CommunicationNumbers/Communication/Number")) != null)
                this.Provider_Phone = norm(node.SelectSingleNode(".//Prescriber/CommunicationNumbers/Communication/Number").InnerText);

            if ((node.SelectSingleNode(".//Prescriber/Identification/DEANumber")) != null)
                this.Provider_DEA = norm(node.SelectSingleNode(".//Prescriber/Identification/DEANumber").InnerText);

            // ProviderUid is set only from a present, non-zero attribute; non-GUID text throws
            // here as well.
            if ((node.SelectSingleNode(".//Prescriber") != null) && ((node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"]) != null) && (node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value != Guid.Empty.ToString()))
            {
                this.ProviderUid = new Guid(node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value);
            }

            // Called last so it works from the fully populated record and the same object context.
            GetRelatedMeds(objectContext);
        }
    }

    /// <summary>
    /// Orders medication records for sorting: by medication text first, then by date.
    /// </summary>
    public class ComparereRxMedication : IComparer<eRxMedication>
    {

        public ComparereRxMedication()
        {
        }

        /// <summary>
        /// Returns negative, zero or positive in the usual IComparer sense.
        /// </summary>
        public int Compare(eRxMedication erx, eRxMedication ery)
        {
            // The same instance compares equal before any MedString call is made.
            if ((object)erx == (object)ery) return 0;
            // Case-insensitive, so "Aspirin" and "ASPIRIN" tie and fall through to the date
            // comparison.
            int result = string.Compare(erx.MedString(), ery.MedString(), true);
            if (result != 0) return result;
            // The written date is used when present, otherwise the last fill date.
            DateTime? erxD = (erx.Med_WrittenDate != null ? erx.Med_WrittenDate : erx.Med_LastFillDate);
            DateTime? eryD = (ery.Med_WrittenDate != null ? ery.Med_WrittenDate : ery.Med_LastFillDate);
            // When the first record has no date it is placed after the second; when only the
            // second lacks one, the second goes last.
            if (erxD == null) return 1;
            if (eryD == null) return -1;
            // Earlier dates sort first, so for the same MedString a record written earlier comes
            // before one written later.
            return DateTime.Compare(Convert.ToDateTime(erxD), Convert.ToDateTime(eryD));
        }
    }
}
