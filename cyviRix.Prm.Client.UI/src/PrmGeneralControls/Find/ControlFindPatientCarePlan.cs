/*
 * Provides the search panel for a patient's care plans, showing which patient the search belongs
 * to and refusing new, modify and delete requests. On load, the patient's name is taken from the
 * "PatientName" context entry, or looked up from "PatientUid" when only the uid is present.
 * GenerateControlContext forwards both entries into the context the base builds, so a screen
 * opened from a result keeps the same patient. The static AppendFindQualifierContext always adds a
 * PatientUid condition, falling back to Guid.Empty when the context carries no patient.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using Neo.Framework;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{

	public class ControlFindPatientCarePlan : ControlFindBase
	{
		private PrmLabel labelPatient;
		protected PrmCheckBox checkIncludeInactive;
		protected PrmTextBox textName;
		protected PrmLabel labelCarePlanName;
		private PrmLabel labelPatientFullName;
		private PrmCheckBox prmCheckBoxIncludeClosedCases;

		private System.ComponentModel.Container components = null;

		public ControlFindPatientCarePlan(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
            {
				if( components != null )
                {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelCarePlanName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelPatientFullName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmCheckBoxIncludeClosedCases = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPatient
			// 
			this.labelPatient.AutoSize = true;
			this.labelPatient.Location = new System.Drawing.Point(8, 13);
			this.labelPatient.Name = "labelPatient";
			this.labelPatient.Size = new System.Drawing.Size(40, 13);
			this.labelPatient.TabIndex = 11;
			this.labelPatient.Text = "Patient";
			this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Actions = null;
			this.checkIncludeInactive.AutoSize = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkIncludeInactive.Location = new System.Drawing.Point(11, 91);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Size = new System.Drawing.Size(174, 17);
			this.checkIncludeInactive.TabIndex = 15;
			this.checkIncludeInactive.Text = "Include inactive items in search";
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Label = this.labelCarePlanName;
			this.textName.Location = new System.Drawing.Point(95, 45);
			this.textName.Mask = null;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Size = new System.Drawing.Size(262, 20);
			this.textName.TabIndex = 14;
			// 
			// labelCarePlanName
			// 
			this.labelCarePlanName.AutoSize = true;
			this.labelCarePlanName.Location = new System.Drawing.Point(8, 49);
			this.labelCarePlanName.Name = "labelCarePlanName";
			this.labelCarePlanName.Size = new System.Drawing.Size(84, 13);
			this.labelCarePlanName.TabIndex = 13;
			this.labelCarePlanName.Text = "Care Plan Name";
			this.labelCarePlanName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelPatientFullName
			// 
			this.labelPatientFullName.Location = new System.Drawing.Point(95, 8);
			this.labelPatientFullName.Name = "labelPatientFullName";
			this.labelPatientFullName.Size = new System.Drawing.Size(249, 23);
			this.labelPatientFullName.TabIndex = 16;
			this.labelPatientFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmCheckBoxIncludeClosedCases
			// 
			this.prmCheckBoxIncludeClosedCases.Actions = null;
			this.prmCheckBoxIncludeClosedCases.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.prmCheckBoxIncludeClosedCases.Location = new System.Drawing.Point(0, 0);
			this.prmCheckBoxIncludeClosedCases.Name = "prmCheckBoxIncludeClosedCases";
			this.prmCheckBoxIncludeClosedCases.Size = new System.Drawing.Size(104, 20);
			this.prmCheckBoxIncludeClosedCases.TabIndex = 0;
			// 
			// ControlFindPatientCarePlan
			// 
			this.Controls.Add(this.labelPatientFullName);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelCarePlanName);
			this.Controls.Add(this.labelPatient);
			this.Name = "ControlFindPatientCarePlan";
			this.Size = new System.Drawing.Size(363, 111);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		
        /// <summary>
        /// OnLoad. Set the patient name
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			this.AllowNew = false;			// Not allowed to add a new Patient Care Plan from a find
			
			// A supplied name wins, so the database is queried only when the context carries the
			// uid alone.
			if (this.ControlContext["PatientName"] != null)
			{
				this.labelPatientFullName.Text = (string) this.ControlContext["PatientName"];
			}
			else if (this.ControlContext["PatientUid"] != null)
			{
				PatientFactory factory = new PatientFactory(this.DataObject.Context);
				// The patient's uid is matched against PersonUid and the first hit is taken; when
				// nothing matches, the label keeps its empty text.
				Patient patient = factory.FindFirst("PersonUid = {0}", ((ControlContextValue)this.ControlContext["PatientUid"]).Value);
				if (patient != null)
				{
					this.labelPatientFullName.Text = patient.Person.Name;
				}
			}
		}

		/// <summary>
		/// Gets the new Patient Care Plan control context (basically just sets the patient)
		/// </summary>
		/// <returns></returns>
		public override ControlContext GenerateControlContext()
		{
			ControlContext newControlContext = base.GenerateControlContext();
			
			// The base may return null, and a fresh context lets the patient entries still be
			// passed on.
			if (newControlContext == null) 
				newControlContext = new ControlContext();

			// Always transfer context patient to new patient
			if (this.ControlContext["PatientUid"] != null) 
			{
				newControlContext.Add("PatientUid", (Guid) ((ControlContextValue)this.ControlContext["PatientUid"]).Value, false, false);
			}

			if (this.ControlContext["PatientName"] != null) 
			{
				// The name is stored and read as a plain string, while the uid is wrapped in a
				// ControlContextValue.
				newControlContext.Add("PatientName", (string) this.ControlContext["PatientName"], false, false);
			}

			return newControlContext;
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, 
			DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (controlContext["PatientUid"] != null)
			{
				qualifier.AppendCondition("PatientUid", (Guid) ((ControlContextValue)controlContext["PatientUid"]).Value);
			}
			else
			{
				// Without a patient the search is still filtered on PatientUid, using Guid.Empty,
				// instead of being left open across every patient.
				qualifier.AppendCondition("PatientUid", Guid.Empty);
			}
		}

		/// <summary>
		/// Adds no conditions of its own; the qualifier is built entirely by the base class.
		/// </summary>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			ControlContext temp = this.ControlContext;

			base.AppendFindQualifier(qualifier, udfParameters);
		}


		/// <summary>
		/// Do not allow delete of Patient Care Plans 
		/// </summary>
		/// <param name="selectedGuid"></param>
		/// <returns></returns>
		public override bool OnDeleteOrMerge(Guid selectedGuid)
		{
			return false;
		}

		

		public override bool OnModify(Guid selectedGuid)
		{
			// Returns false for every selection, as delete and new do.
			return false;
		}




		/// <summary>
		/// Do not allow New from Find
		/// </summary>
		/// <returns></returns>
		public override bool OnNew()
		{
			return false;
		}




		/// <summary>
		/// There is no external id field here: the getter always returns an empty string and the
		/// setter drops the value, which matches the null ExternalIDControl.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		/// <summary>
		/// Reads and writes the same care plan name box that NameControl returns, so both views of
		/// the name stay in step.
		/// </summary>
		public override string NameText
		{
			get
			{
				return this.textName.Text;
			}
			set
			{
				this.textName.Text = value;
			}
		}

		protected override Control NameControl
		{
			get
			{
				return this.textName;
			}
		}

		protected override Control ExternalIDControl
		{
			get
			{
				return null;
			}
		}

		
	}
}
