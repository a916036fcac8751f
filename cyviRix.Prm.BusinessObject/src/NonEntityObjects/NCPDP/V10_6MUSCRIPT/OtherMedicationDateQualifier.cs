/*
 * Lists the kinds of date an OtherMedicationDate can carry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    /// <summary>
    /// Without XmlEnum names, each value is written as its member name, such as StartDate, so
    /// renaming a member changes the XML.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDateQualifier_V10_6")]
    public enum OtherMedicationDateQualifier
    {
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
