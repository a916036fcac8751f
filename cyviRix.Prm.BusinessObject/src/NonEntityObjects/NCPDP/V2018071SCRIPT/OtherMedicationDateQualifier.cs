/*
 * Lists the kinds of date that an OtherMedicationDate can carry.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("OtherMedicationDateQualifier_V2018071")]
    public enum OtherMedicationDateQualifier
    {
        /// <summary>
        /// Members are numbered 0 through 11 in declaration order, so the first one is the default.
        /// The XML holds member names, but reordering the members changes any stored numeric
        /// values.
        /// </summary>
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
