/*
 * Lists the kinds of dates an OtherMedicationDate can carry. Without XmlEnum attributes,
 * XmlSerializer reads and writes each value by its member name, so renaming a member changes the
 * XML.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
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
