/*
 * Loads and saves named configurations; DSNull takes an object and returns a string.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IExternalHandler
    {
        void LoadConfiguration(string name);
        void SaveConfiguration(string name);
        string DSNull(object DS_string);
    }
}
