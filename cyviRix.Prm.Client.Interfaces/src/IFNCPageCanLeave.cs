/*
 * Single bool query, CanLeavePage, with no parameters.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCPageCanLeave
    {
        bool CanLeavePage();
    }
}
