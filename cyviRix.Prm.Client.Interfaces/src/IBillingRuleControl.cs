/*
 * Same single method as IBillRuleControl, but declared separately, so the two interfaces are not
 * interchangeable.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IBillingRuleControl
    {
        void ResetRuleValuesToDefaults();

    }
}
