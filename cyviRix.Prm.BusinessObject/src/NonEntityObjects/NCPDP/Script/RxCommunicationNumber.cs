using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// The telephone, fax, and/or beeper numbers.
    /// </summary>
    /// <remarks>Element: Telephone, Fax, Beeper | Values: null | Format: None</remarks>
    public class RxCommunicationNumber
    {

        /// <summary>
        /// Numbers are assigned by position, so None is 0 and is the default when Type is not set.
        /// </summary>
        public enum RxCommunicationNumberType
        {
            None,PrimaryTelephone,Beeper,Cell,DirectAddress,ElectronicMail,Fax,HomeTelephone,Night,OtherTelephone,WorkTelephone,URL
        }
        public string Number { get; set; }

        public string NumberExtension { get; set; }

        public string TelephoneCountryCode { get; set; }

        /// <summary>
        /// Nullable so that "unknown" is not written as false.
        /// </summary>
        public bool? SupportsSMS { get; set; }
        public bool ShouldSerializeSupportsSMS() { return SupportsSMS.HasValue; }

        public RxCommunicationNumberType Type { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
    }
}
