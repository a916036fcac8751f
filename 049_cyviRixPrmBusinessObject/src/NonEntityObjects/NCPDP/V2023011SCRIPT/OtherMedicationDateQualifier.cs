namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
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
