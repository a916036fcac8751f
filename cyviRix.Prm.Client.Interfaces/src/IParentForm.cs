using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    /// <summary>
    /// To avoid forced reference to a Microsoft WinForms .dll
    /// </summary>
    public interface IParentForm {
        /// <summary>
        /// The WinForms form behind this object.
        /// </summary>
        Form Form { get; }
    }
}
