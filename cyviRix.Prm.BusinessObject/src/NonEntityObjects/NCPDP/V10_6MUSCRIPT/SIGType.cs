/*
 * Models a structured SIG as XML-mapped parts: dose, dose calculation, vehicle, route, site,
 * timing, duration, maximum dose, indication, stop, repeating SIG, free text and code system. The
 * remaining members are get-only pass-throughs that each reach one level into a part and return
 * its text, so display code reads flat strings without null checks. These accessors have no
 * setters, so XmlSerializer skips them and only the part objects travel in the XML. Written as a
 * root, the element is named StructuredSIG.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredSIG", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public partial class SIGType
    {
        /// <summary>
        /// RepeatingSIG uses the type from the SureScripts.eRx10_6 namespace, not this one; only
        /// its SequenceDescription is surfaced below.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6.SIGTypeRepeatingSIG RepeatingSIG { get; set; }
        /// <summary>
        /// CodeSystem is the only part without a flattened accessor below; its versions are read
        /// through SIGTypeCodeSystem.Items.
        /// </summary>
        public SIGTypeCodeSystem CodeSystem { get; set; }
        public SIGTypeFreeText FreeText { get; set; }
        public SIGTypeDose Dose { get; set; }
        public SIGTypeDoseCalculation DoseCalculation { get; set; }
        public SIGTypeVehicle Vehicle { get; set; }
        /// <summary>
        /// This is the RouteofAdministration class of this namespace, which composes its own
        /// Description from modifier, text and code.
        /// </summary>
        public RouteofAdministration RouteofAdministration { get; set; }
        public SIGTypeSiteofAdministration SiteofAdministration { get; set; }
        public SIGTypeTiming Timing { get; set; }
        public SIGTypeDuration Duration { get; set; }
        public SIGTypeMaximumDoseRestriction MaximumDoseRestriction { get; set; }
        public SIGTypeIndication Indication { get; set; }
        public SIGTypeStop Stop { get; set; }
    
        /// <summary>
        /// Each accessor from here down uses ?. so a missing part yields null instead of throwing;
        /// a present part passes through whatever its own property returns.
        /// </summary>
        public string RepeatingSigSequenceDescription
        {
            get
            {
                return this.RepeatingSIG?.SequenceDescription;
            }
        }
    
        public string SigFreeText
        {
            get
            {
                return this.FreeText?.SigFreeText;
            }
        }
    
        /// <summary>
        /// Returns the Dose part's converted term, so the result depends on
        /// DoseCompositeIndicatorConverter, not directly on the raw DoseCompositeIndicator.
        /// </summary>
        public string DoseCompositeIndicatorTerm
        {
            get
            {
                return this.Dose?.DoseCompositeIndicatorTerm;
            }
        }
    
        public string DoseDeliveryMethodDescription
        {
            get
            {
                return this.Dose?.DoseDeliveryMethodDescription;
            }
        }
    
        public string DoseDeliveryMethodModifierDescription
        {
            get
            {
                return this.Dose?.DoseDeliveryMethodModifierDescription;
            }
        }
    
        /// <summary>
        /// Example: quantity 2, form text Tablet, form code T1 and no range modifier give " 2
        /// Tablet (T1)", with the leading space kept.
        /// </summary>
        public string DoseQuantityDescription
        {
            get
            {
                return this.Dose?.DoseQuantityDescription;
            }
        }
    
        public string DosingBasisDescription
        {
            get
            {
                return this.DoseCalculation?.DosingBasisDescription;
            }
        }
    
        /// <summary>
        /// Goes through SIGTypeDoseCalculation.BodyMetricDescription, which appends the converted
        /// qualifier term to the raw value.
        /// </summary>
        public string BodyMetricDescription
        {
            get
            {
                return this.DoseCalculation?.BodyMetricDescription;
            }
        }
    
        public string CalculatedDoseDescription
        {
            get
            {
                return this.DoseCalculation?.CalculatedDoseDescription;
            }
        }
    
        public string VehicleNameDescription
        {
            get
            {
                return this.Vehicle?.VehicleNameDescription;
            }
        }
    
        public string VehicleQuantityDescription
        {
            get
            {
                return this.Vehicle?.VehicleQuantityDescription;
            }
        }
    
        /// <summary>
        /// Example: text Oral, code C1 and no modifier give " Oral (C1)"; with modifier X the
        /// result is "[X] Oral (C1)".
        /// </summary>
        public string RouteofAdministrationDescription
        {
            get
            {
                return this.RouteofAdministration?.Description;
            }
        }
    
        public string SiteofAdministrationDescription
        {
            get
            {
                return this.SiteofAdministration?.Description;
            }
        }
    
        public string AdministrationTimingDescription
        {
            get
            {
                return this.Timing?.AdministrationTimingDescription;
            }
        }
    
        public string RateOfAdministrationDescription
        {
            get
            {
                return this.Timing?.RateOfAdministrationDescription;
            }
        }
    
        public string TimePeriodBasisDescription
        {
            get
            {
                return this.Timing?.TimePeriodBasisDescription;
            }
        }
    
        public string FrequencyDescription
        {
            get
            {
                return this.Timing?.FrequencyDescription;
            }
        }
    
        public string IntervalDescription
        {
            get
            {
                return this.Timing?.IntervalDescription;
            }
        }
    
        public string DurationDescription
        {
            get
            {
                return this.Duration?.Description;
            }
        }
    
        public string MaximumDoseDescription
        {
            get
            {
                return this.MaximumDoseRestriction?.MaximumDoseDescription;
            }
        }
    
        public string MaximumDoseVariableDescription
        {
            get
            {
                return this.MaximumDoseRestriction?.MaximumDoseVariableDescription;
            }
        }
    
        public string IndicationDescription
        {
            get
            {
                return this.Indication?.Description;
            }
        }
    
        public string StopIndicatorTerm
        {
            get
            {
                return this.Stop?.StopIndicatorTerm;
            }
        }
    }
}
