/*
 * Minimize and Maximize calls, both parameterless and returning nothing.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCControlMinMax
    {
        void Minimize();
        void Maximize();
    }
}
