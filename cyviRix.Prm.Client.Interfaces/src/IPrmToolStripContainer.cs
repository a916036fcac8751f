/*
 * Describes a container with top, left and right tool-strip panels, a content panel and a docking
 * manager, along with adding and removing tool strips and persisting the layout as XML.
 */
using System.Windows.Forms;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmToolStripContainer
    {
        #region Methods

        void InitializeDockingManager();

        void AddToolStrip(ToolStrip toolStrip);
        void RemoveToolStrip(ToolStrip toolStrip, bool dispose);

        /// <summary>
        /// Both methods take the root XElement that the layout is read from or written into.
        /// </summary>
        void LoadConfiguration(XElement root);
        void SaveConfiguration(XElement root);

        void SetDefaultToolStripContainerItemOrder();

        #endregion

        #region Properties

        IPrmDockingManager DockingManager { get; }

        ToolStripPanel TopToolStripPanel { get; }
        ToolStripPanel LeftToolStripPanel { get; }
        ToolStripPanel RightToolStripPanel { get; }
        ToolStripContentPanel ContentPanel { get; }
        Control TopLevelControl { get; }

        #endregion
    }
}
