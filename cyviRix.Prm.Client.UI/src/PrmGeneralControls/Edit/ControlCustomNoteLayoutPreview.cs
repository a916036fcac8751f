/*
 * Previews a custom note layout by rendering it for a patient picked in a find control. Picking a
 * patient enables Display, which fills a hidden text control through CustomChartPrint and then
 * enables Print and Save As. Each of those buttons first opens a disclosure reason dialog and
 * records a disclosure audit in a fresh object context, and only acts if the dialog returns OK.
 * The note parameters field is shared by rendering and by the DocumentName fallback. SaveData
 * reports that nothing was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.DisclosureReason;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCustomNoteLayoutPreview : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled from the control's Name during InitDOControl when empty, so DocumentName uses the
        /// note name from the parameters only while this stays empty.
        /// </summary>
        protected string _documentName = string.Empty;
        public ControlCustomNoteLayoutPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts as a default instance, so it is non-null before Parameters is assigned; it is
        /// passed by ref when rendering, so that call may replace it.
        /// </summary>
        private ListCustomNotePrint.CustomNoteParameters parms = new ListCustomNotePrint.CustomNoteParameters();
        /// <summary>
        /// Pass in the Parameters called with, ExportPath, CustomNoteName, and whether to 
        /// ShowPrompt or not.
        /// </summary>
        public ListCustomNotePrint.CustomNoteParameters Parameters { set { parms = value; } }

        /// <summary>
        /// Clears Modified and hides the text control so nothing shows until Display renders a
        /// chart.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            if (string.IsNullOrEmpty(_documentName))
            {
                this._documentName = base.Name;
            }
            Modified = false;
            textControl.Visible = false;
            textControl.ViewMode = TXTextControl.ViewMode.PageView;
            HackToHideOKButton();
        }
        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
        /// This particular design control doesn't have a direct mapping to a table that is saved to.
        /// </summary>
        /// <param name="bBypassRequiredCheck"></param>
        /// <returns></returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return false;
        }

        public override bool IsFormResizable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Only acts when hosted in a FormEdit; the search covers nested controls in the button
        /// panel.
        /// </summary>
        private void HackToHideOKButton()
        {
            if (this.ParentForm != null && this.ParentForm is FormEdit)
            {
                FormEdit dialog = (FormEdit)this.ParentForm;
                Control[] result = dialog.PanelButtons.Controls.Find("_buttonOK", true);
                if (result != null)
                {
                    // When no control is found, Find returns an empty array, so indexing throws
                    // and the catch leaves the form as it is.
                    try 
                    {
                        result[0].Visible = false;
                    }
                    catch
                    {
                        //Not really important as we're just hiding a button which
                        //can't inherently mess anything up.
                    }
                }
            }
        }

        /// <summary>
        /// Read-only while the chart is rendered, then switched to ReadAndSelect; Display stays
        /// disabled until the patient selection changes again.
        /// </summary>
        private void displayButton_Click(object sender, EventArgs e)
        {
            textControl.EditMode = TXTextControl.EditMode.ReadOnly;

            CustomChartPrint chartPrint = new CustomChartPrint(patientFindControl.SelectedGuid);
            chartPrint.PrepareOneChart(DataObject.GO.Context, ref parms, 
                patientFindControl.SelectedGuid,
                textControl, Guid.Empty, false);

            textControl.Visible = true;
            textControl.EditMode = TXTextControl.EditMode.ReadAndSelect;
            printButton.Enabled = true;
            saveAsButton.Enabled = true;
            displayButton.Enabled = false;
        }

        /// <summary>
        /// Display is enabled only for a non-empty patient Guid, and Print and Save As are always
        /// disabled, so output from an earlier patient cannot be sent before Display runs again.
        /// </summary>
        private void patientFindControl_SelectionChanged(object sender, EventArgs e)
        {
            displayButton.Enabled = (patientFindControl.SelectedGuid != Guid.Empty);
            printButton.Enabled = false;
            saveAsButton.Enabled = false;
            // The old preview is cleared and hidden only when a new patient is chosen; clearing
            // the selection leaves it on screen with its buttons disabled.
            if (displayButton.Enabled == true)
            {
                textControl.Text = "";
                textControl.HeadersAndFooters.Remove(TXTextControl.HeaderFooterType.AllHeadersFooters);
                textControl.Visible = false;
            }
            Modified = false;
        }

        /// <summary>
        /// The document name given to the print job is "CompleteChartFor" followed by the find
        /// control's text.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // The context lives for this one click and carries the audit written by
            // RequestDisclosureReason.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (RequestDisclosureReason(objectContext, this.DocumentName, RecordDisclosureAudit.DisclosureMethods.Print))
                {
                    textControl.Print("CompleteChartFor" + patientFindControl.Text);
                }
            }
        }

        private void saveAsButton_Click(object sender, EventArgs e)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                if (RequestDisclosureReason(objectContext, this.DocumentName, RecordDisclosureAudit.DisclosureMethods.SaveToFile))
                {
                    textControl.Save();
                }
            }
        }

        /// <summary>
        /// Returns false with no audit when the dialog is not closed with OK. Otherwise it writes
        /// an audit for the selected patient, with empty visit and attachment Guids and type
        /// ClinicalSummary, and saves the context.
        /// </summary>
        private bool RequestDisclosureReason(ObjectContext context, 
            string templateName, RecordDisclosureAudit.DisclosureMethods disclosureMethods)
        {
            ControlDisclosureReason dlgDisclosureReason = new ControlDisclosureReason();
            ListMiscFactory factoryObject = new ListMiscFactory(context);
            Guid newListMiscUid = Guid.NewGuid();
            // Placeholder ListMisc filled with blank values so FormEdit has a data object to host
            // the reason control.
            ListMisc dummyListMisc = factoryObject.CreateObject(newListMiscUid);

            dummyListMisc.Name = " ";
            dummyListMisc.Val = " ";
            dummyListMisc.ListType = "dummy";

            using (FormEdit myForm = new FormEdit("Reason For Disclosure", new PrmDataObject(dummyListMisc), dlgDisclosureReason))
            {
                if (myForm.ShowDialog(null) != DialogResult.OK)
                {
                    return false;
                }

                CreateRecordDisclosureAudit(context, patientFindControl.SelectedGuid,
                    Guid.Empty,
                     Guid.Empty,
                     dlgDisclosureReason.DisclosureReason,
                     templateName,
                     RecordDisclosureAudit.DisclosureTypes.ClinicalSummary, // fixed for Chart
                     disclosureMethods);

                // SaveChanges is skipped when the audit left no pending changes in the context.
                if (context.HasChanges == true)
                {
                    context.SaveChanges();
                }
            }
            return true;
        }

        /// <summary>
        /// Looks up the patient with a fetch limit of 1 and throws when no Person matches
        /// personUid, so no audit is created for an unknown patient.
        /// </summary>
        private void CreateRecordDisclosureAudit(ObjectContext objectContext,
            Guid personUid,
            Guid visitUid,
            Guid attachmentGroupUid,
            DisclosureReasonData disclosureReason,
            string documentName,
            RecordDisclosureAudit.DisclosureTypes disclosureType,
            RecordDisclosureAudit.DisclosureMethods disclosureMethod)
        {
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition(nameof(Person.PersonUid), DynamicQualifier.ComparisonType.Equal, personUid);
            FetchSpecification<Person> fetchSpecPatient = new FetchSpecification<Person>();
            fetchSpecPatient.FetchLimit = 1;
            fetchSpecPatient.Qualifier = qualifier.Qualifer;

            Person patient = objectContext.GetObject<Person>(fetchSpecPatient);

            if (patient == null)
            {
                throw new Framework.Exceptions.DeveloperException($"No Person entry found for {personUid}.  Exception thrown by CreateRecordDisclosureAudit.");
            }

            cyviRix.FrameworkBO.Interfaces.IRecordDisclosureAuditCreator auditCreator = null;
            try
            {
                auditCreator = new RecordDisclosureAuditCreator();

                PRMRecordDisclosureAuditCreationData creationData = new PRMRecordDisclosureAuditCreationData();
                creationData.PatientUid = patient.PersonUid;
                creationData.DisclosureMethod = disclosureMethod;
                creationData.DisclosureType = disclosureType;
                creationData.VisitUid = visitUid;
                creationData.AttachmentGroupUid = attachmentGroupUid;
                creationData.DocumentName = documentName;
                creationData.SetDisclosureReason(disclosureReason);
                // Only Print and SaveToFile get a suffix, such as "Printed <name> <short date>";
                // the date follows the current culture. Other methods pass an empty suffix.
                string appendedDescription = string.Empty;
                if (RecordDisclosureAudit.DisclosureMethods.Print == disclosureMethod)
                {
                    appendedDescription = $"Printed {creationData.DocumentName} {DateTime.Now.ToShortDateString()}";
                }
                else if (RecordDisclosureAudit.DisclosureMethods.SaveToFile == disclosureMethod)
                {
                    appendedDescription = $"Saved to file {creationData.DocumentName} {DateTime.Now.ToShortDateString()}";
                }
                creationData.FillInDisclosureDescription(patient, appendedDescription);
                auditCreator.CreateAudit(objectContext, creationData);
            }
            finally
            {
                auditCreator = null;
            }
        }

        /// <summary>
        /// Returns the stored name, or the note name from the parameters when the stored name is
        /// null or empty.
        /// </summary>
        public string DocumentName
        {
            get
            {
                if (string.IsNullOrEmpty(this._documentName) == true)
                {
                    return parms.CustomNoteName;
                }

                return this._documentName;
            }
            set
            {
                this._documentName = value;
            }
        }



        #region Component Designer generated code

        private IPrmTextControl textControl;
        private FindTextControl patientFindControl;
        private PrmButton displayButton;
        private PrmButton printButton;
        private PrmButton saveAsButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At run time the text control comes from the dependency service; in the designer a
        /// PrmTXTextControl is built directly. All three buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            if (!this.DesignMode)
            {
                this.textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();
            }
            else
            {
                this.textControl = new PrmTXTextControl();
            }
            this.patientFindControl = new FindTextControl();
            this.displayButton = new PrmButton(this.components);
            this.printButton = new PrmButton(this.components);
            this.saveAsButton = new PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textControl
            // 
            this.textControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.textControl.Font = new Font("Arial", 10F);
            this.textControl.Location = new Point(17, 54);
            this.textControl.Margin = new Padding(4, 4, 4, 4);
            this.textControl.Name = "textControl";
            this.textControl.PageMargins.Bottom = 79D;
            this.textControl.PageMargins.Left = 79D;
            this.textControl.PageMargins.Right = 79D;
            this.textControl.PageMargins.Top = 79D;
            this.textControl.Size = new Size(1156, 588);
            this.textControl.TabIndex = 0;
            this.textControl.ViewMode = TXTextControl.ViewMode.PageView;
            // 
            // patientFindControl
            // 
            this.patientFindControl.BackColor = SystemColors.Control;
            this.patientFindControl.FindTableName = "ViewFindPatient";
            this.patientFindControl.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.patientFindControl.LabelText = "Select a Patient to Preview with";
            this.patientFindControl.LeftSideOffset = 220;
            this.patientFindControl.Location = new Point(17, 5);
            this.patientFindControl.Margin = new Padding(4, 4, 4, 4);
            this.patientFindControl.Name = "patientFindControl";
            this.patientFindControl.Size = new Size(557, 25);
            this.patientFindControl.TabIndex = 1;
            this.patientFindControl.ToolTipText = "";
            this.patientFindControl.SelectionChanged += new EventHandler(this.patientFindControl_SelectionChanged);
            // 
            // displayButton
            // 
            this.displayButton.AutoSize = true;
            this.displayButton.Enabled = false;
            this.displayButton.Location = new Point(628, 5);
            this.displayButton.Margin = new Padding(4, 4, 4, 4);
            this.displayButton.Name = "displayButton";
            this.displayButton.Size = new Size(165, 27);
            this.displayButton.TabIndex = 2;
            this.displayButton.Text = "Display";
            this.displayButton.UseVisualStyleBackColor = true;
            this.displayButton.Click += new EventHandler(this.displayButton_Click);
            // 
            // printButton
            // 
            this.printButton.AutoSize = true;
            this.printButton.Enabled = false;
            this.printButton.Location = new Point(832, 5);
            this.printButton.Margin = new Padding(4, 4, 4, 4);
            this.printButton.Name = "printButton";
            this.printButton.Size = new Size(165, 27);
            this.printButton.TabIndex = 3;
            this.printButton.Text = "Print";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // 
            // saveAsButton
            // 
            this.saveAsButton.AutoSize = true;
            this.saveAsButton.Enabled = false;
            this.saveAsButton.Location = new Point(1013, 5);
            this.saveAsButton.Margin = new Padding(4, 4, 4, 4);
            this.saveAsButton.Name = "saveAsButton";
            this.saveAsButton.Size = new Size(165, 27);
            this.saveAsButton.TabIndex = 3;
            this.saveAsButton.Text = "Save As";
            this.saveAsButton.UseVisualStyleBackColor = true;
            this.saveAsButton.Click += new EventHandler(this.saveAsButton_Click);
            // 
            // ControlCustomNoteLayoutPreview
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.saveAsButton);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.displayButton);
            this.Controls.Add(this.patientFindControl);
            this.Controls.Add((Control)this.textControl);
            this.Margin = new Padding(5, 5, 5, 5);
            this.Name = "ControlCustomNoteLayoutPreview";
            this.Size = new Size(1192, 651);
            ((System.ComponentModel.ISupportInitialize)(this.patientFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
