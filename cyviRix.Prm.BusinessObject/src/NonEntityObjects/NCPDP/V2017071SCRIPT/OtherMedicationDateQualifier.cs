/*
 * Lists the qualifiers an OtherMedicationDate can carry. XmlSerializer reads and writes each one
 * by its member name, and a qualifier that was never set holds the first member,
 * AnticipatedHealthCareFacilityDischargeDate.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public enum OtherMedicationDateQualifier
    {
        AnticipatedHealthCareFacilityDischargeDate,
        DateValidated,
        DeliveredOnDate,
        EffectiveDate,
        ExpirationDate,
        OtherHealthCareFacilityDischargeDate,
        PeriodEnd,
        SoldDate,
        StartDate,
        TransplantDate,
        TransplantHealthCareFacilityDischargeDateNonMedicare,
        TransplantHealthCareFacilityDischargeDatlanleRiare,
    }
}
