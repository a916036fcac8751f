/*
 * A dialog that shows one visit's result-tracking detail control, with OK, Cancel, Print and Apply
 * buttons, a File menu and a patient ribbon. Every public Init overload passes its defaults into
 * the private Init. That Init builds the window title from the urgency and patient data, attaches
 * the patient toolbars, clears the context's loaded marks for several business types and then
 * initialises the embedded control. Closing with OK asks the control to save and keeps the form
 * open if saving fails. Print, preview and Apply go to the control unless a subscriber to
 * ApplyButton_OnClicked takes over Apply.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking
{
    public class FormResultTrackingDetail : PrmForm
    {
        /// <summary>
        /// Created in Init from the patient's PersonUid, which is Guid.Empty when no patient is
        /// given.
        /// </summary>
        protected PatientToolStrip patientToolStrip;

        /// <summary>
        /// When any handler is attached, buttonApply_Click raises this event instead of calling
        /// SaveData, so the subscriber decides how changes are saved.
        /// </summary>
        public event EventHandler ApplyButton_OnClicked;
        /// <summary>
        /// Backs HasApplyButton; together with isReadOnly it decides whether buttonApply is
        /// visible.
        /// </summary>
        protected bool hasApply = false;
        protected bool isReadOnly = false;
        private PrmButton _buttonCancel;
        private PrmButton _buttonOK;
        private ControlResultTrackingDetail controlResultTrackingDetail1;
        private System.ComponentModel.IContainer components;
        private PrmMenuStrip mainMenu;
        private PrmToolStripMenuItem menuFile;
        private PrmToolStripMenuItem menuFilePrint;
        private PrmToolStripMenuItem menuFilePrintPreview;
        private PrmToolStripMenuItem menuFileExit;
        private PrmMenuRibbon menuRibbon;
        /// <summary>
        /// Visit and context are stored by Init; the same context object is handed to the detail
        /// control.
        /// </summary>
        private Visit mobjVisit;
        Neo.Core.ObjectContext mobjContext;
        public PrmButton buttonApply;
        private PrmPanel mainPanel;
        private PrmPanel buttonPanel;
        public PrmButton cmdPrint;
        /// <summary>
        /// Set on every Init call and passed on to the detail control's Init; null unless the
        /// chosen overload supplies it.
        /// </summary>
        protected Guid? _currentEditingVisitUid = null;

        public FormResultTrackingDetail()
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// menuRibbon is created without the components container, so it is disposed here
        /// separately and nulled so a repeated Dispose skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (this.menuRibbon != null)
                {
                    this.menuRibbon.Dispose();
                    this.menuRibbon = null;
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuRibbon = new PrmMenuRibbon();
            this._buttonCancel = new PrmButton(this.components);
            this._buttonOK = new PrmButton(this.components);
            this.controlResultTrackingDetail1 = new ControlResultTrackingDetail();
            this.cmdPrint = new PrmButton(this.components);
            this.buttonApply = new PrmButton(this.components);
            this.mainPanel = new PrmPanel(this.components);
            this.buttonPanel = new PrmPanel(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.mainPanel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.menuRibbon);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(712, 611);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(712, 659);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // menuRibbon
            // 
            this.menuRibbon.BackColor = System.Drawing.Color.White;
            this.menuRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuRibbon.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuRibbon.Location = new System.Drawing.Point(0, 0);
            this.menuRibbon.Margin = new System.Windows.Forms.Padding(0);
            this.menuRibbon.Name = "menuRibbon";
            this.menuRibbon.Size = new System.Drawing.Size(712, 24);
            this.menuRibbon.TabIndex = 1;
            this.menuRibbon.Description = "Result Tracking Detail";
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonCancel.Image = null;
            this._buttonCancel.Location = new System.Drawing.Point(635, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(64, 22);
            this._buttonCancel.TabIndex = 13;
            this._buttonCancel.Text = "&Cancel";
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._buttonOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonOK.Image = null;
            this._buttonOK.Location = new System.Drawing.Point(563, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(64, 22);
            this._buttonOK.TabIndex = 12;
            this._buttonOK.Text = "&OK";
            // 
            // controlResultTrackingDetail1
            // 
            this.controlResultTrackingDetail1.BackColor = System.Drawing.Color.White;
            this.controlResultTrackingDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlResultTrackingDetail1.Location = new System.Drawing.Point(0, 0);
            this.controlResultTrackingDetail1.Name = "controlResultTrackingDetail1";
            this.controlResultTrackingDetail1.Size = new System.Drawing.Size(712, 559);
            this.controlResultTrackingDetail1.TabIndex = 14;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Image = null;
            this.cmdPrint.Location = new System.Drawing.Point(419, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdPrint.Size = new System.Drawing.Size(64, 22);
            this.cmdPrint.TabIndex = 368;
            this.cmdPrint.Text = "&Print";
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonApply.Enabled = false;
            this.buttonApply.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonApply.Image = null;
            this.buttonApply.Location = new System.Drawing.Point(491, 3);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonApply.Size = new System.Drawing.Size(64, 22);
            this.buttonApply.TabIndex = 369;
            this.buttonApply.Text = "&Strikeout";
            this.buttonApply.UseVisualStyleBackColor = false;
            this.buttonApply.Visible = false;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.controlResultTrackingDetail1);
            this.mainPanel.Controls.Add(this.buttonPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 24);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(2);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(712, 587);
            this.mainPanel.TabIndex = 370;
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.cmdPrint);
            this.buttonPanel.Controls.Add(this.buttonApply);
            this.buttonPanel.Controls.Add(this._buttonCancel);
            this.buttonPanel.Controls.Add(this._buttonOK);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 559);
            this.buttonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(712, 28);
            this.buttonPanel.TabIndex = 370;
            // 
            // FormResultTrackingDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(712, 659);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(728, 698);
            this.Name = "FormResultTrackingDetail";
            this.Text = "FormResultTrackingDetail";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The menu is built only at run time; CreateMenu checks mainMenu for null, so the call
        /// from OnCreateMenuStrips does not build it twice.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                this.CreateMenu();
            }
        }
        /// <summary>
        /// CreateMenu must run before the Add call, because mainMenu is null until CreateMenu has
        /// built it.
        /// </summary>
        protected override void OnCreateMenuStrips()
        {
            base.OnCreateMenuStrips();
            this.CreateMenu();
            toolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenu);
        }
        /// <summary>
        /// Only an OK result triggers a save. A false return cancels the close and returns before
        /// base.OnClosing, so base closing handling does not run for that attempt.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK && !controlResultTrackingDetail1.SaveData())
            {
                e.Cancel = true;
                return;
            }

            base.OnClosing(e);
        }
      
        /// <summary>
        /// The public overloads fill in defaults: Guid.Empty order, urgency 0, message link shown,
        /// and no patient case unless one is given.
        /// </summary>
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, Guid? currentEditingVisitUid = null)
        {
            this.Init(objVisit, objPatient, objObjectContext, Guid.Empty, 0, true, null, currentEditingVisitUid);
        }
        /// <summary>
        /// Overloads that take a PatientCase have no visit-uid parameter, so
        /// _currentEditingVisitUid is reset to null.
        /// </summary>
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, PatientCase objPatientCase)
        {
            this.Init(objVisit, objPatient, objObjectContext, Guid.Empty, 0, true, objPatientCase);
        }
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, short UrgentTypeID, Guid? currentEditingVisitUid = null)
        {
            this.Init(objVisit, objPatient, objObjectContext, ObservationOrderUid, UrgentTypeID, true, null, currentEditingVisitUid);
        }
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, short UrgentTypeID, PatientCase objPatientCase)
        {
            this.Init(objVisit, objPatient, objObjectContext, ObservationOrderUid, UrgentTypeID, true, objPatientCase);
        }
        /// <summary>
        /// Passes null for the editing visit uid, clearing any value from an earlier Init.
        /// </summary>
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, short UrgentTypeID, bool bShowMessageLink)
        {
            this.Init(objVisit, objPatient, objObjectContext, ObservationOrderUid, UrgentTypeID, bShowMessageLink, null, null);
        }
        public void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext, Guid ObservationOrderUid, short UrgentTypeID, bool bShowMessageLink, Guid? currentEditingVisitUid)
        {
            this.Init(objVisit, objPatient, objObjectContext, ObservationOrderUid, UrgentTypeID, bShowMessageLink, null, currentEditingVisitUid);
        }
        /// <summary>
        /// Example title: a routine urgency and a patient with a Person give "ROUTINE -
        /// &lt;caption&gt; / MRN#: &lt;number&gt; / DOB: &lt;date&gt;". Any "/" in the short date
        /// becomes "-", and a DateTime.MinValue birthdate leaves DOB empty.
        /// </summary>
        private void Init(Visit objVisit, Patient objPatient, Neo.Core.ObjectContext objObjectContext,
            Guid ObservationOrderUid, short UrgentTypeID, bool bShowMessageLink, PatientCase objPatientCase, Guid? currentEditingVisitUid = null)
        {
            _currentEditingVisitUid = currentEditingVisitUid;

            Guid PersonUid = Guid.Empty;
            this.Tag = -1;

            this.mobjVisit = objVisit;
            this.mobjContext = objObjectContext;

            this.Text = "";
            //Bug #60103 perpetuate child form title with urgency and patient data
            if (UrgentTypeID == ListMessageUrgency.URGENT_TYPE_ID_URGENT)
            {
                this.Text += "STAT";
            }
            else if (UrgentTypeID == ListMessageUrgency.URGENT_TYPE_ID_ROUTINE)
            {
                this.Text += "ROUTINE";
            }
            if (objPatient != null)
            {
                // The separator is added only when an urgency label is already in the title.
                if (this.Text.Length > 0)
                {
                    this.Text += " - ";
                }
                if (objPatient.Person != null)
                {
                    this.Text += objPatient.Caption;
                    this.Text += " / MRN#: " + objPatient.MedicalRecordNumber;
                    this.Text += " / DOB: " + (objPatient.Person.Birthdate.Equals(DateTime.MinValue) ? "" : objPatient.Person.Birthdate.ToShortDateString().Replace("/", "-"));
                }
                // PersonUid is read from the patient even when Person is null, so the toolbars and
                // control still get the patient's uid.
                PersonUid = objPatient.PersonUid;
            }

            this.patientToolStrip = PatientToolStrip.AddPatientToolStrip(this, PersonUid, Guid.Empty, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None)
                ;

            // Clears the context's loaded marks for these seven types before the detail control is
            // initialised with the same context.
            this.mobjContext.UnMarkAsLoaded(typeof(ListLaboratory));
            this.mobjContext.UnMarkAsLoaded(typeof(Person));
            this.mobjContext.UnMarkAsLoaded(typeof(Provider));
            this.mobjContext.UnMarkAsLoaded(typeof(UserPRM));
            this.mobjContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.Message));
            this.mobjContext.UnMarkAsLoaded(typeof(MessageHL7));
            this.mobjContext.UnMarkAsLoaded(typeof(Visit));

            // Receives the form's stored context and visit uid, so the control shares the context
            // that was reset above.
            this.controlResultTrackingDetail1.Init(objVisit, PersonUid, this.mobjContext, ObservationOrderUid, bShowMessageLink, objPatientCase, _currentEditingVisitUid);

            PatientToolRibbon patientToolbar = new PatientToolRibbon(PersonUid, PatientToolRibbon.PatientToolBarModeType.ResultTrackingPatient);
            this.menuRibbon.AddButton(patientToolbar, true);

            // Called after the patient toolbar button has been added to the ribbon.
            this.menuRibbon.CompleteInitialize();
        }

        /// <summary>
        /// Builds the File menu once, guarded by mainMenu being null. Print shares cmdPrint_Click
        /// with the Print button, and Exit routes through the Cancel button.
        /// </summary>
        private void CreateMenu()
        {
            if (mainMenu == null)
            {
                mainMenu = new PrmMenuStrip();
                menuFile = new PrmToolStripMenuItem();
                menuFilePrint = new PrmToolStripMenuItem();
                menuFilePrintPreview = new PrmToolStripMenuItem();
                menuFileExit = new PrmToolStripMenuItem();

                this.mainMenu.GripStyle = ToolStripGripStyle.Hidden;
                this.mainMenu.Dock = DockStyle.None;
                this.mainMenu.Location = new System.Drawing.Point(0, 0);
                this.mainMenu.AddRange(new PrmToolStripMenuItem[] { this.menuFile });
                this.mainMenu.Name = "mainMenu";
                this.mainMenu.Size = new System.Drawing.Size(431, 25);
                this.mainMenu.TabIndex = 0;
                this.mainMenu.TabStop = false;
                this.mainMenu.Text = "MainMenu";

                // menuFile
                menuFile.Description = "print and exit menu items";
                menuFile.Index = 0;
                menuFile.AddRange(new PrmToolStripMenuItem[] {
															 this.menuFilePrint,this.menuFilePrintPreview,
															 this.menuFileExit});
                menuFile.Name = "menuFile";
                menuFile.Text = "&File";
                // 
                // menuFilePrint
                // 
                this.menuFilePrint.Description = "Print";
                this.menuFilePrint.Enabled = true;
                this.menuFilePrint.Index = 0;
                this.menuFilePrint.Name = "menuFilePrint";
                this.menuFilePrint.Text = "&Print...";
                this.menuFilePrint.Click += new System.EventHandler(this.cmdPrint_Click);
                // 
                // menuFilePrintPreview
                // 
                this.menuFilePrintPreview.Description = "Print Preview";
                this.menuFilePrintPreview.Enabled = true;
                this.menuFilePrintPreview.Index = 0;
                this.menuFilePrintPreview.Name = "menuFilePrintPreview";
                this.menuFilePrintPreview.Text = "Print Pre&view...";
                this.menuFilePrintPreview.Click += new System.EventHandler(this.cmdPreview_Click);
                // 
                // menuFileExit
                // 
                menuFileExit.Description = "exit";
                menuFileExit.Index = 0;
                menuFileExit.Name = "menuFileExit";
                menuFileExit.Text = "E&xit";
                menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
                // The detail control appends its own items to the same strip after File has been
                // added.
                if (controlResultTrackingDetail1 != null)
                {
                    controlResultTrackingDetail1.CreateMenuStrips(this.mainMenu);
                }
            }

        }
        /// <summary>
        /// PrintReport gets false here and true from the Print Preview item, so the argument
        /// selects preview.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            controlResultTrackingDetail1.PrintReport(false);
        }
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            controlResultTrackingDetail1.PrintReport(true);
        }

        /// <summary>
        /// Clicking Cancel sets DialogResult to Cancel, so the form closes without the save that
        /// OnClosing does for OK.
        /// </summary>
        private void menuFileExit_Click(object sender, EventArgs e)
        {
            _buttonCancel.PerformClick();
        }

        /// <summary>
        /// The work runs inside a PrmCursor scope for this form. SaveData's result is not checked
        /// here, unlike in OnClosing.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Moves focus to Apply button to ensure all changes are confirmed
                buttonApply.Select();

                if (ApplyButton_OnClicked != null)
                {
                    ApplyButton_OnClicked(sender, e);
                }
                else
                {
                    controlResultTrackingDetail1.SaveData();
                }
            }
        }

        /// <summary>
        /// Apply is shown only when this flag is true and the form is not read-only. For example,
        /// true while IsReadOnly is true keeps it hidden. Enabled is left as the designer set it.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool HasApplyButton
        {
            get { return this.hasApply; }
            set
            {
                this.hasApply = value;
                if (this.hasApply && !this.IsReadOnly)
                {
                    buttonApply.Visible = true;
                }
                else
                {
                    buttonApply.Visible = false;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public PrmButton ApplyButton
        {
            get { return buttonApply; }
        }

        /// <summary>
        /// The getter always returns _buttonOK, not whatever the protected setter last assigned to
        /// base.AcceptButton.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public PrmButton AcceptButton
        {
            get
            {
                return this._buttonOK;
            }
            protected set
            {
                base.AcceptButton = value;
            }
        }

        /// <summary>
        /// Acts only on a real change. From a non-UI thread the visibility update is queued to the
        /// form's thread with BeginInvoke.
        /// </summary>
        [Category(" Dralano"), DefaultValue(false)]
        public bool IsReadOnly
        {
            get { return this.isReadOnly; }
            set
            {
                if (this.isReadOnly != value)
                {
                    this.isReadOnly = value;

                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(this.SetButtonReadOnly));
                    }
                    else
                    {
                        this.SetButtonReadOnly();
                    }
                }
            }
        }

        /// <summary>
        /// Visibility here follows the read-only flag alone; hasApply is not consulted.
        /// </summary>
        protected void SetButtonReadOnly()
        {
            buttonApply.Visible = !this.IsReadOnly;
        }

    }
}
