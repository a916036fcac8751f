/*
 * Loads or saves a control's configuration under a given name string.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlConfiguration
    {
        void LoadConfiguration(string name);
        void SaveConfiguration(string name);
    }
}
