/*
 * Reasons to ignore a screening alert, numbered 1 to 5 with no zero member.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum IgnoreReason
    {
        BenefitOutweighsRisk = 1,
        NotASignificantIssue = 2,
        PatientHasTakenBefore = 3,
        DoubtTrueAllergy = 4,
        DoubtAdverseReaction = 5
    }
}
