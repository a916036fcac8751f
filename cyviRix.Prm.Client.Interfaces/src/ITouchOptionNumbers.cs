/*
 * Touch option contracts. One holds a tag and a number key and accepts added key strings. The
 * other only refreshes its UI.
 */
using System.Windows.Forms;


namespace cyviRix.Prm.Client.Interfaces
{
    public interface ITouchOption
    {
        object Tag { get; }
        string NumberKey { get; }
        void Add(string key);
    }

    public interface ITouchOptionDialog
    {
        void RefreshUI();
    }
    
}
