/*
 * An edit control for choosing a claim clearing house's transmission protocol, stored through
 * TransmissionPlugInSettings under the name "Protocol". InitDOControl must run first: it keeps the
 * bound clearing house and hooks the parent form's Closed event. LoadData checks one radio button
 * from the stored value, and SaveData writes the choice back before the base save. A close with
 * Cancel discards edits the entity has not yet saved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlTransmissionOptions : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        #region private member

        private ListClaimClearingHouse _listClaimClearingHouse;

        #endregion
        #region Constructors

        public ControlTransmissionOptions()
        {
            InitializeComponent();
        }

        #endregion

        #region public methods
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // The cast fails for any other bound type, and both RetrieveValue and UpdateValue read
            // this field.
            _listClaimClearingHouse = (ListClaimClearingHouse)DataObject.GO;

            PrmDOForm prmDOForm = this.ParentForm as PrmDOForm;
            // The handler is attached only when the parent is a PrmDOForm, and it detaches itself
            // once it runs.
            if (prmDOForm != null)
                prmDOForm.Closed += parentForm_Closed;
        }

        public void parentForm_Closed(object sender, EventArgs e)
        {
            // On Cancel, a newly created entity is cleaned and an existing one with changes is
            // rolled back. A null or detached entity is left alone.
            if (ParentForm != null && ParentForm.DialogResult == DialogResult.Cancel)
                if (_dataObject != null && _dataObject.EO != null && !_dataObject.EO.IsDetached)
                    if (_dataObject.EO.IsCreated)
                        _dataObject.EO.Clean(true);
                    else if (_dataObject.EO.HasChanges)
                        _dataObject.EO.RejectChanges();

            PrmDOForm prmDOForm = this.ParentForm as PrmDOForm;
            if (prmDOForm != null)
                prmDOForm.Closed -= parentForm_Closed;
        }

        public override void LoadData()
        {
            string protocol = RetrieveValue("Protocol");

            // "SFTP" or any value starting with it selects SFTP; every other value, such as
            // "HTTPS", selects HTTPS.
            if (protocol.StartsWith("SFTP"))
            {
                radioProtocolSftp.Checked = true;
            }
            else
            {
                radioProtocolHttps.Checked = true;
            }

            base.LoadData();
        }

        private string RetrieveValue(string name)
        {
            return TransmissionPlugInSettings.RetrieveValue(_listClaimClearingHouse, name);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Only "HTTPS" or "SFTP" is ever written, so a stored "SFTPv2" becomes "SFTP" after a
            // save.
            UpdateValue("Protocol", radioProtocolHttps.Checked ? "HTTPS" : "SFTP");

            return base.SaveData(bBypassRequiredCheck);
        }

        private void UpdateValue(string name, string value)
        {
            // The write goes through the parent form's ObjectContext, so the control needs that
            // form when it saves.
            TransmissionPlugInSettings.UpdateValue(_listClaimClearingHouse, this.ParentDOForm.ObjectContext, name, value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
