/*
 * Turns one inbound refill-request message into the field values and HTML that
 * eRxMedicationUtility asks for. Patient, physician, reference and time values are forwarded to
 * the eRxInbound object, and medication values come from the ERxRequestMedication8_1 built in the
 * constructor. Only the prescriber order number, the related message ID and the provider SPI come
 * from this instance's own XML, which is parsed once on first use. ProviderSPIFromXML checks the
 * SPI taken from the To element against the provider directory and then against claim format
 * values. RefillHTML wraps banner rows and the OldHTML detail rows in a page, and every row colour
 * comes from one toggle that lives as long as the instance.
 */
using System;
using System.Text;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using System.Xml;
using log4net;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.eRx8_1;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Each instance is bound to one message: the raw XML, its parsed document, the namespace
    /// manager and the row-colour toggle are all instance fields, and most overrides simply forward
    /// to the eRxInbound passed to the constructor.
    /// </summary>
    public class eRxMedicationUtilityV8R1 : eRxMedicationUtility
    {
        /// <summary>
        /// Raw message text from the constructor. MessageXmlDoc parses it lazily, and a null or
        /// empty value makes each XML-based member (prescriber order number, related message ID,
        /// provider SPI) fall back to an empty string.
        /// </summary>
        private string MessageXML;
        /// <summary>
        /// Source for most forwarding members and for the XML that RefillHTML renders. Those
        /// members dereference it directly, so it must not be null.
        /// </summary>
        private eRxInbound eRxInbound;
        /// <summary>
        /// Parsed form of MessageXML, set only by MessageXmlDoc. Code that reads it directly must
        /// first touch MessageXmlDoc so that both it and ns are populated.
        /// </summary>
        private XmlDocument _messageXML;
        /// <summary>
        /// Namespace manager for the x prefix used in the XPath queries. It is created together
        /// with _messageXML and stays null until MessageXmlDoc has parsed a non-empty message.
        /// </summary>
        private XmlNamespaceManager ns;

        #region Constructors

        /// <summary>
        /// Only stores its inputs and parses no XML here. Context is the inherited property, so
        /// queries in ProviderSPIFromXML run against the same object context as the medication
        /// object built below.
        /// </summary>
        public eRxMedicationUtilityV8R1(ObjectContext Context, string MessageXML, eRxInbound eRxInbound) : base()
        {
            this.Context = Context;
            this.MessageXML = MessageXML;
            this.eRxInbound = eRxInbound;

            this.PrescribedMedication = new ERxRequestMedication8_1(Context, eRxInbound);
            // Getter-only auto-properties can be assigned only during construction, so
            // DispensedMedication stays null for the life of the instance and Medication always
            // resolves to the PrescribedMedication created on the line above.
            this.DispensedMedication = null;
        }
        #endregion

        #region Protected Members

        /// <summary>
        /// Lazy parse. The first access with non-empty MessageXML builds the document and ns, and
        /// later accesses return the cached document. With null or empty MessageXML it returns null
        /// and caches nothing, so every access checks again. Errors thrown by LoadXml on malformed
        /// text reach the caller of whichever member triggered the parse.
        /// </summary>
        private XmlDocument MessageXmlDoc {
            get {
                if (_messageXML == null) {
                    if (!String.IsNullOrEmpty(this.MessageXML)) {
                        _messageXML = new XmlDocument();
                        _messageXML.LoadXml(this.MessageXML);
                        string root = _messageXML.DocumentElement.Name.Trim();
                        ns = new XmlNamespaceManager(_messageXML.NameTable);
                        // Binds x to the schema namespace only when the raw text contains that
                        // namespace string anywhere, and to the empty string otherwise. The choice
                        // is a plain substring test on the whole text, not a check of the root
                        // element's namespace.
                        ns.AddNamespace("x", this.MessageXML.Contains("http://www.ncpdp.org/schema/SCRIPT") ? "http://www.ncpdp.org/schema/SCRIPT" : "");
                    } else {
                        return null;
                    }
                }
                return _messageXML;
            }
        }

        /// <summary>
        /// Element that carries the PrescriberOrderNumber and RelatesToMessageID attributes, or
        /// null when there is no message or no such element. Nothing is cached here, so each access
        /// runs the XPath query again.
        /// </summary>
        private XmlElement MessageElement {
            get {
                // Reading MessageXmlDoc first is what fills _messageXML and ns; without that
                // access _messageXML could still be null when the query runs.
                if (this.MessageXmlDoc != null) {
                    // Takes the first RefillRequest.eRxService element at any depth, matched
                    // through the x prefix binding made during parsing.
                    XmlNode rxRenewal = _messageXML.SelectSingleNode("//x:RefillRequest.eRxService", ns);
                    if (rxRenewal != null) {
                        return (XmlElement)rxRenewal;
                    }
                }
                return null;
            }
        }

        #endregion

        #region Inherited Public Members

        /// <summary>
        /// Builds a three-line provider summary from the forwarded physician values, with each line
        /// ended by AppendLine. Example: full name N, reference type T and reference number 9 give
        /// the first line N;T:9, followed by the address line and the city-state-zip line.
        /// </summary>
        public override string ProviderFromXML() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(this.PhysicianFullNameFromXML + ";" + this.PhysicianReferenceTypeFromXML + ":" + this.PhysicianReferenceNumberFromXML);
            sb.AppendLine(this.PhysicianAddressFromXML);
            sb.AppendLine(this.PhysicianCityStateZipFromXML);
            return sb.ToString();
        }

        /// <summary>
        /// Returns an SPI for ProviderUid, or an empty string. A candidate is read from the
        /// message's To element. It is returned as stored in the provider directory when the
        /// directory holds that provider and SPI together; otherwise it is checked against SPI
        /// claim format values as the comment below describes. An empty ProviderUid, a missing
        /// message or a missing or empty To element gives an empty string without any query.
        /// </summary>
        public override string ProviderSPIFromXML(Guid ProviderUid) {
            string SPI = "";

            // MessageXmlDoc is evaluated first because that access is what parses the message and
            // sets ns, which the XPath query below needs.
            if ((ProviderUid != Guid.Empty) && ((MessageXmlDoc != null) && (_messageXML != null))) {
                // Takes the first To element anywhere in the document; its full InnerText becomes
                // the candidate SPI.
                System.Xml.XmlNode xRecipientID = _messageXML.SelectSingleNode("//x:To", ns);
                if (xRecipientID != null && !String.IsNullOrEmpty(xRecipientID.InnerText)) {
                    SPI = xRecipientID.InnerText;
                }
            }

            // Reached only with a non-empty candidate, which also means ProviderUid was not
            // Guid.Empty.
            if (!String.IsNullOrEmpty(SPI)) {
                // see if the SPI is an internal SPI
                ProviderDirectory pd = new ProviderDirectoryFactory(this.Context).FindFirst("ProviderUid = {0} and SPI = {1}", new object[] { ProviderUid, SPI });
                // A directory row that matches both the provider and the SPI ends the search, and
                // its SPI value is returned as stored.
                if (pd != null) {
                    return pd.SPI;
                } else {
                    // Not in the directory, so the value is looked up among claim format values of
                    // the SPI type. The filter is on value type and value only, so a match can
                    // belong to any provider; the provider is compared after the fetch.
                    DynamicQualifier q = new DynamicQualifier();
                    q.AppendCondition("ClaimFormatValueTypeUid", SystemGuid.SPIClaimFormatValueTypeUid);
                    q.AppendCondition("Value", SPI);

                    ClaimFormatValueFactory fac = new ClaimFormatValueFactory(this.Context);
                    FetchSpecification fs = new FetchSpecification(fac.EntityMap);
                    fs.Qualifier = q.Qualifer;
                    // Find runs the fetch against the claim format value entity map with the
                    // qualifier built above and returns the matching rows.
                    IEntityObjectList<ClaimFormatValue> l = fac.Find(fs);
                    // Only the first match is checked. If it belongs to a different provider, an
                    // empty string is returned; an SPI not on file keeps the raw value from the
                    // message.
                    if (l.Count != 0) {
                        if (l[0].ProviderUid.Equals(ProviderUid)) {
                            SPI = l[0].Value;
                        } else {
                            SPI = "";
                        }
                    }
                }
            } 

            return SPI;
        }

        /// <summary>
        /// Patient and insurance text come from eRxInbound, not from this instance's XML.
        /// </summary>
        public override string PatientFromXML() {
            return eRxInbound.PatientFromXML();
        }

        public override string MedicationInsuranceFromXML() {
            return eRxInbound.MedicationInsuranceFromXML();
        }

        /// <summary>
        /// Returns the same text as the parameterless overload for every AccountUid.
        /// </summary>
        public override string MedicationInsuranceFromXML(Guid AccountUid) {
            return eRxInbound.MedicationInsuranceFromXML();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Like the reference, physician and patient members below, this forwards to eRxInbound and
        /// never touches MessageXML or MessageXmlDoc.
        /// </summary>
        public override XmlElement PatientElement {
            get {
                return eRxInbound.PatientElement;
            }
        }

        /// <summary>
        /// The reference number comes from the inbound object, while RelatesToMessageIDFromXML
        /// below is read from this instance's XML.
        /// </summary>
        public override string MessageReferenceNumberFromXML {
            get {
                return eRxInbound.MessageReferenceNumber;
            }
        }

        /// <summary>
        /// Reads an attribute of the refill request element. XmlElement.GetAttribute returns an
        /// empty string for a missing attribute, so callers get an empty string in that case and
        /// also when the element or the message is absent. MessageElement is queried twice per
        /// access.
        /// </summary>
        public override string PrescriberOrderNumberFromXML {
            get {
                if (MessageElement != null)
                    return MessageElement.GetAttribute("PrescriberOrderNumber");
                else
                    return "";
            }
        }

        /// <summary>
        /// Same lookup as PrescriberOrderNumberFromXML, applied to the RelatesToMessageID
        /// attribute, with an empty string for a missing message, element or attribute.
        /// </summary>
        public override string RelatesToMessageIDFromXML {
            get {
                if (MessageElement != null)
                    return MessageElement.GetAttribute("RelatesToMessageID");
                else
                    return "";
            }
        }

        /// <summary>
        /// The dialog reference comes from the inbound object, not from the message element used by
        /// the two members above.
        /// </summary>
        public override string DialogReferenceFromXML {
            get {
                return eRxInbound.DialogReference;
            }
        }

        /// <summary>
        /// Physician values are forwarded unchanged, and ProviderFromXML composes its summary from
        /// these getters.
        /// </summary>
        public override string PhysicianFullNameFromXML {
            get {
                return eRxInbound.PhysicianFullName;
            }
        }

        public override string PhysicianAddressFromXML {
            get {
                return eRxInbound.PhysicianAddress;
            }
        }

        public override string PhysicianCityStateZipFromXML {
            get {
                return eRxInbound.PhysicianCityStateZip;
            }
        }

        public override string PhysicianPhoneFromXML {
            get {
                return eRxInbound.PhysicianPhone;
            }
        }

        public override string PhysicianReferenceNumberFromXML {
            get {
                return eRxInbound.PhysicianReferenceNumber;
            }
        }

        public override string PhysicianReferenceTypeFromXML {
            get {
                return eRxInbound.PhysicianReferenceType;
            }
        }

        /// <summary>
        /// Patient values are forwarded unchanged from eRxInbound, with no substitution for null
        /// here.
        /// </summary>
        public override string PatientFullNameFromXML {
            get {
                return eRxInbound.PatientFullName;
            }
        }

        public override string PatientFirstNameFromXML {
            get {
                return eRxInbound.PatientFirstName;
            }
        }

        public override string PatientLastNameFromXML {
            get {
                return eRxInbound.PatientLastName;
            }
        }

        public override string PatientDOBFromXML {
            get {
                return eRxInbound.PatientDOB;
            }
        }

        public override string PatientAddressFromXML {
            get {
                return eRxInbound.PatientAddress;
            }
        }

        public override string PatientCityStateZipFromXML {
            get {
                return eRxInbound.PatientCityStateZip;
            }
        }

        public override string PatientZipFromXML {
            get {
                return eRxInbound.PatientZip;
            }
        }

        public override string PatientPhoneFromXML {
            get {
                return eRxInbound.PatientPhone;
            }
        }

        public override string PatientSSNFromXML {
            get {
                return eRxInbound.PatientSSN;
            }
        }
        public override string PatientExternalIDFromXML {
            get {
                return eRxInbound.PatientExternalID;
            }
        }

        /// <summary>
        /// Set once in the constructor to a new ERxRequestMedication8_1, so it is never null on
        /// this class.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication PrescribedMedication { get; }

        /// <summary>
        /// Assigned null in the constructor and never changed afterwards.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication DispensedMedication { get; }

        /// <summary>
        /// Prefers the prescribed medication and falls back to the dispensed one; with the values
        /// the constructor sets, this is always PrescribedMedication.
        /// </summary>
        public override NonEntityObjects.Surescripts.ERxRequestMedication Medication {
            get
            {
                return this.PrescribedMedication ?? this.DispensedMedication;
            }
        }

        /// <summary>
        /// The medication string getters share one pattern: a null medication or a null field
        /// becomes an empty string, so callers such as OldHTML never receive null from them.
        /// </summary>
        public override string MedicationNameFromXML {
            get {
                string s = Medication?.Name ?? string.Empty;
                return s;
            }
        }

        public override string MedicationStrengthFromXML {
            get {
                string s = Medication?.Strength ?? string.Empty;
                return s;
            }
        }

        public override string MedicationStrengthUnitsFromXML {
            get {
                string s = Medication?.StrengthUnits ?? string.Empty;
                return s;
            }
        }

        public override string MedicationSIGFromXML {
            get {
                string s = Medication?.SIG ?? string.Empty;
                return s;
            }
        }

        public override string MedicationDateFromXML {
            get {
                string s = Medication?.Date ?? string.Empty;
                return s;
            }
        }

        /// <summary>
        /// Quantity value as text; OldHTML shows its Quantity part only when this is non-empty.
        /// </summary>
        public override string MedicationQuantityFromXML {
            get {
                string s = Medication?.QuantityValue ?? string.Empty;
                return s;
            }
        }

        public override string MedicationPotencyUnitCodeFromXML {
            get {
                string s = Medication?.PotencyUnitCode ?? string.Empty;
                return s;
            }
        }


        /// <summary>
        /// False when there is no medication; otherwise the medication's own DAW value.
        /// </summary>
        public override bool DAWFromXML {
            get {
                var DAW = Medication?.DAW ?? false;
                return DAW;
            }
        }

        /// <summary>
        /// Zero when there is no medication. OldHTML prints this count even when it is zero.
        /// </summary>
        public override short RefillQuantityFromXML {
            get {
                short RefillQty = Medication?.RefillQuantity ?? 0;
                return RefillQty;
            }
        }

        public override string MedicationCommentFromXML {
            get {
                string s = Medication?.Comment ?? string.Empty;
                return s;
            }
        }

        public override string MedicationQuantityQualifierFromXML {
            get {
                string s = Medication?.QuantityQualifierCode ?? string.Empty;
                return s;
            }
        }

        /// <summary>
        /// The NDC value is the medication's ProductCode.
        /// </summary>
        public override string MedicationNDCFromXML {
            get {
                string s = Medication?.ProductCode ?? string.Empty;
                return s;
            }
        }

        /// <summary>
        /// The sent time is the inbound object's DateTimeReceived value, not a time read from the
        /// message XML.
        /// </summary>
        public override DateTime SentTimeFromXML {
            get {
                return eRxInbound.DateTimeReceived;
            }
        }

        /// <summary>
        /// Null when there is no medication, otherwise the medication's Duration value passed
        /// through as is.
        /// </summary>
        public override short? DurationNullFromXML {
            get {
                return Medication?.Duration;
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// Shared alternation state for RowColor. It starts false and is never reset, so the first
        /// colour of a page depends on how many rows earlier calls on the same instance produced.
        /// </summary>
        bool _oddRow;
        /// <summary>
        /// Flips _oddRow and returns the colour for the new state. On a fresh instance the first
        /// call gives white, the second whitesmoke and the third white again. Every call consumes
        /// one step, including calls made for banner and caption rows.
        /// </summary>
        private string RowColor()
        {
            _oddRow = !_oddRow;
            return _oddRow ? "white" : "whitesmoke";
        }

        /// <summary>
        /// Opens a row with the next alternating colour and a bold label cell ending in a colon,
        /// and leaves the row open for the caller to add a value cell and close it. The label is
        /// inserted without encoding, so callers pass fixed text or text they encoded themselves.
        /// </summary>
        private string ColumnTitle(string s)
        {
            return "<tr class='small' valign='top' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + s + ":</td>";
        }

        /// <summary>
        /// Builds a complete HTML page: the shared style and script, then up to three banner rows,
        /// then the message details. Banners appear only for non-empty text, in the order warning,
        /// cs, info, with warning and cs in red and info in blue; each banner takes one RowColor
        /// step.
        /// </summary>
        public override string RefillHTML(bool displayRequestDetail, string warningText, string csText, string infoText, Guid PatientUid, Guid RelVisitMedicationUid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html>");
            sb.Append("<header>");
            sb.Append("<title>Refill Request</title>");
            sb.Append("<style type='text/css'>\n");
            sb.Append(".small\n");
            sb.Append("{\n");
            sb.Append("     font-size: 8pt;\n");
            sb.Append("     font-family: Arial, Verdana;\n");
            sb.Append("     text-decoration: none\n");
            sb.Append("}\n");
            sb.Append(".caption\n");
            sb.Append("{\n");
            sb.Append("\t    font-weight: bold;\n");
            sb.Append("\t    font-size: 13pt;\n");
            sb.Append("}\n");
            sb.Append("</style>\n");
            // Client script. hiliteRow walks up from the event source to the nearest TR with the
            // given class and a mouseover handler and paints it, unless its id is ignore or its
            // colour is already lightgreen. setTrBgColor restores the colour by rowIndex parity,
            // so rowIndex 3 becomes whitesmoke and rowIndex 4 white.
            sb.Append("<script language='JavaScript'>\n");
            sb.Append("function hiliteRow(theClassName,highlightcolor)\n");
            sb.Append("{\n");
            sb.Append("\t    source=event.srcElement\n");
            sb.Append("\t    while(source)\n");
            sb.Append("\t    {\n");
            sb.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
            sb.Append("\t\t\t    break;\n");
            sb.Append("\t\t    source = source.parentElement;\n");
            sb.Append("\t\t}\n");
            sb.Append("\t    if(source)\n");
            sb.Append("     {\n");
            sb.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
            sb.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
            sb.Append("     }\n");
            sb.Append("}\n");
            sb.Append("function unHiliteRow(originalcolor)\n");
            sb.Append("{\n");
            sb.Append("\t    source.style.backgroundColor=originalcolor\n");
            sb.Append("}\n");
            sb.Append("function setTrBgColor(oTR)\n");
            sb.Append("{\n");
            sb.Append("\t    var sBGColor = 'white';\n");
            sb.Append("\t    var sBGColor2 = 'whitesmoke';\n");
            sb.Append("\t    if (oTR.rowIndex%2 == 1)\n");
            sb.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
            sb.Append("\t    else\n");
            sb.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
            sb.Append("}\n");
            sb.Append("</script>\n");
            sb.Append("</header>");
            sb.Append("<body bgcolor='#cde9fe' link='#993399' vlink='#996699' style='overflow:auto'>");
            sb.Append("<p>");
            sb.Append("<table width='100%'>");
            // Banner text is HTML-encoded, so any markup in warningText is shown as literal text
            // rather than rendered.
            if (!String.IsNullOrEmpty(warningText))
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:red'>" + HTMLUtility.HTMLEncode(warningText) + "</div></td>");
                sb.Append("</tr>");
            }
            if (!String.IsNullOrEmpty(csText))
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:red'>" + HTMLUtility.HTMLEncode(csText) + "</div></td>");
                sb.Append("</tr>");
            }
            // The info banner uses the same row layout as the two above and differs only in its
            // blue text colour.
            if (!String.IsNullOrEmpty(infoText))
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left' colspan='2'><div class='caption' style='color:blue'>" + HTMLUtility.HTMLEncode(infoText) + "</div></td>");
                sb.Append("</tr>");
            }
            string label = string.Empty;
            // Detail rows come from the inbound object's MessageXML, not from this instance's
            // MessageXML field that the XML-based getters use.
            string xml = this.eRxInbound.MessageXML;
            // The test looks for the text pharmaRefillReq followed directly by a closing angle
            // bracket, which a closing tag or an attribute-free opening tag supplies. Without a
            // match the table holds only the banners.
            if (!string.IsNullOrEmpty(xml) && xml.Contains("pharmaRefillReq>"))
                sb.Append(OldHTML(xml));
            sb.Append("</table>");
            sb.Append("</p>");
            sb.Append("</body>");
            sb.Append("</html>");
            return sb.ToString();
        }

        /// <summary>
        /// Produces an empty medication-history table. With includeHTMLHeader the table is wrapped
        /// in the same head and body as RefillHTML; without it the result is only the paragraph and
        /// the empty table.
        /// </summary>
        public override string MedHxHTML(bool includeHTMLHeader, bool displayRequestDetail) {
            StringBuilder sb = new StringBuilder();
            // The head block, identical to RefillHTML's, is emitted only when includeHTMLHeader is
            // true.
            if (includeHTMLHeader) {
                sb.Append("<html>");
                sb.Append("<header>");
                sb.Append("<title>Medication Hx</title>");
                sb.Append("<style type='text/css'>\n");
                sb.Append(".small\n");
                sb.Append("{\n");
                sb.Append("     font-size: 8pt;\n");
                sb.Append("     font-family: Arial, Verdana;\n");
                sb.Append("     text-decoration: none\n");
                sb.Append("}\n");
                sb.Append(".caption\n");
                sb.Append("{\n");
                sb.Append("\t    font-weight: bold;\n");
                sb.Append("\t    font-size: 13pt;\n");
                sb.Append("}\n");
                sb.Append("</style>\n");
                sb.Append("<script language='JavaScript'>\n");
                sb.Append("function hiliteRow(theClassName,highlightcolor)\n");
                sb.Append("{\n");
                sb.Append("\t    source=event.srcElement\n");
                sb.Append("\t    while(source)\n");
                sb.Append("\t    {\n");
                sb.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
                sb.Append("\t\t\t    break;\n");
                sb.Append("\t\t    source = source.parentElement;\n");
                sb.Append("\t\t}\n");
                sb.Append("\t    if(source)\n");
                sb.Append("     {\n");
                sb.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
                sb.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
                sb.Append("     }\n");
                sb.Append("}\n");
                sb.Append("function unHiliteRow(originalcolor)\n");
                sb.Append("{\n");
                sb.Append("\t    source.style.backgroundColor=originalcolor\n");
                sb.Append("}\n");
                sb.Append("function setTrBgColor(oTR)\n");
                sb.Append("{\n");
                sb.Append("\t    var sBGColor = 'white';\n");
                sb.Append("\t    var sBGColor2 = 'whitesmoke';\n");
                sb.Append("\t    if (oTR.rowIndex%2 == 1)\n");
                sb.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
                sb.Append("\t    else\n");
                sb.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
                sb.Append("}\n");
                sb.Append("</script>\n");
                sb.Append("</header>");
                sb.Append("<body bgcolor='#cde9fe' link='#993399' vlink='#996699' style='overflow:auto'>");
            }
            // The table is opened and closed with nothing in between, so no rows are written and
            // no RowColor steps are taken.
            sb.Append("<p>");
            sb.Append("<table width='100%'>");
            string label = string.Empty;
            sb.Append("</table>");
            sb.Append("</p>");
            // The closing tags mirror the opening branch, so the output stays balanced for either
            // value of the flag.
            if (includeHTMLHeader) {
                sb.Append("</body>");
                sb.Append("</html>");
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Renders the detail rows without the enclosing table tags, which RefillHTML supplies. The
        /// first row summarises the medication from the getters. Sections for med, patient,
        /// pharmacy, provider, supervisor and msg follow, each only when that child of
        /// pharmaRefillReq exists and each starting with a caption row. The paths carry no
        /// namespace prefix, so under XPath 1.0 they match only elements that are in no namespace.
        /// </summary>
        private string OldHTML(string messageXML)
        {
            StringBuilder sb = new StringBuilder();
            string label = string.Empty;
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            // A second parse of the text, independent of MessageXmlDoc. Malformed XML throws here,
            // after RefillHTML has already appended the banner rows to its builder.
            xd.LoadXml(messageXML);

            // The summary row takes the first RowColor step of the detail rows and spans both
            // columns.
            sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
            sb.Append("<td style='text-align:left' colspan='2'>");
            // Summary cell layout: the name and the SIG each end with a line break, then the date,
            // refills and optional quantity share one line, then the comment and any order
            // information follow.
            sb.AppendLine(HTMLUtility.HTMLEncode(this.MedicationNameFromXML) + "<br/>");
            sb.Append(HTMLUtility.HTMLEncode(this.MedicationSIGFromXML) + "<br/>");
            sb.Append(HTMLUtility.HTMLEncode(this.MedicationDateFromXML));
            // Refills are always printed: RefillQuantityFromXML 2 gives ; Refills: 2, and 0 prints
            // as ; Refills: 0.
            sb.Append(HTMLUtility.HTMLEncode(string.Format("; Refills: {0}", this.RefillQuantityFromXML)));
            // Quantity is shown only when its value is non-empty. Quantity 30 with qualifier Q
            // gives ; Quantity: 30 Q, and an empty qualifier leaves a trailing space.
            if (!string.IsNullOrEmpty(this.MedicationQuantityFromXML))
            {
                sb.Append(HTMLUtility.HTMLEncode(string.Format("; Quantity: {0} {1}", this.MedicationQuantityFromXML, this.MedicationQuantityQualifierFromXML)));
            }
            sb.Append("<br/>");
            sb.Append(HTMLUtility.HTMLEncode(this.MedicationCommentFromXML) + "<br/>");
            // Order information from getOrderInfoForERx is appended, encoded, only when it is
            // non-empty.
            string orderInfoText = this.getOrderInfoForERx();
            if (!string.IsNullOrEmpty(orderInfoText))
            {
                sb.Append(HTMLUtility.HTMLEncode(orderInfoText));
            }
            sb.Append("</td>");
            sb.Append("</tr>");

            // First med element directly under any pharmaRefillReq; its attributes fill one
            // labelled row each.
            System.Xml.XmlNode xn2 = xd.SelectSingleNode("//pharmaRefillReq/med");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>Refill Requested</div></td>");
                sb.Append("</tr>");
                // Single-value rows need the attribute to be present and non-empty. A missing or
                // empty attribute skips both the row and its RowColor step.
                if (xn2.Attributes["sig"] != null && !string.IsNullOrEmpty(xn2.Attributes["sig"].Value))
                {
                    sb.Append(ColumnTitle("SIG"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["sig"].Value) + "</td></tr>");
                }
                if (xn2.Attributes["name"] != null && !string.IsNullOrEmpty(xn2.Attributes["name"].Value))
                {
                    sb.Append(ColumnTitle("Medication"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["name"].Value) + "</td></tr>");
                }
                if (xn2.Attributes["strength"] != null || xn2.Attributes["StrengthUnits"] != null)
                {
                    sb.Append(ColumnTitle("Strength"));
                    sb.Append("<td>");
                    if (xn2.Attributes["strength"] != null && !string.IsNullOrEmpty(xn2.Attributes["strength"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["strength"].Value));
                    }
                    if (xn2.Attributes["strengthUnits"] != null && !string.IsNullOrEmpty(xn2.Attributes["strengthUnits"].Value))
                    {
                        sb.Append(" " + HTMLUtility.HTMLEncode(xn2.Attributes["strengthUnits"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                if (xn2.Attributes["form"] != null && !string.IsNullOrEmpty(xn2.Attributes["form"].Value))
                {
                    sb.Append(ColumnTitle("Form"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["form"].Value) + "</td></tr>");
                }
                if (xn2.Attributes["gpi"] != null && !string.IsNullOrEmpty(xn2.Attributes["gpi"].Value))
                {
                    sb.Append(ColumnTitle("GPI"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["gpi"].Value) + "</td></tr>");
                }
                // A two-part row is emitted when either attribute exists, even if both values are
                // empty, so the value cell may be blank. The parts are joined with a single space.
                if (xn2.Attributes["quantity"] != null || xn2.Attributes["quantityQualifier"] != null)
                {
                    sb.Append(ColumnTitle("Quantity"));
                    sb.Append("<td>");
                    if (xn2.Attributes["quantity"] != null && !string.IsNullOrEmpty(xn2.Attributes["quantity"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["quantity"].Value));
                    }
                    if (xn2.Attributes["quantityQualifier"] != null && !string.IsNullOrEmpty(xn2.Attributes["quantityQualifier"].Value))
                    {
                        sb.Append(" " + HTMLUtility.HTMLEncode(xn2.Attributes["quantityQualifier"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                if (xn2.Attributes["daysSupply"] != null && !string.IsNullOrEmpty(xn2.Attributes["daysSupply"].Value))
                {
                    sb.Append(ColumnTitle("Days Supply"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["daysSupply"].Value) + "</td></tr>");
                }
                if (xn2.Attributes["numRefills"] != null && !string.IsNullOrEmpty(xn2.Attributes["numRefills"].Value))
                {
                    sb.Append(ColumnTitle("Number of Refills"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["numRefills"].Value) + "</td></tr>");
                }
                // DAW values 1 and 0 are spelled out as substitution text; any other value is
                // shown encoded as given, so 2 appears as 2.
                if (xn2.Attributes["DAW"] != null && !string.IsNullOrEmpty(xn2.Attributes["DAW"].Value))
                {
                    sb.Append(ColumnTitle("Substitution"));
                    sb.Append("<td>");
                    string DAW = xn2.Attributes["DAW"].Value;
                    switch (DAW)
                    {
                        case "1":
                            sb.Append("DAW (Substitution Not Allowed)");
                            break;
                        case "0":
                            sb.Append("Substitution Allowed");
                            break;
                        default:
                            sb.Append(HTMLUtility.HTMLEncode(DAW));
                            break;
                    }
                    sb.Append("</td></tr>");
                }
                // Holds up to two codes, with the first followed by a line break.
                if (xn2.Attributes["ICD9Code"] != null || xn2.Attributes["ICD9Code2"] != null)
                {
                    sb.Append(ColumnTitle("ICD9 Code"));
                    sb.Append("<td>");
                    if (xn2.Attributes["ICD9Code"] != null && !string.IsNullOrEmpty(xn2.Attributes["ICD9Code"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["ICD9Code"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["ICD9Code2"] != null && !string.IsNullOrEmpty(xn2.Attributes["ICD9Code2"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["ICD9Code2"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                if (xn2.Attributes["comment"] != null && !string.IsNullOrEmpty(xn2.Attributes["comment"].Value))
                {
                    sb.Append(ColumnTitle("Comment"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["comment"].Value) + "</td></tr>");
                }
                if (xn2.Attributes["ndc"] != null && !string.IsNullOrEmpty(xn2.Attributes["ndc"].Value))
                {
                    sb.Append(ColumnTitle("NDC"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["ndc"].Value) + "</td></tr>");
                }
            }

            // Patient section. The name row requires a lastName attribute to exist and joins
            // prefix, first, middle, last and suffix with single spaces, skipping empty parts.
            xn2 = xd.SelectSingleNode("//pharmaRefillReq/patient");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>Patient</div></td>");
                sb.Append("</tr>");
                if (xn2.Attributes["lastName"] != null)
                {
                    sb.Append(ColumnTitle("Prescriber"));
                    sb.Append("<td>");
                    if (xn2.Attributes["prefix"] != null && !string.IsNullOrEmpty(xn2.Attributes["prefix"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["prefix"].Value) + " ");
                    }
                    if (xn2.Attributes["firstName"] != null && !string.IsNullOrEmpty(xn2.Attributes["firstName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["firstName"].Value) + " ");
                    }
                    // In this section the middle name is read from an attribute named middle.
                    if (xn2.Attributes["middle"] != null && !string.IsNullOrEmpty(xn2.Attributes["middle"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["middle"].Value) + " ");
                    }
                    if (xn2.Attributes["lastName"] != null && !string.IsNullOrEmpty(xn2.Attributes["lastName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["lastName"].Value));
                    }
                    if (xn2.Attributes["suffix"] != null && !string.IsNullOrEmpty(xn2.Attributes["suffix"].Value))
                    {
                        sb.Append(" " + HTMLUtility.HTMLEncode(xn2.Attributes["suffix"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                if (xn2.Attributes["DOB"] != null && !string.IsNullOrEmpty(xn2.Attributes["DOB"].Value))
                {
                    sb.Append(ColumnTitle("Date of Birth"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["DOB"].Value) + "</td>");
                    sb.Append("</tr>");
                }
                // Gender codes M, F and U are spelled out; other values are shown encoded as
                // given.
                if (xn2.Attributes["gender"] != null && !string.IsNullOrEmpty(xn2.Attributes["gender"].Value))
                {
                    sb.Append(ColumnTitle("Gender"));
                    sb.Append("<td>");
                    string Gender = xn2.Attributes["gender"].Value;
                    switch (Gender)
                    {
                        case "M":
                            sb.Append("Male");
                            break;
                        case "F":
                            sb.Append("Female");
                            break;
                        case "U":
                            sb.Append("Unknown");
                            break;
                        default:
                            sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["gender"].Value));
                            break;
                    }
                    sb.Append("</td></tr>");
                }
                // The address row is keyed on the city attribute existing. Address and address2
                // each end with a line break, then city, state and zip follow, so city C, state S
                // and zip 1 give C, S 1.
                if (xn2.Attributes["city"] != null)
                {
                    sb.Append(ColumnTitle("Address"));
                    sb.Append("<td>");
                    if (xn2.Attributes["address"] != null && !string.IsNullOrEmpty(xn2.Attributes["address"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["address2"] != null && !string.IsNullOrEmpty(xn2.Attributes["address2"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address2"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["city"] != null && !string.IsNullOrEmpty(xn2.Attributes["city"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["city"].Value) + ", ");
                    }
                    if (xn2.Attributes["state"] != null && !string.IsNullOrEmpty(xn2.Attributes["state"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["state"].Value) + " ");
                    }
                    if (xn2.Attributes["zip"] != null && !string.IsNullOrEmpty(xn2.Attributes["zip"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["zip"].Value));
                    }
                }
                // The Phone Numbers row appears when at least one phones/phone descendant exists
                // and holds a nested table with one row per phone.
                if (xn2.SelectSingleNode(".//phones/phone") != null)
                {
                    sb.Append(ColumnTitle("Phone Numbers"));
                    sb.Append("<td>");
                    sb.Append("<table>");
                    foreach (System.Xml.XmlNode phone in xn2.SelectNodes(".//phones/phone"))
                    {
                        sb.Append("<tr valign='top' class='small'>");
                        System.Xml.XmlAttribute a2 = phone.Attributes["type"];

                        // A phone without a type is labelled Telephone, the known two-letter codes
                        // map to fixed labels, and any other code is shown encoded, so type XX
                        // yields XX:.
                        if (a2 == null)
                        {
                            sb.Append("<td nowrap><b>Telephone:</b></td>");
                        }
                        else
                        {
                            switch (a2.Value)
                            {
                                case "TE":
                                    sb.Append("<td nowrap><b>Telephone:</b></td>");
                                    break;
                                case "BN":
                                    sb.Append("<td nowrap><b>Beeper:</b></td>");
                                    break;
                                case "CP":
                                    sb.Append("<td nowrap><b>Cellular:</b></td>");
                                    break;
                                case "EM":
                                    sb.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                    break;
                                case "FX":
                                    sb.Append("<td nowrap><b>Fax:</b></td>");
                                    break;
                                case "HP":
                                    sb.Append("<td nowrap><b>Home:</b></td>");
                                    break;
                                case "NP":
                                    sb.Append("<td nowrap><b>Night:</b></td>");
                                    break;
                                case "WP":
                                    sb.Append("<td nowrap><b>Work:</b></td>");
                                    break;
                                default:
                                    sb.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(a2.Value) + ":</b></td>");
                                    break;
                            }
                        }
                        // A missing or empty number is written as a non-breaking space, so the
                        // cell is never empty.
                        a2 = phone.Attributes["number"];
                        sb.Append("<td>" + ((a2 == null || string.IsNullOrEmpty(a2.Value)) ? "&nbsp;" : HTMLUtility.HTMLEncode(a2.Value)) + "</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    sb.Append("</td></tr>");
                }
                // Uses the first Email descendant anywhere under the patient element, shown only
                // when its text is non-empty.
                System.Xml.XmlNode email = xn2.SelectSingleNode(".//Email");
                if (email != null && !string.IsNullOrEmpty(email.InnerText))
                {
                    sb.Append(ColumnTitle("Prescriber Email"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(email.InnerText) + "</td>");
                    sb.Append("</tr>");
                }
            }

            // The pharmacy section repeats the patient layout for address, phones and email, with
            // a Pharmacy name row and an NCPDPID row taken from recipientID.
            xn2 = xd.SelectSingleNode("//pharmaRefillReq/pharmacy");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>Pharmacy</div></td>");
                sb.Append("</tr>");
                // The name row is keyed on the attribute existing, so an empty name yields a row
                // with an empty value cell.
                if (xn2.Attributes["name"] != null)
                {
                    sb.Append(ColumnTitle("Pharmacy"));
                    sb.Append("<td>");
                    if (xn2.Attributes["name"] != null && !string.IsNullOrEmpty(xn2.Attributes["name"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["name"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                if (xn2.Attributes["recipientID"] != null && !string.IsNullOrEmpty(xn2.Attributes["recipientID"].Value))
                {
                    sb.Append(ColumnTitle("NCPDPID"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["recipientID"].Value) + "</td>");
                    sb.Append("</tr>");
                }
                if (xn2.Attributes["city"] != null)
                {
                    sb.Append(ColumnTitle("Address"));
                    sb.Append("<td>");
                    if (xn2.Attributes["address"] != null && !string.IsNullOrEmpty(xn2.Attributes["address"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["address2"] != null && !string.IsNullOrEmpty(xn2.Attributes["address2"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address2"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["city"] != null && !string.IsNullOrEmpty(xn2.Attributes["city"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["city"].Value) + ", ");
                    }
                    if (xn2.Attributes["state"] != null && !string.IsNullOrEmpty(xn2.Attributes["state"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["state"].Value) + " ");
                    }
                    if (xn2.Attributes["zip"] != null && !string.IsNullOrEmpty(xn2.Attributes["zip"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["zip"].Value));
                    }
                }
                // Same nested phone table and type labels as in the patient section.
                if (xn2.SelectSingleNode(".//phones/phone") != null)
                {
                    sb.Append(ColumnTitle("Phone Numbers"));
                    sb.Append("<td>");
                    sb.Append("<table>");
                    foreach (System.Xml.XmlNode phone in xn2.SelectNodes(".//phones/phone"))
                    {
                        sb.Append("<tr valign='top' class='small'>");
                        System.Xml.XmlAttribute a2 = phone.Attributes["type"];

                        if (a2 == null)
                        {
                            sb.Append("<td nowrap><b>Telephone:</b></td>");
                        }
                        else
                        {
                            switch (a2.Value)
                            {
                                case "TE":
                                    sb.Append("<td nowrap><b>Telephone:</b></td>");
                                    break;
                                case "BN":
                                    sb.Append("<td nowrap><b>Beeper:</b></td>");
                                    break;
                                case "CP":
                                    sb.Append("<td nowrap><b>Cellular:</b></td>");
                                    break;
                                case "EM":
                                    sb.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                    break;
                                case "FX":
                                    sb.Append("<td nowrap><b>Fax:</b></td>");
                                    break;
                                case "HP":
                                    sb.Append("<td nowrap><b>Home:</b></td>");
                                    break;
                                case "NP":
                                    sb.Append("<td nowrap><b>Night:</b></td>");
                                    break;
                                case "WP":
                                    sb.Append("<td nowrap><b>Work:</b></td>");
                                    break;
                                default:
                                    sb.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(a2.Value) + ":</b></td>");
                                    break;
                            }
                        }
                        a2 = phone.Attributes["number"];
                        sb.Append("<td>" + ((a2 == null || string.IsNullOrEmpty(a2.Value)) ? "&nbsp;" : HTMLUtility.HTMLEncode(a2.Value)) + "</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    sb.Append("</td></tr>");
                }
                // The pharmacy email row uses the same Prescriber Email label as the patient and
                // provider sections.
                System.Xml.XmlNode email = xn2.SelectSingleNode(".//Email");
                if (email != null && !string.IsNullOrEmpty(email.InnerText))
                {
                    sb.Append(ColumnTitle("Prescriber Email"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(email.InnerText) + "</td>");
                    sb.Append("</tr>");
                }
            }

            // Provider section. It is laid out like the patient section, but the middle name comes
            // from middleName and an SPI row shows proxyClinicID.
            xn2 = xd.SelectSingleNode("//pharmaRefillReq/provider");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>Provider</div></td>");
                sb.Append("</tr>");
                if (xn2.Attributes["lastName"] != null)
                {
                    sb.Append(ColumnTitle("Prescriber"));
                    sb.Append("<td>");
                    if (xn2.Attributes["prefix"] != null && !string.IsNullOrEmpty(xn2.Attributes["prefix"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["prefix"].Value) + " ");
                    }
                    if (xn2.Attributes["firstName"] != null && !string.IsNullOrEmpty(xn2.Attributes["firstName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["firstName"].Value) + " ");
                    }
                    if (xn2.Attributes["middleName"] != null && !string.IsNullOrEmpty(xn2.Attributes["middleName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["middleName"].Value) + " ");
                    }
                    if (xn2.Attributes["lastName"] != null && !string.IsNullOrEmpty(xn2.Attributes["lastName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["lastName"].Value));
                    }
                    if (xn2.Attributes["suffix"] != null && !string.IsNullOrEmpty(xn2.Attributes["suffix"].Value))
                    {
                        sb.Append(" " + HTMLUtility.HTMLEncode(xn2.Attributes["suffix"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                // The SPI row is shown only when proxyClinicID is non-empty.
                if (xn2.Attributes["proxyClinicID"] != null && !string.IsNullOrEmpty(xn2.Attributes["proxyClinicID"].Value))
                {
                    sb.Append(ColumnTitle("SPI"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["proxyClinicID"].Value) + "</td>");
                    sb.Append("</tr>");
                }
                // The reference row needs a non-empty referenceNumber. Its label is referenceType,
                // or Reference Number when that attribute is absent, and HPI is shown as NPI.
                // Example: referenceType HPI with referenceNumber 9 gives the row NPI: 9.
                if (xn2.Attributes["referenceNumber"] != null && !string.IsNullOrEmpty(xn2.Attributes["referenceNumber"].Value))
                {
                    label = xn2.Attributes["referenceType"] == null ? "Reference Number" : xn2.Attributes["referenceType"].Value;
                    if (label == "HPI") label = "NPI";
                    // ColumnTitle does not encode, so the label taken from the message is encoded
                    // here first.
                    sb.Append(ColumnTitle(HTMLUtility.HTMLEncode(label)));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["referenceNumber"].Value) + "</td>");
                    sb.Append("</tr>");
                }
                if (xn2.Attributes["city"] != null)
                {
                    sb.Append(ColumnTitle("Address"));
                    sb.Append("<td>");
                    if (xn2.Attributes["address"] != null && !string.IsNullOrEmpty(xn2.Attributes["address"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["address2"] != null && !string.IsNullOrEmpty(xn2.Attributes["address2"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address2"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["city"] != null && !string.IsNullOrEmpty(xn2.Attributes["city"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["city"].Value) + ", ");
                    }
                    if (xn2.Attributes["state"] != null && !string.IsNullOrEmpty(xn2.Attributes["state"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["state"].Value) + " ");
                    }
                    if (xn2.Attributes["zip"] != null && !string.IsNullOrEmpty(xn2.Attributes["zip"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["zip"].Value));
                    }
                }
                if (xn2.SelectSingleNode(".//phones/phone") != null)
                {
                    sb.Append(ColumnTitle("Phone Numbers"));
                    sb.Append("<td>");
                    sb.Append("<table>");
                    foreach (System.Xml.XmlNode phone in xn2.SelectNodes(".//phones/phone"))
                    {
                        sb.Append("<tr valign='top' class='small'>");
                        System.Xml.XmlAttribute a2 = phone.Attributes["type"];

                        if (a2 == null)
                        {
                            sb.Append("<td nowrap><b>Telephone:</b></td>");
                        }
                        else
                        {
                            switch (a2.Value)
                            {
                                case "TE":
                                    sb.Append("<td nowrap><b>Telephone:</b></td>");
                                    break;
                                case "BN":
                                    sb.Append("<td nowrap><b>Beeper:</b></td>");
                                    break;
                                case "CP":
                                    sb.Append("<td nowrap><b>Cellular:</b></td>");
                                    break;
                                case "EM":
                                    sb.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                    break;
                                case "FX":
                                    sb.Append("<td nowrap><b>Fax:</b></td>");
                                    break;
                                case "HP":
                                    sb.Append("<td nowrap><b>Home:</b></td>");
                                    break;
                                case "NP":
                                    sb.Append("<td nowrap><b>Night:</b></td>");
                                    break;
                                case "WP":
                                    sb.Append("<td nowrap><b>Work:</b></td>");
                                    break;
                                default:
                                    sb.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(a2.Value) + ":</b></td>");
                                    break;
                            }
                        }
                        a2 = phone.Attributes["number"];
                        sb.Append("<td>" + ((a2 == null || string.IsNullOrEmpty(a2.Value)) ? "&nbsp;" : HTMLUtility.HTMLEncode(a2.Value)) + "</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    sb.Append("</td></tr>");
                }
                System.Xml.XmlNode email = xn2.SelectSingleNode(".//Email");
                if (email != null && !string.IsNullOrEmpty(email.InnerText))
                {
                    sb.Append(ColumnTitle("Prescriber Email"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(email.InnerText) + "</td>");
                    sb.Append("</tr>");
                }
            }

            // The supervisor section follows the provider layout but lists identifiers from the
            // child elements of identification instead of a single reference attribute.
            xn2 = xd.SelectSingleNode("//pharmaRefillReq/supervisor");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>Supervisor</div></td>");
                sb.Append("</tr>");
                // The supervisor name uses middleName as in the provider section, not middle as in
                // the patient section.
                if (xn2.Attributes["lastName"] != null)
                {
                    sb.Append(ColumnTitle("Supervisor"));
                    sb.Append("<td>");
                    if (xn2.Attributes["prefix"] != null && !string.IsNullOrEmpty(xn2.Attributes["prefix"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["prefix"].Value) + " ");
                    }
                    if (xn2.Attributes["firstName"] != null && !string.IsNullOrEmpty(xn2.Attributes["firstName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["firstName"].Value) + " ");
                    }
                    if (xn2.Attributes["middleName"] != null && !string.IsNullOrEmpty(xn2.Attributes["middleName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["middleName"].Value) + " ");
                    }
                    if (xn2.Attributes["lastName"] != null && !string.IsNullOrEmpty(xn2.Attributes["lastName"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["lastName"].Value));
                    }
                    if (xn2.Attributes["suffix"] != null && !string.IsNullOrEmpty(xn2.Attributes["suffix"].Value))
                    {
                        sb.Append(" " + HTMLUtility.HTMLEncode(xn2.Attributes["suffix"].Value));
                    }
                    sb.Append("</td></tr>");
                }
                // One row per child element of any identification descendant, labelled by the
                // element name. An element named HPI is labelled NPI, and empty text is written as
                // a non-breaking space. Example: an HPI element with text 9 gives NPI: 9.
                if (xn2.SelectSingleNode(".//identification/*") != null)
                {
                    sb.Append(ColumnTitle("Reference Numbers"));
                    sb.Append("<td>");
                    sb.Append("<table>");
                    foreach (System.Xml.XmlNode id in xn2.SelectNodes(".//identification/*"))
                    {
                        sb.Append("<tr valign='top' class='small'>");
                        label = id.Name;
                        if (label == "HPI")
                        {
                            sb.Append("<td nowrap><b>NPI:</b></td>");
                        }
                        else
                        {
                            sb.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(label) + ":</b></td>");
                        }
                        sb.Append("<td>" + (string.IsNullOrEmpty(id.InnerText) ? "&nbsp;" : HTMLUtility.HTMLEncode(id.InnerText)) + "</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    sb.Append("</td></tr>");
                }
                // Address row for the supervisor, keyed on city as in the other sections.
                if (xn2.Attributes["city"] != null)
                {
                    sb.Append(ColumnTitle("Address"));
                    sb.Append("<td>");
                    if (xn2.Attributes["address"] != null && !string.IsNullOrEmpty(xn2.Attributes["address"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["address2"] != null && !string.IsNullOrEmpty(xn2.Attributes["address2"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["address2"].Value) + "<br/>");
                    }
                    if (xn2.Attributes["city"] != null && !string.IsNullOrEmpty(xn2.Attributes["city"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["city"].Value) + ", ");
                    }
                    if (xn2.Attributes["state"] != null && !string.IsNullOrEmpty(xn2.Attributes["state"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["state"].Value) + " ");
                    }
                    if (xn2.Attributes["zip"] != null && !string.IsNullOrEmpty(xn2.Attributes["zip"].Value))
                    {
                        sb.Append(HTMLUtility.HTMLEncode(xn2.Attributes["zip"].Value));
                    }
                }
                // Same nested phone table and type labels as in the patient section.
                if (xn2.SelectSingleNode(".//phones/phone") != null)
                {
                    sb.Append(ColumnTitle("Phone Numbers"));
                    sb.Append("<td>");
                    sb.Append("<table>");
                    foreach (System.Xml.XmlNode phone in xn2.SelectNodes(".//phones/phone"))
                    {
                        sb.Append("<tr valign='top' class='small'>");
                        System.Xml.XmlAttribute a2 = phone.Attributes["type"];

                        if (a2 == null)
                        {
                            sb.Append("<td nowrap><b>Telephone:</b></td>");
                        }
                        else
                        {
                            switch (a2.Value)
                            {
                                case "TE":
                                    sb.Append("<td nowrap><b>Telephone:</b></td>");
                                    break;
                                case "BN":
                                    sb.Append("<td nowrap><b>Beeper:</b></td>");
                                    break;
                                case "CP":
                                    sb.Append("<td nowrap><b>Cellular:</b></td>");
                                    break;
                                case "EM":
                                    sb.Append("<td nowrap><b>Electronic Mail:</b></td>");
                                    break;
                                case "FX":
                                    sb.Append("<td nowrap><b>Fax:</b></td>");
                                    break;
                                case "HP":
                                    sb.Append("<td nowrap><b>Home:</b></td>");
                                    break;
                                case "NP":
                                    sb.Append("<td nowrap><b>Night:</b></td>");
                                    break;
                                case "WP":
                                    sb.Append("<td nowrap><b>Work:</b></td>");
                                    break;
                                default:
                                    sb.Append("<td nowrap><b>" + HTMLUtility.HTMLEncode(a2.Value) + ":</b></td>");
                                    break;
                            }
                        }
                        a2 = phone.Attributes["number"];
                        sb.Append("<td>" + ((a2 == null || string.IsNullOrEmpty(a2.Value)) ? "&nbsp;" : HTMLUtility.HTMLEncode(a2.Value)) + "</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    sb.Append("</td></tr>");
                }
                // Unlike the other sections, the supervisor email row is labelled Supervisor
                // Email.
                System.Xml.XmlNode email = xn2.SelectSingleNode(".//Email");
                if (email != null && !string.IsNullOrEmpty(email.InnerText))
                {
                    sb.Append(ColumnTitle("Supervisor Email"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(email.InnerText) + "</td>");
                    sb.Append("</tr>");
                }
            }

            // Transaction section: MessageID comes from uid and Reference Number from msgRef, each
            // shown only when non-empty.
            xn2 = xd.SelectSingleNode("//pharmaRefillReq/msg");
            if (xn2 != null)
            {
                sb.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                sb.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>ePrescribe Transaction Information</div></td>");
                sb.Append("</tr>");
                if (xn2.Attributes["uid"] != null && !string.IsNullOrEmpty(xn2.Attributes["uid"].Value))
                {
                    sb.Append(ColumnTitle("MessageID"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["uid"].Value) + "</td>");
                    sb.Append("</tr>");
                }
                if (xn2.Attributes["msgRef"] != null && !string.IsNullOrEmpty(xn2.Attributes["msgRef"].Value))
                {
                    sb.Append(ColumnTitle("Reference Number"));
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(xn2.Attributes["msgRef"].Value) + "</td>");
                    sb.Append("</tr>");
                }
            }
            // Only rows are returned; RefillHTML places them inside its table.
            return sb.ToString();
        }

        #endregion

    }
}
