namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Observation group: several measurements plus one shared free-text note.
    /// </summary>
    public class RxObservation
    {
        /// <summary>
        /// Vital sign or lab result of the patient.  If Lab Results are being sent, the Lab result tag is used to indicate which lab results are included.
        /// </summary>
        /// <remarks>Element: Rx.Observation.Measurement | Values: Measurement | Format:</remarks>
        public RxMeasurement[] Measurement { get; set; }
        /// <summary>
        /// Coded and-or textual information that describes the patient’s condition where the values are assigned by the Guideline Developer.   This element is used with the Value attribute of the Clinical Qualifier.  
        /// </summary>
        /// <remarks>Element: Rx.Note | Values: Text | Format:</remarks>
        public string ObservationNotes { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
    }
}
