using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A find control that can be placed by the form designer.
    /// </summary>
    public interface IFindDesignerControl
    {
        /// <summary>
        /// Matches Control.Parent, so any Control subclass satisfies this member.
        /// </summary>
        Control Parent { get; set; }
    }
}
