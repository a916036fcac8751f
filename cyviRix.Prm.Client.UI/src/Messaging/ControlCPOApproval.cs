/*
 * Binds CPO approval inputs (approval checkbox, billing provider lookup, date performed, and
 * billable minutes from 0 to 1440) to the data object's MessageTaskMessage columns, and keeps the
 * bound Message.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging {
    public partial class ControlCPOApproval : PrmDOUserControl {
        private Message _message;

        public ControlCPOApproval() {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm) {
            base.InitDOControl(dataObjectParm);
            _message = (Message) DataObject.GO;
        }
    }
}
