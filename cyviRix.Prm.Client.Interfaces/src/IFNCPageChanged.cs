/*
 * Paired parameterless EnterPage and LeavePage calls.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCPageChanged
    {
        void EnterPage();
        void LeavePage();
    }
}
