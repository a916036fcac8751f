/*
 * Lists providers' default medication SIG records in a search results grid and offers Distribute
 * and Delete buttons for the selected rows. GenerateQualifier narrows the search with whatever the
 * provider and SIG find controls hold, and GenerateSortOrder orders the rows.
 * HandleButtonClick_Begin runs first on a button click. For Distribute it resets the counters,
 * asks for target providers in a dialog and stores them in distributionList. It then returns
 * ProcessDistributeComplete, which takes a grid row and copies that row's SIG to each stored
 * provider that lacks it. For Delete it confirms with the user and returns ProcessDeleteComplete,
 * which removes the row's provider SIG record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Clinical;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Pairs a flag with a message text.
    /// </summary>
    public class InteruptStatmentReturn
    {
        public bool Interupt { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Distribute or delete providers' default medication SIGs
    /// </summary>
    public class ControlFilterDistributlanleRiationSig : ControlFilterBase
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components;
        #region Constructor

        public ControlFilterDistributlanleRiationSig()
        {
            InitializeComponent();
            BusinessObject = "ViewProviderDefaultMedicationSIG";
            ColumnDefinitionName = "ViewDistributeDefaultMedicationSig";
            // These labels must match the case strings in HandleButtonClick_Begin, which switches
            // on button.Text.
            buttonLabels = new[] { "Distribute", "Delete" };
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Set by the Distribute branch of HandleButtonClick_Begin and read by
        /// ProcessDistributeComplete, so the dialog must run before the delegate.
        /// </summary>
        private SelectedItemsCollection distributionList;
        /// <summary>
        /// Reset before each distribution and counted per provider that already has the row's SIG.
        /// </summary>
        private int dupeCount = 0;
        /// <summary>
        /// Reset before each distribution and counted per record created, so across several
        /// delegate calls it accumulates until the next Distribute click.
        /// </summary>
        private int processedCount = 0;

        #endregion

        #region Public Properties

        public override bool PerformSearchOnLoad { get { return true; } }

        #endregion

        #region Overwritten from Base

        /// <summary>
        /// Both controls filled gives an And group of the provider id list and the SIG id list,
        /// e.g. providers A,B and SIG S gives (ProviderUid A or B) and (MedicationSIGUid S); one
        /// filled adds only its column; neither adds nothing beyond the base conditions.
        /// </summary>
        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);

            if (defaultSIGFindControl.SelectedItems.Count > 0 && providerFindControl.SelectedItems.Count > 0)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);

                var ids = new List<Guid>();

                foreach (SelectedItem si in providerFindControl.SelectedItems)
                {
                    ids.Add(si.GuidKey);
                }

                qualifier.AppendMultipleOrCondition("ProviderUid", ids.ToArray());

                // ToArray already copied the provider ids into the passed array, so the list can
                // be reused for the SIG ids.
                ids.Clear();

                foreach (SelectedItem si in defaultSIGFindControl.SelectedItems)
                {
                    ids.Add(si.GuidKey);
                }

                qualifier.AppendMultipleOrCondition("MedicationSIGUid", ids.ToArray());

                qualifier.EndGroupCondition();
            }
            else if (providerFindControl.SelectedItems.Count > 0)
            {
                var ids = new List<Guid>();

                foreach (SelectedItem si in providerFindControl.SelectedItems)
                {
                    ids.Add(si.GuidKey);
                }

                qualifier.AppendMultipleOrCondition("ProviderUid", ids.ToArray());
            }
            else if (defaultSIGFindControl.SelectedItems.Count > 0)
            {
                var ids = new List<Guid>();

                foreach (SelectedItem si in defaultSIGFindControl.SelectedItems)
                {
                    ids.Add(si.GuidKey);
                }

                qualifier.AppendMultipleOrCondition("MedicationSIGUid", ids.ToArray());
            }
        }

        /// <summary>
        /// Rows sort by SIG Name first and by ProviderName within each name.
        /// </summary>
        protected override void GenerateSortOrder(FetchSpecification fs)
        {
            var sort = new ArrayList();

            sort.Add(new PropertyComparer("Name", SortDirection.Ascending));
            sort.Add(new PropertyComparer("ProviderName", SortDirection.Ascending));

            // SortOrderings takes a typed PropertyComparer array, so the ArrayList is copied into
            // one.
            var c = new PropertyComparer[sort.Count];
            sort.CopyTo(c);
            fs.SortOrderings = c;
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            var columnName = spread.GetColumnPropertyName(column);

            // Only the Name column acts as a link; other columns are ignored.
            if (columnName != null && columnName == "Name")
            {
                var viewProviderDefaultMedicationSig = (ViewProviderDefaultMedicationSIG)spread.Rows[row].Tag;

                if (viewProviderDefaultMedicationSig != null)
                {
                    var context = viewProviderDefaultMedicationSig.Context;

                    // The row's Tag is a view row, so the editable ProviderDefaultSIG is looked up
                    // by its uid in the view's own context before the SIG writer opens it.
                    var providerDefaultMedicationSig = new ProviderDefaultSIGFactory(context)
                        .FindObject(viewProviderDefaultMedicationSig.ProviderDefaultSIGUid);

                    ControlRxNowSIGWriter.StartMobileSIGWriter(context, providerDefaultMedicationSig);
                }
            }
        }

        /// <summary>
        /// If distributionList is empty or the row has no view object, nothing is written, yet the
        /// status text and Refresh are still returned.
        /// </summary>
        private FormSearch.ProcessButtonActions ProcessDistributeComplete(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            if (distributionList.Count > 0)
            {
                var vpdmSig = (ViewProviderDefaultMedicationSIG)spread.Rows[row].Tag;

                if (vpdmSig != null)
                {
                    using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        foreach (SelectedItem si in distributionList)
                        {
                            var fs = new FetchSpecification(typeof(ProviderDefaultSIG));

                            // Checks whether this provider already has this SIG; e.g. with
                            // providers P1,P2 where P1 has it, P2 gets a new record and P1 raises
                            // dupeCount.
                            fs.Qualifier = Qualifier.Format("MedicationSIGUid={0} AND ProviderUid={1}", vpdmSig.MedicationSIGUid, si.GuidKey);

                            var distribution = new ProviderDefaultSIGFactory(context).Find(fs);

                            if (distribution == null || distribution.Count < 1)
                            {
                                var newItem = new ProviderDefaultSIGFactory(context).CreateObject();

                                if (newItem != null)
                                {
                                    newItem.ProviderUid = si.GuidKey;
                                    newItem.MedicationSIGUid = vpdmSig.MedicationSIGUid;
                                    newItem.Name = vpdmSig.Name;
                                    newItem.Notes = vpdmSig.Notes;
                                    newItem.ExternalID = vpdmSig.ExternalID;

                                    // The nullable FDB values are copied only when present,
                                    // leaving the new record's fields unset otherwise.
                                    if (vpdmSig.FDB_MEDIDNull.HasValue)
                                    {
                                        newItem.FDB_MEDID = vpdmSig.FDB_MEDID;
                                    }

                                    if (vpdmSig.FDB_HIC_SEQNNull.HasValue)
                                    {
                                        newItem.FDB_HIC_SEQN = vpdmSig.FDB_HIC_SEQN;
                                    }

                                    processedCount++;
                                }
                            }
                            else
                            {
                                dupeCount++;
                            }
                        }
                        // One save per call commits all records created for this row together.
                        context.SaveChanges();
                    }
                }
            }

            // processedCount is cumulative since the Distribute click, not just for this row.
            statusText = "Successful distribution of " + processedCount + " items";

            return FormSearch.ProcessButtonActions.Refresh;
        }

        private FormSearch.ProcessButtonActions ProcessDeleteComplete(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The record is found in a new context by the row's ProviderDefaultSIGUid; if it
                // is gone, nothing is saved but the Delete action is still returned.
                var distributionId = ((ViewProviderDefaultMedicationSIG)spread.Rows[row].Tag).ProviderDefaultSIGUid;

                var doomedProviderMedSig = new ProviderDefaultSIGFactory(context).FindObject(distributionId);

                if (doomedProviderMedSig != null)
                {
                    doomedProviderMedSig.Delete();
                    context.SaveChanges();
                }
            }

            statusText = "Delete completed.";

            return FormSearch.ProcessButtonActions.Delete;
        }

        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            // With no rows selected a warning is shown and null is returned instead of a delegate.
            if (selectedItems.Count < 1)
            {
                controlWarning.WarningList.AddWarning(button.Text, "No items were selected.");
                return null;
            }

            switch (button.Text)
            {
                case "Distribute":

                    // Counters are cleared before the dialog, even if the user then cancels.
                    dupeCount = 0;
                    processedCount = 0;

                    using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // The context serves the provider picker's data access and is disposed
                        // after the dialog closes.
                        var providerSelectionControl = new ControlFindProvidersAndCareTeams(FindDBAccessFactory.Create(_readXmlFindAttributesService, context, null, "ListClinicCenter"));
                        providerSelectionControl.NameText = "";

                        using (var formEdit = new FormEdit("Select Providers For Distribution", Guid.Empty, providerSelectionControl))
                        {
                            if (formEdit.ShowDialog(ParentForm) != DialogResult.OK) { return null; }

                            // The selection is copied out while the form and context are still
                            // open.
                            distributionList = providerSelectionControl.SelectedItems();
                        }
                    }

                    return ProcessDistributeComplete;

                case "Delete":

                    var sb = new System.Text.StringBuilder();
                    sb.Append("Are you sure you want to delete");

                    // For 3 rows the prompt reads "Are you sure you want to delete these 3 Default
                    // Medication SIGs?".
                    if (selectedItems.Count == 1)
                    {
                        sb.Append(" this Default Medication SIG?");
                    }
                    else
                    {
                        sb.Append(" these " + selectedItems.Count + " Default Medication SIGs?");
                    }

                    if (MessageBox.Show(ParentForm, sb.ToString(), "Delete",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        return ProcessDeleteComplete;
                    }

                    return null;

                default:

                    // Any other button label is handled by the base class.
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.providerFindControl = new FindTextControl();
            this.defaultSIGFindControl = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSIGFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(378, 109);
            this.textMaxRows.Margin = new System.Windows.Forms.Padding(2);
            this.textMaxRows.Size = new System.Drawing.Size(52, 22);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(112, 109);
            this.labelMaxRows.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            // 
            // providerFindControl
            // 
            this.providerFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.providerFindControl.BackColor = System.Drawing.Color.White;
            this.providerFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.providerFindControl.FindTableName = "ViewProvider";
            this.providerFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.providerFindControl.LabelText = "Provider";
            this.providerFindControl.LeftSideOffset = 82;
            this.providerFindControl.Location = new System.Drawing.Point(12, 59);
            this.providerFindControl.Margin = new System.Windows.Forms.Padding(2);
            this.providerFindControl.MultiSelect = true;
            this.providerFindControl.Name = "providerFindControl";
            this.providerFindControl.Size = new System.Drawing.Size(418, 29);
            this.providerFindControl.TabIndex = 438;
            this.providerFindControl.ToolTipText = "";
            // 
            // defaultSIGFindControl
            // 
            this.defaultSIGFindControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultSIGFindControl.BackColor = System.Drawing.Color.White;
            this.defaultSIGFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.defaultSIGFindControl.FindTableName = "ViewProviderDefaultMedicationSIG";
            this.defaultSIGFindControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.defaultSIGFindControl.LabelText = "Default SIG";
            this.defaultSIGFindControl.LeftSideOffset = 82;
            this.defaultSIGFindControl.Location = new System.Drawing.Point(12, 21);
            this.defaultSIGFindControl.Margin = new System.Windows.Forms.Padding(2);
            this.defaultSIGFindControl.MultiSelect = true;
            this.defaultSIGFindControl.Name = "defaultSIGFindControl";
            this.defaultSIGFindControl.Size = new System.Drawing.Size(418, 29);
            this.defaultSIGFindControl.TabIndex = 439;
            this.defaultSIGFindControl.ToolTipText = "";
            // 
            // ControlFilterDistributlanleRiationSig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultSIGFindControl);
            this.Controls.Add(this.providerFindControl);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlFilterDistributlanleRiationSig";
            this.Size = new System.Drawing.Size(443, 138);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.providerFindControl, 0);
            this.Controls.SetChildIndex(this.defaultSIGFindControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSIGFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Searches ViewProvider; its selection filters results by ProviderUid.
        /// </summary>
        private FindTextControl providerFindControl;
        /// <summary>
        /// Searches ViewProviderDefaultMedicationSIG; its selection filters results by
        /// MedicationSIGUid.
        /// </summary>
        private FindTextControl defaultSIGFindControl;
    }
}
