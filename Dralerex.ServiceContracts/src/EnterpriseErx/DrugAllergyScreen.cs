/*
 * Which allergy alerts to screen; None is 0, the default value.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx
{
    public enum DrugAllergyScreen
    {
        None = 0,
        All = 1,
        AllergyOnly = 2,
        AdverseReactionOnly = 3
    }
}
