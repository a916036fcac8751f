using Crownwood.DotNetMagic.Docking;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Lifecycle state of a docking slider as reported by IPrmSlider.State.
    /// </summary>
    public enum PrmSliderStateValues
    {
        /// <summary>Indicates that slider is not yet attached to the PrmMainWindow</summary>
        NotAttached,
        Hidden,
        Docked,
        Pinned,
        Floating,
        NotAssigned,
        /// <summary>Docked but auto-hidden: only its tab shows until it is opened</summary>
        Collapsed
    }

    /// <summary>
    /// A dockable pane wrapping a DotNetMagic Content together with the menu item that toggles it.
    /// </summary>
    public interface IPrmSlider
    {
        #region Methods

        void Remove();
        void Add();
        void Show();
        void Hide();
        void Dock();

        /// <summary>
        /// Returns the hosted control cast to T, which must derive from Control.
        /// </summary>
        T GetControl<T>() where T : Control;

        #endregion

        #region Properties

        Content Content { get; }
        bool IsAttached { get; }

        PrmSliderStateValues State { get; }

        ToolStripMenuItem MenuItem { get; }

        #endregion
    }
}
