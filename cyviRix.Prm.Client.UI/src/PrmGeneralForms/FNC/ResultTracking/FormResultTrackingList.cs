/*
 * Hosts a result-tracking list control in a closable form and decides what that control is
 * initialized with. A caller supplies a visit note, a patient with a save flag, or nothing at all.
 * Init then passes the visit note first, else the patient, else a newly created default object
 * context, to the control, and titles the form to match. Init runs once, either straight from the
 * constructor when asked or on the first Activated event, with mblnLoaded preventing a second run.
 * The lab template GUIDs and the start and end dates are pass-throughs to the control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking
{
    /// <summary>
    /// Summary description for FormResultTrackingList.
    /// </summary>
    public class FormResultTrackingList : cyviRix.Prm.Client.UI.BaseControls.PrmForm
    {
        cyviRix.Prm.Client.UI.BaseControls.PrmButton _buttonCancel;
        cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingList controlResultTrackingList1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set only by the visit-note constructor. When present it takes priority over mobjPatient
        /// in Init.
        /// </summary>
        private cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote mobjVisitNote = null;
        private cyviRix.Prm.BusinessObject.Patient mobjPatient = null;
        /// <summary>
        /// True once Init has run. Activated checks it so that activations after the first do not
        /// reinitialize the control.
        /// </summary>
        bool mblnLoaded = false;
        /// <summary>
        /// Forwarded to the control in both the visit-note and patient branches of Init. It stays
        /// false unless the patient constructor sets it.
        /// </summary>
        private Boolean mbSaveChangesInPatientMode;

        public FormResultTrackingList()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public FormResultTrackingList(cyviRix.Prm.BusinessObject.Patient patient, Boolean bSaveChanges)
            : this()
        {
            mbSaveChangesInPatientMode = bSaveChanges;
            mobjPatient = patient;
        }

        /// <summary>
        /// Calls InitializeComponent itself rather than chaining this(), so the save flag keeps its
        /// default of false for a visit note.
        /// </summary>
        public FormResultTrackingList(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote objVisitNote)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mobjVisitNote = objVisitNote;

        }

        /// <summary>
        /// With true, Init runs now and sets mblnLoaded, so the later Activated event does nothing.
        /// With false, initialization waits for the first activation.
        /// </summary>
        public FormResultTrackingList(bool initOnCreation)
            : this()
        {
            if (initOnCreation)
                this.Init();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Drops the reference to the caller's visit note; the note itself is not disposed
                // here.
                mobjVisitNote = null;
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
            this._buttonCancel = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlResultTrackingList1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking.ControlResultTrackingList();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlResultTrackingList1);
            this.toolStripContainer.ContentPanel.Controls.Add(this._buttonCancel);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(655, 563);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(655, 610);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(577, 532);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(66, 24);
            this._buttonCancel.TabIndex = 12;
            this._buttonCancel.Text = "Close";
            this._buttonCancel.Click += new System.EventHandler(this._buttonCancel_Click);
            // 
            // controlResultTrackingList1
            // 
            this.controlResultTrackingList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlResultTrackingList1.EndDate = new System.DateTime(((long)(0)));
            this.controlResultTrackingList1.InCase = false;
            this.controlResultTrackingList1.LabTemplateGuids = null;
            this.controlResultTrackingList1.Location = new System.Drawing.Point(0, 0);
            this.controlResultTrackingList1.Name = "controlResultTrackingList1";
            this.controlResultTrackingList1.Size = new System.Drawing.Size(655, 526);
            this.controlResultTrackingList1.StartDate = new System.DateTime(((long)(0)));
            this.controlResultTrackingList1.TabIndex = 13;
            // 
            // FormResultTrackingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(655, 610);
            this.MinimumSize = new System.Drawing.Size(641, 493);
            this.Name = "FormResultTrackingList";
            this.Text = "Result Tracking";
            this.Activated += new System.EventHandler(this.FormResultTrackingList_Activated);
            this.Load += new System.EventHandler(this.FormResultTrackingList_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public void Init()
        {
            // A new GUID is appended on each call, so every instance, and every re-run of Init,
            // gets a distinct switch name: the type name followed by a 36-character GUID string.
            FormSwitchName = nameof(FormResultTrackingList) + Guid.NewGuid();

            this.Tag = (int)-1;
            if (mobjVisitNote != null)
            {
                this.Text = "Result Status/Result - " + mobjVisitNote.Patient.Caption;
                // Clears the loaded marks for these four business-object types in the note's
                // object context before the control is initialized with that note.
                mobjVisitNote.ObjectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.ListProcedure));
                mobjVisitNote.ObjectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.ListLaboratory));
                mobjVisitNote.ObjectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.Person));
                mobjVisitNote.ObjectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.Message));
                controlResultTrackingList1.Init(mobjVisitNote, this.mbSaveChangesInPatientMode);
            }
            else if (mobjPatient != null)
            {
                this.Text = "Result Status/Result - " + mobjPatient.Caption;
                controlResultTrackingList1.Init(mobjPatient, this.mbSaveChangesInPatientMode);

            }
            else
            {
                this.Text = "Result Status/Result";
                // With neither a note nor a patient, the control gets a new default object context
                // created by the application context.
                Neo.Core.ObjectContext objContext = (Neo.Core.ObjectContext)cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                controlResultTrackingList1.Init(objContext);
            }
            mblnLoaded = true;
        }

        private void FormResultTrackingList_Load(object sender, System.EventArgs e)
        {
        }

        private void _buttonCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormResultTrackingList_Activated(object sender, System.EventArgs e)
        {
            // Guards the one-time initialization. Init also sets the flag, so a form already
            // initialized by the constructor skips this.
            if (mblnLoaded)
                return;
            // The flag is set before Init, so an Activated event raised while Init is still
            // running returns at once.
            mblnLoaded = true;
            // Shows a wait cursor for the duration of Init.
            this.Cursor = Cursors.WaitCursor;
            Init();
            this.Cursor = Cursors.Default;
        }

        #region Lab Templates

        /// <summary>
        /// The getter returns the control's own list, not a copy.
        /// </summary>
        public System.Collections.ArrayList LabTemplateGuids
        {
            get
            {
                return controlResultTrackingList1.LabTemplateGuids;
            }
            set
            {
                // The incoming list is shallow-copied with Clone, so later changes to the caller's
                // list do not reach the control. Value must not be null, since Clone is called on
                // it.
                System.Collections.ArrayList objNewGuids = (System.Collections.ArrayList)value.Clone();
                if (controlResultTrackingList1.LabTemplateGuids != null)
                {
                    // Clearing the old list also empties it for anyone still holding the reference
                    // returned by the getter.
                    controlResultTrackingList1.LabTemplateGuids.Clear();
                    controlResultTrackingList1.LabTemplateGuids = null;
                }
                controlResultTrackingList1.LabTemplateGuids = objNewGuids;
            }
        }

        #endregion Lab Templates

        #region Dates

        /// <summary>
        /// Both dates only forward to the control, whose designer settings start them at DateTime
        /// ticks 0.
        /// </summary>
        public DateTime StartDate
        {
            get { return controlResultTrackingList1.StartDate; }
            set { controlResultTrackingList1.StartDate = value; }
        }

        public DateTime EndDate
        {
            get { return controlResultTrackingList1.EndDate; }
            set { controlResultTrackingList1.EndDate = value; }
        }
        # endregion Dates
    }
}
