/*
 * Kinds of date an OtherMedicationDate can carry. With no XmlEnum attributes, XmlSerializer writes
 * each member's own name as its text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public enum OtherMedicationDateQualifier
    {
        /// <summary>
        /// Members take implicit values from 0 in declared order, so this first member is the
        /// enum's default value.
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
