/*
 * Serializable list of date kinds. XmlSerializer writes a member by its name, and an unset
 * qualifier defaults to zero, which is AnticipatedHealthCareFacilityDischargeDate.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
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
