/*
 * Edits a fax server list entry, adding AQN, URL, user name, password and outbound folder fields
 * to the generic list editor. LoadData relaxes the URL and credential fields for one specific
 * server value. After a successful save of an active entry, SaveData marks the other active
 * entries as inactive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    public partial class ControlFaxServer : ControlGenericList
    {
       
        public ControlFaxServer()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The check runs after base.LoadData has bound DataObject. For this server value, user
            // name, password and URL become optional and disabled, while AQN stays required.
            if (((ListFaxServer)this.DataObject.EO).FaxServerUid.Equals(SystemGuid.FaxServer_GFIFaxMaker))
            {
                prmTextBox1.Required = false;
                prmTextBox1.Enabled = false;

                prmTextBoxPassword.Required = false;
                prmTextBoxPassword.Enabled = false;

                prmTextBoxURL.Required = false;
                prmTextBoxURL.Enabled = false;
                
            }

        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // An inactive entry is saved with the required-field check bypassed, so blank required
            // fields don't block it.
            if (_checkBoxInactive.Checked)
                bBypassRequiredCheck = true;

            bool ret = base.SaveData(bBypassRequiredCheck);

            // Deactivation happens only if the save succeeded and the saved entry is active.
            if (ret && !DataObject.GetBool("Inactive"))
            {
                // There can be only one active fax server list.
                // Mark all other fax servers as inactive.
                ListFaxServerFactory factory = new ListFaxServerFactory(DataObject.Context);
                // The filter excludes entries sharing this FaxServerUid, so those stay untouched.
                // The Inactive changes are made in DataObject.Context, and this method does not
                // save them.
                IEntityObjectList<ListFaxServer> faxservers = factory.Find("Inactive = {0} AND FaxServerUid != {1}", false, DataObject.GetGuid("FaxServerUid"));
                foreach (var faxserver in faxservers)
                {
                    faxserver.Inactive = true;
                }
            }

            return ret;
        }
    }

}
