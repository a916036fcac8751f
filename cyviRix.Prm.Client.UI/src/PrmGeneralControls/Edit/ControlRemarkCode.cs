/*
 * Works like ControlCode, except that after loading it sets the Type property of the edited object
 * to remark.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlRemarkCode : ControlCode
    {       
        /***** Public Methods ************************************************/
        #region public methods
        public ControlRemarkCode()
        {            
        }
        public override void LoadData()
        {
            base.LoadData();
            // Type is set only when both the data object and its GO exist, so a missing object is
            // skipped without error.
            if (DataObject != null && DataObject.GO != null)
            {
                DataObject.GO.SetProperty("Type", "remark");
            }
        }
        #endregion
    }
}
