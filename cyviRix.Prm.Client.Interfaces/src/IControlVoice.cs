/*
 * Handles a verb and noun command and returns a string.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlVoice
    {
        string Command(string verb, string noun);
    }
}
