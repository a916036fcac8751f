/*
 * Two option kinds, None (zero, the default) and DX.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum MFUOptionType
    {
        None,
        DX
    }
}
