namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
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
