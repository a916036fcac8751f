using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Prescriber party. Identifiers are read from Person, not from the PracticeLocation facility.
    /// </summary>
    public class RxProvider
    {
        /// <summary>
        /// An identification of the prescriber, e.g., name, phone number.
        /// </summary>
        /// <remarks>Element: Rx.Prescriber | Values: Person | Format:</remarks>
        public RxPerson Person { get; set; }
        /// <summary>
        /// The agent (usually the office staff member) is the person making the request for the prescriber.
        /// </summary>
        /// <remarks>Element: Rx.PrescriberAgent | Values: Person | Format:</remarks>
        public RxPerson PrescriberAgent { get; set; }
        /// <summary>
        /// The address where the patient will be.  The place (e.g., office) where the order will occur.
        /// </summary>
        /// <remarks>Element: Rx.PracticeLocation | Values: Facility | Format:</remarks>
        public RxFacility PracticeLocation { get; set; }
        /// <summary>
        /// The facility where the prescriber will prescribe the medication on this request.  This value, together with the Prescriber’s Practice Location, identifies the site where the ePA occurs.
        /// </summary>
        /// <remarks>Element: Rx.PrescriberPlaceOfService | Values: Text | Format:</remarks>
        public string PrescriberPlaceOfService { get; set; }
        /// <summary>
        /// The specialty of the prescriber.
        /// </summary>
        /// <remarks>Element: Rx.PrescriberSpecialty | Values: Text | Format:</remarks>
        public string Specialty { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        /// <summary>
        /// This is a plain text name, kept separate from PracticeLocation.FacilityName.
        /// </summary>
        public string FacilityName { get; set; }

        /// <summary>
        /// GetIdentification is used to retrieve a specific identification of this provider
        /// </summary>
        /// <param name="type">the type of identification to look up.</param>
        /// <returns>A Identifications[].Identifier Value based on the in type</returns>
        public String GetIdentification(RxIdentification.RxIdentificationType type)
        {
            // A missing Person or a missing identifier array gives null, not an exception. Callers
            // therefore cannot tell "no person" apart from "no such identifier".
            if (Person == null)
            {
                return null;
            }
            if (Person.Identifications == null)
            {
                return null;
            }
            // The first entry whose type matches wins, so later duplicates of the same type are
            // ignored. A null element in the array would throw here.
            foreach (RxIdentification id in Person.Identifications)
            {
                if (id.Type == type)
                {
                    return id.Identifier;
                }
            }
            return null;
        }
    }
}
