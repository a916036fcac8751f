/*
 * Wraps one coverage element of an XML eligibility response and exposes its member, plan and
 * eligibility data as strings and flags. Init caches the first payor, provider, subscriber and
 * dependent children. SubcriberXML then picks the dependent over the subscriber, and the protected
 * accessors below select identification, date or eligibility children of that member by their
 * qualifier codes. Public properties read single attributes from those elements and fall back to
 * empty strings, the sentinel, or false. Nothing is cached besides the four child references and
 * the root, so every property query runs again against the XML on each call. The EligibilityNode_
 * methods take nodes returned by EligibilityNodeList.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Read-only view over one coverage element of a pharmacy benefits eligibility response. Values
    /// come from the dependent element when present, otherwise from the subscriber element, and
    /// missing elements or attributes give empty strings rather than exceptions.
    /// </summary>
    public class eRxRXBenefitsCoverage
    {
        /// <summary>
        /// Sentinel returned by SubcriberID when no identifier is found; Payor and PayorID also
        /// return it so callers can detect absent coverage from any of the three.
        /// </summary>
        public const string NOCOVERAGE_SUBCRIBERID = "(Coverage Not Detected)";

        /// <summary>
        /// Set only by the string constructor, where it holds the parsed document that the wrapped
        /// element belongs to; the element constructor leaves it null.
        /// </summary>
        private XmlDocument _coverageDocument;
        /// <summary>
        /// Root of this coverage; HasCoverage and EligibilityNodeList search below it, and Init
        /// reads its direct children.
        /// </summary>
        private XmlElement _coverageXML;

        /// <summary>
        /// These four hold the first direct child of each name found by Init, or null when that
        /// child is absent; they are not refreshed if the XML changes later.
        /// </summary>
        private XmlElement _payorXML;
        private XmlElement _providerXML;
        private XmlElement _subcriberXML;
        private XmlElement _dependentXML;

        /// <summary>
        /// The element is used in place rather than copied, so attributes edited on it after
        /// construction show up in later property reads.
        /// </summary>
        public eRxRXBenefitsCoverage(XmlElement oCoverageXML)
        {
            this.Init(oCoverageXML);
        }

        /// <summary>
        /// LoadXml throws on malformed input, so an invalid response string fails at construction.
        /// </summary>
        public eRxRXBenefitsCoverage(string coverageXML)
        {
            _coverageDocument = new XmlDocument();
            _coverageDocument.LoadXml(coverageXML);

            // DocumentElement is the root of the parsed string, so payor, subscriber and dependent
            // must be direct children of that root to be found.
            this.Init(_coverageDocument.DocumentElement);
        }

        /// <summary>
        /// Example: a response whose payor has organizationName set but whose member elements carry
        /// neither SubcriberID nor MemberID returns the sentinel here, not the organization name.
        /// </summary>
        public string Payor
        {
            get
            {
                // Checked before the payor element so that a response with a payor but no member
                // identifier still reports no coverage.
                if (SubcriberID.Equals(NOCOVERAGE_SUBCRIBERID)) return NOCOVERAGE_SUBCRIBERID;
                // GetAttribute gives an empty string for a missing attribute, so a payor element
                // without organizationName yields "" rather than null.
                string val = "";
                if (_payorXML != null)
                    val = _payorXML.GetAttribute("organizationName");

                return val;
            }
        }

        public string PayorID
        {
            get
            {
                // Same gate as Payor; each call recomputes SubcriberID by walking the dependent
                // and subscriber attributes again.
                if (SubcriberID.Equals(NOCOVERAGE_SUBCRIBERID)) return NOCOVERAGE_SUBCRIBERID;
                string val = "";
                if (_payorXML != null)
                    val = _payorXML.GetAttribute("ParticipantID");

                return val;
            }
        }

        public string PayorIDQualifier
        {
            get
            {
                // Constant qualifier; it does not depend on the response content.
                return "2U";
            }
        }

        /// <summary>
        /// Unlike Payor and PayorID, this does not check SubcriberID, and with no provider child it
        /// returns "" even if an EO identification exists elsewhere in the document.
        /// </summary>
        public string Provider_ParticipantID
        {
            get
            {
                string val = "";
                if (_providerXML != null)
                {
                    // The path starts with "//", so it searches the whole document, not just the
                    // provider element, and returns the first EO identification anywhere.
                    XmlElement x = (XmlElement)_providerXML.SelectSingleNode("//identification[@referenceType='EO']");
                    if (x != null)
                        val = x.GetAttribute("ParticipantID");
                }

                return val;
            }
        }

        /// <summary>
        /// Name, address and demographic properties all read from SubcriberXML, so when a dependent
        /// element exists they return the dependent's attributes, and empty strings if the
        /// dependent lacks them.
        /// </summary>
        public string SubscriberLastName
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                // val is always empty at this point, so only the null test on xml decides whether
                // the attribute is read; the same pattern repeats in the properties below.
                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("lastName");

                return val;
            }
        }

        public string SubscriberFirstName
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("firstName");

                return val;
            }
        }

        public string SubscriberMiddleName
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("middleName");

                return val;
            }
        }

        public string SubscriberPrefix
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("prefix");

                return val;
            }
        }
        public string SubscriberSuffix
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("suffix");

                return val;
            }
        }
        /// <summary>
        /// Lookup order: dependent SubcriberID, dependent MemberID, subscriber SubcriberID,
        /// subscriber MemberID, then the no-coverage sentinel. The result is never empty.
        /// </summary>
        public string SubcriberID
        {
            get
            {
                string val = string.Empty;

                // The dependent is consulted first, but unlike SubcriberXML this does not stop
                // there when the dependent has no identifier.
                if (_dependentXML != null)
                {
                    val = _dependentXML.GetAttribute("SubcriberID");
                    // GetAttribute already returns "" for a missing attribute, so HasAttribute
                    // only skips the call. Example: dependent with empty SubcriberID and MemberID
                    // "M1" gives "M1".
                    if (string.IsNullOrEmpty(val) && _dependentXML.HasAttribute("MemberID"))
                        val = _dependentXML.GetAttribute("MemberID");
                }

                // Example: a dependent element with neither attribute and a subscriber with
                // SubcriberID "S9" gives "S9", even though member accessors would still read from
                // the dependent.
                if (string.IsNullOrEmpty(val) && _subcriberXML != null)
                {
                    val = _subcriberXML.GetAttribute("SubcriberID");
                    if (string.IsNullOrEmpty(val) && _subcriberXML.HasAttribute("MemberID"))
                        val = _subcriberXML.GetAttribute("MemberID");
                }

                // An empty result after both elements means the sentinel, which also gates Payor
                // and PayorID.
                if (string.IsNullOrEmpty(val))
                    return NOCOVERAGE_SUBCRIBERID;


                return val;
            }
        }
        public string Address1
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("address1");

                return val;
            }
        }

        public string Address2
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("address2");

                return val;
            }
        }

        public string City
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("city");

                return val;
            }
        }

        public string State
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("state");

                return val;
            }
        }

        public string Zip
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("zip");

                return val;
            }
        }

        /// <summary>
        /// Returned as the raw attribute text; no date parsing or format check is done.
        /// </summary>
        public string DOB
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("DOB");

                return val;
            }
        }

        /// <summary>
        /// Raw attribute text with no mapping, unlike RHX_RelationshiptoCardHolder.
        /// </summary>
        public string Gender
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("gender");

                return val;
            }
        }

        /// <summary>
        /// Read from the chosen member element only; the subscriber's value is not used when a
        /// dependent exists.
        /// </summary>
        public string maintenanceType
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("maintenanceType");

                return val;
            }
        }

        public string maintenanceReason
        {
            get
            {
                string val = string.Empty;
                XmlElement xml = this.SubcriberXML;

                if (string.IsNullOrEmpty(val) && xml != null)
                    val = xml.GetAttribute("maintenanceReason");

                return val;
            }
        }

        /// <summary>
        /// Maps the response relationship code to a shorter code: 01 gives 2, 19 gives 3, 34 or 21
        /// give 4, 18 or empty give 1. Any other code is returned unchanged.
        /// </summary>
        public string RHX_RelationshiptoCardHolder
        {
            get
            {
                string val = string.Empty;

                // The dependent's code takes priority whenever a dependent element exists,
                // matching the SubcriberXML rule.
                if (_subcriberXML != null && _dependentXML == null)
                {
                    //  Only the cardholder has been returned in the response
                    val = _subcriberXML.GetAttribute("relationshipCode");

                }
                else if (_dependentXML != null)
                {
                    //  The dependent (may be the cardholder) has been returned in the response
                    val = _dependentXML.GetAttribute("relationshipCode");
                }

                // Traces: dependent code "19" gives "3"; subscriber only with no relationshipCode
                // gives "" and then "1"; a code such as "20" falls to default and is returned as
                // "20".
                switch (val)
                {
                    case "01":
                        val = "2";   //Spouse  
                        break;
                    case "19":
                        val = "3";   //Child
                        break;
                    case "34":
                    case "21":
                        val = "4";   //Common law Spouse / Unmarried partner
                        break;
                    default:
                        // Empty covers both a missing attribute and the case where neither member
                        // element exists, so with no members this property still returns "1".
                        if (val.Equals("18") || string.IsNullOrEmpty(val))
                        {
                            //Cardholder / Default
                            val = "1";
                        }
                        break;
                }

                return val;
            }
        }

        /// <summary>
        /// Reads the first identification whose referenceType is 1W or HJ in document order, so
        /// whichever appears first wins when both are present.
        /// </summary>
        public string CardholderID
        {
            get
            {
                string val = "";
                XmlElement x = this.CardholderXML;
                if (x != null)
                    val = x.GetAttribute("CardholderID");

                return val;
            }
        }

        public string CardholderName
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.CardholderXML;
                if (x != null)
                    val = x.GetAttribute("CardholderName");

                // Falls back to "Last, First Middle"; with no names at all this yields ", "
                // followed by a space.
                if (string.IsNullOrEmpty(val))
                {
                    val = String.Format("{0}, {1} {2}", SubscriberLastName, SubscriberFirstName, SubscriberMiddleName);
                }

                return val;
            }
        }

        /// <summary>
        /// HealthPlanID, HealthPlanName, InsuranceTypeCode, InsuranceType, MonetaryAmount and
        /// OrganizationName all read attributes of one identification element, the one with
        /// referenceType 18.
        /// </summary>
        public string HealthPlanID
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("HealthPlanID");

                return val;
            }
        }

        public string HealthPlanName
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("HealthPlanName");

                return val;
            }
        }

        public string InsuranceTypeCode
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("InsuranceTypeCode");

                return val;
            }
        }

        public string InsuranceType
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("InsuranceType");

                return val;
            }
        }

        /// <summary>
        /// Returned as text; no numeric parsing, so formatting is whatever the response holds.
        /// </summary>
        public string MonetaryAmount
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("MonetaryAmount");

                return val;
            }
        }

        public string OrganizationName
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanXML;
                if (x != null)
                    val = x.GetAttribute("OrganizationName");

                return val;
            }
        }

        /// <summary>
        /// Comes from the identification with referenceType 49 under the chosen member.
        /// </summary>
        public string PersonCode
        {
            get
            {
                string val = "";
                XmlElement x = this.PersonCodeXML;
                if (x != null)
                    val = x.GetAttribute("PersonCode");

                return val;
            }
        }

        /// <summary>
        /// Bin and Pcn are two attributes on the same identification element, the one with
        /// referenceType N6.
        /// </summary>
        public string Bin
        {
            get
            {
                string val = "";
                XmlElement x = this.BinPcnXML;
                if (x != null)
                    val = x.GetAttribute("BIN");

                return val;
            }
        }

        public string Pcn
        {
            get
            {
                string val = "";
                XmlElement x = this.BinPcnXML;
                if (x != null)
                    val = x.GetAttribute("PCN");

                return val;
            }
        }

        /// <summary>
        /// GroupID and GroupName both come from the referenceType 6P identification.
        /// </summary>
        public string GroupID
        {
            get
            {
                string val = "";
                XmlElement x = this.GroupXML;
                if (x != null)
                    val = x.GetAttribute("GroupID");

                return val;
            }
        }

        public string GroupName
        {
            get
            {
                string val = "";
                XmlElement x = this.GroupXML;
                if (x != null)
                    val = x.GetAttribute("GroupName");

                return val;
            }
        }

        /// <summary>
        /// Read from the referenceType A6 identification; empty when that element or attribute is
        /// missing.
        /// </summary>
        public string EmployeeID
        {
            get
            {
                string val = "";
                XmlElement x = this.EmployeeXML;
                if (x != null)
                    val = x.GetAttribute("EmployeeID");

                return val;
            }
        }

        /// <summary>
        /// FormularyID and AlternativesID share the referenceType IF identification.
        /// </summary>
        public string FormularyID
        {
            get
            {
                string val = "";
                XmlElement x = this.IssueNumberXML;
                if (x != null)
                    val = x.GetAttribute("FormularyID");

                return val;
            }
        }

        public string AlternativesID
        {
            get
            {
                string val = "";
                XmlElement x = this.IssueNumberXML;
                if (x != null)
                    val = x.GetAttribute("AlternativesID");

                return val;
            }
        }

        /// <summary>
        /// CoverageID uses the referenceType 1L identification, while CopayID below uses IG.
        /// </summary>
        public string CoverageID
        {
            get
            {
                string val = "";
                XmlElement x = this.GrouporPolicyNumberXML;
                if (x != null)
                    val = x.GetAttribute("CoverageID");

                return val;
            }
        }

        public string CopayID
        {
            get
            {
                string val = "";
                XmlElement x = this.InsurancePolicyNumberXML;
                if (x != null)
                    val = x.GetAttribute("CopayID");

                return val;
            }
        }

        public string ServiceDate
        {
            get
            {
                string val = "";
                // ServiceDateXML matches qualifier 472 or 291, and PlanDateXML matches 291.
                // Example: with only a 291 date element that lacks ServiceDate, this returns that
                // element's own EffectiveDate attribute.
                XmlElement x = this.ServiceDateXML;
                if (x != null)
                {
                    // An empty ServiceDate falls back to the plan EffectiveDate, but only when a
                    // matching date element exists; with no element the result is empty.
                    val = x.GetAttribute("ServiceDate");
                    if (string.IsNullOrEmpty(val))
                        val = this.EffectiveDate;
                }
                return val;
            }
        }

        public string EligibilityDate
        {
            get
            {
                string val = "";
                // Matches qualifier 307 or 291, taking the first in document order, so a 291
                // element listed before a 307 one is the element used here.
                XmlElement x = this.EligibilityDateXML;
                if (x != null)
                {
                    // Same fallback rule as ServiceDate: EffectiveDate is used only if the date
                    // element itself was found.
                    val = x.GetAttribute("EligibilityDate");
                    if (string.IsNullOrEmpty(val))
                        val = this.EffectiveDate;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads the first direct eligibility child of the chosen member with serviceTypeCode 88;
        /// later elements with that code are not looked at.
        /// </summary>
        public bool PharmacyEligibility
        {
            get
            {
                string val = "";
                XmlElement x = this.PharmacyEligibilityXML;
                if (x != null)
                    val = x.GetAttribute("coverageTypeCode");

                // Only the exact coverageTypeCode "1" counts as eligible; a missing element or any
                // other code gives false.
                if (string.IsNullOrEmpty(val) || !val.Equals("1"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Same rule as PharmacyEligibility but for the eligibility child with serviceTypeCode 90.
        /// </summary>
        public bool MailOrderEligibility
        {
            get
            {
                string val = "";
                XmlElement x = this.MailOrderEligibilityXML;

                if (x != null)
                    val = x.GetAttribute("coverageTypeCode");

                if (string.IsNullOrEmpty(val) || !val.Equals("1"))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Coverage counts as terminated unless the chosen member element has an identifications
        /// child; the presence of that child is the only thing checked.
        /// </summary>
        public bool IsCoverageTerminated
        {
            get
            {
                bool isCoverageTerminated = true;

                XmlElement x = this.SubcriberXML;
                if (x != null)
                {
                    // The relative path matches only a direct identifications child of the member
                    // element, not one nested deeper.
                    XmlNode dates = x.SelectSingleNode("identifications");
                    if (dates != null) isCoverageTerminated = false;

                }
                return isCoverageTerminated;

            }
        }
        
        /// <summary>
        /// Check order: terminated gives false first, then pharmacy or mail-order eligibility, then
        /// any eligibility element within this coverage element whose coverageType is exactly "Active
        /// coverage".
        /// </summary>
        public bool HasCoverage
        {
            get
            {
                // Because this check runs first, a member without an identifications child returns
                // false even when an eligibility element says Active coverage.
                if (this.IsCoverageTerminated) return false;
                if (this.PharmacyEligibility) return true;
                if (this.MailOrderEligibility) return true;

                // The descendant search below covers eligibility elements under both subscriber
                // and dependent, whereas the two eligibility flags above read only from the chosen
                // member.
                if (_coverageXML == null)
                    return false;


                // ".//eligibility" searches only below this coverage element, so nodes of other
                // coverages in a larger document do not count.
                foreach (XmlNode node in _coverageXML.SelectNodes(".//eligibility"))
                {
                    // A missing coverageType attribute becomes "", and the comparison is exact and
                    // case-sensitive.
                    string coverageType = node.Attributes["coverageType"] == null ? "" : node.Attributes["coverageType"].Value;
                    if (coverageType == "Active coverage") return true;
                }
                return false;


            }
        }

        /// <summary>
        /// EffectiveDate and ExpirationDate read the same qualifier 291 date element; either is
        /// empty when the element or attribute is missing.
        /// </summary>
        public string EffectiveDate
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanDateXML;
                if (x != null)
                    val = x.GetAttribute("EffectiveDate");

                return val;
            }
        }

        public string ExpirationDate
        {
            get
            {
                string val = string.Empty;
                XmlElement x = this.PlanDateXML;
                if (x != null)
                    val = x.GetAttribute("ExpirationDate");

                return val;
            }
        }

        public bool SpecialtyPharmacyOrLTCEligibility
        {
            get
            {
                // The path requires the serviceTypeCode attribute to exist with an empty value;
                // eligibility elements with no serviceTypeCode attribute are not matched.
                var nodes = this.SpecialtyPharmacyOrLTCEligibilityXML;
                // True when any eligibility with an empty serviceTypeCode attribute has
                // coverageTypeCode "1".
                if (nodes != null && nodes.Count > 0)
                {
                    // Any stops at the first element whose coverageTypeCode is exactly "1"; a
                    // missing attribute reads as "" and does not match.
                    return nodes.OfType<XmlElement>().Any(s => s.GetAttribute("coverageTypeCode").Equals("1"));
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns a fresh array in document order on each call; it is the intended source of nodes
        /// for the EligibilityNode_ methods below.
        /// </summary>
        public XmlNode[] EligibilityNodeList
        {
            get
            {
                List<XmlNode> nodes = new List<XmlNode>();

                // No null check on _coverageXML here, unlike HasCoverage; the ".//" path
                // returns eligibility nodes from this coverage element only.
                foreach (XmlNode node in _coverageXML.SelectNodes(".//eligibility"))
                {
                    nodes.Add(node);
                }

                return nodes.ToArray();
            }
        }
        public string EligibilityNode_ServiceType(XmlNode node)
        {
            // Returns null when the attribute is absent, so callers can tell a missing serviceType
            // from an empty one.
            var valueAtt = node.Attributes["serviceType"];
            if (valueAtt == null) return null;
            // For the combined specialty/LTC service type, the message texts decide the label; LTC
            // is checked first and wins when both are present. If neither text is found, the raw
            // attribute value is returned.
            if (valueAtt.Value == "Specialty Pharmacy or LTC (See MSG segment)")
            {
                // This path reads messageTexts/messageText, the same child name that
                // EligibilityNode_MessageTexts reads.
                if (node.SelectNodes("messageTexts/messageText[. = 'LTC']").Count > 0)
                {
                    return "LTC";
                }
                else if (node.SelectNodes("messageTexts/messageText[. = 'SPECIALTY PHARMACY']").Count > 0)
                {
                    return "Specialty Pharmacy";
                }
            }
            return valueAtt.Value;
        }

        public string EligibilityNode_CoverageType(XmlNode node)
        {
            // Unlike HasCoverage, a missing coverageType gives null here, not an empty string.
            return node.Attributes["coverageType"]?.Value;
        }

        public string EligibilityNode_InsuranceType(XmlNode node)
        {
            return node.Attributes["insuranceType"]?.Value;
        }

        public string EligibilityNode_PlanCoverageDescription(XmlNode node)
        {
            return node.Attributes["planCoverageDescription"]?.Value;
        }

        public string EligibilityNode_MonetaryAmount(XmlNode node)
        {
            return node.Attributes["monetaryAmount"]?.Value;
        }

        public string EligibilityNode_OrganizationName(XmlNode node)
        {
            return node.Attributes["organizationName"]?.Value;
        }

        public string EligibilityNode_DEA(XmlNode node)
        {
            return node.Attributes["DEA"]?.Value;
        }

        public string[] EligibilityNode_MessageTexts(XmlNode node)
        {
            // InnerText flattens any markup inside each messageText; an eligibility node with no
            // messages yields an empty array, not null.
            List<string> texts = new List<string>();

            foreach (XmlNode text in node.SelectNodes("messageTexts/messageText"))
            {
                texts.Add(text.InnerText);
            }

            return texts.ToArray();
        }

        public Tuple<string, string>[] EligibilityNode_MessageDates(XmlNode node)
        {
            List<Tuple<string, string>> dates = new List<Tuple<string, string>>();

            // Each tuple is (EffectiveDate, ExpirationDate); either item is null when its
            // attribute is absent.
            foreach (XmlNode date in node.SelectNodes("subcriberDates/subcriberDate"))
            {
                // The tuples keep document order, and the node's dtpQualifier is not included, so
                // callers cannot tell date kinds apart from this list.
                dates.Add(new Tuple<string, string>(date.Attributes["EffectiveDate"]?.Value, date.Attributes["ExpirationDate"]?.Value));
            }

            return dates.ToArray();
        }

        #region Protected Accessors

        /// <summary>
        /// Every member-level accessor below goes through this property, so a dependent element,
        /// even an empty one, hides all subscriber data.
        /// </summary>
        protected XmlElement SubcriberXML
        {
            get
            {
                if (_dependentXML != null) return _dependentXML;
                return _subcriberXML;
            }
        }

        /// <summary>
        /// The XPath or-predicate selects the first identification in document order whose
        /// referenceType is either value, so 1W is not preferred over HJ.
        /// </summary>
        protected XmlElement CardholderXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='1W' or @referenceType='HJ']"); //  or if null, check for @referenceType="HJ"

                return null;
            }
        }

        /// <summary>
        /// Each accessor below returns null when there is no member element or no matching child;
        /// the paths are relative, so only children of the chosen member are searched.
        /// </summary>
        protected XmlElement PersonCodeXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='49']");

                return null;
            }
        }

        protected XmlElement GroupXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='6P']");

                return null;
            }
        }

        protected XmlElement EmployeeXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='A6']");

                return null;
            }
        }

        protected XmlElement IssueNumberXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='IF']");

                return null;
            }
        }

        protected XmlElement GrouporPolicyNumberXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='1L']");

                return null;
            }
        }

        protected XmlElement InsurancePolicyNumberXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='IG']");

                return null;
            }
        }

        /// <summary>
        /// The first subcriberDate in document order with qualifier 472 or 291 is returned.
        /// </summary>
        protected XmlElement ServiceDateXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("subcriberDates/subcriberDate[@dtpQualifier='472' or @dtpQualifier=\"291\"]");

                return null;
            }
        }

        /// <summary>
        /// Shares qualifier 291 with ServiceDateXML and PlanDateXML, so one date element can back
        /// several properties.
        /// </summary>
        protected XmlElement EligibilityDateXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("subcriberDates/subcriberDate[@dtpQualifier='307' or @dtpQualifier=\"291\"]");

                return null;
            }
        }

        /// <summary>
        /// Only direct eligibility children of the member are matched; eligibility nodes deeper in
        /// the tree are ignored.
        /// </summary>
        protected XmlElement PharmacyEligibilityXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("eligibility[@serviceTypeCode='88']");

                return null;
            }
        }

        protected XmlElement MailOrderEligibilityXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("eligibility[@serviceTypeCode='90']");

                return null;
            }
        }

        /// <summary>
        /// The plan identification supplies every plan-level property, from HealthPlanID through
        /// OrganizationName.
        /// </summary>
        protected XmlElement PlanXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='18']");

                return null;
            }
        }

        /// <summary>
        /// Only qualifier 291 is matched; EffectiveDate and ExpirationDate, and the date fallbacks,
        /// depend on it.
        /// </summary>
        protected XmlElement PlanDateXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("subcriberDates/subcriberDate[@dtpQualifier=\"291\"]");

                return null;
            }
        }

        /// <summary>
        /// Returns a node list that may be empty; SpecialtyPharmacyOrLTCEligibility treats null and
        /// empty alike.
        /// </summary>
        protected XmlNodeList SpecialtyPharmacyOrLTCEligibilityXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return SubcriberXML.SelectNodes("eligibility[@serviceTypeCode='']");

                return null;
            }
        }

        /// <summary>
        /// The referenceType N6 identification holds both the BIN and PCN attributes.
        /// </summary>
        protected XmlElement BinPcnXML
        {
            get
            {
                XmlElement SubcriberXML = this.SubcriberXML;
                if (SubcriberXML != null)
                    return (XmlElement)SubcriberXML.SelectSingleNode("identifications/identification[@referenceType='N6']");

                return null;
            }
        }

        #endregion

        #region Protected Methods

        protected void Init(XmlElement oCoverageXML)
        {
            // A null element throws here on the first SelectSingleNode. Each section is read as a
            // direct child of the coverage element, and only the first of each name is kept.
            _coverageXML = oCoverageXML;

            // The payor child is read only by Payor and PayorID, and the provider child only by
            // Provider_ParticipantID.
            _payorXML = (XmlElement)_coverageXML.SelectSingleNode("payor");
            _providerXML = (XmlElement)_coverageXML.SelectSingleNode("provider");
            // The subscriber and dependent children feed SubcriberXML and through it every
            // member-level accessor; a dependent hides the subscriber there.
            _subcriberXML = (XmlElement)_coverageXML.SelectSingleNode("subcriber");
            _dependentXML = (XmlElement)_coverageXML.SelectSingleNode("dependent");
        }

        #endregion
    }
}
