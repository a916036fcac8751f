using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// A single vital sign or lab result. Value, MinimumValue and MaximumValue are strings, so
    /// ranges such as 180-99999999 are carried unparsed.
    /// </summary>
    public class RxMeasurement
    {

        /// <summary>
        /// The observation code can be sent with the code or with the text.  The downside to sending only the code is that the receiving system needs to be using the same version number of LOINC otherwise the receiving system will not be able to determine the correct observation code.  For this reason it is important to send the LOINC version number when using LOINC.
        /// </summary>
        /// <remarks>Element: Rx.Observation.LOINCVersion | Values: Text | Format:</remarks>
        public string LOINCVersion { get; set; }
        /// <summary>
        /// UCUM stands for Unified Code for Units of Measure and can be found at the following link: http://aurora.rg.iupui.edu/UCUM//TableView.html
        /// </summary>
        /// <remarks>Element: Rx.Observation.UCUMVersion | Values: Text | Format:</remarks>
        public string UCUMVersion { get; set; }
        /// <summary>
        /// Vital sign or lab values.  Examples: 140, 75, 1.0, 180-99999999
        /// </summary>
        /// <remarks>Element: Rx.Observation.Value | Values: Text | Format:</remarks>
        public string Value { get; set; }
        /// <summary>
        /// Vital sign or lab minimum value requested.  Used only if the value is not known.  Example: 180
        /// </summary>
        /// <remarks>Element: Rx.Observation.Value | Values: Text | Format:</remarks>
        public string MinimumValue { get; set; }
        /// <summary>
        /// Vital sign or lab maximum value requested.  Used only if the value is not known.  Example: 10000
        /// </summary>
        /// <remarks>Element: Rx.Observation.Value | Values: Text | Format:</remarks>
        public string MaximumValue { get; set; }
        /// <summary>
        /// Describes the observation if the value needs to be more descriptive than can fit within the term.  Examples: 1 TO 2, \r\n ABOVE, \r\n Abnormal, \r\n <20, \r\n AA\r\n Normal for Red Meat eater, \r\n CC\r\n Normal for Vegetarian
        /// </summary>
        /// <remarks>Element: Rx.Observation.Note | Values: Text | Format:</remarks>
        public string MeasurementNotes { get; set; }
        /// <summary>
        /// Vital sign or lab value units.  Examples: mmHg, mmol/L, g/dl, pg
        /// </summary>
        /// <remarks>Element: Rx.Observation.UnitOfMeasure | Values: Text | Format:</remarks>
        public string UnitOfMeasure { get; set; }
        /// <summary>
        /// Vital sign or lab description.  Examples: Blood Pressure, Potassium Level, Platelet Count
        /// </summary>
        /// <remarks>Element: Rx.Observation.Term | Values: Text | Format:</remarks>
        public string VitalSign { get; set; }
        /// <summary>
        /// Date of the vital sign or Lab performed code. Example: 07 September 2010 encoded as CCYYMMDD – 20100907
        /// </summary>
        /// <remarks>Element: Rx.Observation.ObservationDate | Values: Number | Format: CCYYMMDD – Number (8 bytes)</remarks>
        public DateTime? ObservationDate { get; set; }
        /// <summary>
        /// Leaves ObservationDate out when no date is set. DateTime carries a time part, while the
        /// element is described as a date only.
        /// </summary>
        public bool ShouldSerializeObservationDate() { return ObservationDate.HasValue; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
    }
}
