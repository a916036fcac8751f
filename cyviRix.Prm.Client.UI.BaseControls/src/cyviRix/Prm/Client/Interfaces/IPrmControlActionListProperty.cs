using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Interface to expose the PrmActionList DataObject.
    /// </summary>
    internal interface IPrmControlActionListProperty
    {
        /// <summary>
        /// The Serialized ActionList stored in Xml string form.
        /// </summary>
        string Actions { get; set; }
    }
}
