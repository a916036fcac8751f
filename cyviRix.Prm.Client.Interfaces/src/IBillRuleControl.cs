/*
 * Single method that resets a control's rule values to their defaults.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IBillRuleControl
    {
        void ResetRuleValuesToDefaults();

    }
}
