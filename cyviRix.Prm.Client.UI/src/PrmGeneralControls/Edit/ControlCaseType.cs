/*
 * Edits one ListCaseType record. InitDOControl binds the data object and locks the Name box for
 * one system case type. LoadData then fills the module and phase grids with that type's child
 * rows, sorted by DisplayOrder, and clears Modified. At runtime, OnLoad picks the row editor type
 * for the phase grid. Each grid's ModifiedChanged event copies that grid's flag onto the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlCaseType : PrmDOUserControl
    {
        #region ControlsWhichDoNotNeedToBeChanged
        public ControlCaseType()
        {
            InitializeComponent();
        }
        #endregion ControlsWhichDoNotNeedToBeChanged

        #region DBToPageControlLoadMethod
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            bool isEnabled=false;
            base.InitDOControl(dataObjectParm);
            
            // LoadData reads caseType, so InitDOControl must run before it.
            caseType = (ListCaseType)this.DataObject.GO;
            // Name stays editable for every case type except the one equal to
            // SystemGuid.OBCaseTypeUid.
            isEnabled = caseType.CaseTypeUid==SystemGuid.OBCaseTypeUid ? false : true;
            this.prmTextBoxName.Enabled = isEnabled;
        }

        public override void LoadData()
        {
            base.LoadData();
            this.prmUserControlSpreadModule.EntityObjectList = (System.Collections.IList)(caseType.ListCaseTypeModuleCaseType.GetSortedList("DisplayOrder", SortDirection.Ascending));
            this.prmUserControlSpreadPhase.EntityObjectList = (System.Collections.IList)(caseType.ListCaseTypePhaseCaseType.GetSortedList("DisplayOrder", SortDirection.Ascending));
            // Resetting after both grids are filled keeps the load itself from counting as an
            // edit.
            Modified = false;
        }
        #endregion

        #region PrmMethod
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                this.prmUserControlSpreadPhase.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlCasePhase";
                this.prmUserControlSpreadPhase.UserControlType = typeof(ControlCasePhase);
            }
        }
        #endregion PrmMethod

        #region PrmEvents
        private void prmUserControlSpreadPhase_ModifiedChanged(object sender , EventArgs e)
        {
            // This overwrites Modified rather than combining it, so the grid that changed last
            // decides the control's flag.
            this.Modified = prmUserControlSpreadPhase.Modified;
        }

        private void prmUserControlSpreadModule_ModifiedChanged(object sender , EventArgs e)
        {
            this.Modified = prmUserControlSpreadModule.Modified;
        }
        #endregion PrmEvents
    }
}
