/*
 * Assembles the written directions for one medication detail record and keeps three forms of them
 * in step: plain text, a combined sig line, and an XML list of named Control elements that holds
 * the free-text pieces. SetSigText takes this record's action, dose, unit and frequency, the
 * parent MedicationSIG's name, route and as-needed data, and the free text the caller supplies,
 * and passes them all through CalculateDerivedFields and CalculateDirections. It then writes the
 * results to SIGText, Direction, XML_SIG and MedicationSIG.FullTextSIG. Get_XML_SIG and
 * Set_XML_SIG read and rewrite single pieces of XML_SIG, and the notes helpers edit endText and
 * then rerun SetSigText so the text fields follow. DirectionEPrescribe, SIGString and
 * GenerateERxMessage read the stored values back for display and for outbound prescription XML.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using Neo.Core;
using Neo.Framework;
using System.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Rx;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: SIG Detail
    /// </summary>
    public class SIGDetail : SIGDetailBase
    {
        /// <summary>
        /// SIG Detail constructor for nested entities.
        /// </summary>
        protected internal SIGDetail(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

        #region EPrescribingChanges

        /// <summary>
        /// Set_XML_SIG parses this template when XML_SIG is still null, so the first write starts
        /// from a root Control with one empty child Control per sig piece, including every name the
        /// notes helpers read back.
        /// </summary>
        private string Empty_XML_SIG = "<Control>ColumnName=\"@SIGDetial\" &gt;<Control Name=\"postBRIRIREN\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"startText\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"endText\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"dosage\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"postDosage\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"unit\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"bririrenReason\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"postUnit\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"route\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"bririren\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"postRoute\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"postFrequency\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"frequency\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"variableDosingConfiguration\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"action\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /><Control Name=\"postAction\" ControlType=\"PrmTextBoxInternal\" Value=\"\" Label=\"\" /></Control>";

        #region GetProperty/IsDBNullValue

        /// <summary>
        /// The two derived names are answered from the computed properties before the base lookup
        /// runs, so a caller reading by name gets the same text as DirectionEPrescribe and
        /// CommentEPrescribe. Every other name goes to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            //Handle a derived field, DirectionEPrescribe
            if (propName == "DirectionEPrescribe")
                return DirectionEPrescribe;

            //Handle a derived field, CommentEPrescribe
            if (propName == "CommentEPrescribe")
                return CommentEPrescribe;

            return base.GetProperty(propName);
        }

        /// <summary>
        /// The derived names have no column of their own and are always reported as DB null here,
        /// even though GetProperty returns a computed value for them. Other names defer to the base
        /// check.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            //Handle a derived field, DirectionEPrescribe
            if (propName == "DirectionEPrescribe")
                return true;

            //Handle a derived field, CommentEPrescribe
            if (propName == "CommentEPrescribe")
                return true;

            return base.IsDBNullValue(propName);
        }

        #endregion GetProperty/IsDBNullValue

        /// <summary>
        /// The med element is appended first, and only then is xmlNode.OuterXml copied into
        /// erx.MessageXML, so the stored message holds the new element along with anything xmlNode
        /// already contained.
        /// </summary>
        public void GenerateERxMessage(eRxOutbound erx, string p_sPriorAuthorCode, XmlNode xmlNode)
        {
            GenerateERxMessage(p_sPriorAuthorCode, xmlNode);
            erx.MessageXML = xmlNode.OuterXml;
        }

        /// <summary>
        /// Builds one med element and appends it as the last child of xmlNode. The element is
        /// created through OwnerDocument, so xmlNode must belong to a document; an XmlDocument
        /// passed in directly has no OwnerDocument. Some attributes are left off when their source
        /// is null, while others fall back to an empty string or "0".
        /// </summary>
        public void GenerateERxMessage(string p_sPriorAuthorCode, XmlNode xmlNode)
        {
            // Create an xml element to hold the data
            //
            XmlElement element = xmlNode.OwnerDocument.CreateElement("med");

            element.SetAttribute("name", MedicationSIG.Name);
            // A user-defined drug has no positive GCN sequence number, so the gcn attribute is
            // left out instead of being written as a null or zero value.
            if (this.IsUserDefinedDrug == false)
            {
                element.SetAttribute("gcn", MedicationSIG.FDB_GCN_SEQNO.ToString());
            }
            element.SetAttribute("direction", this.DirectionEPrescribe);
            element.SetAttribute("dosageAmount", this.DosageQuantity);
            element.SetAttribute("dosageUnit", this.DosageUnit);
            element.SetAttribute("route", MedicationSIG.Route);            
            // The quantity attribute is omitted only when the column is null; an empty but
            // non-null quantity is still written.
            if (IsDBNullValue("Quantity") == false)
            {
                element.SetAttribute("quantity", Quantity);
            }

            var quantityType = "";
            // The quantityType attribute is always present and is empty when the parent sig has no
            // quantity unit of measure linked.
            if (MedicationSIG.IsDBNullValue("SIGQuantityUnitOfMeasureUid") == false)
            {
                quantityType = MedicationSIG.SIGQuantityUnitOfMeasure.Code;
            }
            element.SetAttribute("quantityType", quantityType);
            element.SetAttribute("frequency", this.Frequency);
            if (IsDBNullValue("ItemStartDate") == false)
            {
                // The "s" pattern does not depend on culture, so the start date text is the same
                // under any regional settings.
                element.SetAttribute("startDate", ItemStartDate.ToString("s")); //ISO8601 format
            }
            element.SetAttribute("dns", MedicationSIG.DispenseAsWritten ? "1" : "0");
            // A null refill count is sent as "0" rather than omitted, so numRefills is always
            // present.
            element.SetAttribute("numRefills", MedicationSIG.RefillQuantityNull.HasValue ? MedicationSIG.RefillQuantity.ToString() : "0");
            element.SetAttribute("comments", CommentEPrescribe);

            element.SetAttribute("G1", p_sPriorAuthorCode);
            // daysSupply is written as an empty string, not omitted, when the duration column is
            // null.
            element.SetAttribute("daysSupply", DurationNull.HasValue ? Duration.ToString() : "");

            // The NDC lookup runs only when the parent sig has a MEDID. If several rows match, the
            // first row's pmid is used; if none match, the ndc attribute is omitted.
            if (MedicationSIG.IsDBNullValue("FDB_MEDID") == false)
            {
                var viewFindNDCFactory = new ViewFindNDCFactory( context );
                IEntityObjectList<ViewFindNDC> entityObjectList = viewFindNDCFactory.FetchEntityList( "LoadViewFindNDC",
                    "@medid", MedicationSIG.FDB_MEDID);
                if (entityObjectList.Count > 0)
                {
                    element.SetAttribute("ndc", entityObjectList[0].pmid);
                }
            }

            xmlNode.AppendChild(element);
        }

        /// <summary>
        /// The medication name, action, dose, unit, route, frequency, BRIRIREN flag and reason come from
        /// this record; the caller supplies only the free-text pieces. Results go to four fields,
        /// one of which is on MedicationSIG.
        /// </summary>
        public void SetSigText(string startText, string postAction, string postDosage, string postUnit, string postRoute,
                               string postFrequency, string postBririren, string endText,
                               string variableDosingConfiguration)
        {
            string directions, sigText, fullTextSig, sigXml;
            // The BRIRIREN reason is read with a null-conditional, so a sig without a reason
            // record passes null, which CalculateDirections treats as empty. Duration and refills
            // are passed as nullable values, so null and zero both drop out of the sig text.
            CalculateDerivedFields(
                startText, postAction, postDosage, postUnit, postRoute, postFrequency, postBririren, endText,
                MedicationSIG.Name, Action, DosageQuantity, DosageUnit, MedicationSIG.Route, Frequency, 
                variableDosingConfiguration, MedicationSIG.IsBRIRIREN, MedicationSIG.MedicationBRIRIRENReason?.Name,
                DurationNull, MedicationSIG.RefillQuantityNull,
                out directions, out sigText, out fullTextSig, out sigXml);

            // Later reads of DirectionEPrescribe return the Direction written here first, so eRx
            // text follows the most recent SetSigText call. FullTextSIG is stored on the parent
            // MedicationSIG, not on this record.
            this.SIGText = sigText;
            this.Direction = directions;
            this.XML_SIG = sigXml;
            this.MedicationSIG.FullTextSIG = fullTextSig;
        }

        /// <summary>
        /// Produces four outputs in one pass. directions and sigXml come straight from
        /// CalculateDirections; sigText joins the name, directions, duration and refills with
        /// single spaces; fullTextSig is the name plus the directions only. Example: name
        /// "Amoxicillin", directions "Take 1 capsule by mouth daily", duration 10 and refills 1
        /// give sigText "Amoxicillin Take 1 capsule by mouth daily 10 days 1 refill".
        /// </summary>
        public static void CalculateDerivedFields(
            string startText, string postAction, string postDosage, string postUnit, string postRoute, string postFrequency, string postBririren, string endText,
            string medicationName, string action, string dosageQuantity, string dosageUnit, string route, string frequency, string variableDosingConfiguration,
            bool isBririren, string bririrenReason, short? duration, short? refills,
            out string directions, out string sigText, out string fullTextSig, out string sigXml)
        {
            var sbSigText = new StringBuilder();
            // A null or blank name leaves sigText without a leading name, but fullTextSig below
            // still gets the separating space.
            string medName = (medicationName ?? "").Trim();
            if (medName.Length > 0)
            {
                sbSigText.Append(medName);
                sbSigText.Append(" ");
            }
            directions = CalculateDirections(startText, postAction, postDosage, postUnit, postRoute, postFrequency, postBririren, endText, action,
                dosageQuantity, dosageUnit, route, frequency, variableDosingConfiguration, isBririren, bririrenReason, out sigXml);
            string directionText = (directions ?? "").Trim();
            if (directionText.Length > 0)
            {
                sbSigText.Append(directionText);
                sbSigText.Append(" ");
            }
            // Null, zero and negative durations are all skipped. The plural "s" is added only
            // above 1, so 1 gives "1 day" and 7 gives "7 days".
            if (duration != null && duration.Value > 0)
            {
                sbSigText.Append(duration.Value + " day");
                if (duration.Value > 1)
                    sbSigText.Append("s");
                sbSigText.Append(" ");
            }
            // Refills follow the same rule as duration: null or 0 adds nothing, 1 gives "1 refill"
            // and 3 gives "3 refills".
            if (refills != null && refills.Value > 0)
            {
                sbSigText.Append(refills.Value + " refill");
                if (refills.Value > 1) //Plural?
                    sbSigText.Append("s");
                sbSigText.Append(" ");
            }
            sigText = sbSigText.ToString().Trim();

            // Unlike sigText, the full-text form always has one space after the name, so an empty
            // name yields a leading space, and it leaves out duration and refills. directions is
            // never null here, because CalculateDirections returns a trimmed string.
            var sbFTSig = new StringBuilder();
            sbFTSig.Append(medName);
            sbFTSig.Append(" ");
            sbFTSig.Append(directions);
            fullTextSig = sbFTSig.ToString();
        }

        /// <summary>
        /// The order of appends fixes word order in the directions: start, action, postAction,
        /// dose, postDosage, unit, postUnit, route, postRoute, frequency, postFrequency, "as
        /// needed", postBririren, reason, end. Each part is trimmed and skipped if empty, so there is
        /// never a double space. Example: "Take", "1", "tablet", "by mouth", "daily", BRIRIREN reason
        /// "pain" gives "Take 1 tablet by mouth daily as needed pain".
        /// </summary>
        public static string CalculateDirections(string startText, string postAction, string postDosage, string postUnit, string postRoute, string postFrequency, string postBririren, string endText,
                                                 string action, string dosageQuantity, string dosageUnit, string route, string frequency, string variableDosingConfiguration,
                                                 bool isBririren, string bririrenReason, out string sigXml)
        {
            // Every kept piece is followed by a space, and the text is trimmed once at the end, so
            // the result has no leading or trailing space.
            var sb = new StringBuilder();

            // The trimmed start text is also kept because the same value goes to SigText below as
            // its start piece.
            string directionText = (startText ?? "").Trim();
            if (directionText.Length > 0)
            {
                sb.Append(directionText);
                sb.Append(" ");
            }

            string actionText = (action ?? "").Trim();
            if (actionText.Length > 0)
            {
                sb.Append(actionText);
                sb.Append(" ");
            }

            string postActionText = (postAction ?? "").Trim();
            if (postActionText.Length > 0)
            {
                sb.Append(postActionText);
                sb.Append(" ");
            }

            string dosageQuantityText = (dosageQuantity ?? "").Trim();
            if (dosageQuantityText.Length > 0)
            {
                sb.Append(dosageQuantityText);
                sb.Append(" ");
            }

            string postDosageText = (postDosage ?? "").Trim();
            if (postDosageText.Length > 0)
            {
                sb.Append(postDosageText);
                sb.Append(" ");
            }

            //dosageUnit's passed in value currently can be either "PatientInstruction" or "PrescriptionText"/"Name"
            string dosageUnitText = (dosageUnit ?? "").Trim();
            if (dosageUnitText.Length > 0)
            {
                sb.Append(dosageUnitText);
                sb.Append(" ");
            }

            string postUnitText = (postUnit ?? "").Trim();
            if (postUnitText.Length > 0)
            {
                sb.Append(postUnitText);
                sb.Append(" ");
            }

            string routeText = (route ?? "").Trim();
            if (routeText.Length > 0)
            {
                sb.Append(routeText);
                sb.Append(" ");
            }

            string postRouteText = (postRoute ?? "").Trim();
            if (postRouteText.Length > 0)
            {
                sb.Append(postRouteText);
                sb.Append(" ");
            }

            //frequency's passed in value currently can be either "PatientInstruction" or "PrescriptionText"/"Name"
            string frequencyText = (frequency ?? "").Trim();
            if (frequencyText.Length > 0)
            {
                sb.Append(frequencyText);
                sb.Append(" ");
            }

            string postFrequencyText = (postFrequency ?? "").Trim();
            if (postFrequencyText.Length > 0)
            {
                sb.Append(postFrequencyText);
                sb.Append(" ");
            }

            // These stay null when not BRIRIREN, so the structured XML gets null rather than empty BRIRIREN
            // parts; the text parts above are always non-null strings.
            string bririrenText = null, postBririrenText = null, bririrenReasonText = null; //need for sigXml below
            // When isBririren is false, the fixed "as needed" phrase and any postBririren text are
            // both left out of the directions.
            if (isBririren)
            {
                bririrenText = "as needed";
                sb.Append(bririrenText);
                sb.Append(" ");

                postBririrenText = (postBririren ?? "").Trim();
                if (postBririrenText.Length > 0)
                {
                    sb.Append(postBririrenText);
                    sb.Append(" ");
                }

                // The BRIRIREN reason is used only when isBririren is true; otherwise it is ignored even if
                // supplied.
                bririrenReasonText = (bririrenReason ?? "").Trim();
                if (bririrenReasonText.Length > 0)
                {
                    sb.Append(bririrenReasonText);
                    sb.Append(" ");
                }
            }

            // End text always comes last, after any as-needed pieces, which is where the notes
            // helpers put their appended notes.
            string endTextText = (endText ?? "").Trim();
            if (endTextText.Length > 0)
            {
                sb.Append(endTextText);
                sb.Append(" ");
            }

            // SigText gets the same trimmed pieces used for the text, plus
            // variableDosingConfiguration as given and untrimmed; that value never appears in the
            // directions and reaches only sigXml. The argument positions follow SigText's
            // constructor, not this method's parameter order, so the two must be changed together.
            var sigText = new SigText(
                actionText, dosageQuantityText, dosageUnitText, bririrenReasonText, routeText, bririrenText, frequencyText, postBririrenText, directionText, endTextText,
                postActionText, postDosageText, postUnitText, postRouteText, postFrequencyText, variableDosingConfiguration);
            // sigXml is produced by SigText's Serialize followed by a second Serialize on its
            // result. SetSigText stores this string in XML_SIG.
            sigXml = sigText.Serialize().Serialize();

            return sb.ToString().Trim();
        }

        //This function parses the VisitPrescription.XMLDoc passed in to determine values to pass to the
        //CalculateDirections method, and joins the drug description to the Directions
        public static string SigFromVisitPrescriptionXML(string visitPrescription)
        {
            var sb = new StringBuilder();

            // XDocument.Parse throws an XmlException on text that is not well-formed, and nothing
            // here catches it.
            var xmlDoc = XDocument.Parse(visitPrescription);

            //Drug Name
            sb.Append(xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Drug/Description", string.Empty));
            // The separator is added unconditionally, so a missing description leaves the result
            // starting with ", ".
            sb.Append(", ");

            //Directions -- parts of sig
            string directions = CalculateDirections(
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/StartText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostActionText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostDosageQuantityText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostDosageUnitText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostRouteText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostFrequencyText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/PostBririrenText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/EndText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/Action/Name", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/DosageQuantity", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/DosageUnit/PatientInstructions", null)
                    ?? xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/DosageUnit/Name", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Route/PrescriptionText", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/Frequency/PatientInstructions", null)
                    ?? xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/Frequency/Name", string.Empty),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/variableDosingConfiguration", string.Empty),
                xmlDoc.GetElementValue<bool>("/SigwriterResultsDto/IsBririren", false),
                xmlDoc.GetElementValue<string>("/SigwriterResultsDto/Instruction/BririrenReason/Name", string.Empty),
                out _);
            // For dosage unit and frequency the directions above prefer PatientInstructions and
            // fall back to Name; the null default on the first lookup is what lets ?? reach the
            // fallback. Route is read from the top-level Route element, not from Instruction, and
            // the structured XML output is discarded.
            sb.Append(directions);

            return sb.ToString();
        }

        /// <summary>
        /// Searches the unit list by PatientInstructions, then PrescriptionText, then Name, and
        /// returns the first match. This covers both forms SetDosageUnit stores as well as
        /// patient-instruction text. A blank DosageUnit returns null without a query, and no match
        /// in any column also returns null.
        /// </summary>
        public ListMedicationUnit GetDosageUnit()
        {
            if (string.IsNullOrWhiteSpace(DosageUnit))
                return null;
            var factory = new ListMedicationUnitFactory(context);
            var unit = factory.FindFirst("PatientInstructions = {0}", DosageUnit);
            if (unit != null)
                return unit;
            unit = factory.FindFirst("PrescriptionText = {0}", DosageUnit);
            if (unit != null)
                return unit;
            unit = factory.FindFirst("Name = {0}", DosageUnit);
            return unit;
        }

        /// <summary>
        /// Uses the same three-step lookup order as GetDosageUnit. SetFrequency stores
        /// PatientInstructions or Name, so a value it wrote is normally found by the first or last
        /// query.
        /// </summary>
        public ListMedicationFrequency GetFrequency()
        {
            if (string.IsNullOrWhiteSpace(Frequency))
                return null;
            var factory = new ListMedicationFrequencyFactory(context);
            var unit = factory.FindFirst("PatientInstructions = {0}", Frequency);
            if (unit != null)
                return unit;
            unit = factory.FindFirst("PrescriptionText = {0}", Frequency);
            if (unit != null)
                return unit;
            unit = factory.FindFirst("Name = {0}", Frequency);
            return unit;
        }

        /// <summary>
        /// Stores the unit's PrescriptionText when it is present and not blank, otherwise its Name;
        /// null clears DosageUnit. SetFrequency below prefers PatientInstructions instead, so the
        /// two setters pick different columns.
        /// </summary>
        public void SetDosageUnit(ListMedicationUnit medicationUnit)
        {
            if (medicationUnit == null)
            {
                this.DosageUnit = null;
                return;
            }

            var dosageUnit = medicationUnit.Name;

            if (medicationUnit.IsDBNullValue("PrescriptionText") == false
                && medicationUnit.PrescriptionText.Trim().Length > 0)
                dosageUnit = medicationUnit.PrescriptionText;

            this.DosageUnit = dosageUnit;
        }

        /// <summary>
        /// Stores PatientInstructions when it is present and not blank, otherwise Name; passing
        /// null clears Frequency.
        /// </summary>
        public void SetFrequency(ListMedicationFrequency medicationFrequency)
        {
            if (medicationFrequency == null)
            {
                this.Frequency = null;
                return;
            }

            var frequency = medicationFrequency.Name;
            if (medicationFrequency.IsDBNullValue("PatientInstructions") == false
                && medicationFrequency.PatientInstructions.Trim().Length > 0)
                frequency = medicationFrequency.PatientInstructions;

            this.Frequency = frequency;
        }

        /// <summary>
        /// Actions are matched by Name only, which is the only form SetAction stores.
        /// </summary>
        public ListMedicationAction GetAction()
        {
            if (string.IsNullOrWhiteSpace(Action))
                return null;
            var factory = new ListMedicationActionFactory(context);
            var action = factory.FindFirst("Name = {0}", Action);
            return action;
        }

        public void SetAction(ListMedicationAction medicationAction)
        {
            if (medicationAction == null)
            {
                this.Action = null;
                return;
            }

            var action = medicationAction.Name;
            this.Action = action;
        }

        /// <summary>
        /// True when the parent sig's GCN sequence number is null, zero or negative;
        /// GenerateERxMessage omits the gcn attribute in that case.
        /// </summary>
        public bool IsUserDefinedDrug
        {
            get
            {
                return this.MedicationSIG.IsDBNullValue("FDB_GCN_SEQNO") || (this.MedicationSIG.FDB_GCN_SEQNO <= 0);
            }
        }

        /// <summary>
        /// Gives the parent medication name, a comma, then the full SIGString, for example "Name,
        /// Take 1 tablet daily, Quantity: 30".
        /// </summary>
        public string Prescription
        {
            get { return this.MedicationSIG.Name + ", " + this.SIGString; }
        }

        /// <summary>
        /// A null Comment gives an empty string, because the string overload wraps it in a
        /// StringBuilder, which starts empty for null.
        /// </summary>
        public string CommentEPrescribe
        {
            get { return CompactWhitespaces(this.Comment); }
        }

        /// <summary>
        /// A non-empty stored Direction, normally written by SetSigText, is returned first.
        /// Otherwise the text is rebuilt from the record's action, dose and unit, the parent's
        /// route, the frequency and SIGComment, each added only when its column is not null. This
        /// fallback has no free text and no as-needed part. Example: "Take", "1", "tablet", "by
        /// mouth" and "daily" give "Take 1 tablet by mouth daily".
        /// </summary>
        public string DirectionEPrescribe
        {
            get
            {
                if (string.IsNullOrEmpty(this.Direction) == false)
                    return CompactWhitespaces(this.Direction);

                var sb = new StringBuilder();

                if ( this.IsDBNullValue( "Action" ) == false )
                    sb.Append( this.Action + " " );

                if ( this.IsDBNullValue( "DosageQuantity" ) == false )
                    sb.Append( this.DosageQuantity + " " );

                if ( this.IsDBNullValue( "DosageUnit" ) == false )
                    sb.Append( this.DosageUnit + " " );

                if ( this.MedicationSIG.IsDBNullValue( "Route" ) == false )
                    sb.Append( this.MedicationSIG.Route + " " );

                if ( this.IsDBNullValue( "Frequency" ) == false )
                    sb.Append( this.Frequency + " " );

                if ( this.IsDBNullValue( "SIGComment" ) == false )
                    sb.Append( this.SIGComment );

                // The builder overload collapses the doubled spaces left by empty but non-null
                // columns and drops the trailing space.
                return CompactWhitespaces(sb);
            }
        }

        /// <summary>Return a trimmed string with internal whitespaces replaced with a space.</summary>
        public static string CompactWhitespaces(string s)
        {
            // new StringBuilder(null) creates an empty builder, so a null input returns an empty
            // string.
            return CompactWhitespaces(new StringBuilder(s));
        }


        /// <summary>
        /// Return a trimmed string with internal whitespaces replaced with a space.
        /// This overload is similar to String.Trim() with the addition of compressing
        /// internal whitespaces to one space. Also note this overload modifies the
        /// input object.
        /// </summary>
        public static string CompactWhitespaces(StringBuilder sb)
        {
            // Works in place. start and end mark the first and last non-whitespace characters, and
            // each run of whitespace between them is written as one space at the write index i.
            // Because i never passes the read index j, no unread character is overwritten.
            // Example: "  Take \t 1\n tab " becomes "Take 1 tab".
            if (sb.Length == 0)
                return string.Empty;

            int start;
            for (start = 0; start < sb.Length; start++)
            {
                if (char.IsWhiteSpace(sb[start]) == false)
                    break;
            }
            // An all-whitespace builder returns here, so the end scan below always stops at or
            // after start.
            if (start == sb.Length)
                return string.Empty;

            int end;
            for (end = sb.Length - 1; end >= 0; end--)
            {
                if (char.IsWhiteSpace(sb[end]) == false)
                    break;
            }

            int i = 0;
            bool prevWS = false; //in whitespace

            //In-Place removal of multiple spaces between words
            //http://www.codeproject.com/Articles/4346/In-Place-Removal-of-multiple-spaces-between-words
            for (int j = start; j <= end; j++)
            {
                if (char.IsWhiteSpace(sb[j]))
                {
                    if (prevWS == false)
                    {
                        prevWS = true;
                        sb[i] = ' '; //blank
                        i++;
                    }
                }
                else
                {
                    //normal character
                    prevWS = false;
                    sb[i] = sb[j];
                    i++;
                }
            }

            //shorten length
            sb.Length = i;

            //Use ToString() as last last to avoid extra memory copies
            return sb.ToString().Trim();
        }


        /// <summary>
        /// Returns a sig, i.e. Take 1 TABLET by mouth every 12 hours (as needed), Quantity: 30 (m-dd-yyyy - mm-dd-yyy)
        /// with start and stop dates260
        /// </summary>
        public string SIGString
        {
            // Starts from DirectionEPrescribe and appends, each only when present: the quantity, a
            // date range in the current culture's short date format, the refill count, the
            // dispense-as-written flag and the comment. The range always prints " - ", so a stop
            // date alone gives " ( - stop)".
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(this.DirectionEPrescribe);

                if (this.IsDBNullValue("Quantity") == false && this.Quantity.Length > 0)
                {
                    sb.Append(", Quantity: " + this.Quantity);
                }
                if (this.IsDBNullValue("ItemStartDate") == false
                    || this.IsDBNullValue("ItemStopDate") == false)
                {
                    sb.Append(" (");
                    if (this.IsDBNullValue("ItemStartDate") == false)
                    {
                        sb.Append(this.ItemStartDate.ToString("d"));
                    }
                    sb.Append(" - ");
                    if (this.IsDBNullValue("ItemStopDate") == false)
                    {
                        sb.Append(this.ItemStopDate.ToString("d"));
                    }
                    sb.Append(")");
                }

                // A refill count of 0 is still printed here when the column is set, unlike
                // sigText, which skips zero.
                if (this.MedicationSIG.IsDBNullValue("RefillQuantity") == false)
                {
                    sb.Append(", Refills: " + this.MedicationSIG.RefillQuantity.ToString());
                }

                if (this.MedicationSIG.DispenseAsWritten)
                {
                    sb.Append(", Dispense as Written");
                }

                if (this.IsDBNullValue("Comment") == false && this.Comment.Length > 0)
                {
                    sb.Append(", " + this.Comment);
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Shortens unit text for this output. Any unit starting with "Tablet", "Capsule", "Drops"
        /// or "Suspension" (matched case-sensitively) becomes that word alone; otherwise "(s)" is
        /// removed, so "Puff(s)" becomes "Puff". A null or empty unit is returned unchanged.
        /// </summary>
        public string DosageUnitForHITSPC32
        {
            get
            {
                string ret = this.DosageUnit;
                if (!string.IsNullOrEmpty(ret))
                {
                    if (ret.StartsWith("Tablet"))
                        ret = "Tablet";
                    else if (ret.StartsWith("Capsule"))
                        ret = "Capsule";
                    else if (ret.StartsWith("Drops"))
                        ret = "Drops";
                    else if (ret.StartsWith("Suspension"))
                        ret = "Suspension";
                    else if (ret.Contains("(s)"))
                        ret = ret.Replace("(s)", "");
                }
                return ret;
            }
        }

        /// <summary>
        /// Normalises a numeric string by trimming whitespace and leading zeros, so "007" gives
        /// "7". Null or empty input is returned unchanged.
        /// </summary>
        public static string SurescriptsNumericTrim(string n)
        {
            if (string.IsNullOrEmpty(n))
                return n;
            string x = n.Trim().TrimStart('0');

            // Added this to trim off the trailing 0's in a number that contains a decimal point.
            //
            if (x.Contains("."))
            {
                // Only text with exactly one point loses its trailing zeros and then a dangling
                // point: "10.50" gives "10.5" and "10.0" gives "10". Text without a point, such as
                // "100", never reaches this step.
                if (x.Count(ch => ch == '.') == 1)
                {
                    x = x.TrimEnd('0').TrimEnd('.');
                }
            }

            // A value below one loses its leading zero above, so it is put back here: "0.045"
            // trims to ".045" and is returned as "0.045".
            if (x.StartsWith("."))
            {
                x = "0" + x;
            }

            // When everything was stripped, as with "0", "00" or "0.00", the result is "0" as long
            // as the input held a zero.
            if (x == "" && n.Contains("0")) //automated eRx testing kit uses "0" as a portion of a non-zero quantity passed in, e.g. 0.25 mg
                x = "0";

            // Reached only when the input had no zero and trimmed to nothing, such as all spaces,
            // which gives an empty string.
            if (string.IsNullOrEmpty(x))
                return n.Trim();

            return x;
        }


        /// <summary>
        /// This trim is required by Surescripts:
        ///  a> 0.000 -> Invalid
        ///  b> 0.00 -> 0
        ///  c> 0.04500 -> 0.045
        ///  d> 0.450 -> 0.45
        /// </summary>
        public string QuantityTrim
        {
            get
            {
                return SurescriptsNumericTrim(Quantity);
            }
        }

        /// <summary>
        /// Uses the same numeric trim as QuantityTrim, so a stored dosage of "2.50" is returned as
        /// "2.5".
        /// </summary>
        public string DosageQuantityTrim
        {
            get
            {
                return SurescriptsNumericTrim(DosageQuantity);
            }
        }

        /// <summary>
        /// Reports whether any of the eight free-text pieces has a non-empty Value: startText,
        /// postAction, postDosage, postUnit, postRoute, postFrequency, postBRIRIREN and endText.
        /// Pieces taken from the record, such as dosage or frequency, are not checked. A null or
        /// empty XML_SIG gives false.
        /// </summary>
        public bool HasFreeFormTextInSig()
        {
            if (String.IsNullOrEmpty(XML_SIG))
                return false;

            var xmlDoc = new XmlDocument();

            try
            {
                // Wrapping the text in a root element lets it parse even if it holds more than one
                // top-level element, and the "//" queries then search the whole tree. Any
                // exception during parsing or lookup, including a matched Control with no Value
                // attribute, falls to the catch and returns false.
                xmlDoc.LoadXml("<root>" + XML_SIG + "</root>");
                
                //startText
                if(String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='startText']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postAction
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postAction']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postDosage
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postDosage']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postUnit
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postUnit']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postRoute
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postRoute']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postFrequency
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postFrequency']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //postBRIRIREN
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='postBRIRIREN']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                //endText
                if (String.IsNullOrEmpty(xmlDoc.FirstChild.SelectSingleNode("//Control[@Name='endText']")?.Attributes?["Value"].InnerText) == false)
                    return true;

                return false;
            }
            catch (Exception)
            {
                return false; //assume false
            }
            
        }

        /// <summary>
        /// Returns the Value of the direct child Control under the root Control whose Name equals
        /// name. It returns null when XML_SIG is null, when no such child exists, or when the child
        /// has no Value. XDocument.Parse throws on malformed XML_SIG, and names are case-sensitive,
        /// so "postBRIRIREN" and "postBririren" are different.
        /// </summary>
        public string Get_XML_SIG(string name)
        {
            if (this.XML_SIG == null)
                return null;

            XDocument xDocument = XDocument.Parse(this.XML_SIG);
            if (xDocument == null)
                return null;

            XElement xElement = xDocument.XPathSelectElement(string.Format("/Control/Control[@Name='{0}']", name));
            if (xElement == null) 
                return null;

            if (xElement.Attribute("Value") == null) 
                return null;

            return xElement.Attribute("Value").Value;
        }

        /// <summary>
        /// A null value is stored as an empty string. A name missing from the document is added as
        /// a new Control with ControlType PrmTextBoxInternal and an empty Label. Only XML_SIG
        /// changes here; SIGText and Direction keep their old text until SetSigText runs again.
        /// </summary>
        public void Set_XML_SIG(string name, string value)
        {
            if (value == null)
                value = string.Empty;
            XDocument xDocument = XDocument.Parse(this.XML_SIG ?? Empty_XML_SIG);
            XElement xElement = xDocument.XPathSelectElement(string.Format("/Control/Control[@Name='{0}']", name));
            if (xElement == null)
            {
                xElement = new XElement("Control",
                                        new XAttribute("Name", name),
                                        new XAttribute("ControlType", "PrmTextBoxInternal"),
                                        new XAttribute("Value", value),
                                        new XAttribute("Label", ""));
                xDocument.Root.Add(xElement);
            }

            if (xElement.HasAttribute("Value") == false)
            {
                xElement.Add(new XAttribute("Value", value));
            }
            else
            {
                xElement.Attribute("Value").Value = value;
            }

            // XDocument.ToString writes the XML indented and without a declaration, and the whole
            // document replaces XML_SIG on each call.
            this.XML_SIG = xDocument.ToString();
        }

        /// <summary>
        /// Appends the note to endText unless endText already ends with it, compared
        /// case-insensitively after trimming, so repeated calls add it only once. Regex.Escape
        /// makes any special characters in the note match literally, and "$" anchors the test to
        /// the end. NotesMoveString must not be null, since it is trimmed unconditionally.
        /// </summary>
        public void SetNotesMoveXML(string NotesMoveString)
        {
            Regex startwithNotesMoveString = new Regex(Regex.Escape(NotesMoveString.Trim()) + "$", RegexOptions.IgnoreCase);
            var existingEndText = Get_XML_SIG("endText")?.Trim() ?? "";
            if (startwithNotesMoveString.IsMatch(existingEndText) == false)
            {
                // Example: endText "with food" and note " See notes " store "with food See notes",
                // while an empty endText stores just "See notes". SetSigText then rebuilds the
                // text fields from the stored pieces so they include the note.
                Set_XML_SIG("endText", (existingEndText + " " + NotesMoveString.Trim()).Trim());
                SetSigText(Get_XML_SIG("startText"), Get_XML_SIG("postAction"), Get_XML_SIG("postDosage"), Get_XML_SIG("postUnit"), Get_XML_SIG("postRoute"), Get_XML_SIG("postFrequency"), Get_XML_SIG("postBRIRIREN"), Get_XML_SIG("endText"), Get_XML_SIG("variableDosingConfiguration"));
            }
        }
        /// <summary>
        /// Removes the note from the end of endText and reruns SetSigText, leaving any earlier text
        /// in place. An exact, case-sensitive match clears endText; otherwise a case-insensitive
        /// match at the end is cut off. If the note is not at the end, nothing changes and
        /// SetSigText is not called.
        /// </summary>
        public void RemoveNotesMoveXML(string NotesMoveString)
        {
            Regex startwithNotesMoveString = new Regex(Regex.Escape(NotesMoveString.Trim()) + "$", RegexOptions.IgnoreCase);
            var existingEndText = Get_XML_SIG("endText")?.Trim() ?? "";
            if (existingEndText == NotesMoveString.Trim())
            {
                Set_XML_SIG("endText", "");
                SetSigText(Get_XML_SIG("startText"), Get_XML_SIG("postAction"), Get_XML_SIG("postDosage"), Get_XML_SIG("postUnit"), Get_XML_SIG("postRoute"), Get_XML_SIG("postFrequency"), Get_XML_SIG("postBRIRIREN"), Get_XML_SIG("endText"), Get_XML_SIG("variableDosingConfiguration"));
            }
            else if (startwithNotesMoveString.IsMatch(existingEndText))
            {
                // The matched suffix is as long as the trimmed note, so removing that many
                // characters keeps exactly the text before it: "with food See notes" minus "see
                // notes" leaves "with food".
                string tmp = existingEndText.Substring(0, existingEndText.Length - NotesMoveString.Trim().Length);
                Set_XML_SIG("endText", tmp?.Trim());
                SetSigText(Get_XML_SIG("startText"), Get_XML_SIG("postAction"), Get_XML_SIG("postDosage"), Get_XML_SIG("postUnit"), Get_XML_SIG("postRoute"), Get_XML_SIG("postFrequency"), Get_XML_SIG("postBRIRIREN"), Get_XML_SIG("endText"), Get_XML_SIG("variableDosingConfiguration"));
            }
        }
        #endregion
    }
}
