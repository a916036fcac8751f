/*
 * Edits the RVU values of one RVU schedule in a spreadsheet and imports those values from a
 * comma-separated file. InitDOControl takes the schedule from the bound data object and hooks the
 * parent edit form. LoadData and the filter controls go through LoadSpreadData, which runs the
 * named fetch for the schedule and a code range, then PopulateSpread, which finds, sorts and
 * filters the values into the grid. The import, add-codes and hyperlink paths change data in the
 * schedule's context and then repopulate the grid. Cancelling the form deletes the schedule if it
 * was new when the control was initialised.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
    public partial class ControlEditRVUScheduleValues : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
 
		#region Constructors
		
		public ControlEditRVUScheduleValues()
        {
            InitializeComponent();
            _spread.ResizeActiveSheet(false);
            // PopulateSpread filters on this same Inactive column when Show Inactive Codes is
            // unchecked.
            _spread.InactiveColumnName = "Inactive";
            // Any row update in the grid re-enables the parent form's accept button. The handler
            // uses _formEdit, which is only assigned in InitDOControl.
            _spread.DataObjectUpdated += _spread_DataObjectSaved;
        }
		#endregion

		#region Overrides

        /// <summary>
        /// Must run before LoadData or any handler, because _RVUSchedule and _formEdit are assigned
        /// only here. IsCreated is read once and kept, so the cancel handler uses the state at
        /// initialisation rather than the schedule's current state.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            _RVUSchedule = (RVUSchedule)DataObject.GO;
            _formEdit = (FormEdit)ParentDOForm;
            _formEdit.IsResizable = true;
            _formEdit.ClosingBeforeSave += _formEdit_ClosingBeforeSave;
            _isNewRVUSchedule = _RVUSchedule.IsCreated;
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadSpreadData();
        }

        #endregion

		#region Methods

        /// <summary>
        /// With Codes selected and an empty filter, the grid is set to null instead of listing
        /// every value. Inactive rows are left out of the query unless Show Inactive Codes is
        /// checked.
        /// </summary>
        private void PopulateSpread() {
            if (!radioAllCodes.Checked && string.IsNullOrEmpty(textCodeFilter.Text)) {
                _spread.EntityList = null;
                return;
            }
            if (_RVUSchedule != null) {
                RVUScheduleValueFactory rvusvFactory = new RVUScheduleValueFactory(_RVUSchedule.Context);
                IEntityObjectList<RVUScheduleValue> rvusvList;
                if (_checkBoxShowInactive.Checked) {
                    rvusvList = rvusvFactory.Find("RVUScheduleUid = {0}", _RVUSchedule.RVUScheduleUid);
                }
                else {
                    rvusvList = rvusvFactory.Find("RVUScheduleUid = {0} AND Inactive = {1}", _RVUSchedule.RVUScheduleUid, false);
                }

                //Sort our list by code
                rvusvList.Sort(new RVUSVProcedureCodeSort());

                if (!radioAllCodes.Checked) {
                    CodeParser codeParser = new CodeParser(textCodeFilter.Text);

                    // The loop runs backward so that RemoveAt only shifts rows already visited.
                    // For example, with three rows, removing index 2 leaves indexes 0 and 1 in
                    // place for the next passes.
                    for (int i = rvusvList.Count - 1; i >= 0; i--) {
                        RVUScheduleValue rvusv = rvusvList[i];
                        if (!codeParser.IsCodePresent(rvusv.Procedure.Code)) {
                            rvusvList.RemoveAt(i);
                        }
                    }
                }

                _spread.EntityList = rvusvList;
            }
            else {
                // With no schedule bound, the grid gets an empty list rather than null.
                _spread.EntityList = ObjectContext.EntityMapFactory.CreateEntityList<RVUScheduleValue>();
            }
        }

        private void LoadSpreadData() 
        {
            // Uses the same guard as PopulateSpread. For All Codes, an empty range string is
            // passed instead of the filter text. PopulateSpread still runs when the guard fails,
            // and it then clears the grid.
            if (radioAllCodes.Checked || !string.IsNullOrEmpty(textCodeFilter.Text)) {
                _RVUSchedule.Context.FetchEntityList("LoadRVUScheduleValue", "@RVUScheduleUid", _RVUSchedule.RVUScheduleUid, "@Range", radioAllCodes.Checked ? "" : textCodeFilter.Text);
            }
            PopulateSpread();
        }

        /// <summary>
        /// The context is committed only when SaveData(true) returns true. Callers return early on
        /// false and open no dialog.
        /// </summary>
        private Boolean SaveChanges() {
            if (SaveData(true)) {
                base.DataObject.Context.SaveChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each line is split on commas into code, work RVU, non-facility PE, facility PE and
        /// malpractice, with an optional sixth field for the external ID. Procedures are looked up
        /// through a temporary context only to get their ProcedureUid. Values are created or
        /// updated in the schedule's own context and are not committed here; Modified is set
        /// instead.
        /// </summary>
        private void ImportRVU(String filename) {
            ObjectContext context = _RVUSchedule.Context;
            RVUScheduleValueFactory factory = new RVUScheduleValueFactory(context);

            PrmForm form = ParentDOForm;
            using (ObjectContext temporaryOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                // The content panel stays disabled while lines are read. The finally block
                // re-enables it even if reading or lookup throws.
                form.ToolStripContainer.ContentPanel.Enabled = false;
                try {
                form.SetStatusText("Loading in all Procedure Codes");

                ListProcedureFactory listProcedureFactory = new ListProcedureFactory(temporaryOC);
                StringBuilder notFoundLines = new StringBuilder();
                String line, strCode, workRVU, nonFacilityPE, facilityPE, malpractice;
                using (TextReader textReader = new StreamReader(filename)) {
                    int lineNumber = 1;
                    while ((line = textReader.ReadLine()) != null) {
                        string[] parts = line.Split(',');
                        if (parts.Length < 5) {
                            notFoundLines.AppendFormat("Line {0} doesn't have 5 fields: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            lineNumber++;
                            continue;
                        }

                        strCode = parts[0].Trim();
                        workRVU = parts[1].Trim();
                        nonFacilityPE = parts[2].Trim();
                        facilityPE = parts[3].Trim();
                        malpractice = parts[4].Trim();

                        form.SetStatusText("Reading line " + lineNumber.ToString() + " with code " + strCode);
                        // DoEvents lets the status text repaint during a long file, while the
                        // disabled panel keeps the content from taking input.
                        Application.DoEvents();

                        if (!Uty.IsNumber(workRVU)) {
                            if (lineNumber > 1) {
                                notFoundLines.AppendFormat("Line {0} doesn't have numeric work RVU: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            }
                            lineNumber++;
                            continue;
                        }
                        if (!Uty.IsNumber(nonFacilityPE)) {
                            if (lineNumber > 1) {
                                notFoundLines.AppendFormat("Line {0} doesn't have numeric non-facility PE RVU: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            }
                            lineNumber++;
                            continue;
                        }
                        if (!Uty.IsNumber(facilityPE)) {
                            if (lineNumber > 1) {
                                notFoundLines.AppendFormat("Line {0} doesn't have numeric facility PE RVU: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            }
                            lineNumber++;
                            continue;
                        }
                        if (!Uty.IsNumber(malpractice)) {
                            if (lineNumber > 1) {
                                notFoundLines.AppendFormat("Line {0} doesn't have numeric malpractice RVU: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            }
                            lineNumber++;
                            continue;
                        }

                        string externalID = string.Empty;
                        // The external ID is used only when there are exactly six fields. Lines
                        // with seven or more fields are matched on the code alone.
                        if (parts.Length == 6) {
                            externalID = parts[5].Trim();
                        }

                        IEntityObjectList<ListProcedure> listOfProcedure = null;
                        if (string.IsNullOrEmpty(externalID))
                        {
                            listOfProcedure = listProcedureFactory.Find("Code={0}", strCode);
                        }
                        else
                        {
                            listOfProcedure = listProcedureFactory.Find("Code={0} AND ExternalID={1}", strCode, externalID);
                        }
                        if (listOfProcedure == null || listOfProcedure.Count == 0) {
                            notFoundLines.AppendFormat("Line {0} doesn't have procedure code match: {1}<br>{2}", lineNumber.ToString(), line, Environment.NewLine);
                            lineNumber++;
                            continue;
                        }

                        // Rows with the same code and external ID are removed first, so each
                        // procedure gets one value per line.
                        RemoveDuplicateCodes(listOfProcedure);

                        foreach (ListProcedure listProcedure in listOfProcedure) {
                            if (listProcedure != null) {

                                // An existing value for this procedure and schedule is reused, so
                                // importing the file again overwrites values instead of adding
                                // rows.
                                RVUScheduleValue value = factory.FindFirst("ProcedureUid={0} AND RVUScheduleUid={1}", listProcedure.ProcedureUid, _RVUSchedule.RVUScheduleUid);
                                if (value == null) {
                                    value = factory.CreateObject();
                                    value.ProcedureUid = listProcedure.ProcedureUid;
                                }

                                value.WorkRVU = Convert.ToDecimal(workRVU);
                                value.RBNonFacilityPERVU = Convert.ToDecimal(nonFacilityPE);
                                value.RBFacilityPERVU = Convert.ToDecimal(facilityPE);
                                value.MPRVU = Convert.ToDecimal(malpractice);
                                value.RVUScheduleUid = _RVUSchedule.RVUScheduleUid;
                            }
                        }
                        // lineNumber is incremented on every path, so the reported numbers match
                        // the line positions in the file.
                        lineNumber++;
                    }
                    textReader.Close();

                    form.SetStatusText("Repopulating the spreadsheet");
                    PopulateSpread();

                    // Each report entry ends with <br>, so the HTML dialog shows one line per
                    // entry.
                    if (notFoundLines.Length > 0) {
                        form.SetStatusText("Displaying Errors");
                        using (PrmFormBrowserClose notFoundCodesForm = new PrmFormBrowserClose()) {
                            String notFoundHtml = String.Format("<html>The following lines were not able to be imported:<p>{0}</p></html>", notFoundLines.ToString());
                            notFoundCodesForm.SetCaption("Incomplete Import Warning");
                            notFoundCodesForm.Browser.LoadHtml(notFoundHtml);
                            notFoundCodesForm.ShowDialog(this);
                        }
                    }

                    form.SetStatusText("");
                    form.ToolStripContainer.ContentPanel.Enabled = true;

                    Modified = true;
                }
                } finally {
                    form.ToolStripContainer.ContentPanel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Remove duplicate codes. Duplicates are rows where the Code and External ID are the same
        /// </summary>
        /// <param name="listOfProcedure">list of procedures in which to possibly remove duplicates from</param>
        void RemoveDuplicateCodes(IEntityObjectList<ListProcedure> listOfProcedure)
        {
            // The list is sorted by Code so that equal codes sit next to each other. A row is
            // removed only when both Code and ExternalID match its neighbour. After a removal, i
            // stays the same, so the new neighbour is compared next. Example: A/x, A/x, A/y
            // removes index 0, then A/x against A/y differ, i becomes 1 and the loop ends.
            if (listOfProcedure.Count > 1)
            {
                listOfProcedure.Sort("Code", SortDirection.Ascending);
                int i = 0;
                while (i < listOfProcedure.Count - 1)
                {
                    if ((listOfProcedure[i].Code == listOfProcedure[i + 1].Code) && (listOfProcedure[i].ExternalID == listOfProcedure[i + 1].ExternalID))
                    {
                        listOfProcedure.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }
        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Only hyperlink cells open the editor. Pending changes are committed first; if that
        /// fails, no dialog opens. The grid is repopulated only when the dialog returns OK.
        /// </summary>
        private void _spread_NeoEntityHighlighted(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
        {
            if (e.IsHyperlink)
            {
                if (!SaveChanges())
                {
                    return;
                }
                RVUScheduleValue rvusv = (RVUScheduleValue)e.DataObject;
                using (FormEdit form = new FormEdit("Edit Procedure RVU Values", new PrmDataObject(rvusv), new ControlRVUScheduleValue()))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        PopulateSpread();
                    }
                }
            }
        }
        /// <summary>
        /// The event arguments are not read, which is why the add-codes path can pass null.
        /// </summary>
        void _spread_DataObjectSaved(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
            ((Control)_formEdit.AcceptButton).Enabled = true;
        }

        private void _checkBoxShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            PopulateSpread();
        }

        /// <summary>
        /// The schedule header control and then this control and context must both save before the
        /// copy dialog opens. Either failure ends the click.
        /// </summary>
        private void _buttonAddCodes_Click(object sender, EventArgs e)
        {
            if (!_controlRVUSchedule.SaveData(false))
            {
                return;
            }

            if (!SaveChanges())
            {
                return;
            }

            ControlCopyFrom ctrlCopyFrom =
                new ControlCopyFrom(ScheduleType.RVU, _RVUSchedule.RVUScheduleUid, false);

            using (FormEdit copyCodesForm = new FormEdit("Copy Procedure Codes", new PrmDataObject(_RVUSchedule),
                ctrlCopyFrom))
            {
                if (copyCodesForm.ShowDialog(this) == DialogResult.OK)
                {
                    PopulateSpread();
                    // Called directly with null to re-enable the accept button after codes are
                    // copied.
                    _spread_DataObjectSaved(this, null);
                }
            }
        }

        /// <summary>
        /// Runs only for a cancelled form. A schedule that was new at initialisation is deleted and
        /// committed at once.
        /// </summary>
        void _formEdit_ClosingBeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_formEdit.DialogResult == DialogResult.Cancel)
            {
                if (_isNewRVUSchedule)
                {
                    _RVUSchedule.Delete();
                    _RVUSchedule.Context.SaveChanges();
                }
            }
        }
        private void buttonImportRVU_Click(object sender, EventArgs e) {
            using (PrmCursor cursor = new PrmCursor(this)) {

                // Importing is refused unless All Codes is selected.
                if (!radioAllCodes.Checked) 
                {
                    MessageBox.Show(this, "You must have All Codes selected before you can import", "Import Error");
                    return;
                }

                using (PrmOpenFileDialog openFileDialog = new PrmOpenFileDialog()) {
                    openFileDialog.Filter = "CSV File (*.csv)|*.csv|Text File (*.txt)|*.txt|All files (*.*)|*.*";
                    openFileDialog.FileName = "";

                    if (openFileDialog.ShowDialog(this) == DialogResult.OK) {
                        ImportRVU(openFileDialog.FileName);
                    }
                }
            }
        }

        private void radioCodes_Changed(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // The filter box accepts input only while Codes is selected.
                textCodeFilter.Enabled = radioSelectedCodes.Checked;

                if (radioAllCodes.Checked)
                {
                    LoadSpreadData();
                }
                else 
                {
                    // Switching to Codes reuses the Leave handler. With empty filter text, no
                    // reload happens and the grid keeps its current rows.
                    textCodeFilter_Leave(null, EventArgs.Empty);
                }
            }
        }

        private void textCodeFilter_Leave(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // An empty filter does not trigger a reload, so clearing the box leaves the grid
                // unchanged until the radio buttons change.
                if (!string.IsNullOrEmpty(textCodeFilter.Text))
                {
                    LoadSpreadData();
                }
            }
        }
        #endregion
    }
}
