/*
 * Models one instruction line of a sig: dosage, unit, route, frequency, as-needed details, and
 * free-text pieces placed between them. UpdateDerivedValues takes a sigwriter service and
 * recomputes the stop date, then Direction from the parts, then SigText, which embeds Direction.
 * SigXmlControls and DirectionEPrescribe render the same parts differently: as an XML control
 * list, and as a plain sentence that falls back to names when no Direction is stored.
 * TotalIntQuantity and DosageQuantityNumeric expose the text quantities as numbers when they
 * parse.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using cyviRix.FrameworkBO.Interfaces;
using System;
using System.Security;
using System.Text;

namespace AppService.DomainLayer.Medications.Entities
{
    public class SigInstructionsEntity : DomainEntity
    {
        #region c'tor

        public SigInstructionsEntity()
        {
        }

        public SigInstructionsEntity(Guid id) : base(id)
        {
        }

        #endregion c'tor

        #region schema

        // ref
        public DrugValue Drug { get; set; }

        public string DosageQuantity { get; set; }

        // ref
        public MedicationUnitValue DosageUom { get; set; }

        // ref
        public MedicationFrequencyValue Frequency { get; set; }

        public string TotalQuantity { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? StopDate { get; set; }

        /// <summary>
        /// StopDate is left untouched unless both StartDate and Duration are present. The service
        /// computes the end from the start, the refill count (zero when unset) and the duration.
        /// </summary>
        private void DeriveStopDate(ISigwriterService sigwriterService)
        {
            if (StartDate.HasValue)
            {
                if (Duration.HasValue)            
                {
                    StopDate = sigwriterService.CalculateSigEndDate(StartDate.Value, Refills.GetValueOrDefault(),
                        Duration.Value);
                }
            }
        }
       
        public short? Duration { get; set; }

        // ref
        public MedicationRouteValue Route { get; set; }

        // ref
        public BririrenReasonValue BririrenReason { get; set; }

        public short? Refills { get; set; }

        #endregion schema

        /// <summary>
        /// Parses only whole numbers, despite the decimal type: "2" gives 2, while "1.5" or "1-2"
        /// give null.
        /// </summary>
        public decimal? DosageQuantityNumeric
        {
            get
            {
                int value;
                return Int32.TryParse(DosageQuantity, out value) ? value : (decimal?) null;
            }
        }
        /// <summary>
        /// Uses the same parsing for TotalQuantity. SigEntity sums these values and drops its total
        /// line when any line gives null.
        /// </summary>
        public int? TotalIntQuantity { get {
                int value;
                return Int32.TryParse(TotalQuantity, out value) ? value : (int?)null;
            } }

        public bool AsNeeded { get; set; }
        public string StartText { get; set; }
        public string PostDosageQuantityText { get; set; }
        public string PostDosageUomText { get; set; }
        public string PostRouteText { get; set; }
        public string PostFrequencyText { get; set; }
        public string PostBririrenText { get; set; }
        public string EndText { get; set; }

        public string Comment { get; set; }
        public string SigComment { get; set; }

        public string InternalNote { get; set; }

        public short? DisplayOrder { get; set; }

        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }

        private string _sigText;
        public string SigText
        {
            get { return _sigText; }
            set { _sigText = value; }
        }

        /// <summary>
        /// Builds the drug description, then Direction, then day and refill counts. Example:
        /// Duration 1 and Refills 3 append " 1 day 3 refills"; zero or negative counts are omitted.
        /// </summary>
        private void DeriveSigText()
        {
            var sb = new StringBuilder();

            sb.Append(Drug != null ? Drug.Description + " " : string.Empty);
            sb.Append(Direction);

            if (Duration.HasValue)
            {
                if (Duration.Value > 0)
                {
                    sb.Append(" " + Duration.Value + (Duration.Value > 1 ? " days" : " day"));
                }
            }

            if (Refills.HasValue)
            {
                if (Refills.Value > 0)
                {
                    sb.Append(" " + Refills.Value + (Refills.Value > 1 ? " refills" : " refill"));
                }
            }

            _sigText = sb.ToString().Trim();
        }

        private string _direction;
        public string Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// The thirteen parts are joined in a fixed order, each non-empty part followed by one
        /// space. The BRIRIREN text and "as needed" appear only when AsNeeded is set, while the BRIRIREN
        /// reason appears whenever one is present.
        /// </summary>
        private void DeriveDirection()
        {
            const string format =
                "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}";

            // Unit and route use their prescription or patient text whenever it is non-null, even
            // if it is empty. Frequency falls back to its Name when its patient text is null or
            // empty. EndText gets no added space, and Trim removes the trailing one. Example:
            // "Take", "1", tablet, by mouth, daily with AsNeeded off gives "Take 1 tablet by mouth
            // daily".
            var derivedDirection = string.Format(format,
                AddSpacing(StartText), AddSpacing(DosageQuantity), AddSpacing(PostDosageQuantityText),
                AddSpacing(DosageUom == null ? string.Empty : (DosageUom.PrescriptionText ?? DosageUom.Name)), AddSpacing(PostDosageUomText),
                AddSpacing(Route == null ? string.Empty : (Route.PatientInstructions ?? Route.Name)), AddSpacing(PostRouteText),
                AddSpacing(Frequency == null ? string.Empty : (!string.IsNullOrEmpty(Frequency.PatientInstructions) ? Frequency.PatientInstructions : Frequency.Name)), AddSpacing(PostFrequencyText),
                AddSpacing(AsNeeded ? "as needed" : string.Empty), AddSpacing(AsNeeded ? PostBririrenText : string.Empty),
                AddSpacing(BririrenReason != null ? BririrenReason.Name : string.Empty), EndText).Trim();

            // An all-empty result keeps the existing Direction, so directly assigned text is not
            // wiped when no parts are set.
            if (!String.IsNullOrEmpty(derivedDirection))
            {
                _direction = derivedDirection;
            }
        }

        private string AddSpacing(string text)
        {
            return !string.IsNullOrEmpty(text) ? text + " " : string.Empty;
        }

        /// <summary>
        /// DeriveDirection must run before DeriveSigText, because SigText is built from Direction.
        /// </summary>
        public void UpdateDerivedValues(ISigwriterService sigwriterService)
        {
            DeriveStopDate(sigwriterService);
            DeriveDirection();
            DeriveSigText();
        }

        /// <summary>
        /// Values are XML-escaped before they are inserted, so a quote or angle bracket in a text
        /// field stays inside its attribute.
        /// </summary>
        public string SigXmlControls  // generate the xml string for the Sig text builder routine on the client
        {
            get
            {
                // Twelve controls follow the part order of DeriveDirection, with no control for
                // the "as needed" phrase. Unit, route and frequency controls carry Name, not
                // prescription or patient text.
                return "<Control>"+
                    "ColumnName=\"@SIGDetial\">" +
                    GetStartTextControl()+
                    GetDosageQuantityControl()+
                    GetPostDosageQuantityControl()+
                    GetDosageUomControl()+
                    GetPostDosageUomControl()+
                    GetRouteControl()+
                    GetPostRouteControl()+
                    GetFrequencyControl()+
                    GetPostFrequencyControl()+
                    GetBririrenControl()+
                    GetPostBririrenControl()+
                    GetEndTextControl()+
                 "</Control>";
            }
        }

        public string DirectionEPrescribe
        {
            get
            {
                // A stored Direction wins. Otherwise a sentence is assembled from the quantity,
                // the raw Name values and SigComment, leaving out the start, post and end texts.
                if (!string.IsNullOrEmpty(Direction))
                {
                    return Direction;
                }

                var sb = new StringBuilder();
                if (DosageQuantity != null)
                {
                    sb.Append(DosageQuantity + " ");
                }
                if (DosageUom != null)
                {
                    sb.Append(DosageUom.Name + " ");
                }
                if (Route != null)
                {
                    sb.Append(Route.Name + " ");
                }
                if (Frequency != null)
                {
                    sb.Append(Frequency.Name + " ");
                }
                if (SigComment != null)
                {
                    sb.Append(SigComment);
                }
                return sb.ToString().Trim();
            }
        }

        private string GetStartTextControl()
        {
            return GetTextControlXml("startText", StartText);
        }

        private string GetDosageQuantityControl()
        {
            return GetTextControlXml("dosage", DosageQuantity);
        }

        private string GetPostDosageQuantityControl()
        {
            return GetTextControlXml("postDosage", PostDosageQuantityText);
        }

        private string GetDosageUomControl()
        {
            return GetTextControlXml("unit", DosageUom != null ? DosageUom.Name : string.Empty);
        }

        private string GetPostDosageUomControl()
        {
            return GetTextControlXml("postUnit", PostDosageUomText);
        }

        private string GetRouteControl()
        {
            return GetTextControlXml("route", Route != null ? Route.Name : string.Empty);
        }

        private string GetPostRouteControl()
        {
            return GetTextControlXml("postRoute", PostRouteText);
        }

        private string GetFrequencyControl()
        {
            return GetTextControlXml("frequency", Frequency != null ? Frequency.Name : string.Empty);
        }

        private string GetPostFrequencyControl()
        {
            return GetTextControlXml("postFrequency", PostFrequencyText);
        }

        private string GetBririrenControl()
        {
            return GetTextControlXml("bririren", BririrenReason != null ? BririrenReason.Name : string.Empty);
        }

        private string GetPostBririrenControl()
        {
            return GetTextControlXml("postBRIRIREN", PostBririrenText);
        }

        private string GetEndTextControl()
        {
            return GetTextControlXml("endText", EndText);
        }

        /// <summary>
        /// Each control is a self-closing element with a fixed control type and an empty label;
        /// only the name and the escaped value vary.
        /// </summary>
        private string GetTextControlXml(string controlName, string value)
        {
            return string.Format(
                "<Control Name=\"{0}\" ControlType=\"PrmTextBoxInternal\" Value=\"{1}\" Label=\"\" />", controlName, SecurityElement.Escape(value));
        }
    }
}
