/*
 * Edits a pharmacy record through the designer-built controls. Picking a master pharmacy links it
 * to the record, copies its complete address and phones into the record and reloads those child
 * controls, and fills a blank name. The read-only NPI and NCPDPID boxes show the master's values
 * on load and after each selection change.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPharmacy : PrmDOFormEditControl
    {
        private ListPharmacy _pharmacy;

        public ControlPharmacy()
        {
            InitializeComponent();
            // The address control gets the first phone control's number box.
            this.controlAddress1.PhoneNumberTextBox = this.controlPhone1.PhoneNumberTextBox;
        }


        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // The selection handler relies on this field, so this method must run before any
            // master selection.
            this._pharmacy = (ListPharmacy)this.DataObject.GO;


            // The null-conditional chain leaves the box empty when there is no record or no
            // master.
            prmTextBoxNPI.Text = _pharmacy?.MasterPharmacy?.NPI;


            prmTextBoxNCPDPID.Text = _pharmacy?.MasterPharmacy?.PharmacyID;
        }

        public override PrmTextBox NameTextBox
        {
            get { return this.txtName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }



        private void _findMaster_SelectionChanged(object sender, EventArgs e)
        {
            if (this._findMaster.SelectedGuids.Length == 0)
            {
                // Clearing the selection only unlinks the master; values copied earlier stay in
                // the record.
                this._pharmacy.MasterPharmacy = null;
            }
            else
            {
                this._pharmacy.MasterPharmacyUid = this._findMaster.SelectedGuid;

                // Only complete parts are copied, so a partial master address never overwrites the
                // local one; the child control is re-initialized and reloaded to show the copied
                // values.
                if (this._pharmacy.MasterPharmacy.Address.IsComplete)
                {
                    this._pharmacy.Address.CopyFrom(this._pharmacy.MasterPharmacy.Address);
                    this.controlAddress1.InitDOControl(this.DataObject);
                    this.controlAddress1.LoadData();
                }
                if (this._pharmacy.MasterPharmacy.Phone1.IsComplete)
                {
                    this._pharmacy.Phone1.CopyFrom(this._pharmacy.MasterPharmacy.Phone1);
                    this.controlPhone1.InitDOControl(this.DataObject);
                    this.controlPhone1.LoadData();
                }
                if (this._pharmacy.MasterPharmacy.Phone2.IsComplete)
                {
                    this._pharmacy.Phone2.CopyFrom(this._pharmacy.MasterPharmacy.Phone2);
                    this.controlPhone2.InitDOControl(this.DataObject);
                    this.controlPhone2.LoadData();
                }
                if (this._pharmacy.MasterPharmacy.Phone3.IsComplete)
                {
                    this._pharmacy.Phone3.CopyFrom(this._pharmacy.MasterPharmacy.Phone3);
                    this.controlPhone3.InitDOControl(this.DataObject);
                    this.controlPhone3.LoadData();
                }
                // The name is taken from the master only when blank; Modified is set so the change
                // made in code counts as an edit.
                if (this.txtName.Text == "")
                {
                    this.txtName.Text = this._pharmacy.MasterPharmacy.Name;
                    this.txtName.Modified = true;
                }
            }


            prmTextBoxNPI.Text = _pharmacy?.MasterPharmacy?.NPI;


            prmTextBoxNCPDPID.Text = _pharmacy?.MasterPharmacy?.PharmacyID;
        }
    }
}
