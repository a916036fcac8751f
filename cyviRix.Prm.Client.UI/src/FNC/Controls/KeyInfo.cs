using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Holds the data of a single key stroke.
    /// </summary>
    public sealed class KeyInfo
    {
        /// <summary>
        /// The fields are public and writable, so any holder can change them.
        /// </summary>
        public Keys KeyCode;
        public Keys KeyData;
        public int KeyValue;
    }
}
