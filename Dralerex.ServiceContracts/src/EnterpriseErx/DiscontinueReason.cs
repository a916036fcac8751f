/*
 * Reasons a medication is discontinued, numbered 1 to 12; only CreatedInError carries a
 * Description. Values 1 to 7 line up with DenyReason, but later shared names such as NonFormulary
 * have different numbers.
 */
using System.ComponentModel;

namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum DiscontinueReason
    {
        AbusePotential = 1,
        AdverseReaction = 2,
        AllergicReaction = 3,
        ChangedStrength = 4,
        ChangedMedication = 5,
        CompletedCourse = 6,
        Ineffective = 7,
        NonFormulary = 8,
        OnSimilarMedication = 9,
        [Description("Created in error")]
        CreatedInError = 10,
        TooExpensive = 11,
        NoReasonGiven = 12
    }
}
