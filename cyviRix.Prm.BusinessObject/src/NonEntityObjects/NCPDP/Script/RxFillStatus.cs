using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// The pharmacy supplied at least a portion, or perhaps all, of the medication.
    /// </summary>
    /// <remarks>Element: Rx.DispensingPharmacy | Values: PreviouslyFilled, NotDispensed, PartiallyFilled, Transferred | Format:</remarks>
    public class RxFillStatus
    {
        /// <summary>
        /// Type defaults to None when unset, because None is the first member of the enum. The
        /// Values list in the remarks uses different names from the enum members, so any mapping
        /// between them has to be done explicitly.
        /// </summary>
        public RxFillStatusItemType Type { get; set; }
        /// <summary>
        /// The pharmacy is the filler of the new prescription for the patient as requested on the transfer request.
        /// </summary>
        /// <remarks>Element: Rx.DispensingPharmacy.DispensedReferenceNumber | Values: Text | Format:</remarks>
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Coded and-or textual information that describes the patient’s condition where the values are assigned by the Guideline Developer.   This element is used with the Value attribute of the Clinical Qualifier | Values: Text | Format:</summary>
        /// <remarks></remarks>
        public string Note { get; set; }
        /// <summary>
        /// If the drug is not administered to the patient, indicate the reason and no further action is done with the transaction.
        /// </summary>
        /// <remarks>Element: Rx.NotDispensedReasonCoded | Values: First not payable | Format:</remarks>
        public string ReasonCode { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }

        /// <summary>
        /// New members should be appended at the end. Inserting one earlier shifts the numeric
        /// values of the members after it.
        /// </summary>
        public enum RxFillStatusItemType
        {
            None,
            Dispensed,
            NotDispensed,
            PartiallyDispensed,
            Transferred
        }
    }
}
