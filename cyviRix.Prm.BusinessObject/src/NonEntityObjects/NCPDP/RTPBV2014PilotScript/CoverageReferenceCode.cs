/*
 * Lists coverage reference reasons, serialized by member name since no XmlEnum renames them.
 * Members are numbered from 0 in order, so AgeLimits is 0 and the default.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public enum CoverageReferenceCode
    {
        AgeLimits,
        DaysSupplyExceeded,
        DrugExclusion,
        ExcessiveUtilization,
        FullCostNotCovered,
        GenderLimits,
        MandatoryGeneric,
        MedicalNecessity,
        NotOnFormulary,
        PharmacyOutOfNetwork,
        PlanLimitExclusion,
        QuantityLimitExceeded,
        QuantityLimits,
        QuantityNotValid,
        ResourceLink,
        ResourceLink1,
        StepTherapy,
        TextMessage,
    }
}
