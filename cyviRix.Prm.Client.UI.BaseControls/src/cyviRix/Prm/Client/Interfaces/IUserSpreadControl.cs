using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.Windows.Forms.Design;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// IUserSpreadControl is the minimum methods and properties needed to
    /// aggregate an 'ISpreadable' UserControl with PrmSpreadDOControlManager.
    /// </summary>
    public interface IUserSpreadControl
    {
        #region UserSpread Standards
        // Basic Tag property allows the UserSpread's PrmDataObject to be exposed to the outside world.
        // (when otherwise the UserSpread control is hidden behind the PrmSpreadDOControlManager interface.
        object Tag { get; }
        // Behavior properties
        bool EnableDelete { get; set; }
        /// <summary>
        /// Read-write, unlike Tag and the lists, so the owner can switch new-row and delete
        /// behaviour at run time.
        /// </summary>
        bool EnableNew { get; set; }
        // UserControls List
        List<ISpreadable> UserControls { get; }
        #endregion
        #region Fine Grain Control Operations
        // These properties hide the PrmDataObject (in the UserSpread case) and the IEntityObject
        // (in the PrmSpreadDOControlManager case). This is OK, however, since the outside
        // world thinks it always refers to PrmDataObject (thanks to the first property, above),
        // unless a specific inner class requires an upcast (at which point the calling class
        // needs to know the correct underlying interface to work with).
        PrmDataObject DataObject { get; }
        ISpreadable BlankLineUserControl { get; }
        IList EntityObjectList { get; } // better to have this be an IList so we can push the same code through PrmSpreadDOControlManager
        // Operations
        void OnControlModified(ISpreadable spreadable);
        /// <summary>
        /// Receives the requesting control and the entities it wants added; one call can carry
        /// several entities.
        /// </summary>
        void OnControlRequestsAddAdditionalObjects(ISpreadable control, IList<IEntityObject> addRequestList);
        #endregion
    }
}
