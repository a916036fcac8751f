/*
 * A spread control that holds the fax cover sheet item rows. It adds only a RaiseError event,
 * which callers fire through OnRaiseError with a message and a type.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject; 
 

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    public partial class ControlFaxCoverSheetUserSpread : PrmUserControlSpread
    {
        public ControlFaxCoverSheetUserSpread()
        {
            InitializeComponent();

        }

        public event EventHandler RaiseError;

        /// <summary>
        /// Wraps both strings in an ErrorEventArgs and raises RaiseError only when a handler is
        /// attached.
        /// </summary>
        public void OnRaiseError(string errMsg, string errType)
        {
            if (RaiseError != null)
            {
                ErrorEventArgs e = new ErrorEventArgs(errMsg, errType);
                RaiseError(this, e);
            }
        }
    }
}
