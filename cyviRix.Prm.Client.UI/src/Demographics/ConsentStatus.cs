/*
 * Three default consent states, no, yes and undetermined, with ordinals in that order.
 */
namespace cyviRix.Prm.Client.UI.Demographics
{
    public enum ConsentStatus
    {
        DefaultNo,
        DefaultYes,
        DefaultUndetermined
    }
}    
