/*
 * Lets the user choose one of a patient's incomplete visits (notes) or ask for a new one. Start
 * calls LoadVisitList first, which fills the shared visits list. If that list is empty, Start
 * returns No without showing the dialog. If a visit already carries the appointment, Start returns
 * OK with that visit and still shows nothing. Otherwise the dialog opens, and on OK OnClosing may
 * offer to link the chosen visit to the appointment through ObjectContext.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using FarPoint.Win.Spread;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
	public class FormSelectFromIncompleteNotes : PrmDOForm
	{
		#region Data Elements

		/// <summary>
		/// Set from the active grid row by the OK button; the New button resets it to Empty.
		/// </summary>
		private Guid _selectedVisitUid = Guid.Empty;
		/// <summary>
		/// Assigned only by LoadVisitList and read by OnLoad, OnClosing and the radio handler, so
		/// LoadVisitList must run before the form is shown.
		/// </summary>
		protected IEntityObjectList<ViewFindVisit> visits;
		protected Guid patientUid;
		protected Guid appointmentUid;
		/// <summary>
		/// When true, OnClosing warns and links nothing instead of offering to link the chosen
		/// visit to the appointment.
		/// </summary>
		protected bool unsavedAppiontment;

		private System.ComponentModel.IContainer components;
		private PrmButton _btnCancel;
		private PrmButton _btnOK;
		private Label label1;
		private PrmSpreadSingleSheetNeo _spreadNotes;
		private Panel panel2;
		private RadioButton _optViewAppointment;
		private RadioButton _optViewAll;
		private PrmButton _btnCreateNew;

		#endregion

		#region Constructors

		public FormSelectFromIncompleteNotes()
			: base()
		{
			InitializeComponent();
			this.Text = "Existing Incomplete Notes";
		}

		public FormSelectFromIncompleteNotes(Guid patientUid, Guid appointmentUid, bool unsavedAppiontment = false)
			: base()
		{
			InitializeComponent();
			this.patientUid = patientUid;
			this.appointmentUid = appointmentUid;
			this.unsavedAppiontment = unsavedAppiontment;
			this.Text = "Existing Incomplete Notes";
		}

		#endregion

		#region Properties

		public Guid SelectedVisitUid
		{
			get { return _selectedVisitUid; }
		}

		#endregion 

		#region Methods

		/// <summary>
		/// If the appointment has visits in the list, the grid shows only those, View Appointment
		/// Only is checked and both radio buttons are disabled. Otherwise the grid shows every
		/// incomplete visit and View All is checked. OK is enabled only when the list has at least
		/// one visit.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			bool hasAppointment = false;

			if (appointmentUid != Guid.Empty)
			{
				IEntityObjectList<ViewFindVisit> visitsForAppointment = visits.Find("AppointmentUid={0}", appointmentUid);
				if (visitsForAppointment.Count > 0)
				{
					_spreadNotes.EntityList = visitsForAppointment;
					hasAppointment = true;
				}
			}

			if (!hasAppointment)
			{
				_spreadNotes.EntityList = visits;
			}

			_optViewAll.Checked = !hasAppointment;
			_optViewAll.Enabled = !hasAppointment;
			_optViewAppointment.Checked = hasAppointment;
			_optViewAppointment.Enabled = !hasAppointment;

			base.OnLoad(e);
			_btnOK.Enabled = visits.Count > 0;
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				if (unsavedAppiontment)
				{
					// The dialog still closes with OK; only the link to the appointment is
					// dropped.
					appointmentUid = Guid.Empty;
					MessageBox.Show(this, "Unsaved appointments cannot be associated with a visit.", "Warning - Unsaved appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					ViewFindVisit viewFindVisit = visits.FindFirst("VisitUid={0}", _selectedVisitUid);
					// Asks only when an appointment is given, the selected visit is in the list
					// and its appointment differs. Answering No cancels the close, leaving the
					// dialog open for another choice.
					if (appointmentUid != Guid.Empty && viewFindVisit != null && viewFindVisit.AppointmentUid != appointmentUid)
					{
						string msg = (viewFindVisit.AppointmentUid == Guid.Empty) ?
							"This visit isn't associated with an appointment, would you like to associate it with this appointment?" :
							"This visit is associated with a different appointment, would you like to associate it with this appointment?";

						if (MessageBox.Show(this, msg, "Associate Visit", MessageBoxButtons.YesNo) == DialogResult.No)
						{
							e.Cancel = true;
							return;
						}
						// Sets the appointment on the visit object in the form's ObjectContext;
						// this method does not save it.
						VisitFactory visitFactory = new VisitFactory(ObjectContext);
						Visit visit = visitFactory.FindObject(_selectedVisitUid);
						if (visit != null)
						{
							visit.AppointmentUid = appointmentUid;
						}
					}
				}
			}

			base.OnClosing(e);
		}

		/// <summary>
		/// Loads the patient's incomplete visits, narrowed to clinicalNoteTypeUid when that is not
		/// Empty, sorted by VisitDate ascending. If a visit carries appointmentUid, the first
		/// match's uid goes to visitUid and its note type overwrites clinicalNoteTypeUid; otherwise
		/// visitUid is Empty. Returns whether any visits were found.
		/// </summary>
		protected bool LoadVisitList(Guid appointmentUid, out Guid visitUid, ref Guid clinicalNoteTypeUid)
		{
			// Load the visits
			if (clinicalNoteTypeUid != Guid.Empty)
			{
				visits = new ViewFindVisitFactory(ObjectContext).
					Find("PatientUid={0} AND IsCompleted=false AND ClinicalNoteTypeUid={1}", patientUid, clinicalNoteTypeUid);
			}
			else
			{
				visits = new ViewFindVisitFactory(ObjectContext).
					Find("PatientUid={0} AND IsCompleted=false", patientUid);
			}

			visits.Sort("VisitDate", SortDirection.Ascending);
			_btnOK.Enabled = (visits.Count > 0);

			if (appointmentUid != Guid.Empty)
			{
				ViewFindVisit viewFindVisit = visits.FindFirst("AppointmentUid={0}", appointmentUid);
				if (viewFindVisit != null)
				{
					visitUid = viewFindVisit.VisitUid;
					clinicalNoteTypeUid = viewFindVisit.ClinicalNoteTypeUid;
				}
				else
					visitUid = Guid.Empty;
			}
			else
				visitUid = Guid.Empty;

			return (visits.Count > 0);
		}

		/// <summary>
		/// Results: No when there are no incomplete visits; OK with the appointment's visit without
		/// showing the dialog; OK with the user's choice, where Empty means New; Cancel otherwise.
		/// </summary>
		public static DialogResult Start(PrmForm parentForm, Guid patientUid, Guid appointmentUid, out Guid visitUid, ref Guid clinicalNoteTypeUid, bool unsavedAppiontment = false)
		{
			visitUid = Guid.Empty;

			using (FormSelectFromIncompleteNotes form = new FormSelectFromIncompleteNotes(patientUid, appointmentUid, unsavedAppiontment))
			{
				if (!form.LoadVisitList(appointmentUid, out visitUid, ref clinicalNoteTypeUid))
				{
					return DialogResult.No;
				}

				if (visitUid != Guid.Empty)
				{
					return DialogResult.OK;
				}

				if (form.ShowDialog(parentForm) == DialogResult.OK)
				{
					visitUid = form.SelectedVisitUid;
					return DialogResult.OK;
				}
			}

			return DialogResult.Cancel;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// The Click event fires before the dialog closes, so OnClosing sees this selection. With
		/// no active row, the previous value stays.
		/// </summary>
		private void _btnOK_Click(object sender, EventArgs e)
		{
			if (_spreadNotes.ActiveRowIndex != -1)
			{
				ViewFindVisit visit = (ViewFindVisit)_spreadNotes.GetDataObjectForRow(_spreadNotes.ActiveRowIndex);
				_selectedVisitUid = visit.VisitUid;
			}
		}

		/// <summary>
		/// A hyperlink click selects that row and then acts like pressing OK.
		/// </summary>
		private void _spreadNotes_DataObjectClick(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventArgs e)
		{
			if (e.IsHyperlink)
			{
				_spreadNotes.ActiveRowIndex = e.Row;
				_btnOK.PerformClick();
			}
		}

		/// <summary>
		/// Wired only to View Appointment Only, but both radio buttons share panel2, so choosing
		/// View All unchecks it and also fires this handler.
		/// </summary>
		private void _optViewAppointmentOrAll_CheckedChanged(object sender, EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (_optViewAppointment.Checked)
				{
					_spreadNotes.EntityList = visits.Find("AppointmentUid={0}", appointmentUid);
				}
				else
				{
					_spreadNotes.EntityList = visits;
				}
			}
		}

		private void _btnCreateNew_Click(object sender, EventArgs e)
		{
			// Empty tells Start's caller to create a new note.
			_selectedVisitUid = Guid.Empty;
			DialogResult = DialogResult.OK;
			Hide();
		}

		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// OK and New both carry DialogResult.OK, while Cancel carries Cancel and is the form's
		/// CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._btnCancel = new PrmButton(this.components);
			this._btnOK = new PrmButton(this.components);
			this._spreadNotes = new PrmSpreadSingleSheetNeo();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this._optViewAppointment = new RadioButton();
			this._optViewAll = new RadioButton();
			this._btnCreateNew = new PrmButton(this.components);
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadNotes)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			this.toolStripContainer.ContentPanel.Controls.Add(this._btnCreateNew);
			this.toolStripContainer.ContentPanel.Controls.Add(this.panel2);
			this.toolStripContainer.ContentPanel.Controls.Add(this.label1);
			this.toolStripContainer.ContentPanel.Controls.Add(this._spreadNotes);
			this.toolStripContainer.ContentPanel.Controls.Add(this._btnCancel);
			this.toolStripContainer.ContentPanel.Controls.Add(this._btnOK);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(532, 239);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(532, 293);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this._btnCancel.Cursor = Cursors.Hand;
			this._btnCancel.DialogResult = DialogResult.Cancel;
			this._btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this._btnCancel.FlatStyle = FlatStyle.Flat;
			this._btnCancel.Image = null;
			this._btnCancel.Location = new System.Drawing.Point(438, 208);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(75, 27);
			this._btnCancel.TabIndex = 7;
			this._btnCancel.Text = "&Cancel";
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this._btnOK.Cursor = Cursors.Hand;
			this._btnOK.DialogResult = DialogResult.OK;
			this._btnOK.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this._btnOK.FlatStyle = FlatStyle.Flat;
			this._btnOK.Image = null;
			this._btnOK.IsDefault = true;
			this._btnOK.Location = new System.Drawing.Point(353, 208);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(75, 27);
			this._btnOK.TabIndex = 6;
			this._btnOK.Text = "OK";
			this._btnOK.Click += new EventHandler(this._btnOK_Click);
			// 
			// _spreadNotes
			// 
			this._spreadNotes.AccessibleDescription = "";
			this._spreadNotes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this._spreadNotes.AutoUseParentDataObject = false;
			this._spreadNotes.BackColor = System.Drawing.Color.White;
			this._spreadNotes.ColumnDefinitionName = "ViewFindVisit";
			this._spreadNotes.EditModePermanent = false;
			this._spreadNotes.Location = new System.Drawing.Point(15, 61);
			this._spreadNotes.Margin = new Padding(4);
			this._spreadNotes.Name = "_spreadNotes";
			this._spreadNotes.RowCount = 10;
			this._spreadNotes.SaveWhenModified = true;
			this._spreadNotes.Size = new System.Drawing.Size(510, 105);
			this._spreadNotes.TabIndex = 8;
			this._spreadNotes.TextTipPolicy = TextTipPolicy.Floating;
			this._spreadNotes.DataObjectClick += new PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectClickEventHandler(this._spreadNotes_DataObjectClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(516, 39);
			this.label1.TabIndex = 13;
			this.label1.Text = "One or more existing incomplete notes were found.   Do you want to open one of these notes or create a new note?";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.panel2.Controls.Add(this._optViewAppointment);
			this.panel2.Controls.Add(this._optViewAll);
			this.panel2.Location = new System.Drawing.Point(228, 173);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(297, 27);
			this.panel2.TabIndex = 17;
			// 
			// _optViewAppointment
			// 
			this._optViewAppointment.AutoSize = true;
			this._optViewAppointment.Location = new System.Drawing.Point(23, 3);
			this._optViewAppointment.Name = "_optViewAppointment";
			this._optViewAppointment.Size = new System.Drawing.Size(174, 21);
			this._optViewAppointment.TabIndex = 17;
			this._optViewAppointment.TabStop = true;
			this._optViewAppointment.Text = "View Appointment Only";
			this._optViewAppointment.UseVisualStyleBackColor = true;
			this._optViewAppointment.CheckedChanged += new EventHandler(this._optViewAppointmentOrAll_CheckedChanged);
			// 
			// _optViewAll
			// 
			this._optViewAll.AutoSize = true;
			this._optViewAll.Location = new System.Drawing.Point(203, 4);
			this._optViewAll.Name = "_optViewAll";
			this._optViewAll.Size = new System.Drawing.Size(77, 21);
			this._optViewAll.TabIndex = 16;
			this._optViewAll.TabStop = true;
			this._optViewAll.Text = "View All";
			this._optViewAll.UseVisualStyleBackColor = true;
			// 
			// _btnCreateNew
			// 
			this._btnCreateNew.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this._btnCreateNew.Cursor = Cursors.Hand;
			this._btnCreateNew.DialogResult = DialogResult.OK;
			this._btnCreateNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this._btnCreateNew.FlatStyle = FlatStyle.Flat;
			this._btnCreateNew.Image = null;
			this._btnCreateNew.Location = new System.Drawing.Point(15, 208);
			this._btnCreateNew.Name = "_btnCreateNew";
			this._btnCreateNew.Size = new System.Drawing.Size(91, 27);
			this._btnCreateNew.TabIndex = 18;
			this._btnCreateNew.Text = "&New";
			this._btnCreateNew.Click += new EventHandler(this._btnCreateNew_Click);
			// 
			// FormSelectFromIncompleteNotes
			// 
			this.AcceptButton = this._btnOK;
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.CancelButton = this._btnCancel;
			this.ClientSize = new System.Drawing.Size(532, 293);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(550, 340);
			this.Name = "FormSelectFromIncompleteNotes";
			this.Text = "FormSelectFromIncompleteNotes";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadNotes)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
