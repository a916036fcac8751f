/*
 * Exposes a read-only MFUOption of type MFUOptionType.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCMFUOption
    {
        MFUOptionType MFUOption { get; }
    }
}
