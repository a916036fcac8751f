/*
 * Shows a voice transcription log: a filter docked along the bottom builds the query, and the
 * report control above it lists the matches. At run time OnLoad hands the filter a filter type
 * resolved by name and sets the caption. When the filter raises a search, the fetch runs through
 * the form's ObjectContext, the results go to the report control, and their count goes to the
 * status bar. The report control's PerformSearch event loops back into that same path by clicking
 * the filter's search button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using Framework.Activation;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.Voice
{
    public class FormTranscriptionReport : PrmDOForm
    {
        private PrmGeneralControls.Misc.Voice.ControlTranscriptionReport controlTranscriptionReport;
        private ControlFilter controlFilter;
        /// <summary>
        /// Docked Fill, it takes the height the 346 px bottom-docked filter leaves: 107 px at the
        /// design content height of 453.
        /// </summary>
        private PrmPanel panelDisplay;
        private System.ComponentModel.IContainer components = null;

        public FormTranscriptionReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlTranscriptionReport = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice.ControlTranscriptionReport();
            this.controlFilter = new cyviRix.Prm.Client.UI.BaseControls.ControlFilter();
            this.panelDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelDisplay);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlFilter);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(846, 453);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(846, 507);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // controlTranscriptionReport
            // 
            this.controlTranscriptionReport.BackColor = System.Drawing.Color.White;
            this.controlTranscriptionReport.Dock = System.Windows.Forms.DockStyle.Fill;            
            this.controlTranscriptionReport.Location = new System.Drawing.Point(0, 0);
            this.controlTranscriptionReport.Name = "controlTranscriptionReport";
            this.controlTranscriptionReport.Size = new System.Drawing.Size(846, 107);
            this.controlTranscriptionReport.TabIndex = 0;
            this.controlTranscriptionReport.PerformSearch += new System.EventHandler(controlTranscriptionReport_PerformSearch);
            // 
            // controlFilter
            // 
            this.controlFilter.BackColor = System.Drawing.Color.White;
            this.controlFilter.ControlFilterSaveType = typeof(ControlFilterSave);
            this.controlFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.controlFilter.Location = new System.Drawing.Point(0, 107);
            this.controlFilter.Name = "controlFilter";
            this.controlFilter.SearchButtonVisible = true;
            this.controlFilter.Size = new System.Drawing.Size(846, 346);
            this.controlFilter.TabIndex = 2;
            this.controlFilter.Search += new cyviRix.Prm.Client.UI.BaseControls.ControlFilter.SearchEventHandler(controlFilter_Search);
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.controlTranscriptionReport);
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 0);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(846, 107);
            this.panelDisplay.TabIndex = 3;
            // 
            // FormTranscriptionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(846, 507);
            this.MinimumSize = new System.Drawing.Size(864, 554);
            this.Name = "FormTranscriptionReport";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelDisplay.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// In design mode only base.OnLoad runs, so neither the filter nor the caption is set up in
        /// the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //This removes the screen off the task bar when the screen disappears and go out of focus. 
            //Must Set ShowInTaskbar = true after Form loads or screen can't display properly 
            if (!this.DesignMode)
            {
                this.ShowInTaskbar = true;                
                // The filter type is resolved from this string at run time. Renaming or moving
                // that class breaks this line without a compile error.
                string controlFilterString = "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlTranscriptionFilter";
                Type type = TypeResolver.GetTypeWithPartialName(controlFilterString, true);
                this.controlFilter.SetFilter(this, type);

                this.SetCaption("Voice Transcription Log", null);
            }
        }

        private void _buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Handles the filter's Search event; the query comes entirely from the fetch specification
        /// in the event arguments, whether the user clicked search or
        /// controlTranscriptionReport_PerformSearch did.
        /// </summary>
        private void controlFilter_Search(object sender, SearchEventArgs eventArgs)
        {
            FetchSpecification fetchSpecification = eventArgs.FetchSpecification;
            IList results = this.ObjectContext.GetObjects(fetchSpecification, true, GetObjectsRules.Default, -1);
            // The count is taken before the list is handed to the report control, so the status
            // text matches the fetched results.
            int resultsCount = results.Count;

            //Fill the control data container list
            this.controlTranscriptionReport.FillVoiceRecordList(results);            

            // With 12 objects fetched the text reads "Found 12 results"; zero gives "Found 0
            // results".
            this.statusLabelText.Text = "Found " + resultsCount + " results";
        }

        private void controlTranscriptionReport_PerformSearch(object sender, EventArgs e)
        {
            // The search is re-run through the filter's own button, so it uses the current filter
            // criteria and updates the status text just as a manual search does.
            controlFilter.ButtonSearch.PerformClick();
        }
    }

}
