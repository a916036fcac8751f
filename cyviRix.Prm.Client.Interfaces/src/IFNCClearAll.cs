/*
 * Single parameterless ClearAll method with no result.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCClearAll
    {
        void ClearAll();
    }
}
