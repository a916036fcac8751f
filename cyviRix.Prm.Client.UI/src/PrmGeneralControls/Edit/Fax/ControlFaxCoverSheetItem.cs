/*
 * Shows one row of a list of fax cover sheet items, or the header row when drawHeader is set. Init
 * must set header mode and the owning spread before InitDOControl and LoadData run. Header rows
 * show only labels and skip base data binding. Choosing a cover sheet raises DataValidated, then
 * counts the spread's entities that already use that uid and colours the row red on a match. The
 * default check box writes straight to the item entity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    /// <summary>
    /// Control for adding, deleting and modifying FaxCoverSheetItem records displayed in the
    /// FaxCoverSheet Edit dialog
    /// </summary>
    public partial class ControlFaxCoverSheetItem : PrmDOUserControl, ISpreadable
    {
        public event EventHandler DataValidated;

        public bool drawHeader = false;
        private IUserSpreadControl _userControlSpread = null;
        private FaxCoverSheetItem fcsItem;

        public ControlFaxCoverSheetItem()
        {
            InitializeComponent();

        }

        public override void LoadData()
        {
            base.LoadData();

            // The labels and the editing controls are exclusive: a header row shows only labels,
            // and a data row shows only the inputs.
            this.labelFaxCoverSheet.Visible = drawHeader;
            this.labelInactive.Visible = drawHeader;
            this.prmLabelDefault.Visible = drawHeader;

            this.findTextControlFaxCoverSheet.Visible = !drawHeader;
            this.prmCheckBoxInactive.Visible = !drawHeader;
            this.prmCheckBoxDefault.Visible = !drawHeader;
            // Cleared after the base load so that a freshly loaded row starts unchanged.
            Modified = false;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Header rows are not bound, but fcsItem is still taken from any non-null data object.
            if(!drawHeader)
                base.InitDOControl(dataObject);
            if ( dataObject != null )
            {
                fcsItem = (FaxCoverSheetItem)dataObject.EO;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// checks if user wants to mark item as inactive
        /// </summary>
        public bool GetInactive
        {
            get
            {
                return this.prmCheckBoxInactive.Checked;
            }
        }

        /// <summary>
        /// _userControlSpread must be set before a selection change, since the duplicate check
        /// enumerates its EntityObjectList.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.drawHeader = header;
            this._userControlSpread = spread;
        }

        #region ISpreadable interface

        public object SpreadDataObject
        {
            get
            {
                // Returns null while no data object is attached, for example before InitDOControl.
                if (DataObject != null)
                    return this.DataObject.GO;
                return null;
            }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        
        #endregion

        private void OnDataValidated( )
        {
            // Raised only when at least one handler is attached.
            if ( DataValidated != null )
            {
                DataValidated( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// listen for selection change and raise an event to update required saved fields and check for potential duplicate entries
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findTextControlFaxCoverSheet_SelectionChanged(object sender, EventArgs e)
        {
            OnDataValidated();

            // Counts every entity in the spread whose uid equals the new selection. If two
            // entities already hold uid X and X is picked, count is 2 and the row turns red.
            int count = 0;
            foreach(object o in this._userControlSpread.EntityObjectList)
            {
                if (((FaxCoverSheetItem)o).FaxCoverSheetUid == this.findTextControlFaxCoverSheet.SelectedGuid)
                    count++;
            }

            if(count > 0)
            {
                // Alert User that this is a duplicate entry
                MessageBox.Show("This is a duplicate entry! It must deleted from the list.", "Duplicate Cover Sheet", MessageBoxButtons.OK);
                BackColor = System.Drawing.Color.Red;
            }
            else
                BackColor = System.Drawing.Color.Empty;
        }



        public bool DefaultCoverSheet
        {
            get
            {
                return this.prmCheckBoxDefault.Checked;
            }
            set
            {
                // Setting this fires CheckedChanged, which writes to fcsItem, so the row needs a
                // bound item first.
                this.prmCheckBoxDefault.Checked = value;
            }
        }


        private void prmCheckBoxDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Writes directly to the entity rather than waiting for SaveData.
            fcsItem.DefaultCoverSheet = this.prmCheckBoxDefault.Checked;
        }




    }
}
