using System;
using System.ComponentModel;

using Neo.Framework;
using Neo.Core;


using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindPatientCase.
	/// </summary>
	public class ControlFindPatientCase : ControlFindBase
	{
		#region Fields

		private PrmLabel labelPatient;
		protected PrmCheckBox checkIncludeInactive;
		protected PrmTextBox textName;
		protected PrmLabel labelCaseName;
		private PrmLabel labelPatientFullName;
		private PrmCheckBox prmCheckBoxIncludeClosedCases;
		private System.ComponentModel.Container components;

		#endregion

		#region Default constructor

		/// <summary>
		/// Initializes a new instance of the ControlFindPatientCase class.
		/// </summary>
		/// <param name="findDBAccess">The find DB access.</param>
		public ControlFindPatientCase(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Releases the resources used by the Windows Forms UserControl.
		/// </summary>
		/// <param name="disposing">
		/// <see langword="true"/> to release both managed and unmanaged resources, <see langword="false"/> to release managed resources only.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{	
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelCaseName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelPatientFullName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmCheckBoxIncludeClosedCases = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelPatient
			//
			this.labelPatient.AutoSize = true;
			this.labelPatient.Location = new System.Drawing.Point(8, 8);
			this.labelPatient.Name = "labelPatient";
			this.labelPatient.Size = new System.Drawing.Size(40, 13);
			this.labelPatient.TabIndex = 11;
			this.labelPatient.Text = "Patient";
			this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkIncludeInactive
			// 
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
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Label = this.labelCaseName;
			this.textName.Location = new System.Drawing.Point(95, 40);
			this.textName.Mask = null;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Size = new System.Drawing.Size(249, 20);
			this.textName.TabIndex = 14;
			// 
			// labelCaseName
			// 
			this.labelCaseName.AutoSize = true;
			this.labelCaseName.Location = new System.Drawing.Point(8, 40);
			this.labelCaseName.Name = "labelCaseName";
			this.labelCaseName.Size = new System.Drawing.Size(62, 13);
			this.labelCaseName.TabIndex = 13;
			this.labelCaseName.Text = "Case Name";
			this.labelCaseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.prmCheckBoxIncludeClosedCases.AutoSize = true;
			this.prmCheckBoxIncludeClosedCases.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.prmCheckBoxIncludeClosedCases.Location = new System.Drawing.Point(11, 66);
			this.prmCheckBoxIncludeClosedCases.Name = "prmCheckBoxIncludeClosedCases";
			this.prmCheckBoxIncludeClosedCases.Size = new System.Drawing.Size(128, 17);
			this.prmCheckBoxIncludeClosedCases.TabIndex = 17;
			this.prmCheckBoxIncludeClosedCases.Text = "Include Closed Cases";
			this.prmCheckBoxIncludeClosedCases.UseVisualStyleBackColor = true;
			// 
			// ControlFindPatientCase
			// 
			this.Controls.Add(this.prmCheckBoxIncludeClosedCases);
			this.Controls.Add(this.labelPatientFullName);
			this.Controls.Add(this.checkIncludeInactive);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelCaseName);
			this.Controls.Add(this.labelPatient);
			this.Name = "ControlFindPatientCase";
			this.Size = new System.Drawing.Size(360, 111);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if ( ControlContext["PatientName"] != null )
			{
				this.labelPatientFullName.Text = (string)ControlContext["PatientName"];
			}
			else if ( ControlContext["PatientUid"] != null )
			{
				PatientFactory patientFactory = new PatientFactory(this.DataObject.Context);
				Patient patient = patientFactory.FindFirst("PersonUid = {0}", (Guid)ControlContext["PatientUid"]);
				if ( patient != null )
				{
					this.labelPatientFullName.Text = patient.Person.Name;
				}
			}
		} 

		/// <summary>
		/// Generate the control context which can be used by another Control.FindBase control to search.
		/// </summary>
		/// <returns></returns>
		public override ControlContext GenerateControlContext()
		{
			ControlContext controlContext = base.GenerateControlContext();
			if ( controlContext == null )
			{
				controlContext = new ControlContext();
			}
			if ( ControlContext["VisitDate"] != null )
			{
				controlContext.Add("VisitDate", (NeoDate)ControlContext["VisitDate"], false, false);
			}
			if ( ControlContext["PatientUid"] != null )
			{
				controlContext.Add("PatientUid", (Guid)ControlContext["PatientUid"], false, false);
			}
			if ( ControlContext["PatientName"] != null )
			{
				controlContext.Add("PatientName", (string)ControlContext["PatientName"], false, false);
			}
			return controlContext;
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, Neo.Core.Qualifiers.DynamicQualifier qualifier,
			System.Collections.ArrayList udfParameters)
		{
			Guid idPatient;

			if ( controlContext["PatientUid"] != null )
			{
				idPatient = (Guid)controlContext["PatientUid"];
				qualifier.AppendCondition("PatientUid", idPatient);				
			}
			else
			{
				qualifier.AppendCondition("PatientUid", Guid.Empty);
			}
			if( controlContext["EndDate"]== null )
			{
				qualifier.AppendCondition("EndDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.IsNull,null);
			}
			else
			{
				qualifier.BeginGroupCondition(Neo.Core.Qualifiers.DynamicQualifier.ConjunctorType.Or);
				qualifier.AppendCondition("EndDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.IsNull,null);
				qualifier.AppendCondition("EndDate", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.IsNotNull,null); 
				qualifier.EndGroupCondition();
			}
		}

		/// <summary>
		/// Adds find qualifier data to a Neo.Core.Qualifier object
		/// </summary>
		/// <param name="qualifier">Neo Qualifier object which will be modified including find qualifers if any of the proper fields have changed</param>
		protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
			ControlContext controlContext = ControlContext;
			if (prmCheckBoxIncludeClosedCases.Checked)
			{
				controlContext.Add("EndDate", true);
			}
			else
			{
				controlContext.Remove("EndDate");
			}
		  base.AppendFindQualifier( qualifier, udfParameters );
		}

		#endregion

		#region Properties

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

		public override string NameText
		{
			get
			{
				return textName.Text;
			}
			set
			{
				textName.Text = value;
			}
		}

		protected override System.Windows.Forms.Control NameControl
		{
			get
			{
				return textName;
			}
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get
			{
				return null;
			}
		}

		#endregion
	}
}
