using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Defines a interface for an IDOControl, used for all Control types that communicate with a DataObject
    /// </summary>
    public interface IDOControl : IParentDOControl, IPrmControl, IControlLoadSave, IControlLoadSaveGeneralObject
    {
        #region Methods
        /// <summary>
        ///  Call when you want to completely init or reinit the Control.  The control will
        ///  load with the DataObject specified
        /// </summary>
        void InitDOControl(PrmDataObject dataObject);

        /// <summary>
        /// Takes a PrmDataObject like InitDOControl; this interface states no rule for how
        /// remapping differs from a full init.
        /// </summary>
        void RemapDOControl(PrmDataObject dataObject);
        #endregion
        #region properties
        /// <summary>
        /// The parent data object for this control.
        /// </summary>
        PrmDataObject DataObject { get; }
        /// <summary>
        /// Flag indicating that the controls DataObject comes from it's parent's DataObject (if exists)
        /// </summary>
        bool AutoUseParentDataObject { get; set; }
        #endregion
    }
}
