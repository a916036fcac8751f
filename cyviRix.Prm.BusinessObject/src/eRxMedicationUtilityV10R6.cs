/*
 * Reads one SCRIPT 10.6 message, given as text, into field values and HTML for a refill or
 * medication history screen. The constructor rewrites dates, then builds the prescribed and
 * dispensed medication objects with typed deserializers, falling back to XPath readers; the
 * medication getters read only those objects. The physician, patient and transaction getters query
 * a cached XmlDocument whose "x" prefix is set up by the MessageXmlDoc getter, so that getter must
 * run before the shared namespace manager is used. RefillHTML and MedHxHTML parse the text again,
 * choose a layout by substring tests, and join sections from private builders that return null for
 * absent nodes and share one row-stripe flag. Practice records loaded by GUID add a second column,
 * and mismatches in it are shaded LightPink.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Xml.Linq;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region eRx eRxMedicationUtilityV10R6 : eRxMedicationUtility
    /// <summary>
    /// Parses one SCRIPT 10.6 refill request or medication history message and renders it as HTML.
    /// The constructor reads the medications with LINQ to XML, while every other member queries a
    /// lazily built XmlDocument through the "x" namespace prefix.
    /// </summary>
    public class eRxMedicationUtilityV10R6 : eRxMedicationUtility
    {
        /// <summary>
        /// Writes only the two deserialization failures in the constructor; no other member of this
        /// class logs anything.
        /// </summary>
        private readonly log4net.ILog _logger = Framework.Util.Logging.MyLogger;

        /// <summary>
        /// Holds the date-normalized message text. The namespace test, the message-kind substring
        /// tests and every HTML reparse read it. The constructor parameter of the same name hides
        /// this field, so inside the constructor only this.MessageXML refers to the field.
        /// </summary>
        private String MessageXML;
        /// <summary>
        /// Cached parse of MessageXML used by the XPath getters. It stays null until MessageXmlDoc
        /// is first read, and every member that touches it directly reads MessageXmlDoc first in
        /// the same expression or statement.
        /// </summary>
        private XmlDocument _messageXML;
        /// <summary>
        /// Namespace manager for _messageXML, assigned only inside the MessageXmlDoc getter. The
        /// private HTML builders take a parameter also named ns that hides this field, so they use
        /// the manager that RefillHTML or MedHxHTML builds for its own parse.
        /// </summary>
        private XmlNamespaceManager ns;
        /// <summary>
        /// Row stripe flag shared by every row builder. It starts false, so the first RowColor call
        /// flips it to true and returns white, and the second returns whitesmoke.
        /// </summary>
        bool _oddRow;

        /// <summary>
        /// Context is stored first because the typed Create calls and the fallback readers both
        /// receive it. All parsing happens here, so text that is not well-formed XML makes the
        /// constructor throw and no instance is built.
        /// </summary>
        public eRxMedicationUtilityV10R6(ObjectContext Context, string MessageXML)
        {
            //<Date>mm/dd/yyyy</Date>
            //<Date>yyyy-mm-dd</Date>
            this.Context = Context;
            // Rewrites every mm/dd/yyyy date inside a Date element as yyyy-mm-dd before anything
            // parses the message, so both parsers and the HTML see one format. For example,
            // 03/07/2019 becomes 2019-03-07. Dates in any other element or format are left
            // unchanged.
            this.MessageXML = System.Text.RegularExpressions.Regex.Replace(MessageXML, "<Date>([0-9]{2})/([0-9]{2})/([0-9]{4})</Date>", "<Date>$3-$1-$2</Date>");
            // XDocument.Parse throws on malformed XML, so a bad message fails here and the object
            // is never built.
            XDocument xDoc = XDocument.Parse(this.MessageXML);
            //I want to crawl the actual document downloaded, instead of mocking up a class to manage the XMLNamespaces.. so I use linq.
            if (xDoc.Root == null)
            {
                // With no root element both medications stay null, so Medication is null and the
                // medication properties return their empty defaults.
                return;
            }
            // Element names are looked up in the root's default namespace, so the LINQ lookups
            // below match only if the medication elements share that namespace.
            XNamespace xNamespace = xDoc.Root.GetDefaultNamespace();
            // Only the first MedicationPrescribed in document order is used; any later ones are
            // ignored here.
            XElement medPrescribedElement = xDoc.Descendants(XName.Get("MedicationPrescribed", xNamespace.ToString())).FirstOrDefault();
            // Without a MedicationPrescribed, PrescribedMedication stays null and the Medication
            // property falls back to the dispensed medication.
            if (medPrescribedElement != null)
            {
                try
                {
                    // The typed deserializer comes first. If it throws, the simpler XPath-based
                    // reader below is used so one bad field does not leave the medication null.
                    this.PrescribedMedication = NonEntityObjects.SureScripts.eRx10_6.RefillRequestPrescribedMedicationType.Create(medPrescribedElement, Context);
                }
                catch (Exception e)
                {
                    // The exception is logged and swallowed, so construction goes on with the
                    // XPath reader instead of failing for the caller.
                    _logger.Error("Could not deserialize MedicationPrescribed from refill request", e);

                    // MessageXmlDoc must be read before ns is used, because that getter is what
                    // creates the namespace manager.
                    XmlDocument doc = MessageXmlDoc;
                    // XDocument.Parse has already accepted this text, so it is not empty and the
                    // getter returns a document here.
                    if (doc != null)
                    {
                        // If the XPath finds nothing, a null node is passed on; the shown code
                        // does not guard against that.
                        this.PrescribedMedication = new NonEntityObjects.SureScripts.eRx10_6.SimpleERxRequestMedication10_6(Context,
                            doc.SelectSingleNode("//x:MedicationPrescribed", ns), ns);
                    }

                }
            }
            // Searched independently of the prescribed medication, so a refill request can fill
            // both medication properties.
            XElement medDispElement = xDoc.Descendants(XName.Get("MedicationDispensed", xNamespace.ToString())).FirstOrDefault();
            // Without a MedicationDispensed, DispensedMedication stays null; Medication is then
            // null as well when the prescribed one is also missing.
            if (medDispElement != null)
            {
                try
                {
                    // Same fallback as the prescribed medication: typed deserializer first, XPath
                    // reader if it throws.
                    this.DispensedMedication = NonEntityObjects.SureScripts.eRx10_6.RefillRequestDispensedMedicationType.Create(medDispElement, Context);
                }
                catch (Exception e)
                {
                    // Logged and swallowed as in the prescribed case, so a dispensed block that
                    // fails to deserialize does not stop construction.
                    _logger.Error("Could not deserialize MedicationDispensed from refill request", e);

                    // Reading MessageXmlDoc first guarantees ns exists before the XPath call
                    // below.
                    XmlDocument doc = MessageXmlDoc;
                    if (doc != null)
                    {
                        // Uses the shared ns field, which the MessageXmlDoc read just above has
                        // filled in.
                        this.DispensedMedication = new NonEntityObjects.SureScripts.eRx10_6.SimpleERxRequestMedication10_6(
                            Context, doc.SelectSingleNode("//x:MedicationDispensed", ns), ns);
                    }
                }
            }
        }

        /// <summary>
        /// Three lines: name, then identifier type and number, then street, then city/state/zip.
        /// Empty parts still produce their separators, for example ";:" when there is no
        /// identification.
        /// </summary>
        public override string ProviderFromXML()
        {
            // AppendLine adds Environment.NewLine after each of the three lines, so the result
            // always ends with a line break.
            StringBuilder provider = new StringBuilder();
            // Example: a Prescriber named Ann Lee with an NPI child holding 1234567890 gives the
            // line "Ann Lee;NPI:1234567890". Each of the three properties runs its own XPath
            // searches against the cached document.
            provider.AppendLine(PhysicianFullNameFromXML + ";" + PhysicianReferenceTypeFromXML + ":" + PhysicianReferenceNumberFromXML);
            provider.AppendLine(PhysicianAddressFromXML);
            // City, state and zip in the "City, ST Zip" shape that PhysicianCityStateZipFromXML
            // builds.
            provider.AppendLine(PhysicianCityStateZipFromXML);
            return provider.ToString();
        }

        /// <summary>
        /// Returns the message's To value only when it is confirmed for this provider. It checks
        /// the provider directory first, then the SPI claim format values. Otherwise it returns the
        /// To text unconfirmed, or an empty string when there is no provider, no message or no To,
        /// or when the SPI is on file for another provider.
        /// </summary>
        public override string ProviderSPIFromXML(Guid ProviderUid)
        {
            // Stays empty when any guard fails, which is also the value returned for an empty
            // ProviderUid.
            string spi = "";
            // Checking MessageXmlDoc forces the document and ns to load, so _messageXML and ns are
            // set before SelectSingleNode runs.
            if (ProviderUid != Guid.Empty && MessageXmlDoc != null && _messageXML != null)
            {
                // Takes the first To element anywhere in the document, so a To nested inside
                // another element would also match.
                XmlNode toNode = _messageXML.SelectSingleNode("//x:To", ns);
                if (toNode != null && !string.IsNullOrEmpty(toNode.InnerText))
                {
                    spi = toNode.InnerText;
                }
                // Only a non-empty To value is checked against the provider tables; an empty or
                // missing To returns the empty string at once.
                if (!string.IsNullOrEmpty(spi))
                {
                    // A directory entry that pairs this provider with this SPI is the strongest
                    // match, so it returns at once.
                    ProviderDirectory providerDirectory = new ProviderDirectoryFactory(Context).FindFirst("ProviderUid = {0} and SPI = {1}", new object[] { ProviderUid, spi });
                    if (providerDirectory != null)
                    {
                        return providerDirectory.SPI;
                    }
                    // Builds a two-column filter: the claim format value type fixed to the SPI
                    // type, and the value equal to the To text.
                    DynamicQualifier query = new DynamicQualifier();
                    query.AppendCondition("ClaimFormatValueTypeUid", SystemGuid.SPIClaimFormatValueTypeUid);
                    query.AppendCondition("Value", spi);
                    ClaimFormatValueFactory claimFormatValueFactory = new ClaimFormatValueFactory(Context);
                    // The fetch specification is built from the factory's entity map so the
                    // qualifier applies to ClaimFormatValue rows.
                    FetchSpecification fspec = new FetchSpecification(claimFormatValueFactory.EntityMap);
                    fspec.Qualifier = query.Qualifer;
                    // Looks up the To value among SPI claim format values, for any provider.
                    IEntityObjectList<ClaimFormatValue> claimFormatValues = claimFormatValueFactory.Find(fspec);
                    // With no matching claim format value, spi keeps the raw To text, so an SPI
                    // unknown to both tables is returned unconfirmed.
                    if (claimFormatValues.Count != 0)
                    {
                        // Only the first matching row is checked. If it belongs to another
                        // provider, an empty string is returned.
                        if (claimFormatValues[0].ProviderUid.Equals(ProviderUid))
                        {
                            // Returns the stored claim format value for this provider, which the
                            // query matched against the To text.
                            spi = claimFormatValues[0].Value;
                        }
                        else
                        {
                            spi = "";
                        }
                    }
                }
            }
            return spi;
        }

        /// <summary>
        /// Four lines: name with date of birth, street, city/state/zip, then the first
        /// communication number. Date of birth appears as the normalized yyyy-mm-dd text.
        /// </summary>
        public override string PatientFromXML()
        {
            StringBuilder patient = new StringBuilder();
            // Example: a patient Ann Lee with a birth date of 1980-03-07 gives "Ann
            // Lee;DOB:1980-03-07"; a missing date leaves "DOB:" with nothing after it.
            patient.AppendLine(PatientFullNameFromXML + ";DOB:" + PatientDOBFromXML);
            patient.AppendLine(PatientAddressFromXML);
            patient.AppendLine(PatientCityStateZipFromXML);
            // Only the first communication number is included, whatever type its qualifier names.
            patient.AppendLine(PatientPhoneFromXML);
            return patient.ToString();
        }

        /// <summary>
        /// Every call throws ApplicationException, so callers get no insurance text from this
        /// class.
        /// </summary>
        public override string MedicationInsuranceFromXML()
        {
            throw new ApplicationException("Method or property had not been implemented yet.");
        }

        /// <summary>
        /// The account overload also throws ApplicationException on every call.
        /// </summary>
        public override string MedicationInsuranceFromXML(Guid AccountUid)
        {
            throw new ApplicationException("Method or property had not been implemented yet.");
        }

        /// <summary>
        /// Builds the XmlDocument and the "x" namespace manager on first read, then caches them.
        /// Every XPath member depends on this getter having run, so ns is null until it is read. It
        /// returns null when the message text is empty.
        /// </summary>
        private XmlDocument MessageXmlDoc
        {
            get
            {
                // The document is built at most once per instance; later reads return the same
                // cached object.
                if (_messageXML == null)
                {
                    // An empty message leaves both _messageXML and ns null, and every read of the
                    // getter then returns null.
                    if (!string.IsNullOrEmpty(MessageXML))
                    {
                        _messageXML = new XmlDocument();
                        // LoadXml throws on malformed text. The constructor has already parsed the
                        // same text, so a bad message never reaches here.
                        _messageXML.LoadXml(MessageXML);

                        String namespaceName = _messageXML.DocumentElement.Name.Trim();

                        // The manager is built on the document's own NameTable so prefix lookups
                        // resolve against the names of this document.
                        ns = new XmlNamespaceManager(_messageXML.NameTable);
                        // When the text contains the SCRIPT namespace URI anywhere, "x" maps to
                        // it. Otherwise "x" maps to the empty namespace, so "x:" paths match
                        // unqualified elements. The same test is repeated in each HTML method.
                        ns.AddNamespace("x", MessageXML.Contains("http://www.ncpdp.org/schema/SCRIPT") ? "http://www.ncpdp.org/schema/SCRIPT" : "");
                    }
                    else
                    {
                        return null;
                    }
                }
                return _messageXML;
            }
        }

        /// <summary>
        /// The RefillRequest.eRxService element that carries the transaction attributes. It is null
        /// for messages without one, such as medication history, and every getter that uses it then
        /// falls back to its empty default.
        /// </summary>
        private XmlElement MessageElement
        {
            get
            {
                if (MessageXmlDoc != null)
                {
                    // The MessageXmlDoc check above loads _messageXML and ns, so both are set
                    // here.
                    XmlNode xmlNode = _messageXML.SelectSingleNode("//x:RefillRequest.eRxService", ns);
                    if (xmlNode != null)
                    {
                        // The XPath selects elements only, so the cast to XmlElement holds for any
                        // match.
                        return (XmlElement)xmlNode;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The first Prescriber anywhere in the document. The path starts with "//", so a nested
        /// one can match, not only one under the message header.
        /// </summary>
        private XmlElement PhysicianElement
        {
            get
            {
                if (MessageXmlDoc != null)
                {
                    // Recomputed on every read; the physician getters touch it once per name or
                    // address part, repeating the //x:Prescriber search each time.
                    XmlNode xmlNode = _messageXML.SelectSingleNode("//x:Prescriber", ns);
                    if (xmlNode != null)
                    {
                        return (XmlElement)xmlNode;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The first Patient anywhere in the document, or null when the message text is empty or
        /// has no Patient.
        /// </summary>
        public override XmlElement PatientElement
        {
            get
            {
                if (MessageXmlDoc != null)
                {
                    // Same search pattern as PhysicianElement, but public because the base class
                    // declares it as an overridable member.
                    XmlNode xmlNode = _messageXML.SelectSingleNode("//x:Patient", ns);
                    if (xmlNode != null)
                    {
                        return (XmlElement)xmlNode;
                    }
                }
                return null;
            }
        }

        #region Transaction Information
        /// <summary>
        /// GetAttribute returns an empty string when the attribute is missing, so all transaction
        /// getters return "" rather than null.
        /// </summary>
        public override string MessageReferenceNumberFromXML
        {
            get
            {
                // MessageElement is a computed property, so this null check and the read just
                // after it each run the XPath search again.
                if (MessageElement != null)
                {
                    return MessageElement.GetAttribute("RxReferenceNumber");
                }
                return "";
            }
        }

        /// <summary>
        /// Reads the same PrescriberOrderNumber attribute that DialogReferenceFromXML returns, so
        /// the two values always agree.
        /// </summary>
        public override string PrescriberOrderNumberFromXML
        {
            get
            {
                if (MessageElement != null)
                {
                    return MessageElement.GetAttribute("PrescriberOrderNumber");
                }
                return "";
            }
        }

        /// <summary>
        /// Reads the RelatesToMessageID attribute.
        /// </summary>
        public override string RelatesToMessageIDFromXML
        {
            get
            {
                if (MessageElement != null)
                {
                    // An empty string means the attribute is missing or empty; the two cases
                    // cannot be told apart here.
                    return MessageElement.GetAttribute("RelatesToMessageID");
                }
                return "";
            }
        }

        /// <summary>
        /// Also reads the PrescriberOrderNumber attribute.
        /// </summary>
        public override string DialogReferenceFromXML
        {
            get
            {
                if (MessageElement != null)
                {
                    return MessageElement.GetAttribute("PrescriberOrderNumber");
                }
                return "";
            }
        }
        #endregion

        #region Physician
        //Return full name of Physician in refill request XML file
        public override string PhysicianFullNameFromXML
        {
            // Parts are joined as "Prefix First Middle Last Suffix". Any empty part and its space
            // are skipped, for example a message with only FirstName Ann and LastName Lee gives
            // "Ann Lee".
            get
            {
                // PhysicianElement is evaluated again for each query in this getter, each time
                // rerunning the //x:Prescriber search.
                if (PhysicianElement != null)
                {
                    // ".//x:Name" searches all descendants, so a Name nested deeper under
                    // Prescriber also passes this check and feeds the parts below.
                    if (PhysicianElement.SelectSingleNode(".//x:Name", ns) != null)
                    {
                        // Parts are appended in a fixed order: prefix, first and middle name each
                        // carry their own trailing space.
                        StringBuilder fullNameBuilder = new StringBuilder();
                        // Each part path starts with .//, so if several Name elements sit under
                        // Prescriber, each part comes from the first Name in document order that
                        // has that child.
                        XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:Name/x:Prefix", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PhysicianElement.SelectSingleNode(".//x:Name/x:FirstName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PhysicianElement.SelectSingleNode(".//x:Name/x:MiddleName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PhysicianElement.SelectSingleNode(".//x:Name/x:LastName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                // No trailing space after the last name, because the suffix adds
                                // its own leading space.
                                fullNameBuilder.Append(xmlNode.InnerText);
                            }
                        }
                        // Example: LastName Lee and Suffix MD give "Lee MD"; a Name holding only a
                        // Suffix gives " MD".
                        xmlNode = PhysicianElement.SelectSingleNode(".//x:Name/x:Suffix", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(" " + xmlNode.InnerText);
                            }
                        }
                        // Parts with empty text add nothing, so a Name with no filled children
                        // still returns the empty string.
                        return fullNameBuilder.ToString();
                    }
                }
                // Reached when there is no Prescriber, or the Prescriber has no Name descendant.
                return "";
            }
        }

        /// <summary>
        /// AddressLine1 and AddressLine2 are joined with one space. When only line 2 exists, the
        /// result starts with that space.
        /// </summary>
        public override string PhysicianAddressFromXML
        {
            get
            {
                if (PhysicianElement != null)
                {
                    // Example: AddressLine1 "12 Main St" and AddressLine2 "Suite 4" give "12 Main
                    // St Suite 4".
                    StringBuilder address = new StringBuilder();
                    // The .// path also reaches an Address nested deeper under Prescriber; the
                    // first AddressLine1 in document order wins.
                    XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:Address/x:AddressLine1", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            address.Append(xmlNode.InnerText);
                        }
                    }
                    xmlNode = PhysicianElement.SelectSingleNode(".//x:Address/x:AddressLine2", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            address.Append(" " + xmlNode.InnerText);
                        }
                    }
                    return address.ToString();
                }
                return "";
            }
        }

        //Return city, state, zip of Physician
        public override string PhysicianCityStateZipFromXML
        {
            // Formats as "City, ST Zip". A missing part drops its own separator only, so with no
            // zip the result is "City, ST " with a trailing space.
            get
            {
                if (PhysicianElement != null)
                {
                    // Example: City Springfield, State IL and ZipCode 62701 give "Springfield, IL
                    // 62701".
                    StringBuilder cityStateZip = new StringBuilder();
                    XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:Address/x:City", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText + ", ");
                        }
                    }
                    xmlNode = PhysicianElement.SelectSingleNode(".//x:Address/x:State", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText + " ");
                        }
                    }
                    xmlNode = PhysicianElement.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText);
                        }
                    }
                    return cityStateZip.ToString();
                }
                return "";
            }
        }

        public override string PhysicianPhoneFromXML
        {
            get
            {
                if (PhysicianElement != null)
                {
                    // Only the first Number under CommunicationNumbers is returned, whatever its
                    // qualifier.
                    XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:CommunicationNumbers/x:Communication/x:Number", ns);
                    // The Number text is returned even when it is empty, which gives the same
                    // result as a missing Number.
                    if (xmlNode != null)
                    {
                        return xmlNode.InnerText;
                    }
                    return "";
                }
                return "";
            }
        }

        /// <summary>
        /// NPI is preferred. Otherwise the first child of Identification in document order is used,
        /// so its value pairs with the name PhysicianReferenceTypeFromXML returns.
        /// </summary>
        public override string PhysicianReferenceNumberFromXML
        {
            get
            {
                if (PhysicianElement != null)
                {
                    // Example: an Identification holding DEANumber and then NPI returns the NPI
                    // text, because NPI is tried before the first-child fallback.
                    XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:Identification/x:NPI", ns);
                    if (xmlNode != null)
                    {
                        // Only presence is checked, so an empty NPI element still wins and returns
                        // an empty string.
                        return xmlNode.InnerText;
                    }
                    // The * step matches any element child, so the fallback returns whichever
                    // identifier comes first in the message.
                    xmlNode = PhysicianElement.SelectSingleNode(".//x:Identification/*", ns);
                    if (xmlNode != null)
                    {
                        return xmlNode.InnerText;
                    }
                    return "";
                }
                return "";
            }
        }

        /// <summary>
        /// Must follow the same precedence as PhysicianReferenceNumberFromXML, so the type label
        /// matches the number shown next to it.
        /// </summary>
        public override string PhysicianReferenceTypeFromXML
        {
            get
            {
                if (PhysicianElement != null)
                {
                    XmlNode xmlNode = PhysicianElement.SelectSingleNode(".//x:Identification/x:NPI", ns);
                    if (xmlNode != null)
                    {
                        // Fixed label that pairs with the NPI branch of
                        // PhysicianReferenceNumberFromXML.
                        return "NPI";
                    }
                    xmlNode = PhysicianElement.SelectSingleNode(".//x:Identification/*", ns);
                    if (xmlNode != null)
                    {
                        // Name is the qualified name, so it includes a prefix when the message
                        // uses one.
                        return xmlNode.Name;
                    }
                    return "";
                }
                return "";
            }
        }
        #endregion

        #region Patient
        //Return full name of Patient in refill request XML file
        public override string PatientFullNameFromXML
        {
            // Same joining rules as PhysicianFullNameFromXML, applied to the first Patient
            // element.
            get
            {
                // PatientElement is evaluated again for every query in this getter, rerunning the
                // //x:Patient search each time.
                if (PatientElement != null)
                {
                    // Without a Name descendant the getter returns an empty string, even when the
                    // Patient carries other data.
                    if (PatientElement.SelectSingleNode(".//x:Name", ns) != null)
                    {
                        StringBuilder fullNameBuilder = new StringBuilder();
                        XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:Prefix", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:FirstName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:MiddleName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText + " ");
                            }
                        }
                        xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:LastName", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(xmlNode.InnerText);
                            }
                        }
                        xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:Suffix", ns);
                        if (xmlNode != null)
                        {
                            if (!string.IsNullOrEmpty(xmlNode.InnerText))
                            {
                                fullNameBuilder.Append(" " + xmlNode.InnerText);
                            }
                        }
                        // Example: FirstName Ann, MiddleName B and LastName Lee give "Ann B Lee".
                        return fullNameBuilder.ToString();
                    }
                }
                return "";
            }
        }

        public override string PatientFirstNameFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // Takes the first FirstName under any Name descendant of the Patient; the text
                    // is not trimmed, so surrounding spaces are kept.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:FirstName", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }

        public override string PatientLastNameFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // Same lookup shape as the first name; a missing or empty LastName gives an
                    // empty string.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Name/x:LastName", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Returns the text as stored, which the constructor has already rewritten to yyyy-mm-dd
        /// when the message used mm/dd/yyyy.
        /// </summary>
        public override string PatientDOBFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // Reads only a Date child of DateOfBirth; a DateOfBirth holding another kind
                    // of child gives an empty string.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:DateOfBirth/x:Date", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// AddressLine1 and AddressLine2 are joined with one space.
        /// </summary>
        public override string PatientAddressFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    StringBuilder address = new StringBuilder();
                    // The .// path also reaches a nested Address, so the first AddressLine1 in
                    // document order is used.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:AddressLine1", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            address.Append(xmlNode.InnerText);
                        }
                    }
                    xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:AddressLine2", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            address.Append(" " + xmlNode.InnerText);
                        }
                    }
                    return address.ToString();
                }
                return "";
            }
        }

        //Return city, state, zip of Patient
        public override string PatientCityStateZipFromXML
        {
            // Formats as "City, ST Zip". A missing part drops its own separator only.
            get
            {
                if (PatientElement != null)
                {
                    // Example: City Springfield, no State and ZipCode 62701 give "Springfield,
                    // 62701".
                    StringBuilder cityStateZip = new StringBuilder();
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:City", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText + ", ");
                        }
                    }
                    xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:State", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText + " ");
                        }
                    }
                    xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            cityStateZip.Append(xmlNode.InnerText);
                        }
                    }
                    return cityStateZip.ToString();
                }
                return "";
            }
        }

        public override string PatientZipFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // Returns the first ZipCode under any Address of the Patient, exactly as
                    // written, with no formatting.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }

        public override string PatientPhoneFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // Returns the first Number in the Patient's CommunicationNumbers, whatever its
                    // qualifier.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:CommunicationNumbers/x:Communication/x:Number", ns);
                    if (xmlNode != null)
                    {
                        // An empty Number text is returned as an empty string, the same as when
                        // there is no Number.
                        return xmlNode.InnerText;
                    }
                    return "";
                }
                return "";
            }
        }

        public override string PatientSSNFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // SocialSecurity is read only from the patient's Identification; an empty
                    // element returns an empty string.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Identification/x:SocialSecurity", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }

        public override string PatientExternalIDFromXML
        {
            get
            {
                if (PatientElement != null)
                {
                    // FileID is the only identifier read here; every other Identification child is
                    // ignored.
                    XmlNode xmlNode = PatientElement.SelectSingleNode(".//x:Identification/x:FileID", ns);
                    if (xmlNode != null)
                    {
                        if (!string.IsNullOrEmpty(xmlNode.InnerText))
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Set only in the constructor. It stays null when the message has no MedicationPrescribed,
        /// or when both readers failed to produce one.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication PrescribedMedication
        {
            get;
        }

        /// <summary>
        /// Get-only like PrescribedMedication; it stays null when the message has no
        /// MedicationDispensed or when reading it failed.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication DispensedMedication
        {
            get;
        }

        /// <summary>
        /// Prefers the prescribed medication and falls back to the dispensed one. All medication
        /// getters below read through this property, so they report dispensed values when nothing
        /// was prescribed.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication Medication
        {
            get
            {
                // Example: a refill request carrying both medications reports the prescribed one;
                // a history carrying only MedicationDispensed reports the dispensed one.
                return PrescribedMedication ?? DispensedMedication;
            }
        }
        #region RefillMedication
        //Return medication name from refill request XML file
        public override string MedicationNameFromXML
        {
            get
            {
                // Every medication getter returns an empty string, false, 0 or null when no
                // medication was read. Callers cannot tell a missing medication from an empty
                // field.
                return Medication?.Name ?? string.Empty;
            }
        }

        public override string MedicationStrengthFromXML
        {
            get
            {
                // The null-conditional access gives null when Medication is null, and the ??
                // operator turns that into an empty string.
                return Medication?.Strength ?? string.Empty;
            }
        }

        public override string MedicationStrengthUnitsFromXML
        {
            get
            {
                return Medication?.StrengthUnits ?? string.Empty;
            }
        }

        public override string MedicationSIGFromXML
        {
            get
            {
                return Medication?.SIG ?? string.Empty;
            }
        }

        public override string MedicationDateFromXML
        {
            get
            {
                // The medication object was built from the rewritten text, so a Date that arrived
                // as mm/dd/yyyy reaches it as yyyy-mm-dd.
                return Medication?.Date ?? string.Empty;
            }
        }

        public override string MedicationQuantityFromXML
        {
            get
            {
                // The quantity stays text; no numeric parsing happens on this path.
                return Medication?.QuantityValue ?? string.Empty;
            }
        }

        public override string MedicationPotencyUnitCodeFromXML
        {
            get
            {
                return Medication?.PotencyUnitCode ?? string.Empty;
            }
        }

        public override bool DAWFromXML
        {
            get
            {
                // False covers both a missing medication and a medication whose DAW flag is false.
                return Medication?.DAW ?? false;
            }
        }

        public override short RefillQuantityFromXML
        {
            get
            {
                // Zero covers both a missing medication and a refill count of zero.
                return Medication?.RefillQuantity ?? 0;
            }
        }

        public override string MedicationCommentFromXML
        {
            get
            {
                return Medication?.Comment ?? string.Empty;
            }
        }

        public override string MedicationQuantityQualifierFromXML
        {
            get
            {
                return Medication?.QuantityQualifierCode ?? string.Empty;
            }
        }

        public override string MedicationNDCFromXML
        {
            get
            {
                // The NDC reported here is the medication's ProductCode property.
                return Medication?.ProductCode ?? string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Falls back to the current UTC time when no SentTime exists. DateTime.Parse throws on
        /// text it cannot read.
        /// </summary>
        public override DateTime SentTimeFromXML
        {
            get
            {
                //If there is no SentTime, default to UtcNow
                if (MessageElement != null && !string.IsNullOrEmpty(MessageElement.GetAttribute("SentTime")))
                {
                    // DateTime.Parse uses the current culture, and the Kind of the result depends
                    // on whether the text carries an offset.
                    return DateTime.Parse(MessageElement.GetAttribute("SentTime"));
                }
                // Example: for a message without SentTime, each read reports the moment of that
                // read, so two reads can return different values.
                return DateTime.UtcNow;
            }
        }

        public override Int16? DurationNullFromXML
        {
            get
            {
                // The null-conditional access gives null both when no medication exists and when
                // its Duration is null.
                return Medication?.Duration;
            }
        }


        /// <summary>
        /// Toggles the stripe on every call, so each row that calls it flips the color. Rows
        /// appended without calling it do not advance the stripe. The flag lives on the instance,
        /// so a second render continues from the last color.
        /// </summary>
        private String RowColor()
        {
            // The flag flips before the color is chosen, so the first call after construction
            // yields white.
            this._oddRow = !this._oddRow;
            // Example: three calls in a row give white, whitesmoke, white.
            return (!this._oddRow) ? "whitesmoke" : "white";
        }
        /// <summary>
        /// A case-insensitive comparison that treats null and empty as equal. Two blank values
        /// count as the same, but a blank against a value does not.
        /// </summary>
        private Boolean SameString(String s1, String s2)
        {
            // Example: null against "" counts as equal, so a blank message field beside a blank
            // practice field is not shaded.
            if (String.IsNullOrEmpty(s1) && String.IsNullOrEmpty(s2))
                return true;
            // Example: "" against "Lee" counts as different, so a value present on only one side
            // gets shaded.
            if (String.IsNullOrEmpty(s1) || String.IsNullOrEmpty(s2))
                return false;

            // ToUpper uses the current culture, so the result can vary by culture for some
            // letters.
            return (s1.ToUpper() == s2.ToUpper());
        }
        /// <summary>
        /// Opens a row and writes the bold label cell. The caller must append the value cells and
        /// close the &lt;/tr&gt; itself.
        /// </summary>
        private String ColumnTitle(String s)
        {
            // The label is not HTML-encoded here. Callers that pass message text encode it first,
            // as the Measurement default case does.
            return "<tr class='small' valign='top' bgcolor='" + this.RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + s + ":</td>";
        }
        /// <summary>
        /// Builds a full HTML page for a refill request, or for a medication history message that
        /// contains MedicationDispensed. A requested column from the message sits beside the
        /// practice's current record, and mismatches are shaded LightPink. Empty GUIDs mean there
        /// is no record to compare. Messages of any other shape give an empty table.
        /// </summary>
        public override String RefillHTML(Boolean displayRequestDetail, String warningText, String csText, String infoText, Guid PatientUid, Guid RelVisitMedicationUid)
        {
            // The page is built as one string; the banners and every section append rows into a
            // single table.
            StringBuilder html = new StringBuilder();
            html.Append("<html>");
            html.Append("<header>");
            html.Append("<title>Refill Request</title>");
            // The small class styles every data row, and the caption class styles the section
            // titles the builders write.
            html.Append("<style type='text/css'>\n");
            html.Append(".small\n");
            html.Append("{\n");
            html.Append("     font-size: 8pt;\n");
            html.Append("     font-family: Arial, Verdana;\n");
            html.Append("     text-decoration: none\n");
            html.Append("}\n");
            html.Append(".caption\n");
            html.Append("{\n");
            html.Append("\t    font-weight: bold;\n");
            html.Append("\t    font-size: 13pt;\n");
            html.Append("}\n");
            html.Append("</style>\n");
            // The script relies on the global event object, which only browsers that expose
            // window.event provide. It is hosted with the page that uses these row handlers.
            html.Append("<script language='JavaScript'>\n");
            // Walks up from the event source to the nearest TR whose class matches and that has an
            // onmouseover handler, then paints it unless it already has that color, has the id
            // ignore, or is lightgreen.
            html.Append("function hiliteRow(theClassName,highlightcolor)\n");
            html.Append("{\n");
            html.Append("\t    source=event.srcElement\n");
            html.Append("\t    while(source)\n");
            html.Append("\t    {\n");
            html.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
            html.Append("\t\t\t    break;\n");
            html.Append("\t\t    source = source.parentElement;\n");
            html.Append("\t\t}\n");
            html.Append("\t    if(source)\n");
            html.Append("     {\n");
            html.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
            html.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
            html.Append("     }\n");
            html.Append("}\n");
            // Resets the row held in the global source variable that hiliteRow last set.
            html.Append("function unHiliteRow(originalcolor)\n");
            html.Append("{\n");
            html.Append("\t    source.style.backgroundColor=originalcolor\n");
            html.Append("}\n");
            // Called on mouseout by every row this class writes, to put the stripe color back.
            html.Append("function setTrBgColor(oTR)\n");
            html.Append("{\n");
            html.Append("\t    var sBGColor = 'white';\n");
            html.Append("\t    var sBGColor2 = 'whitesmoke';\n");
            // The client resets stripes by rowIndex parity, which can differ from the server-side
            // RowColor sequence once rows have been highlighted.
            html.Append("\t    if (oTR.rowIndex%2 == 1)\n");
            html.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
            html.Append("\t    else\n");
            html.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
            html.Append("}\n");
            html.Append("</script>\n");
            html.Append("</header>");
            // Page background and link colors are fixed, and overflow:auto lets a long table
            // scroll.
            html.Append("<body bgcolor='#cde9fe' link='#993399' vlink='#996699' style='overflow:auto'>");
            html.Append("<p>");
            // Every row from the banners and section builders goes into this one table, which
            // closes after the last section.
            html.Append("<table width='100%'>");

            //Warning Text
            if (!string.IsNullOrEmpty(warningText))
            {
                // The banner text is HTML-encoded and spans two columns; the practice column adds
                // a third cell only in the rows that have one.
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                html.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:red'>" + HTMLUtility.HTMLEncode(warningText) + "</div></td>");
                html.Append("</tr>");
            }

            //Controlled Substance Text
            if (!string.IsNullOrEmpty(csText))
            {
                // Same red banner layout as the warning, used for the controlled substance text.
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                html.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:red'>" + HTMLUtility.HTMLEncode(csText) + "</div></td>");
                html.Append("</tr>");
            }

            //Info Text
            if (!string.IsNullOrEmpty(infoText))
            {
                // Same banner layout in blue for the informational text.
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                html.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:blue'>" + HTMLUtility.HTMLEncode(infoText) + "</div></td>");
                html.Append("</tr>");
            }

            // The three banner rows above come before every section. Each calls RowColor, so the
            // message sections start on whatever stripe those banners left.
            string strMessageXML = string.Empty;

            strMessageXML = this.MessageXML;
            // An empty message produces only the banners and an empty table.
            if (!string.IsNullOrEmpty(strMessageXML))
            {
                // A plain substring test decides the message kind, so a prefixed element name such
                // as ns:RefillRequest.eRxService does not match this test.
                if (strMessageXML.Contains("<RefillRequest.eRxService"))
                {
                    //Read Refill Request message xml
                    //Render HTML
                    Patient patient = PatientUid == System.Guid.Empty ? null : new PatientFactory(this.Context).FindObject(PatientUid);
                    // The FindObject calls are made only for non-empty GUIDs. Their result on a
                    // missing row is not handled here.
                    RelVisitMedication rvm = RelVisitMedicationUid == System.Guid.Empty ? null : new RelVisitMedicationFactory(this.Context).FindObject(RelVisitMedicationUid);

                    // The document is parsed again with its own namespace manager, kept separate
                    // from the cached _messageXML and ns.
                    XmlDocument xmlDoc = new XmlDocument();
                    // LoadXml throws on malformed text, but the constructor has already parsed
                    // this same text.
                    xmlDoc.LoadXml(strMessageXML);
                    XmlNamespaceManager nsRef = new XmlNamespaceManager(xmlDoc.NameTable);
                    // Reads the MessageXML field, the same normalized text just loaded, so the
                    // prefix mapping follows the same rule as the cached manager.
                    nsRef.AddNamespace("x", MessageXML.Contains("http://www.ncpdp.org/schema/SCRIPT") ? "http://www.ncpdp.org/schema/SCRIPT" : "");

                    // Only the prescribed section is compared against the practice record; the
                    // dispensed section receives null and shows the message values alone.
                    html.Append(this.RefillMedicationHTML(displayRequestDetail, "Refill Requested - Medication Prescribed", xmlDoc.SelectSingleNode("//x:MedicationPrescribed", nsRef), nsRef, rvm));
                    // In a refill request the dispensed section follows the prescribed one, and
                    // each uses the first matching element in the document.
                    html.Append(this.RefillMedicationHTML(displayRequestDetail, "Refill Requested - Medication Dispensed", xmlDoc.SelectSingleNode("//x:MedicationDispensed", nsRef), nsRef, null));
                    // A patient record, when found, adds a comparison column for name, birth date,
                    // gender and address.
                    html.Append(this.RefillPatientHTML(displayRequestDetail, "Patient", xmlDoc.SelectSingleNode("//x:Patient", nsRef), nsRef, patient));
                    // Reading the pharmacy goes through rvm.MedicationSIG, only when the
                    // medication record has a SIG attached.
                    html.Append(this.RefillPharmacyHTML(displayRequestDetail, "Pharmacy", xmlDoc.SelectSingleNode("//x:Pharmacy", nsRef), nsRef, rvm == null || rvm.MedicationSIGUid == Guid.Empty ? null : rvm.MedicationSIG.Pharmacy));
                    // RefillFacilityHTML returns null unless displayRequestDetail is true, so the
                    // facility only appears in detailed views.
                    html.Append(this.RefillFacilityHTML(displayRequestDetail, "Facility", xmlDoc.SelectSingleNode("//x:Facility", nsRef), nsRef));
                    // The Prescriber section has no practice comparison column.
                    html.Append(this.RefillPrescriberHTML("Prescriber", xmlDoc.SelectSingleNode("//x:Prescriber", nsRef), nsRef));
                    // Supervisor reuses the prescriber layout, so the supervisor's own name row is
                    // labeled Prescriber.
                    html.Append(this.RefillPrescriberHTML("Supervisor", xmlDoc.SelectSingleNode("//x:Supervisor", nsRef), nsRef));
                    // Only the first Observation is rendered, though it can hold several
                    // Measurement rows.
                    html.Append(this.RefillObservationHTML("Observation", xmlDoc.SelectSingleNode("//x:Observation", nsRef), nsRef));
                    // Every BenefitsCoordination element is passed, and each gets its own titled
                    // block.
                    html.Append(this.RefillBenefitsHTML("Benefits Coordination", xmlDoc.SelectNodes("//x:BenefitsCoordination", nsRef), nsRef));

                    // The transaction block appears only in detailed views of a refill request.
                    if (displayRequestDetail)
                    {
                        // In this XPath, "medicationHistory" has no prefix, so it matches only an
                        // element in no namespace.
                        html.Append(this.RefillTransactionHTML("ePrescribe Transaction Information", xmlDoc.SelectSingleNode("//x:RefillRequest.eRxService | medicationHistory", nsRef), nsRef));
                    }
                }
                else if (strMessageXML.Contains("<MedicationDispensed"))
                {
                    //Display MedicationDispensed portion of a Medication History 
                    Patient patient = PatientUid == System.Guid.Empty ? null : new PatientFactory(this.Context).FindObject(PatientUid);
                    // Loaded as in the refill branch, but in this branch only the record's
                    // pharmacy is used.
                    RelVisitMedication rvm = RelVisitMedicationUid == System.Guid.Empty ? null : new RelVisitMedicationFactory(this.Context).FindObject(RelVisitMedicationUid);

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(strMessageXML);
                    XmlNamespaceManager nsMedHxMD = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsMedHxMD.AddNamespace("x", MessageXML.Contains("http://www.ncpdp.org/schema/SCRIPT") ? "http://www.ncpdp.org/schema/SCRIPT" : "");

                    // A history message gets only the dispensed section, and the medication has no
                    // practice comparison.
                    html.Append(this.RefillMedicationHTML(displayRequestDetail, "Refill Requested - Medication Dispensed", xmlDoc.SelectSingleNode("//x:MedicationDispensed", nsMedHxMD), nsMedHxMD, null));
                    // The patient record still supplies its comparison column in this branch.
                    html.Append(this.RefillPatientHTML(displayRequestDetail, "Patient", xmlDoc.SelectSingleNode("//x:Patient", nsMedHxMD), nsMedHxMD, patient));
                    html.Append(this.RefillPharmacyHTML(displayRequestDetail, "Pharmacy", xmlDoc.SelectSingleNode("//x:Pharmacy", nsMedHxMD), nsMedHxMD, rvm == null || rvm.MedicationSIGUid == Guid.Empty ? null : rvm.MedicationSIG.Pharmacy));
                    html.Append(this.RefillFacilityHTML(displayRequestDetail, "Facility", xmlDoc.SelectSingleNode("//x:Facility", nsMedHxMD), nsMedHxMD));
                    html.Append(this.RefillPrescriberHTML("Prescriber", xmlDoc.SelectSingleNode("//x:Prescriber", nsMedHxMD), nsMedHxMD));
                    html.Append(this.RefillPrescriberHTML("Supervisor", xmlDoc.SelectSingleNode("//x:Supervisor", nsMedHxMD), nsMedHxMD));
                    html.Append(this.RefillObservationHTML("Observation", xmlDoc.SelectSingleNode("//x:Observation", nsMedHxMD), nsMedHxMD));
                    // No transaction block is written in this branch, even in detailed views.
                    html.Append(this.RefillBenefitsHTML("Benefits Coordination", xmlDoc.SelectNodes("//x:BenefitsCoordination", nsMedHxMD), nsMedHxMD));
                }
            }

            html.Append("</table>");
            html.Append("</p>");
            html.Append("</body>");
            html.Append("</html>");

            return html.ToString();
        }

        /// <summary>
        /// Renders a medication history message. With includeHTMLHeader false, it returns only the
        /// &lt;p&gt;&lt;table&gt; fragment so a caller can combine several histories on one page.
        /// The practice-record columns are never shown, because every comparison argument is null.
        /// </summary>
        public override string MedHxHTML(bool includeHTMLHeader, Boolean displayRequestDetail)
        {
            StringBuilder html = new StringBuilder();
            // With the header the output is a full page carrying the same style and script as
            // RefillHTML.
            if (includeHTMLHeader)
            {
                html.Append("<html>");
                html.Append("<header>");
                html.Append("<title>Medication Hx</title>");
                html.Append("<style type='text/css'>\n");
                html.Append(".small\n");
                html.Append("{\n");
                html.Append("     font-size: 8pt;\n");
                html.Append("     font-family: Arial, Verdana;\n");
                html.Append("     text-decoration: none\n");
                html.Append("}\n");
                html.Append(".caption\n");
                html.Append("{\n");
                html.Append("\t    font-weight: bold;\n");
                html.Append("\t    font-size: 13pt;\n");
                html.Append("}\n");
                html.Append("</style>\n");
                html.Append("<script language='JavaScript'>\n");
                html.Append("function hiliteRow(theClassName,highlightcolor)\n");
                html.Append("{\n");
                html.Append("\t    source=event.srcElement\n");
                html.Append("\t    while(source)\n");
                html.Append("\t    {\n");
                html.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
                html.Append("\t\t\t    break;\n");
                html.Append("\t\t    source = source.parentElement;\n");
                html.Append("\t\t}\n");
                html.Append("\t    if(source)\n");
                html.Append("     {\n");
                html.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
                html.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
                html.Append("     }\n");
                html.Append("}\n");
                html.Append("function unHiliteRow(originalcolor)\n");
                html.Append("{\n");
                html.Append("\t    source.style.backgroundColor=originalcolor\n");
                html.Append("}\n");
                html.Append("function setTrBgColor(oTR)\n");
                html.Append("{\n");
                html.Append("\t    var sBGColor = 'white';\n");
                html.Append("\t    var sBGColor2 = 'whitesmoke';\n");
                html.Append("\t    if (oTR.rowIndex%2 == 1)\n");
                html.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
                html.Append("\t    else\n");
                html.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
                html.Append("}\n");
                html.Append("</script>\n");
                html.Append("</header>");
                html.Append("<body bgcolor='#cde9fe' link='#993399' vlink='#996699' style='overflow:auto'>");
            }
            // The fragment always opens its own paragraph and table, so each history rendered
            // without a header stays a separate table.
            html.Append("<p>");
            html.Append("<table width='100%'>");
            string strMessageXML = string.Empty;

            strMessageXML = this.MessageXML;
            if (!string.IsNullOrEmpty(strMessageXML))
            {
                // Either medication element is enough. A message with neither gives an empty
                // table.
                if (strMessageXML.Contains("<MedicationDispensed") || strMessageXML.Contains("<MedicationPrescribed"))
                {
                    //Display MedicationDispensed portion of a Medication History 
                    XmlDocument xmlDoc = new XmlDocument();
                    // The text is parsed again with a local manager that is passed to every
                    // builder call.
                    xmlDoc.LoadXml(strMessageXML);
                    XmlNamespaceManager nsMedHxRO = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsMedHxRO.AddNamespace("x", MessageXML.Contains("http://www.ncpdp.org/schema/SCRIPT") ? "http://www.ncpdp.org/schema/SCRIPT" : "");

                    // Only the first FillStatus under any RxFill is shown.
                    html.Append(this.RxFillHTML("RxFill", xmlDoc.SelectSingleNode("//x:RxFill/x:FillStatus", nsMedHxRO), nsMedHxRO));
                    // Here the dispensed section comes before the prescribed one, the reverse of
                    // RefillHTML's order.
                    html.Append(this.RefillMedicationHTML(displayRequestDetail, "Medication Dispensed", xmlDoc.SelectSingleNode("//x:MedicationDispensed", nsMedHxRO), nsMedHxRO, null));
                    html.Append(this.RefillMedicationHTML(displayRequestDetail, "Medication Prescribed", xmlDoc.SelectSingleNode("//x:MedicationPrescribed", nsMedHxRO), nsMedHxRO, null));
                    // Passing null for the patient and pharmacy records leaves out their
                    // comparison columns.
                    html.Append(this.RefillPatientHTML(displayRequestDetail, "Patient", xmlDoc.SelectSingleNode("//x:Patient", nsMedHxRO), nsMedHxRO, null));
                    html.Append(this.RefillPharmacyHTML(displayRequestDetail, "Pharmacy", xmlDoc.SelectSingleNode("//x:Pharmacy", nsMedHxRO), nsMedHxRO, null));
                    html.Append(this.RefillFacilityHTML(displayRequestDetail, "Facility", xmlDoc.SelectSingleNode("//x:Facility", nsMedHxRO), nsMedHxRO));
                    html.Append(this.RefillPrescriberHTML("Prescriber", xmlDoc.SelectSingleNode("//x:Prescriber", nsMedHxRO), nsMedHxRO));
                    html.Append(this.RefillPrescriberHTML("Supervisor", xmlDoc.SelectSingleNode("//x:Supervisor", nsMedHxRO), nsMedHxRO));
                    html.Append(this.RefillObservationHTML("Observation", xmlDoc.SelectSingleNode("//x:Observation", nsMedHxRO), nsMedHxRO));
                    html.Append(this.RefillBenefitsHTML("Benefits Coordination", xmlDoc.SelectNodes("//x:BenefitsCoordination", nsMedHxRO), nsMedHxRO));
                    // History sources are rendered only in this view; RefillHTML never shows them.
                    html.Append(this.RefillHxSource("History Source", xmlDoc.SelectNodes("//x:HistorySource", nsMedHxRO), nsMedHxRO));
                    if (displayRequestDetail)
                    {
                        // The first alternative matches a namespaced medicationHistory element,
                        // the second an unprefixed one in no namespace.
                        html.Append(this.RefillTransactionHTML("ePrescribe Transaction Information", xmlDoc.SelectSingleNode("//x:medicationHistory | medicationHistory", nsMedHxRO), nsMedHxRO));
                    }
                }
            }

            html.Append("</table>");
            html.Append("</p>");
            // Closing tags mirror the opening ones, so a fragment carries no body or html tags.
            if (includeHTMLHeader)
            {
                html.Append("</body>");
                html.Append("</html>");
            }

            return html.ToString();
        }

        /// <summary>
        /// Shows one row for the fill status. NotFilled takes precedence over PartialFill, and
        /// anything else counts as Filled. Any Note text goes in the value cell.
        /// </summary>
        private String RxFillHTML(string sectionTitle, XmlNode rxFillNode, XmlNamespaceManager ns)
        {
            // Every section builder returns null for a missing node. StringBuilder.Append(null)
            // adds nothing, so absent sections simply drop out.
            if (rxFillNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            // The title row advances the stripe once, and the status row advances it again through
            // ColumnTitle.
            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            string fillStatus = "Filled";
            // .// searches all descendants of the FillStatus node, so a nested NotFilled also
            // counts.
            if (rxFillNode.SelectSingleNode(".//x:NotFilled", ns) != null)
            {
                fillStatus = "Not Filled";
            }
            else if (rxFillNode.SelectSingleNode(".//x:PartialFill", ns) != null)
            {
                fillStatus = "Partial Fill";
            }
            else
            {
                fillStatus = "Filled";
            }
            // The status itself becomes the row label, so it shows in bold with a colon, for
            // example "Partial Fill:".
            html.Append(this.ColumnTitle(fillStatus));
            if (rxFillNode.SelectSingleNode(".//x:Note", ns) != null)
            {
                // The Note is searched a second time to read its text.
                html.Append("<td>" + HTMLUtility.HTMLEncode(rxFillNode.SelectSingleNode(".//x:Note", ns).InnerText) + "</td>");
            }
            // Without a Note the row holds only the label cell before it closes.
            html.Append("</tr>");

            return html.ToString();
        }

        /// <summary>
        /// Lists the transaction attributes and header fields that are present and non-empty, in a
        /// fixed order.
        /// </summary>
        private String RefillTransactionHTML(string sectionTitle, XmlNode transactionNode, XmlNamespaceManager ns)
        {
            if (transactionNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // The attribute indexer returns null when the attribute is missing, so the null check
            // comes first.
            XmlAttribute tempAttribute = transactionNode.Attributes["MessageID"];

            // A missing attribute and an empty value both skip the row.
            if (tempAttribute != null)
            {
                if (!string.IsNullOrEmpty(tempAttribute.Value))
                {
                    html.Append(this.ColumnTitle("MessageID"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempAttribute.Value) + "</td>");
                    html.Append("</tr>");
                }
            }

            tempAttribute = transactionNode.Attributes["RelatesToMessageID"];
            if (tempAttribute != null)
            {
                if (!string.IsNullOrEmpty(tempAttribute.Value))
                {
                    html.Append(this.ColumnTitle("RelatesToMessageID"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempAttribute.Value) + "</td>");
                    html.Append("</tr>");
                }
            }

            tempAttribute = transactionNode.Attributes["PrescriberOrderNumber"];
            if (tempAttribute != null)
            {
                if (!string.IsNullOrEmpty(tempAttribute.Value))
                {
                    html.Append(this.ColumnTitle("PrescriberOrderNumber"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempAttribute.Value) + "</td>");
                    html.Append("</tr>");
                }
            }

            tempAttribute = transactionNode.Attributes["RxReferenceNumber"];
            if (tempAttribute != null)
            {
                if (!string.IsNullOrEmpty(tempAttribute.Value))
                {
                    html.Append(this.ColumnTitle("RxReferenceNumber"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempAttribute.Value) + "</td>");
                    html.Append("</tr>");
                }
            }
            // SentTime is shown as raw text, without the parsing that SentTimeFromXML applies.
            tempAttribute = transactionNode.Attributes["SentTime"];
            if (tempAttribute != null)
            {
                if (!string.IsNullOrEmpty(tempAttribute.Value))
                {
                    html.Append(this.ColumnTitle("SentTime"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempAttribute.Value) + "</td>");
                    html.Append("</tr>");
                }
            }
            // To, From and RequestReferenceNumber come from child elements rather than attributes,
            // and the .// paths let nested matches count.
            XmlNode tempNode = transactionNode.SelectSingleNode(".//x:To", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("To"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }

            tempNode = transactionNode.SelectSingleNode(".//x:From", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("From"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }

            // Only a RequestReferenceNumber directly inside a Request element is shown.
            tempNode = transactionNode.SelectSingleNode(".//x:Request/x:RequestReferenceNumber", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    //Build Table
                    html.Append(this.ColumnTitle("RequestReferenceNumber"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }
            // Returns just the title row when none of the fields is present.
            return html.ToString();
        }

        /// <summary>
        /// Writes one titled block per BenefitsCoordination element. Each block calls RowColor
        /// once, for its own title.
        /// </summary>
        private String RefillBenefitsHTML(string sectionTitle, XmlNodeList benefitsNodeList, XmlNamespaceManager ns)
        {
            if (benefitsNodeList == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            // Each element in the list produces its own block in document order; an empty list
            // yields an empty string.
            foreach (XmlNode benefitsNode in benefitsNodeList)
            {
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
                html.Append("</tr>");

                // Every field in this block is searched with .//, so values nested anywhere in
                // this BenefitsCoordination count.
                XmlNode tempNode = benefitsNode.SelectSingleNode(".//x:PayerName", ns);

                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Payer Name"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }

                tempNode = benefitsNode.SelectSingleNode(".//x:PBMMemberID", ns);

                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        // PBMMemberID is shown under the label Patient Identifier.
                        html.Append(this.ColumnTitle("Patient Identifier"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }

                // The Payer Identification row is written whenever that element exists, even if
                // all its children are empty.
                if (benefitsNode.SelectSingleNode(".//x:PayerIdentification", ns) != null)
                {
                    html.Append(this.ColumnTitle("Payer Identification"));
                    html.Append("<td>");
                    html.Append("<table>");
                    // Each identifier is labeled with its raw element name, which is written
                    // without encoding.
                    foreach (XmlNode payerIdentityNode in benefitsNode.SelectNodes(".//x:PayerIdentification/*", ns))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>" + payerIdentityNode.Name + ":</b></td>");
                        // Empty identifier values become &nbsp; so the cell keeps its height.
                        html.Append("<td>" + (string.IsNullOrEmpty(payerIdentityNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(payerIdentityNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                    html.Append("</table>");
                    // Closes the nested table, then the value cell and row that ColumnTitle
                    // opened.
                    html.Append("</td></tr>");
                }

                tempNode = benefitsNode.SelectSingleNode(".//x:CardholderID", ns);

                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("CardholderID"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }

                tempNode = benefitsNode.SelectSingleNode(".//x:GroupID", ns);

                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("GroupID"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }

                // Name parts are joined as in the name getters: prefix, first and middle each
                // followed by a space, then last, then a space and the suffix.
                if (benefitsNode.SelectSingleNode(".//x:CardHolderName", ns) != null)
                {
                    html.Append(this.ColumnTitle("Cardholder Name"));
                    html.Append("<td>");
                    tempNode = benefitsNode.SelectSingleNode(".//x:CardHolderName/x:Prefix", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }
                    tempNode = benefitsNode.SelectSingleNode(".//x:CardHolderName/x:FirstName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }
                    tempNode = benefitsNode.SelectSingleNode(".//x:CardHolderName/x:MiddleName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }
                    tempNode = benefitsNode.SelectSingleNode(".//x:CardHolderName/x:LastName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                        }
                    }
                    tempNode = benefitsNode.SelectSingleNode(".//x:CardHolderName/x:Suffix", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                        }
                    }
                    html.Append("</td></tr>");
                }

                // The responsible party is shown under the same "Cardholder Name" label as the
                // cardholder.
                if (benefitsNode.SelectSingleNode(".//x:ResponsibleParty", ns) != null)
                {
                    html.Append(this.ColumnTitle("Cardholder Name"));
                    html.Append("<td>");
                    tempNode = benefitsNode.SelectSingleNode(".//x:ResponsibleParty/x:Prefix", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }
                    tempNode = benefitsNode.SelectSingleNode(".//x:ResponsibleParty/x:FirstName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }

                    tempNode = benefitsNode.SelectSingleNode(".//x:ResponsibleParty/x:MiddleName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                        }
                    }

                    tempNode = benefitsNode.SelectSingleNode(".//x:ResponsibleParty/x:LastName", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                        }
                    }

                    tempNode = benefitsNode.SelectSingleNode(".//x:ResponsibleParty/x:Suffix", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                        }
                    }
                    html.Append("</td></tr>");
                }

                // Dates are shown as written; ConvertDate is not applied in this block.
                tempNode = benefitsNode.SelectSingleNode(".//x:WrittenDate/x:EffectiveDate", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Effective Date"));
                        // The value cell and its row are closed in one append.
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                    }
                }

                tempNode = benefitsNode.SelectSingleNode(".//x:WrittenDate/x:ExpirationDate", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Expiration Date"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                    }
                }

                tempNode = benefitsNode.SelectSingleNode(".//x:Consent", ns);

                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Consent"));
                        // The raw code is translated to its text before encoding, so the
                        // HTMLEncode covers the description rather than the code.
                        html.Append("<td>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.Consent(tempNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                }
            }
            return html.ToString();
        }

        /// <summary>
        /// Writes one titled block per HistorySource element, listing source, identifiers,
        /// reference and fill number.
        /// </summary>
        private String RefillHxSource(string sectionTitle, XmlNodeList hxSourceNodeList, XmlNamespaceManager ns)
        {
            if (hxSourceNodeList == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            // Each HistorySource produces its own titled block in document order.
            foreach (XmlNode hxSourceNode in hxSourceNodeList)
            {
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
                html.Append("</tr>");
                //Source
                XmlNode sourceNode = hxSourceNode.SelectSingleNode(".//x:SourceQualifier", ns);
                if (sourceNode != null)
                {
                    // Example: SourceQualifier P2 with SourceDescription "Corner Store" gives
                    // "Pharmacy: Corner Store".
                    if (!string.IsNullOrEmpty(sourceNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Source"));
                        html.Append("<td>");
                        // For the known codes, the label is followed directly by
                        // SourceDescription. An unknown code is written as-is with no separator,
                        // so it runs straight into the description text.
                        switch (sourceNode.InnerText)
                        {
                            case "P2":
                                html.Append("Pharmacy: ");
                                break;
                            case "PY":
                                html.Append("Payer: ");
                                break;
                            case "PC":
                                html.Append("Prescriber: ");
                                break;
                            default:
                                // Example: an unknown code ZZ with description Corner gives
                                // "ZZCorner".
                                html.Append(HTMLUtility.HTMLEncode(sourceNode.InnerText));
                                break;
                        }
                        // SourceDescription is read only when SourceQualifier has text; a
                        // description without a qualifier is not shown.
                        sourceNode = hxSourceNode.SelectSingleNode(".//x:SourceDescription", ns);
                        if (sourceNode != null)
                        {
                            if (!string.IsNullOrEmpty(sourceNode.InnerText))
                            {
                                html.Append(HTMLUtility.HTMLEncode(sourceNode.InnerText));
                            }
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }
                }


                //IDQualifier
                sourceNode = hxSourceNode.SelectSingleNode(".//x:Reference/x:IDQualifier", ns);
                if (sourceNode != null)
                {
                    if (!string.IsNullOrEmpty(sourceNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Identifiers"));
                        // The ID qualifier is shown in bold, translated through the prior
                        // authorization code list.
                        html.Append("<td><b>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_PriorAuthorizationCode(sourceNode.InnerText)) + "</b>");
                        // IDValue follows the translated qualifier after a colon and space; with
                        // no IDValue the bold label stands alone.
                        sourceNode = hxSourceNode.SelectSingleNode(".//x:Reference/x:IDValue", ns);
                        if (sourceNode != null)
                        {
                            if (!string.IsNullOrEmpty(sourceNode.InnerText))
                            {
                                html.Append(": " + HTMLUtility.HTMLEncode(sourceNode.InnerText));
                            }
                        }
                        html.Append("</td></tr>");
                    }
                }

                //Reference Number
                sourceNode = hxSourceNode.SelectSingleNode(".//x:SourceReference", ns);
                if (sourceNode != null)
                {
                    if (!string.IsNullOrEmpty(sourceNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Reference Number"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(sourceNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }

                //Fill Number
                sourceNode = hxSourceNode.SelectSingleNode(".//x:FillNumber", ns);
                if (sourceNode != null)
                {
                    if (!string.IsNullOrEmpty(sourceNode.InnerText))
                    {
                        // The fill number is shown as written, with no numeric handling.
                        html.Append(this.ColumnTitle("Fill Number"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(sourceNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }
            }
            return html.ToString();
        }

        /// <summary>
        /// Writes a row for each Measurement, plus a row for any ObservationNotes. A Measurement
        /// with no Dimension is skipped, even when it has a value.
        /// </summary>
        private String RefillObservationHTML(string sectionTitle, XmlNode observationNode, XmlNamespaceManager ns)
        {
            if (observationNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // Each Measurement anywhere under the Observation gives at most one row, in document
            // order.
            foreach (XmlNode measurementNode in observationNode.SelectNodes(".//x:Measurement", ns))
            {
                XmlNode interiorNode = measurementNode.SelectSingleNode(".//x:Dimension", ns);
                if (interiorNode != null)
                {
                    if (!string.IsNullOrEmpty(interiorNode.InnerText))
                    {
                        // Four dimension codes get fixed labels; every other code is shown after
                        // "Measurement - ".
                        switch (interiorNode.InnerText)
                        {
                            case "HT":
                                html.Append(this.ColumnTitle("Height"));
                                break;
                            case "WG":
                                html.Append(this.ColumnTitle("Weight"));
                                break;
                            case "ZZS":
                                html.Append(this.ColumnTitle("BP – Systolic"));
                                break;
                            case "ZZD":
                                html.Append(this.ColumnTitle("BP – Diastolic"));
                                break;
                            default:
                                // The dimension is encoded before it reaches ColumnTitle, because
                                // ColumnTitle writes its label raw.
                                html.Append(this.ColumnTitle("Measurement - " + HTMLUtility.HTMLEncode(interiorNode.InnerText)));
                                break;
                        }
                        // Example: Dimension WG, Value 70, date 2019-03-07 and unit code XX give
                        // "Weight:" beside "70 2019-03-07 (XX)".
                        html.Append("<td>");
                        interiorNode = measurementNode.SelectSingleNode(".//x:Value", ns);
                        if (interiorNode != null)
                        {
                            if (!string.IsNullOrEmpty(interiorNode.InnerText))
                            {
                                html.Append(HTMLUtility.HTMLEncode(interiorNode.InnerText));
                            }
                        }
                        interiorNode = measurementNode.SelectSingleNode(".//x:ObservationDate/x:Date", ns);
                        if (interiorNode != null)
                        {
                            if (!string.IsNullOrEmpty(interiorNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(interiorNode.InnerText));
                            }
                        }
                        interiorNode = measurementNode.SelectSingleNode(".//x:MeasurementUnitCode", ns);
                        if (interiorNode != null)
                        {
                            if (!string.IsNullOrEmpty(interiorNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(interiorNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }
                }
            }

            // Notes are read once for the whole Observation, after all measurement rows.
            XmlNode observationNotesNode = observationNode.SelectSingleNode(".//x:ObservationNotes", ns);
            if (observationNotesNode != null)
            {
                if (!string.IsNullOrEmpty(observationNotesNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Notes"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(observationNotesNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }


            // Returns only the title row when nothing else is present.
            return html.ToString();
        }

        /// <summary>
        /// Renders a prescriber or supervisor block. Every lookup uses ".//", so nested elements
        /// such as a PrescriberAgent's own Name or Address can match the paths too.
        /// </summary>
        private String RefillPrescriberHTML(string sectionTitle, XmlNode prescriberNode, XmlNamespaceManager ns)
        {
            if (prescriberNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();

            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // ClinicName is searched with .//, so one nested under another child also matches.
            XmlNode tempNode = prescriberNode.SelectSingleNode(".//x:ClinicName", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Clinic"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }

            tempNode = prescriberNode.SelectSingleNode(".//x:Specialty", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Specialty"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }


            // If a PrescriberAgent precedes Name and carries its own Name child, ".//x:Name" may
            // select the agent's name in this Prescriber row.
            if (prescriberNode.SelectSingleNode(".//x:Name", ns) != null)
            {
                // The Name row is always labeled Prescriber, including when this builder renders a
                // Supervisor.
                html.Append(this.ColumnTitle("Prescriber"));
                html.Append("<td>");
                tempNode = prescriberNode.SelectSingleNode(".//x:Name/x:Prefix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Name/x:FirstName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Name/x:MiddleName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Name/x:LastName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Name/x:Suffix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                html.Append("</td></tr>");
            }

            // A PrescriberAgent adds a row labeled Supervisor, built from the agent's direct
            // Prefix, FirstName, MiddleName, LastName and Suffix children.
            if (prescriberNode.SelectSingleNode(".//x:PrescriberAgent", ns) != null)
            {
                html.Append(this.ColumnTitle("Supervisor"));
                html.Append("<td>");
                tempNode = prescriberNode.SelectSingleNode(".//x:PrescriberAgent/x:Prefix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:PrescriberAgent/x:FirstName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }

                tempNode = prescriberNode.SelectSingleNode(".//x:PrescriberAgent/x:MiddleName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }

                tempNode = prescriberNode.SelectSingleNode(".//x:PrescriberAgent/x:LastName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }

                tempNode = prescriberNode.SelectSingleNode(".//x:PrescriberAgent/x:Suffix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                html.Append("</td></tr>");
            }


            // Address parts are separated by line breaks, and the last line follows the "City, ST
            // Zip" pattern.
            if (prescriberNode.SelectSingleNode(".//x:Address", ns) != null)
            {
                html.Append(this.ColumnTitle("Address"));
                html.Append("<td>");
                tempNode = prescriberNode.SelectSingleNode(".//x:Address/x:AddressLine1", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Address/x:AddressLine2", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Address/x:City", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + ", ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Address/x:State", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = prescriberNode.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                html.Append("</td></tr>");

            }

            if (prescriberNode.SelectSingleNode(".//x:Identification", ns) != null)
            {
                html.Append(this.ColumnTitle("Identification"));
                html.Append("<td>");
                html.Append("<table>");
                // Every child of every Identification element is listed, so duplicates are shown
                // each time they occur.
                foreach (XmlNode identifierNode in prescriberNode.SelectNodes(".//x:Identification/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    // Identifier labels are element names written without encoding, and empty
                    // values show &nbsp;.
                    html.Append("<td nowrap><b>" + identifierNode.Name + ":</b></td>");
                    html.Append("<td>" + (string.IsNullOrEmpty(identifierNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(identifierNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td></tr>");

            }

            if (prescriberNode.SelectSingleNode(".//x:CommunicationNumbers", ns) != null)
            {
                html.Append(this.ColumnTitle("Communication Numbers"));
                html.Append("<td>");
                html.Append("<table>");
                // Each child of CommunicationNumbers becomes one row. A child with no Qualifier is
                // labeled Telephone.
                foreach (XmlNode communicationNode in prescriberNode.SelectNodes(".//x:CommunicationNumbers/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    // The Qualifier is searched under the communication child; a child without one
                    // falls back to the Telephone label.
                    tempNode = communicationNode.SelectSingleNode(".//x:Qualifier", ns);
                    if (tempNode == null)
                    {
                        html.Append("<td nowrap><b>Telephone:</b></td>");
                    }
                    else
                    {
                        // Eight codes map to fixed labels; any other code is encoded and shown as
                        // its own label.
                        switch (tempNode.InnerText)
                        {
                            case "TE":
                                html.Append("<td nowrap><b>Telephone:</b></td>");
                                break;
                            case "BN":
                                html.Append("<td nowrap><b>Beeper:</b></td>");
                                break;
                            case "CP":
                                html.Append("<td nowrap><b>Cellular:</b></td>");
                                break;
                            case "EM":
                                html.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                break;
                            case "FX":
                                html.Append("<td nowrap><b>Fax:</b></td>");
                                break;
                            case "HP":
                                html.Append("<td nowrap><b>Home:</b></td>");
                                break;
                            case "NP":
                                html.Append("<td nowrap><b>Night:</b></td>");
                                break;
                            case "WP":
                                html.Append("<td nowrap><b>Work:</b></td>");
                                break;
                            default:
                                html.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ":</b></td>");
                                break;
                        }
                    }
                    tempNode = communicationNode.SelectSingleNode(".//x:Number", ns);
                    // A missing or empty Number shows &nbsp; so the two-cell row keeps its shape.
                    html.Append("<td>" + (tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td></tr>");


            }


            return html.ToString();
        }

        /// <summary>
        /// Renders the pharmacy block. When a practice pharmacy is given, its name goes beside
        /// StoreName and is shaded LightPink if the two differ ignoring case.
        /// </summary>
        private String RefillPharmacyHTML(Boolean displayRequestDetail, string sectionTitle, XmlNode pharmacyNode, XmlNamespaceManager ns, ListPharmacy pharmacy)
        {
            if (pharmacyNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();

            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // StoreName is the only pharmacy field compared with the practice pharmacy.
            XmlNode tempNode = pharmacyNode.SelectSingleNode(".//x:StoreName", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Pharmacy"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");

                    // The practice name is compared only when StoreName is present, so a message
                    // without a store name shows no comparison.
                    if (pharmacy != null)
                    {
                        // Example: "main pharmacy" against "MAIN PHARMACY" counts as the same, so
                        // the cell is not shaded.
                        Boolean sameValues = SameString(pharmacy.Name, tempNode.InnerText);

                        // The practice name is encoded before output, like the message value
                        // beside it.
                        html.Append("<td" + (sameValues ? "" : " style='background-color:LightPink'") + ">" + HTMLUtility.HTMLEncode(pharmacy.Name) + "</td>");
                    }

                    html.Append("</tr>");
                }
            }

            tempNode = pharmacyNode.SelectSingleNode(".//x:Specialty", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Specialty"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");
                }
            }


            // Pharmacist name parts are joined with the same spacing as the other name rows.
            if (pharmacyNode.SelectSingleNode(".//x:Pharmacist", ns) != null)
            {
                html.Append(this.ColumnTitle("Pharmacist"));
                html.Append("<td>");
                tempNode = pharmacyNode.SelectSingleNode(".//x:Pharmacist/x:Prefix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Pharmacist/x:FirstName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Pharmacist/x:MiddleName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Pharmacist/x:LastName", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Pharmacist/x:Suffix", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
                html.Append("</td></tr>");
            }


            // The address goes into a value cell opened here, with each street line ending in
            // <br/>.
            if (pharmacyNode.SelectSingleNode(".//x:Address", ns) != null)
            {
                html.Append(this.ColumnTitle("Address"));
                html.Append("<td>");
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:AddressLine1", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:AddressLine2", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:City", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + ", ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:State", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
            }

            // Lists every child of every Identification under the pharmacy node, including
            // duplicates.
            if (pharmacyNode.SelectSingleNode(".//x:Identification", ns) != null)
            {
                html.Append(this.ColumnTitle("Identification"));
                html.Append("<td>");
                html.Append("<table>");
                foreach (XmlNode identifierNode in pharmacyNode.SelectNodes(".//x:Identification/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>" + identifierNode.Name + ":</b></td>");
                    html.Append("<td>" + (string.IsNullOrEmpty(identifierNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(identifierNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td></tr>");

            }

            if (pharmacyNode.SelectSingleNode(".//x:CommunicationNumbers", ns) != null)
            {
                html.Append(this.ColumnTitle("Communication Numbers"));
                html.Append("<td>");
                html.Append("<table>");
                // Communication numbers use the same qualifier labels as the prescriber block.
                foreach (XmlNode communicationNode in pharmacyNode.SelectNodes(".//x:CommunicationNumbers/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    tempNode = communicationNode.SelectSingleNode(".//x:Qualifier", ns);
                    if (tempNode == null)
                    {
                        html.Append("<td nowrap><b>Telephone:</b></td>");
                    }
                    else
                    {
                        switch (tempNode.InnerText)
                        {
                            case "TE":
                                html.Append("<td nowrap><b>Telephone:</b></td>");
                                break;
                            case "BN":
                                html.Append("<td nowrap><b>Beeper:</b></td>");
                                break;
                            case "CP":
                                html.Append("<td nowrap><b>Cellular:</b></td>");
                                break;
                            case "EM":
                                html.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                break;
                            case "FX":
                                html.Append("<td nowrap><b>Fax:</b></td>");
                                break;
                            case "HP":
                                html.Append("<td nowrap><b>Home:</b></td>");
                                break;
                            case "NP":
                                html.Append("<td nowrap><b>Night:</b></td>");
                                break;
                            case "WP":
                                html.Append("<td nowrap><b>Work:</b></td>");
                                break;
                            default:
                                html.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ":</b></td>");
                                break;
                        }
                    }
                    tempNode = communicationNode.SelectSingleNode(".//x:Number", ns);
                    html.Append("<td>" + (tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText)) + "</td>");
                    html.Append("</tr>");

                }
                html.Append("</table>");
                html.Append("</td></tr>");

            }


            return html.ToString();
        }

        /// <summary>
        /// Renders the facility block only in detailed views. Its shape mirrors the pharmacy block
        /// without the practice comparison.
        /// </summary>
        private String RefillFacilityHTML(Boolean displayRequestDetail, string sectionTitle, XmlNode pharmacyNode, XmlNamespaceManager ns)
        {
            // A missing Facility returns null before the detail flag is checked; either condition
            // alone suppresses the section.
            if (pharmacyNode == null)
            {
                return null;
            }
            if (!displayRequestDetail)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // The parameter named pharmacyNode holds the Facility element that the callers pass.
            XmlNode tempNode = pharmacyNode.SelectSingleNode(".//x:FacilityName", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Facility"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                    html.Append("</tr>");

                }
            }
            // Address lines follow the same layout as the pharmacy block.
            if (pharmacyNode.SelectSingleNode(".//x:Address", ns) != null)
            {
                html.Append(this.ColumnTitle("Address"));
                html.Append("<td>");
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:AddressLine1", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:AddressLine2", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + "<br/>");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:City", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + ", ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:State", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                    }
                }
                tempNode = pharmacyNode.SelectSingleNode(".//x:Address/x:ZipCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                }
            }


            if (pharmacyNode.SelectSingleNode(".//x:Identification", ns) != null)
            {
                html.Append(this.ColumnTitle("Identification"));
                html.Append("<td>");
                html.Append("<table>");
                foreach (XmlNode identifierNode in pharmacyNode.SelectNodes(".//x:Identification/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>" + identifierNode.Name + ":</b></td>");
                    html.Append("<td>" + (string.IsNullOrEmpty(identifierNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(identifierNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td></tr>");

            }

            if (pharmacyNode.SelectSingleNode(".//x:CommunicationNumbers", ns) != null)
            {
                html.Append(this.ColumnTitle("Communication Numbers"));
                html.Append("<td>");
                html.Append("<table>");
                // Same qualifier label mapping as the pharmacy and prescriber blocks.
                foreach (XmlNode communicationNode in pharmacyNode.SelectNodes(".//x:CommunicationNumbers/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    tempNode = communicationNode.SelectSingleNode(".//x:Qualifier", ns);
                    if (tempNode == null)
                    {
                        html.Append("<td nowrap><b>Telephone:</b></td>");
                    }
                    else
                    {
                        switch (tempNode.InnerText)
                        {
                            case "TE":
                                html.Append("<td nowrap><b>Telephone:</b></td>");
                                break;
                            case "BN":
                                html.Append("<td nowrap><b>Beeper:</b></td>");
                                break;
                            case "CP":
                                html.Append("<td nowrap><b>Cellular:</b></td>");
                                break;
                            case "EM":
                                html.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                break;
                            case "FX":
                                html.Append("<td nowrap><b>Fax:</b></td>");
                                break;
                            case "HP":
                                html.Append("<td nowrap><b>Home:</b></td>");
                                break;
                            case "NP":
                                html.Append("<td nowrap><b>Night:</b></td>");
                                break;
                            case "WP":
                                html.Append("<td nowrap><b>Work:</b></td>");
                                break;
                            default:
                                html.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ":</b></td>");
                                break;
                        }
                    }
                    tempNode = communicationNode.SelectSingleNode(".//x:Number", ns);
                    html.Append("<td>" + (tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td></tr>");
            }


            return html.ToString();
        }

        /// <summary>
        /// Returns the trimmed text of the first match, or null when the node is missing or its
        /// text is empty. Text of only whitespace is returned as an empty string, not null.
        /// </summary>
        private String NodeValue(XmlNode parentNode, XmlNamespaceManager ns, string path)
        {
            // The path is evaluated relative to parentNode, and the callers pass .// paths so any
            // descendant can match.
            XmlNode valueNode = parentNode.SelectSingleNode(path, ns);
            if (valueNode == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(valueNode.InnerText))
            {
                return null;
            }
            // Example: "  Lee " becomes "Lee".
            return valueNode.InnerText.Trim();
        }

        /// <summary>
        /// Shows a parsed date in the current culture's short date form. Text that cannot be parsed
        /// is returned unchanged. For example, "2019-03-07" under en-US becomes "3/7/2019".
        /// </summary>
        private String ConvertDate(string dt)
        {
            // Null and empty input return null, which the patient block then shows as &nbsp;.
            if (string.IsNullOrEmpty(dt))
            {
                return null;
            }
            try
            {
                // Convert.ToDateTime uses the current culture, so the same text can parse
                // differently under another culture.
                DateTime dtNew = Convert.ToDateTime(dt);
                return dtNew.ToShortDateString();
            }
            catch
            {
                // Unparseable text is kept as written, so the birth date comparison then sees the
                // raw message text.
                return dt;
            }
        }

        /// <summary>
        /// Renders the patient block. When a practice patient is given, each field gets a second
        /// column that is shaded LightPink where it differs from the message.
        /// </summary>
        private String RefillPatientHTML(Boolean displayRequestDetail, string sectionTitle, XmlNode patientNode, XmlNamespaceManager ns, Patient patient)
        {
            if (patientNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;

            //Requested

            String prefix = this.NodeValue(patientNode, ns, ".//x:Name/x:Prefix");
            // Every requested value is read through NodeValue, so each is trimmed and missing or
            // empty text becomes null.
            String firstName = this.NodeValue(patientNode, ns, ".//x:Name/x:FirstName");
            String middleName = this.NodeValue(patientNode, ns, ".//x:Name/x:MiddleName");
            String lastName = this.NodeValue(patientNode, ns, ".//x:Name/x:LastName");
            String suffix = this.NodeValue(patientNode, ns, ".//x:Name/x:Suffix");
            String dob = this.NodeValue(patientNode, ns, ".//x:DateOfBirth/x:Date");
            String gender = this.NodeValue(patientNode, ns, ".//x:Gender");
            String address1 = this.NodeValue(patientNode, ns, ".//x:Address/x:AddressLine1");
            String address2 = this.NodeValue(patientNode, ns, ".//x:Address/x:AddressLine2");
            String city = this.NodeValue(patientNode, ns, ".//x:Address/x:City");
            String state = this.NodeValue(patientNode, ns, ".//x:Address/x:State");
            String zip = this.NodeValue(patientNode, ns, ".//x:Address/x:ZipCode");
            // PatientRelationship codes 1 to 4 are expanded to words; any other code is shown as
            // written.
            String relationship = this.NodeValue(patientNode, ns, ".//x:PatientRelationship");

            // The date is put into short date form so it can be compared with the practice
            // birthdate, which uses the same ToShortDateString form.
            dob = this.ConvertDate(dob);
            // Single-letter gender codes are expanded so they can be compared with the practice
            // gender name. That comparison ignores case but not wording.
            if (gender == "M")
            {
                gender = "Male";
            }
            if (gender == "F")
            {
                gender = "Female";
            }
            if (gender == "U")
            {
                gender = "Unknown";
            }
            // Example: relationship code 3 becomes Child/Dependent.
            if (relationship == "1")
            {
                relationship = "Member";
            }
            if (relationship == "2")
            {
                relationship = "Spouse";
            }
            if (relationship == "3")
            {
                relationship = "Child/Dependent";
            }
            if (relationship == "4")
            {
                relationship = "Other";
            }

            //Current EMR
            String prefixCurrent = (patient == null || string.IsNullOrEmpty(patient.Person.Prefix)) ? null : patient.Person.Prefix;
            // Each practice value is null when there is no patient record or the stored text is
            // empty, matching NodeValue's null for missing message text.
            String firstNameCurrent = (patient == null || string.IsNullOrEmpty(patient.Person.FirstName)) ? null : patient.Person.FirstName;
            String middleNameCurrent = (patient == null || string.IsNullOrEmpty(patient.Person.MiddleName)) ? null : patient.Person.MiddleName;
            String lastNameCurrent = (patient == null || string.IsNullOrEmpty(patient.Person.LastName)) ? null : patient.Person.LastName;
            String suffixCurrent = (patient == null || string.IsNullOrEmpty(patient.Person.Suffix)) ? null : patient.Person.Suffix;
            // IsDBNullValue is checked first, so Birthdate is never read for a patient whose
            // stored birthdate is null.
            String dobCurrent = (patient == null || patient.Person.IsDBNullValue("Birthdate")) ? null : patient.Person.Birthdate.ToShortDateString();
            // GenderUid is checked before Gender is read, so an unset gender yields null instead
            // of a lookup.
            String genderCurrent = (patient == null || patient.Person.GenderUid == Guid.Empty) ? null : patient.Person.Gender.Name;
            // The address columns read Address1 without a null check, so each patient is assumed
            // to have one.
            String address1Current = (patient == null) ? null : patient.Person.Address1.Address1;
            String address2Current = (patient == null) ? null : patient.Person.Address1.Address2;
            String cityCurrent = (patient == null) ? null : patient.Person.Address1.City;
            String stateCurrent = (patient == null) ? null : patient.Person.Address1.State;
            String zipCurrent = (patient == null) ? null : patient.Person.Address1.Zip;

            // The title row is written only after all values are read, and it advances the stripe
            // once.
            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // The whole name counts as one comparison, so a difference in any single part shades
            // the entire name cell.
            Boolean sameValues = SameString(prefixCurrent, prefix) && SameString(firstNameCurrent, firstName) && SameString(middleNameCurrent, middleName) && SameString(lastNameCurrent, lastName) && SameString(suffixCurrent, suffix);

            // The Patient row holds the requested name, then the practice name when a record was
            // given.
            html.Append(this.ColumnTitle("Patient"));
            html.Append("<td>");
            if (!string.IsNullOrEmpty(prefix))
            {
                html.Append(HTMLUtility.HTMLEncode(prefix) + " ");
            }
            if (!string.IsNullOrEmpty(firstName))
            {
                html.Append(HTMLUtility.HTMLEncode(firstName) + " ");
            }
            if (!string.IsNullOrEmpty(middleName))
            {
                html.Append(HTMLUtility.HTMLEncode(middleName) + " ");
            }
            if (!string.IsNullOrEmpty(lastName))
            {
                // Each name part here ends with a trailing space, unlike the property getters
                // above, which keep the last name unpadded.
                html.Append(HTMLUtility.HTMLEncode(lastName) + " ");
            }
            // Example: Ann, B and Lee give "Ann B Lee " with a trailing space.
            if (!string.IsNullOrEmpty(suffix))
            {
                html.Append(HTMLUtility.HTMLEncode(suffix) + " ");
            }
            html.Append("</td>");
            // The comparison cell is fixed at 30% width; it and the other practice cells appear
            // only when a patient record was given.
            if (patient != null)
            {
                html.Append("<td" + (sameValues ? "" : " style='background-color:LightPink'") + " width='30%'>");
                if (!string.IsNullOrEmpty(prefixCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(prefixCurrent) + " ");
                }
                if (!string.IsNullOrEmpty(firstNameCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(firstNameCurrent) + " ");
                }
                if (!string.IsNullOrEmpty(middleNameCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(middleNameCurrent) + " ");
                }
                if (!string.IsNullOrEmpty(lastNameCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(lastNameCurrent) + " ");
                }
                if (!string.IsNullOrEmpty(suffixCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(suffixCurrent) + " ");
                }
                html.Append("</td>");
            }
            html.Append("</tr>");


            // Example: a message date of 1980-03-07 and a stored birth date of 7 March 1980 both
            // become the same short date, so the cell is not shaded.
            sameValues = SameString(dobCurrent, dob);

            html.Append(this.ColumnTitle("Date of Birth"));
            html.Append("<td>" + (string.IsNullOrEmpty(dob) ? "&nbsp;" : HTMLUtility.HTMLEncode(dob)) + "</td>");
            if (patient != null)
            {
                html.Append("<td" + (sameValues ? "" : " style='background-color:LightPink'") + ">" + (string.IsNullOrEmpty(dobCurrent) ? "&nbsp;" : HTMLUtility.HTMLEncode(dobCurrent)) + "</td>");
            }
            html.Append("</tr>");

            // Example: message code F becomes Female, which matches a stored gender named female
            // when case is ignored.
            sameValues = SameString(genderCurrent, gender);

            html.Append(this.ColumnTitle("Gender"));
            html.Append("<td>" + (string.IsNullOrEmpty(gender) ? "&nbsp;" : HTMLUtility.HTMLEncode(gender)) + "</td>");
            if (patient != null)
            {
                html.Append("<td" + (sameValues ? "" : " style='background-color:LightPink'") + ">" + (string.IsNullOrEmpty(genderCurrent) ? "&nbsp;" : HTMLUtility.HTMLEncode(genderCurrent)) + "</td>");
            }
            html.Append("</tr>");

            // All five address parts must match, so one differing zip shades the whole practice
            // address.
            sameValues = SameString(address1Current, address1) && SameString(address2Current, address2) && SameString(cityCurrent, city) && SameString(stateCurrent, state) && SameString(zipCurrent, zip);

            html.Append(this.ColumnTitle("Address"));
            html.Append("<td>");
            if (!string.IsNullOrEmpty(address1))
            {
                html.Append(HTMLUtility.HTMLEncode(address1) + "<br/>");
            }
            if (!string.IsNullOrEmpty(address2))
            {
                html.Append(HTMLUtility.HTMLEncode(address2) + "<br/>");
            }
            if (!string.IsNullOrEmpty(city))
            {
                html.Append(HTMLUtility.HTMLEncode(city) + ", ");
            }
            if (!string.IsNullOrEmpty(state))
            {
                html.Append(HTMLUtility.HTMLEncode(state) + " ");
            }
            if (!string.IsNullOrEmpty(zip))
            {
                html.Append(HTMLUtility.HTMLEncode(zip) + " ");
            }
            html.Append("</td>");
            if (patient != null)
            {
                html.Append("<td" + (sameValues ? "" : " style='background-color:LightPink'") + ">");
                if (!string.IsNullOrEmpty(address1Current))
                {
                    html.Append(HTMLUtility.HTMLEncode(address1Current) + "<br/>");
                }
                if (!string.IsNullOrEmpty(address2Current))
                {
                    html.Append(HTMLUtility.HTMLEncode(address2Current) + "<br/>");
                }
                if (!string.IsNullOrEmpty(cityCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(cityCurrent) + ", ");
                }
                if (!string.IsNullOrEmpty(stateCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(stateCurrent) + " ");
                }
                if (!string.IsNullOrEmpty(zipCurrent))
                {
                    html.Append(HTMLUtility.HTMLEncode(zipCurrent) + " ");
                }
                html.Append("</td>");
            }
            html.Append("</tr>");

            // The relationship row appears only when the message has one, and it has no practice
            // column.
            if (!string.IsNullOrEmpty(relationship))
            {
                html.Append(this.ColumnTitle("Relationship to Cardholder"));
                html.Append("<td>" + HTMLUtility.HTMLEncode(relationship) + "</td>");
                html.Append("</td></tr>");

            }

            if (patientNode.SelectSingleNode(".//x:Identification", ns) != null)
            {
                // Tracks element names already written, so each distinct identifier name gets one
                // row.
                List<String> identifierNames = new List<string>();
                html.Append(this.ColumnTitle("Identification"));
                html.Append("<td>");
                html.Append("<table>");
                foreach (XmlNode identificationNode in patientNode.SelectNodes(".//x:Identification/*", ns))
                {
                    // Identifiers are grouped by element name. All values with the same name are
                    // written into one cell, with no separator between them.
                    if (!identifierNames.Contains(identificationNode.Name))
                    {
                        identifierNames.Add(identificationNode.Name);
                        html.Append("<tr valign='top' class='small'>");
                        // The label is the qualified element name, written without encoding.
                        html.Append("<td nowrap><b>" + identificationNode.Name + ":</b></td>");
                        html.Append("<td>");
                        // The path is built from the element's qualified name plus another "x:"
                        // prefix, so a name that already has a prefix breaks this XPath.
                        foreach (XmlNode identifierNode in patientNode.SelectNodes(".//x:Identification/x:" + identificationNode.Name, ns))
                        {
                            // Example: two FileID elements holding A1 and B2 show "A1B2" in one
                            // cell.
                            html.Append(string.IsNullOrEmpty(identifierNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(identifierNode.InnerText));
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }
                }
                html.Append("</table>");
                html.Append("</td></tr>");

            }

            if (patientNode.SelectSingleNode(".//x:CommunicationNumbers", ns) != null)
            {
                html.Append(this.ColumnTitle("Communication Numbers"));
                html.Append("<td>");
                html.Append("<table>");
                // The message numbers fill the nested table, with the same qualifier labels as the
                // other blocks.
                foreach (XmlNode communicationNode in patientNode.SelectNodes(".//x:CommunicationNumbers/*", ns))
                {
                    html.Append("<tr valign='top' class='small'>");
                    XmlNode locationNode = communicationNode.SelectSingleNode(".//x:Qualifier", ns);
                    if (locationNode == null)
                    {
                        html.Append("<td nowrap><b>Telephone:</b></td>");
                    }
                    else
                    {
                        switch (locationNode.InnerText)
                        {
                            case "TE":
                                html.Append("<td nowrap><b>Telephone:</b></td>");
                                break;
                            case "BN":
                                html.Append("<td nowrap><b>Beeper:</b></td>");
                                break;
                            case "CP":
                                html.Append("<td nowrap><b>Cellular:</b></td>");
                                break;
                            case "EM":
                                html.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                break;
                            case "FX":
                                html.Append("<td nowrap><b>Fax:</b></td>");
                                break;
                            case "HP":
                                html.Append("<td nowrap><b>Home:</b></td>");
                                break;
                            case "NP":
                                html.Append("<td nowrap><b>Night:</b></td>");
                                break;
                            case "WP":
                                html.Append("<td nowrap><b>Work:</b></td>");
                                break;
                            default:
                                html.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(locationNode.InnerText) + ":</b></td>");
                                break;
                        }
                    }
                    locationNode = communicationNode.SelectSingleNode(".//x:Number", ns);
                    html.Append("<td>" + (locationNode == null || string.IsNullOrEmpty(locationNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(locationNode.InnerText)) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table>");
                html.Append("</td>");
                // The practice column shows only Phone1 and is never shaded, because no comparison
                // is made for communication numbers.
                if (patient != null)
                {
                    html.Append("<td>");
                    html.Append("<table>");
                    // Only Phone1 of the stored person is shown; an empty number leaves the
                    // practice table empty.
                    if (!string.IsNullOrEmpty(patient.Person.Phone1.PhoneNumber))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(patient.Person.Phone1.PhoneType) + ":</b></td>");
                        html.Append("<td>" + HTMLUtility.HTMLEncode(patient.Person.Phone1.PhoneNumber) + "</td>");
                        html.Append("</tr>");
                    }

                    html.Append("</table>");
                    html.Append("</td>");
                }
                // The row closes after the message cell and, when a record was given, the practice
                // cell.
                html.Append("</tr>");
            }

            // FacilityUnit, Room and Bed are shown without comparison, each only when present and
            // non-empty.
            XmlNode tempNode = patientNode.SelectSingleNode(".//x:FacilityUnit", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Facility Unit"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = patientNode.SelectSingleNode(".//x:Room", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Room"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = patientNode.SelectSingleNode(".//x:Bed", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Bed"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            return html.ToString();
        }

        /// <summary>
        /// Renders one medication section. A non-null rvm adds practice columns from its
        /// MedicationSIG; otherwise the product code is looked up locally, then remotely, to show a
        /// catalog description for comparison.
        /// </summary>
        private String RefillMedicationHTML(Boolean displayRequestDetail, string sectionTitle, XmlNode medicationNode, XmlNamespaceManager ns, RelVisitMedication rvm)
        {
            // A missing medication element returns null, so the caller's Append adds nothing.
            if (medicationNode == null)
            {
                return null;
            }
            StringBuilder html = new StringBuilder();
            string _tempQualifierDesc = string.Empty;
            // Reused for each comparison result in this method; false means the two values differ.
            Boolean bold;

            // Description and quantity are trimmed through NodeValue, while most other fields here
            // are read raw.
            String description = this.NodeValue(medicationNode, ns, ".//x:DrugDescription");
            String quantity = this.NodeValue(medicationNode, ns, ".//x:Quantity/x:Value");

            // Holds the practice or catalog description; it stays empty when neither source
            // provides one.
            string _ndcDescription = string.Empty;
            // A practice record with a SIG supplies the description directly, so the catalog
            // lookup below is skipped.
            if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
            {
                _ndcDescription = rvm.MedicationSIG.Name;
            }
            else
            {
                // Only a non-empty DrugCoded ProductCode starts the catalog search.
                XmlNode productNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:ProductCode", ns);
                if (productNode != null)
                {
                    if (!string.IsNullOrEmpty(productNode.InnerText))
                    {
                        DynamicQualifier query = new DynamicQualifier();
                        // The product code is matched against the pmid column.
                        query.AppendCondition("pmid", productNode.InnerText);
                        FetchSpecification<fdb_packageddrug> fspec = new FetchSpecification<fdb_packageddrug>();
                        fspec.Qualifier = query.Qualifer;
                        // The locally loaded objects are searched first. The store is queried only
                        // if nothing is found there, and the first match wins either way.
                        IEntityObjectList<fdb_packageddrug> packages = this.Context.GetLocalObjects<fdb_packageddrug>(fspec);
                        if (packages.Count > 0)
                        {
                            _ndcDescription = packages[0].descdisplay;
                        }
                        else
                        {
                            packages = this.Context.GetObjects<fdb_packageddrug>(fspec);
                            if (packages.Count > 0)
                            {
                                // The descdisplay of the first stored row becomes the description
                                // shown beside the message's.
                                _ndcDescription = packages[0].descdisplay;
                            }
                        }
                    }
                }
            }

            // The title row advances the stripe once for the section.
            html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            html.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(sectionTitle) + "</div></td>");
            html.Append("</tr>");

            // The Description row is always written, with &nbsp; when the message has no
            // DrugDescription.
            html.Append(this.ColumnTitle("Description"));
            html.Append("<td>" + (string.IsNullOrEmpty(description) ? "&nbsp;" : HTMLUtility.HTMLEncode(description)) + "</td>");
            // The practice column is added whenever rvm is not null; for a record without a SIG it
            // holds the catalog description found by the product code lookup.
            if (rvm != null)
            {

                // The requested description is shaded LightPink when it does not match the
                // practice SIG name, ignoring case.
                bold = this.SameString(description, _ndcDescription);
                html.Append("<td" + (bold ? "" : " style='background-color:LightPink'") + ">" + (string.IsNullOrEmpty(_ndcDescription) ? "&nbsp;" : HTMLUtility.HTMLEncode(_ndcDescription)) + "</td>");
            }
            html.Append("</tr>");

            // Without a practice record, a catalog description gets its own row instead of a
            // comparison column.
            if (rvm == null)
            {
                if (!string.IsNullOrEmpty(_ndcDescription))
                {
                    bold = this.SameString(description, _ndcDescription);
                    html.Append(this.ColumnTitle("NDC Description"));
                    // Without a practice record, a catalog description that differs from the
                    // message is shown in red text, not shaded.
                    html.Append("<td" + (bold ? "" : " style='color:Red'") + ">" + HTMLUtility.HTMLEncode(_ndcDescription) + "</td>");
                    html.Append("</tr>");
                }
            }
            // The DEA schedule code is translated to text before encoding.
            XmlNode tempNode = medicationNode.SelectSingleNode(".//x:DEASchedule", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("DEA Schedule"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_DEASchedule(tempNode.InnerText)) + "</td></tr>");
                }
            }

            // Directions are shown as written, under the label Patient Instructions.
            tempNode = medicationNode.SelectSingleNode(".//x:Directions", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Patient Instructions"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }


            // The whole Quantity row depends on a non-empty Quantity Value; a unit code alone is
            // not shown.
            if (!string.IsNullOrEmpty(quantity))
            {
                html.Append(this.ColumnTitle("Quantity"));
                html.Append("<td>");
                html.Append(HTMLUtility.HTMLEncode(quantity));
                tempNode = medicationNode.SelectSingleNode(".//x:Quantity/x:PotencyUnitCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        // The unit text is followed by a space, then TrimStart removes the leading
                        // space only when the lookup returns empty, which keeps the spacing even.
                        // For example, a known code gives " Tablet (XX)" and an unknown one gives
                        // " (XX)".
                        html.Append(" " + (HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(tempNode.InnerText)) + " ").TrimStart() + "(" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                    }

                }
                tempNode = medicationNode.SelectSingleNode(".//x:Quantity/x:CodeListQualifier", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        // Example: quantity 30 with no unit code and qualifier 40 shows "30 -
                        // Remaining Qty".
                        switch (tempNode.InnerText)
                        {
                            // Code 38 adds no suffix, so the quantity shows alone.
                            case "38":

                                break;
                            case "40":
                                html.Append(" - Remaining Qty");
                                break;
                            case "87":
                                html.Append(" - Quantity Received");
                                break;
                            case "QS":
                                html.Append(" - Quantity Sufficient");
                                break;
                            default:
                                html.Append(" - " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                                break;
                        }
                    }
                }
                html.Append("</td>");

                // The practice quantity cell appears only for a record that has a SIG with at
                // least one detail line.
                if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                {
                    if (rvm.MedicationSIG.SIGDetailMedicationSIG.Count > 0)
                    {
                        // Only the first SIG detail line is compared with the requested quantity.
                        bold = this.SameString(rvm.MedicationSIG.SIGDetailMedicationSIG[0].QuantityTrim, quantity);
                        // Example: message quantity 30 beside a practice quantity of 30 is not
                        // shaded; 60 beside 30 is.
                        html.Append("<td" + (bold ? "" : " style='background-color:LightPink'") + ">" + HTMLUtility.HTMLEncode(rvm.MedicationSIG.SIGDetailMedicationSIG[0].QuantityTrim) + "</td>");
                    }
                }
                html.Append("</tr>");
            }

            tempNode = medicationNode.SelectSingleNode(".//x:DaysSupply", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Days Supply"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            // The Refills row is always written, even when the message has no Refills value.
            html.Append(this.ColumnTitle("Refills"));
            html.Append("<td>");
            tempNode = medicationNode.SelectSingleNode(".//x:Refills/x:Value", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:Refills/x:Qualifier", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    // Qualifier P and one other fixed code get set text; any other qualifier is
                    // encoded and shown in parentheses.
                    switch (tempNode.InnerText)
                    {
                        case "P":
                            html.Append(" (Pharmacy Requested Refills)");
                            break;
                        case "BRIRIREN":
                            html.Append(" BRIRIREN (As Needed)");
                            break;
                        default:
                            html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            break;
                    }
                }
            }
            html.Append("</td>");

            if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
            {
                // The practice refill count is shown only when it is not null. It is never shaded
                // for a mismatch.
                if (rvm.MedicationSIG.RefillQuantityNull != null)
                {
                    // The practice count is read from RefillQuantity after RefillQuantityNull has
                    // shown it is set.
                    html.Append("<td>" + HTMLUtility.HTMLEncode(rvm.MedicationSIG.RefillQuantity.ToString()) + "</td>");
                }
            }
            html.Append("</tr>");

            // Only the first Note anywhere under the medication is shown, under Pharmacy Notes.
            tempNode = medicationNode.SelectSingleNode(".//x:Note", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Pharmacy Notes"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:Substitutions", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Substitution"));
                    html.Append("<td>");
                    // Codes 1 and 0 get fixed text; any other code is shown as written.
                    switch (tempNode.InnerText)
                    {
                        case "1":
                            html.Append("DAW (Substitution Not Allowed)");
                            break;
                        case "0":
                            html.Append("Substitution Allowed");
                            break;
                        default:
                            html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                            break;
                    }
                    html.Append("</td>");

                    if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                    {
                        // The practice DAW flag is shown as text beside the message value, with no
                        // mismatch shading.
                        html.Append("<td>" + HTMLUtility.HTMLEncode(rvm.MedicationSIG.DispenseAsWritten ? "DAW (Substitution Not Allowed)" : "Substitution Allowed") + "</td>");
                    }
                    html.Append("</tr>");
                }
            }


            // The Strength row needs non-empty Strength text; StrengthCode and StrengthSourceCode
            // are read only when it exists.
            tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:Strength", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Strength"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:StrengthCode", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            // Example: Strength 10, StrengthCode AA and StrengthSourceCode BB give
                            // "10 (AA BB)", kept on one line by nobr.
                            html.Append(" <nobr>(" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:StrengthSourceCode", ns);
                            if (tempNode != null)
                            {
                                if (!string.IsNullOrEmpty(tempNode.InnerText))
                                {
                                    html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                                }
                            }
                            // _tempQualifierDesc is never set, so this appends only the closing
                            // parenthesis.
                            html.Append(_tempQualifierDesc + ")</nobr>");
                        }
                    }

                    html.Append("</td>");

                    // The practice strength cell appears only when the SIG has a non-empty
                    // Strength.
                    if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                    {
                        if (!string.IsNullOrEmpty(rvm.MedicationSIG.Strength))
                        {
                            html.Append("<td>");
                            html.Append(HTMLUtility.HTMLEncode(rvm.MedicationSIG.Strength));
                            if (!string.IsNullOrEmpty(rvm.MedicationSIG.StrengthUnits))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(rvm.MedicationSIG.StrengthUnits));
                            }
                            html.Append("</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }

            // This row reads the same DrugCoded ProductCode that drove the catalog lookup.
            tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:ProductCode", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Product Code"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:ProductCodeQualifier", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            // ND, MF and UP get short labels; other qualifiers are shown in
                            // parentheses as written.
                            switch (tempNode.InnerText)
                            {
                                case "ND":
                                    html.Append(" (NDC)");
                                    break;
                                case "MF":
                                    html.Append(" (MFG)");
                                    break;
                                case "UP":
                                    html.Append(" (UPC)");
                                    break;
                                default:
                                    html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                                    break;
                            }
                        }
                    }
                    html.Append("</td>");

                    if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                    {
                        if (!string.IsNullOrEmpty(rvm.MedicationSIG.NDC))
                        {
                            // The practice NDC is always labeled (NDC), whatever qualifier the
                            // message used.
                            html.Append("<td>" + HTMLUtility.HTMLEncode(rvm.MedicationSIG.NDC) + " (NDC)</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:DrugDBCode", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Drug DB Code"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:DrugDBCodeQualifier", ns);
                    if (tempNode != null)
                    {
                        if (!string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            // Each known qualifier maps to a fixed description; an unknown one is
                            // shown in parentheses.
                            switch (tempNode.InnerText)
                            {
                                case "BPK":
                                    html.Append(" (RxNorm Branded Package)");
                                    break;
                                case "GPK":
                                    html.Append(" (RxNorm Generic Package)");
                                    break;
                                case "SCD":
                                    html.Append(" (RxNorm Semantic Clinical Drug)");
                                    break;
                                case "SBD":
                                    html.Append(" (RxNorm Semantic Branded Drug)");
                                    break;
                                case "E":
                                    html.Append(" (Medical Economics Generic Formulation Code)");
                                    break;
                                case "G":
                                    html.Append(" (Medical Economics Generic Master)");
                                    break;
                                case "FD":
                                    html.Append(" (First DataBank Routed Dosage Form ID)");
                                    break;
                                case "FG":
                                    html.Append(" (First DataBank Clinical Formulation ID Sequence Number)");
                                    break;
                                case "FI":
                                    html.Append(" (First DataBank Medication ID)");
                                    break;
                                case "FL":
                                    html.Append(" (First DataBank Ingredient List ID)");
                                    break;
                                case "FM":
                                    html.Append(" (First DataBank Medication ID)");
                                    break;
                                case "FN":
                                    html.Append(" (First DataBank Medication Name ID)");
                                    break;
                                case "FS":
                                    html.Append(" (First Databank Smartkey)");
                                    break;
                                case "MC":
                                    html.Append(" (Multum Drug ID)");
                                    break;
                                case "MD":
                                    html.Append(" (Medi-Span Product Line)");
                                    break;
                                case "MG":
                                    html.Append(" (Medi-Span Generic Product Identifier)");
                                    break;
                                case "MM":
                                    html.Append(" (Multum MMDC)");
                                    break;

                                default:
                                    html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                                    break;
                            }
                            // After the qualifier description, the qualifier appears again on its
                            // own. GPK and BPK are replaced by the word RxNorm.
                            html.Append(" " + (tempNode.InnerText == "GPK" || tempNode.InnerText == "BPK" ? "RxNorm" : HTMLUtility.HTMLEncode(tempNode.InnerText)));
                        }
                    }
                    html.Append("</td>");

                    if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                    {
                        // The practice cell appears only for a non-empty RxNorm code.
                        if (!string.IsNullOrEmpty(rvm.MedicationSIG.RXNORMCode))
                        {
                            html.Append("<td>");
                            html.Append(HTMLUtility.HTMLEncode(rvm.MedicationSIG.RXNORMCode));
                            // Only the four RxNorm qualifiers get a description; any other
                            // practice qualifier is left without one.
                            switch (rvm.MedicationSIG.RXNORMQualifier)
                            {
                                case "BPK":
                                    html.Append(" (RxNorm Branded Package)");
                                    break;
                                case "GPK":
                                    html.Append(" (RxNorm Generic Package)");
                                    break;
                                case "SCD":
                                    html.Append(" (RxNorm Semantic Clinical Drug)");
                                    break;
                                case "SBD":
                                    html.Append(" (RxNorm Semantic Branded Drug)");
                                    break;
                            }
                            html.Append("</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:DrugCoded/x:FormCode", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Form Code"));
                    html.Append("<td>");
                    // As with the quantity units, the trailing space is kept only when the lookup
                    // returns text, so the code always follows a single space.
                    html.Append((HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_StrengthForm_Terminology(tempNode.InnerText)) + " ").TrimStart() + "(" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                    html.Append("</td>");

                    if (rvm != null && rvm.MedicationSIGUid != Guid.Empty)
                    {
                        // The practice cell shows the potency unit description with its code in
                        // parentheses.
                        if (!string.IsNullOrEmpty(rvm.MedicationSIG.PotencyUnitCodeDescription))
                        {
                            html.Append("<td>");
                            html.Append(HTMLUtility.HTMLEncode(rvm.MedicationSIG.PotencyUnitCodeDescription + " (" + HTMLUtility.HTMLEncode(rvm.MedicationSIG.PotencyUnitCode) + ")"));
                            html.Append("</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }

            // The dates in this run of rows are shown as written; none goes through ConvertDate.
            tempNode = medicationNode.SelectSingleNode(".//x:WrittenDate/x:DateTime", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Written Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:LastFillDate/x:Date", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Last Fill Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:ExpirationDate/x:Date", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Expiration Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:EffectiveDate/x:DateTime", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Effective Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:PeriodEnd/x:Date", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Period End"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }


            tempNode = medicationNode.SelectSingleNode(".//x:DeliveredOnDate/x:Date", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Delivered On Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:DateValidated/x:Date", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Date Validated"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            // SoldDate is read from inside DateValidated, next to its Date child.
            tempNode = medicationNode.SelectSingleNode(".//x:DateValidated/x:SoldDate", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Sold Date"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td></tr>");
                }
            }

            // Each Diagnosis becomes its own row, each holding a nested table of primary,
            // secondary and clinical info.
            foreach (XmlNode diagnosisNode in medicationNode.SelectNodes(".//x:Diagnosis", ns))
            {
                html.Append(this.ColumnTitle("Diagnosis"));
                html.Append("<td>");
                html.Append("<table>");
                // Primary and secondary codes each need a non-empty Value before their qualifier
                // is read.
                tempNode = diagnosisNode.SelectSingleNode(".//x:Primary/x:Value", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Primary:</b></td>");
                        html.Append("<td>");
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = diagnosisNode.SelectSingleNode(".//x:Primary/x:Qualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                // Example: Value E11.9 with qualifier ABF shows "E11.9 (ICD10)".
                                switch (tempNode.InnerText)
                                {
                                    case "M":
                                        html.Append(" (Medi-Span)");
                                        break;
                                    case "F":
                                        html.Append(" (First DataBank)");
                                        break;
                                    case "E":
                                        html.Append(" (Medical Economics)");
                                        break;
                                    case "DX":
                                        html.Append(" (ICD9)");
                                        break;
                                    case "ABF":
                                        html.Append(" (ICD10)");
                                        break;
                                    case "ICD9":
                                        html.Append(" (ICD9)");
                                        break;
                                    case "ICD10":
                                        html.Append(" (ICD10)");
                                        break;
                                    default:
                                        // Unlike the known codes, the fallback adds no leading
                                        // space before the parenthesis.
                                        html.Append("(" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                                        break;
                                }
                            }
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }

                }

                tempNode = diagnosisNode.SelectSingleNode(".//x:Secondary/x:Value", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Secondary:</b></td>");
                        html.Append("<td>");
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = diagnosisNode.SelectSingleNode(".//x:Secondary/x:Qualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                // Uses the same qualifier labels as the primary code.
                                switch (tempNode.InnerText)
                                {
                                    case "M":
                                        html.Append(" (Medi-Span)");
                                        break;
                                    case "F":
                                        html.Append(" (First DataBank)");
                                        break;
                                    case "E":
                                        html.Append(" (Medical Economics)");
                                        break;
                                    case "DX":
                                        html.Append(" (ICD9)");
                                        break;
                                    case "ABF":
                                        html.Append(" (ICD10)");
                                        break;
                                    case "ICD9":
                                        html.Append(" (ICD9)");
                                        break;
                                    case "ICD10":
                                        html.Append(" (ICD10)");
                                        break;
                                    default:
                                        html.Append("(" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                                        break;
                                }
                            }
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }

                }

                tempNode = diagnosisNode.SelectSingleNode(".//x:ClinicalInformationQualifier", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Clinical Info:</b></td>");
                        html.Append("<td>");
                        // Codes 1 and 2 get fixed text; any other code is shown as written.
                        switch (tempNode.InnerText)
                        {
                            case "1":
                                html.Append("Prescriber");
                                break;
                            case "2":
                                html.Append("Pharmacy inferred");
                                break;
                            default:
                                html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                                break;
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }

                }

                // Each diagnosis closes its nested table and row, even when none of its parts was
                // present.
                html.Append("</table>");
                html.Append("</td></tr>");
            }

            // Prior authorization needs a non-empty Value; the Qualifier only changes the label or
            // adds a description.
            tempNode = medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Value", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    // _tempQualifier is computed but not used.
                    string _tempQualifier = medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Qualifier", ns) != null ? medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Qualifier", ns).InnerText : null;
                    // Qualifier 94 relabels the value as a Prescription Number, and its code
                    // description is left out.
                    if (medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Qualifier", ns) != null && medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Qualifier", ns).InnerText.Trim() == "94")
                    {
                        // Example: qualifier 94 with value 12345 shows a Prescription Number row
                        // holding 12345.
                        html.Append(this.ColumnTitle("Prescription Number"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                    }
                    else
                    {
                        html.Append(this.ColumnTitle("Prior Authorization"));
                        html.Append("<td>" + HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = medicationNode.SelectSingleNode(".//x:PriorAuthorization/x:Qualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                // Any other qualifier is translated through the prior
                                // authorization code list and shown in parentheses.
                                html.Append(" (" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_PriorAuthorizationCode(tempNode.InnerText)) + ")");
                            }
                        }

                    }

                    html.Append("</td></tr>");
                }
            }

            // Each DrugUseEvaluation gets its own row with a nested table of its coded parts.
            foreach (XmlNode drugUseEvaluationNode in medicationNode.SelectNodes(".//x:DrugUseEvaluation", ns))
            {
                html.Append(this.ColumnTitle("Drug Use Evaluation"));
                html.Append("<td>");
                html.Append("<table>");

                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:ServiceReasonCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Service Reason:</b></td>");
                        // Each code is translated to text before encoding.
                        html.Append("<td>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.ServiceReasonCode(tempNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                }
                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:ProfessionalServiceCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Professional Service:</b></td>");
                        html.Append("<td>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.ProfessionalServiceCode(tempNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                }
                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:ServiceResultCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Service Result:</b></td>");
                        html.Append("<td> " + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.ServiceResultCode(tempNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                }
                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:CoAgent/x:CoAgentID", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>CoAgent:</b></td>");
                        html.Append("<td>");
                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:CoAgent/x:CoAgentQualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_ProductServiceQualifier(tempNode.InnerText)) + ")");
                            }
                        }
                        html.Append("</td>");
                        html.Append("</tr>");
                    }
                }
                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:ClinicalSignificanceCode", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Clinical Significance:</b></td>");
                        html.Append("<td> " + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.ClinicalSignificanceCode(tempNode.InnerText)) + "</td>");
                        html.Append("</tr>");
                    }
                }
                tempNode = drugUseEvaluationNode.SelectSingleNode(".//x:AcknowledgementReason", ns);
                if (tempNode != null)
                {
                    if (!string.IsNullOrEmpty(tempNode.InnerText))
                    {
                        html.Append("<tr valign='top' class='small'>");
                        html.Append("<td nowrap><b>Acknowledgement Reason:</b></td>");
                        // The acknowledgement reason is shown as written, not translated.
                        html.Append("<td> " + HTMLUtility.HTMLEncode(tempNode.InnerText) + "</td>");
                        html.Append("</tr>");
                    }
                }
                html.Append("</table>");
                html.Append("</td></tr>");
            }


            // Every coverage status code gets its own row. An empty code is skipped.
            foreach (XmlNode drugCoverageStatusCodeNode in medicationNode.SelectNodes(".//x:DrugCoverageStatusCode", ns))
            {
                if (drugCoverageStatusCodeNode != null)
                {
                    if (!string.IsNullOrEmpty(drugCoverageStatusCodeNode.InnerText))
                    {
                        html.Append(this.ColumnTitle("Drug Coverage Status"));
                        html.Append("<td>");
                        // Each translated code ends with a line break inside its own cell.
                        html.Append(HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.DrugCoverageStatusCode(drugCoverageStatusCodeNode.InnerText)) + "<br/>");
                        html.Append("</td></tr>");
                    }
                }
            }

            tempNode = medicationNode.SelectSingleNode(".//x:PriorAuthorizationStatus", ns);
            if (tempNode != null)
            {
                if (!string.IsNullOrEmpty(tempNode.InnerText))
                {
                    html.Append(this.ColumnTitle("Prior Authorization Status"));
                    html.Append("<td>" + HTMLUtility.HTMLEncode(NonEntityObjects.NCPDP.Script.RxMessageCodes.PriorAuthorizationStatus(tempNode.InnerText)));
                    html.Append("</td></tr>");
                }
            }

            // Structured SIG rows appear only in detailed views. Each StructuredSIG is one column,
            // so a row is emitted only when at least one SIG has that field, and SIGs without it
            // get &nbsp; to keep the columns aligned.
            if (displayRequestDetail && medicationNode.SelectNodes(".//x:StructuredSIG", ns).Count > 0)
            {
                // The Structured SIG row holds a bordered table whose first column is the field
                // label.
                html.Append(this.ColumnTitle("Structured SIG"));
                html.Append("<td>");
                html.Append("<table border='1'>");

                // Example: with two StructuredSIG elements where only the first has a sequence
                // number, the row shows that number, then &nbsp;.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:RepeatingSIG/x:SigSequencePositionNumber", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Sequence:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:RepeatingSIG/x:MultipleSigModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                // Modifiers are shown in blue brackets before the value, a pattern
                                // repeated in the rows that follow.
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:RepeatingSIG/x:SigSequencePositionNumber", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:FreeText/x:SigFreeText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Free Text:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:FreeText/x:SigFreeText", ns);
                        html.Append("<td>" + (tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText)) + "</td>");
                    }
                    html.Append("</tr>");
                }
                // The indicator row is shown only when some SIG has value 2 or 3. Values 1 and 4
                // alone do not show the row.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Dose/x:DoseCompositeIndicator[text()='2' or text()='3']", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Dose Composite Indicator:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseCompositeIndicator", ns);
                        if (tempNode == null || string.IsNullOrEmpty(tempNode.InnerText))
                        {
                            html.Append("&nbsp;");
                        }
                        else
                        {
                            switch (tempNode.InnerText)
                            {
                                case "1":
                                    html.Append("Specified");
                                    break;
                                case "2":
                                    html.Append("As needed");
                                    break;
                                case "3":
                                    html.Append("As directed");
                                    break;
                                case "4":
                                    html.Append("Unspecified");
                                    break;
                                default:
                                    html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                                    break;
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // The delivery method row depends on the text element; a code alone does not bring
                // it up.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Dose/x:DoseDeliveryMethodText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Dose Delivery Method:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseDeliveryMethodText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseDeliveryMethodCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Dose/x:DoseDeliveryMethodModifierText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Dose Delivery Modifier:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseDeliveryMethodModifierText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseDeliveryMethodModifierCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Example: range modifier X, quantity 2, form text tablet and code C1 give "[X] 2
                // tablet (C1)".
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Dose/x:DoseQuantity", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Dose:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseRangeModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseQuantity", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseFormText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Dose/x:DoseFormCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:DoseCalculation/x:DosingBasisNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Dosing Basis:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:DosingBasisNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:DosingBasisUnitofMeasureText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:DosingBasisUnitofMeasureCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Body metric qualifiers 1 and 2 are spelled out as units after the value.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:DoseCalculation/x:BodyMetricValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Body Metric:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:BodyMetricValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:BodyMetricQualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                switch (tempNode.InnerText)
                                {
                                    case "1":
                                        html.Append(" Kilogram");
                                        break;
                                    case "2":
                                        html.Append(" Meter Squared");
                                        break;
                                    default:
                                        // Unlike the known qualifiers, the fallback adds no
                                        // leading space, so the code runs straight on after the
                                        // value.
                                        html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText));
                                        break;
                                }
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:DoseCalculation/x:CalculatedDoseNumeric", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Calculated Dose:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:DosingBasisRangeModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }

                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:CalculatedDoseNumeric", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:CalculatedDoseUnitofMeasureText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:DoseCalculation/x:CalculatedDoseUnitofMeasureCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Vehicle name and vehicle quantity are separate rows, each shown only when some
                // SIG has that field.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Vehicle/x:VehicleName", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Vehicle:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:VehicleName", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:VehicleNameCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Vehicle/x:VehicleQuantity", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Vehicle Quantity:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:MultipleVehicleModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }

                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:VehicleQuantity", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:VehicleUnitOfMeasureText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Vehicle/x:VehicleUnitOfMeasureCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:RouteofAdministration/x:RouteofAdministrationText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Route of Administration:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:RouteofAdministration/x:MultipleRouteofAdministrationModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:RouteofAdministration/x:RouteofAdministrationText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:RouteofAdministration/x:RouteofAdministrationCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:SiteofAdministration/x:SiteofAdministrationText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Site of Administration:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        // This reads a MultipleAdministrationTimingModifier element under
                        // SiteofAdministration.
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:SiteofAdministration/x:MultipleAdministrationTimingModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:SiteofAdministration/x:SiteofAdministrationText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:SiteofAdministration/x:SiteofAdministrationCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Timing is split over several rows for text, rate, basis, frequency and interval,
                // each gated on its own field.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Timing/x:AdministrationTimingText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Administration Timing:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:MultipleAdministrationTimingModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:AdministrationTimingText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:AdministrationTimingCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Timing/x:RateofAdministration", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Rate of Administration:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:RateofAdministration", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:RateUnitofMeasureText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:RateUnitofMeasureCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Timing/x:TimePeriodBasisText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Timing Basis:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:TimePeriodBasisText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:TimePeriodBasisCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Example: frequency 3 with units text day gives "3 day", followed by any code in
                // parentheses.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Timing/x:FrequencyNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Frequency:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:VariableFrequencyModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }

                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:FrequencyNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:FrequencyUnitsText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:FrequencyUnitsCodeQualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Timing/x:IntervalNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Interval:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:VariableIntervalModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }

                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:IntervalNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:IntervalUnitsText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Timing/x:IntervalUnitsCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Duration/x:DurationNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Duration:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Duration/x:DurationNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Duration/x:DurationText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Duration/x:DurationTextCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // Fixed and variable maximum doses are separate rows.
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:MaximumDoseRestriction/x:MaximumDoseRestrictionNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Maximum Dose:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionUnitsText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionUnitsCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:MaximumDoseRestriction/x:MaximumDoseRestrictionVariableNumericValue", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Maximum Dose Variable:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionVariableDurationModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }

                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionVariableNumericValue", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionVariableUnitsText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:MaximumDoseRestriction/x:MaximumDoseRestrictionVariableUnitsCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" (" + HTMLUtility.HTMLEncode(tempNode.InnerText) + ")");
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Indication/x:IndicationText", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Indication:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationVariableModifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append("<span style='color:blue'>[" + HTMLUtility.HTMLEncode(tempNode.InnerText) + "]</span> ");
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationPrecursorText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(HTMLUtility.HTMLEncode(tempNode.InnerText) + " ");
                            }
                        }
                        // IndicationText is the only required part; a SIG without it shows &nbsp;
                        // after any precursor text.
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationText", ns);
                        html.Append(tempNode == null || string.IsNullOrEmpty(tempNode.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(tempNode.InnerText));
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationValueUnit", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationValueUnitofMeasureText", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                html.Append(" " + HTMLUtility.HTMLEncode(tempNode.InnerText));
                            }
                        }
                        // The codes are joined with "|" in a fixed order: precursor qualifier,
                        // text code, then unit code. For example, with codes A and C present and B
                        // missing, the result is " (A|C)".
                        string tempCodeString = string.Empty;
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationPrecursorCodeQualifier", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                if (!string.IsNullOrEmpty(tempCodeString))
                                {
                                    tempCodeString += "|";
                                }
                                tempCodeString += HTMLUtility.HTMLEncode(tempNode.InnerText);
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationTextCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                if (!string.IsNullOrEmpty(tempCodeString))
                                {
                                    tempCodeString += "|";
                                }
                                tempCodeString += HTMLUtility.HTMLEncode(tempNode.InnerText);
                            }
                        }
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Indication/x:IndicationValueUnitofMeasureCode", ns);
                        if (tempNode != null)
                        {
                            if (!string.IsNullOrEmpty(tempNode.InnerText))
                            {
                                if (!string.IsNullOrEmpty(tempCodeString))
                                {
                                    tempCodeString += "|";
                                }
                                tempCodeString += HTMLUtility.HTMLEncode(tempNode.InnerText);
                            }
                        }
                        if (!string.IsNullOrEmpty(tempCodeString))
                        {
                            html.Append(" (" + tempCodeString + ")");
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }
                // The stop row is shown only when some SIG says Y. A SIG with a StopIndicator that
                // is neither Y nor N shows "Not Specified".
                if (medicationNode.SelectNodes(".//x:StructuredSIG/x:Stop/x:StopIndicator[text()='Y']", ns).Count > 0)
                {
                    html.Append("<tr valign='top' class='small'>");
                    html.Append("<td nowrap><b>Stop Indicator:</b></td>");
                    foreach (XmlNode structuredSIGNode in medicationNode.SelectNodes(".//x:StructuredSIG", ns))
                    {
                        html.Append("<td>");
                        // A missing StopIndicator shows &nbsp;, while a present one is translated.
                        tempNode = structuredSIGNode.SelectSingleNode(".//x:Stop/x:StopIndicator", ns);
                        if (tempNode == null)
                        {
                            html.Append("&nbsp;");
                        }
                        else
                        {
                            switch (tempNode.InnerText)
                            {
                                case "N":
                                    html.Append("No");
                                    break;
                                case "Y":
                                    html.Append("Yes");
                                    break;
                                default:
                                    html.Append("Not Specified");
                                    break;
                            }
                        }
                        html.Append("</td>");
                    }
                    html.Append("</tr>");
                }

                // Closes the nested SIG table and its outer row.
                html.Append("</table>");
                html.Append("</td></tr>");
            }

            // Returns the title row plus the rows whose fields were present.
            return html.ToString();
        }
    }
    #endregion
}
