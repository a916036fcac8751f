using System;
using System.Windows.Forms;
using System.Drawing;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// ISpreadable: exposes properties and events that PrmSpreadDOControlManager
    /// needs to manage a Control in a spread (grid) format.
    /// </summary>
    public interface ISpreadable
    {
        // Basic properties
        string Name { get; set; }
        /// <summary>
        /// These members through Enabled match Control's own properties, so a Control subclass
        /// satisfies them without extra code.
        /// </summary>
        System.Drawing.Color BackColor { get; set; }
        // Geometry
        Point Location { get; set; }
        Size Size { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        int Top { get; set; }
        AnchorStyles Anchor { get; set; }
        // Developer interface
        object Tag { get; set; }    // will store this ISpreadable in Tag property
        // Important: to manage control creation and deletion, ISpreadable must
        // support Enabled and AllowDelete. DataInRow is a subset of Enabled...
        // A control is enabled if it is an active element in a PrmSpreadDOControl, which
        // means that the control must have: Visible=false AND Enabled=true;
        // Once we know we have an activated control, AllowDelete on the last empty 
        // row will create a new row. Additionally, InputRow Cell[0] Enter will also create
        // a new row.
        bool Enabled { get; set; }
        bool AllowDelete { get; }
        /// <summary>
        /// Triggered after we allow data validation to take place.
        /// </summary>
        event EventHandler DataValidated;
        /// <summary>
        /// Init with optional header formatting
        /// </summary>
        void Init(bool header, IUserSpreadControl spread, object dataObject);
        /// <summary>
        /// Typed as object; callers must know the concrete type to use it.
        /// </summary>
        object SpreadDataObject { get; }
    }
}
