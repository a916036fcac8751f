/*
 * Lists the kinds of date an OtherMedicationDate can carry; XmlSerializer writes the member name
 * as element text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDateQualifier_V2013101")]
    public enum OtherMedicationDateQualifier
    {
        /// <summary>
        /// Members take implicit values 0 to 12 in order, so StartDate is 9; reordering changes
        /// stored numbers but not the names written to XML.
        /// </summary>
        AnticipatedHealthCareFacilityDischargeDate,
        DateValidated,
        DeliveredOnDate,
        EffectiveDate,
        ExpirationDate,
        NextEstimatedRefillDate,
        OtherHealthCareFacilityDischargeDate,
        PeriodEnd,
        SoldDate,
        StartDate,
        TransplantDate,
        TransplantHealthCareFacilityDischargeDateNonMedicare,
        TransplantHealthCareFacilityDischargeDatlanleRiare,
    }
}
