using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Crownwood.DotNetMagic.Docking;

namespace cyviRix.Prm.Client.Interfaces {
    // Basic wrapper around Crownwood Docking Manager

    public interface IPrmDockingManager {
        // Create a new Content using the specified control and put it into a WindowContent using a new State
        WindowContent AddContentWithState(Content c, State newState);

        // Create a new state and put this control inside
        Content AddControlWithState(Control control, State newState, string title);

        // Create a new state and put this control inside
        Content AddControlWithState(Control control, State newState, string title, out WindowContent windowContent);

        /// <summary>
        /// Adds a control to an existing WindowContent, not to a new state.
        /// </summary>
        Content AddControlToWindowContent(Control control, WindowContent windowContent, string title);

        // Restore state
        void LoadConfiguration(XElement root);

        // Save current state
        void SaveConfiguration(XElement root);

        // Show or hide a container
        void ShowControl(Content content, bool visible);

        // controls
        ManagerContentCollection Contents { get; set; }

        // Hide a content
        void HideContent(Content c);

        // Return if a content was shown
        bool ShowContent(Content c);

        // Control connected to
        Control InnerControl { get; set; }

        // Font for the caption on containers
        Font CaptionFont { get; set; }

        // Font for the tab control area of the tabbed group
        Font TabControlFont { get; set; }

        // Toggle show/hide of a single content
        bool ToggleContentAutoHide(Content content);

        // turn on flashing
        bool StartFlashing(Content content, int interval = 500);

        // turn off flashing
        void StopFlashing(Content content);
    }
}
