/*
 * One parameterless method returning a bool.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCClosing
    {
        bool ClosingFNC();
    }
}
