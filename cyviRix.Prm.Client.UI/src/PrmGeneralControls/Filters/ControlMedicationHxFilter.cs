/*
 * Provides a medication-history search filter panel: two radio groups for status and maintenance,
 * and three find-text fields for sort/group levels, all laid out by InitializeComponent. Both
 * constructors build the controls first and only then tag each find-text field with its list type.
 * The static launcher opens the shared search form on a separate thread.
 * GenerateFetchSpecification combines the base class's business object, qualifier, row limit and
 * sort order into one query spec.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	#region ControlMedicationHxFilter Class
	public class ControlMedicationHxFilter : ControlFilterBase
	{

		#region Member Variables

		/// <summary>
		/// Holds the patient id from the second constructor; it stays Guid.Empty when the
		/// parameterless constructor is used.
		/// </summary>
		private Guid patientUid;

		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlGroup0;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlGroup1;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlGroup2;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGroup0;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGroup1;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelGroup2;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxFilterActive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonFilterActiveShowInactive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonFilterActiveShowActive;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonFilterActiveShowAll;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxMaintenance;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonMaintenanceShowNonMaintenance;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonMaintenanceShowMaintenance;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonMaintenanceShowAll;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxSort;

		#endregion Member Variables

		#region Constructor Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlMedicationHxFilter()
		{
			InitializeComponent();
            // Must follow InitializeComponent, because the three find-text fields that setGroup
            // touches are created there and are still null before it.
            setGroup();
		}

		/// <summary>
		/// Constructor
		/// </summary>
        public ControlMedicationHxFilter(Guid PatientUid)
		{
            patientUid = PatientUid;
			InitializeComponent();
            // Turns off the automatic search on load only for the patient-specific constructor;
            // the parameterless one keeps the base class setting.
            AutoSearchOnLoad = false;
            setGroup();
		}

        /// <summary>
        /// Adds the same ListType entry to each field's context, once per construction.
        /// </summary>
        private void setGroup()
        {
            findTextControlGroup0.ControlContext.Add("ListType", "MedicationHxGroup");
            findTextControlGroup1.ControlContext.Add("ListType", "MedicationHxGroup");
            findTextControlGroup2.ControlContext.Add("ListType", "MedicationHxGroup");
        }

        public static void MedicationHx(PrmForm owner, Guid PatientUid)
        {
            // Passes this control's full type name, a window title and the patient id to the
            // search form as one object array.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                    new object[] { "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlMedicationHxFilter", "Medication Hx Filter", PatientUid });
        }


		#endregion Constructor Methods

		public override FetchSpecification GenerateFetchSpecification(ObjectContext objectContext)
		{
			// With no business object there is no entity map to query, so null is returned instead
			// of a spec.
			if (this.BusinessObject != null)
			{
				IEntityMap map = ObjectContext.EntityMapFactory.GetMap(this.BusinessObject);
				DynamicQualifier dyQualifier = new DynamicQualifier();

		        // The qualifier must be filled before the spec is built, since the spec reads its
		        // Qualifer value at construction.
		        this.GenerateQualifier(dyQualifier);

		        FetchSpecification fetchSpec = new FetchSpecification(map, dyQualifier.Qualifer, this.MaxRows);

                this.GenerateSortOrder(fetchSpec);

                return fetchSpec;
			}

			return null;
		}

		#region Dispose

		/// <summary>
		/// Releases the designer container only on an explicit dispose, not from a finalizer, then
		/// lets the base class clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findTextControlGroup0 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelGroup0 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlGroup1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelGroup1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlGroup2 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelGroup2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBoxFilterActive = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonFilterActiveShowInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonFilterActiveShowActive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonFilterActiveShowAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxMaintenance = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRadioButtonMaintenanceShowNonMaintenance = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonMaintenanceShowMaintenance = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonMaintenanceShowAll = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxSort = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup2)).BeginInit();
            this.prmGroupBoxFilterActive.SuspendLayout();
            this.prmGroupBoxMaintenance.SuspendLayout();
            this.prmGroupBoxSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(-31, 20);
            this.textMaxRows.TabIndex = 11;
            this.textMaxRows.Visible = false;
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(-34, 48);
            this.labelMaxRows.TabIndex = 12;
            this.labelMaxRows.Visible = false;
            // 
            // findTextControlGroup0
            // 
            this.findTextControlGroup0.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlGroup0.FindTableName = "ListMisc";
            this.findTextControlGroup0.Label = this.prmLabelGroup0;
            this.findTextControlGroup0.Location = new System.Drawing.Point(132, 25);
            this.findTextControlGroup0.Name = "findTextControlGroup0";
            this.findTextControlGroup0.Size = new System.Drawing.Size(228, 20);
            this.findTextControlGroup0.TabIndex = 6;
            // 
            // prmLabelGroup0
            // 
            this.prmLabelGroup0.Location = new System.Drawing.Point(28, 26);
            this.prmLabelGroup0.Name = "prmLabelGroup0";
            this.prmLabelGroup0.Size = new System.Drawing.Size(100, 19);
            this.prmLabelGroup0.TabIndex = 5;
            this.prmLabelGroup0.Text = "First Level";
            this.prmLabelGroup0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlGroup1
            // 
            this.findTextControlGroup1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlGroup1.FindTableName = "ListMisc";
            this.findTextControlGroup1.Label = this.prmLabelGroup1;
            this.findTextControlGroup1.Location = new System.Drawing.Point(132, 50);
            this.findTextControlGroup1.Name = "findTextControlGroup1";
            this.findTextControlGroup1.Size = new System.Drawing.Size(228, 20);
            this.findTextControlGroup1.TabIndex = 8;
            // 
            // prmLabelGroup1
            // 
            this.prmLabelGroup1.Location = new System.Drawing.Point(28, 50);
            this.prmLabelGroup1.Name = "prmLabelGroup1";
            this.prmLabelGroup1.Size = new System.Drawing.Size(98, 19);
            this.prmLabelGroup1.TabIndex = 7;
            this.prmLabelGroup1.Text = "Second Level";
            this.prmLabelGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlGroup2
            // 
            this.findTextControlGroup2.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlGroup2.FindTableName = "ListMisc";
            this.findTextControlGroup2.Label = this.prmLabelGroup2;
            this.findTextControlGroup2.Location = new System.Drawing.Point(132, 75);
            this.findTextControlGroup2.Name = "findTextControlGroup2";
            this.findTextControlGroup2.Size = new System.Drawing.Size(228, 20);
            this.findTextControlGroup2.TabIndex = 10;
            // 
            // prmLabelGroup2
            // 
            this.prmLabelGroup2.Location = new System.Drawing.Point(28, 75);
            this.prmLabelGroup2.Name = "prmLabelGroup2";
            this.prmLabelGroup2.Size = new System.Drawing.Size(98, 19);
            this.prmLabelGroup2.TabIndex = 9;
            this.prmLabelGroup2.Text = "Third Level";
            this.prmLabelGroup2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxFilterActive
            // 
            this.prmGroupBoxFilterActive.Controls.Add(this.prmRadioButtonFilterActiveShowInactive);
            this.prmGroupBoxFilterActive.Controls.Add(this.prmRadioButtonFilterActiveShowActive);
            this.prmGroupBoxFilterActive.Controls.Add(this.prmRadioButtonFilterActiveShowAll);
            this.prmGroupBoxFilterActive.Location = new System.Drawing.Point(3, 3);
            this.prmGroupBoxFilterActive.Name = "prmGroupBoxFilterActive";
            this.prmGroupBoxFilterActive.Size = new System.Drawing.Size(206, 98);
            this.prmGroupBoxFilterActive.TabIndex = 13;
            this.prmGroupBoxFilterActive.TabStop = false;
            this.prmGroupBoxFilterActive.Text = "Filter - Status";
            // 
            // prmRadioButtonFilterActiveShowInactive
            // 
            this.prmRadioButtonFilterActiveShowInactive.AutoSize = true;
            this.prmRadioButtonFilterActiveShowInactive.ColumnName = null;
            this.prmRadioButtonFilterActiveShowInactive.ColumnValue = null;
            this.prmRadioButtonFilterActiveShowInactive.ControlContextKey = null;
            this.prmRadioButtonFilterActiveShowInactive.Location = new System.Drawing.Point(34, 69);
            this.prmRadioButtonFilterActiveShowInactive.Name = "prmRadioButtonFilterActiveShowInactive";
            this.prmRadioButtonFilterActiveShowInactive.Size = new System.Drawing.Size(93, 18);
            this.prmRadioButtonFilterActiveShowInactive.TabIndex = 2;
            this.prmRadioButtonFilterActiveShowInactive.Text = "Inactive Only";
            this.prmRadioButtonFilterActiveShowInactive.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonFilterActiveShowActive
            // 
            this.prmRadioButtonFilterActiveShowActive.AutoSize = true;
            this.prmRadioButtonFilterActiveShowActive.ColumnName = null;
            this.prmRadioButtonFilterActiveShowActive.ColumnValue = null;
            this.prmRadioButtonFilterActiveShowActive.ControlContextKey = null;
            this.prmRadioButtonFilterActiveShowActive.Location = new System.Drawing.Point(34, 46);
            this.prmRadioButtonFilterActiveShowActive.Name = "prmRadioButtonFilterActiveShowActive";
            this.prmRadioButtonFilterActiveShowActive.Size = new System.Drawing.Size(85, 18);
            this.prmRadioButtonFilterActiveShowActive.TabIndex = 1;
            this.prmRadioButtonFilterActiveShowActive.Text = "Active Only";
            this.prmRadioButtonFilterActiveShowActive.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonFilterActiveShowAll
            // 
            this.prmRadioButtonFilterActiveShowAll.AutoSize = true;
            this.prmRadioButtonFilterActiveShowAll.Checked = true;
            this.prmRadioButtonFilterActiveShowAll.ColumnName = null;
            this.prmRadioButtonFilterActiveShowAll.ColumnValue = null;
            this.prmRadioButtonFilterActiveShowAll.ControlContextKey = null;
            this.prmRadioButtonFilterActiveShowAll.Location = new System.Drawing.Point(34, 20);
            this.prmRadioButtonFilterActiveShowAll.Modified = true;
            this.prmRadioButtonFilterActiveShowAll.Name = "prmRadioButtonFilterActiveShowAll";
            this.prmRadioButtonFilterActiveShowAll.Size = new System.Drawing.Size(72, 18);
            this.prmRadioButtonFilterActiveShowAll.TabIndex = 0;
            this.prmRadioButtonFilterActiveShowAll.TabStop = true;
            this.prmRadioButtonFilterActiveShowAll.Text = "Show All";
            this.prmRadioButtonFilterActiveShowAll.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxMaintenance
            // 
            this.prmGroupBoxMaintenance.Controls.Add(this.prmRadioButtonMaintenanceShowNonMaintenance);
            this.prmGroupBoxMaintenance.Controls.Add(this.prmRadioButtonMaintenanceShowMaintenance);
            this.prmGroupBoxMaintenance.Controls.Add(this.prmRadioButtonMaintenanceShowAll);
            this.prmGroupBoxMaintenance.Location = new System.Drawing.Point(266, 5);
            this.prmGroupBoxMaintenance.Name = "prmGroupBoxMaintenance";
            this.prmGroupBoxMaintenance.Size = new System.Drawing.Size(202, 98);
            this.prmGroupBoxMaintenance.TabIndex = 14;
            this.prmGroupBoxMaintenance.TabStop = false;
            this.prmGroupBoxMaintenance.Text = "Filter - Maintenance";
            // 
            // prmRadioButtonMaintenanceShowNonMaintenance
            // 
            this.prmRadioButtonMaintenanceShowNonMaintenance.AutoSize = true;
            this.prmRadioButtonMaintenanceShowNonMaintenance.ColumnName = null;
            this.prmRadioButtonMaintenanceShowNonMaintenance.ColumnValue = null;
            this.prmRadioButtonMaintenanceShowNonMaintenance.ControlContextKey = null;
            this.prmRadioButtonMaintenanceShowNonMaintenance.Location = new System.Drawing.Point(34, 69);
            this.prmRadioButtonMaintenanceShowNonMaintenance.Name = "prmRadioButtonMaintenanceShowNonMaintenance";
            this.prmRadioButtonMaintenanceShowNonMaintenance.Size = new System.Drawing.Size(140, 18);
            this.prmRadioButtonMaintenanceShowNonMaintenance.TabIndex = 2;
            this.prmRadioButtonMaintenanceShowNonMaintenance.Text = "Non-Maintenance Only";
            this.prmRadioButtonMaintenanceShowNonMaintenance.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonMaintenanceShowMaintenance
            // 
            this.prmRadioButtonMaintenanceShowMaintenance.AutoSize = true;
            this.prmRadioButtonMaintenanceShowMaintenance.ColumnName = null;
            this.prmRadioButtonMaintenanceShowMaintenance.ColumnValue = null;
            this.prmRadioButtonMaintenanceShowMaintenance.ControlContextKey = null;
            this.prmRadioButtonMaintenanceShowMaintenance.Location = new System.Drawing.Point(34, 46);
            this.prmRadioButtonMaintenanceShowMaintenance.Name = "prmRadioButtonMaintenanceShowMaintenance";
            this.prmRadioButtonMaintenanceShowMaintenance.Size = new System.Drawing.Size(117, 18);
            this.prmRadioButtonMaintenanceShowMaintenance.TabIndex = 1;
            this.prmRadioButtonMaintenanceShowMaintenance.Text = "Maintenance Only";
            this.prmRadioButtonMaintenanceShowMaintenance.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonMaintenanceShowAll
            // 
            this.prmRadioButtonMaintenanceShowAll.AutoSize = true;
            this.prmRadioButtonMaintenanceShowAll.Checked = true;
            this.prmRadioButtonMaintenanceShowAll.ColumnName = null;
            this.prmRadioButtonMaintenanceShowAll.ColumnValue = null;
            this.prmRadioButtonMaintenanceShowAll.ControlContextKey = null;
            this.prmRadioButtonMaintenanceShowAll.Location = new System.Drawing.Point(34, 20);
            this.prmRadioButtonMaintenanceShowAll.Modified = true;
            this.prmRadioButtonMaintenanceShowAll.Name = "prmRadioButtonMaintenanceShowAll";
            this.prmRadioButtonMaintenanceShowAll.Size = new System.Drawing.Size(72, 18);
            this.prmRadioButtonMaintenanceShowAll.TabIndex = 0;
            this.prmRadioButtonMaintenanceShowAll.TabStop = true;
            this.prmRadioButtonMaintenanceShowAll.Text = "Show All";
            this.prmRadioButtonMaintenanceShowAll.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxSort
            // 
            this.prmGroupBoxSort.Controls.Add(this.findTextControlGroup0);
            this.prmGroupBoxSort.Controls.Add(this.findTextControlGroup1);
            this.prmGroupBoxSort.Controls.Add(this.findTextControlGroup2);
            this.prmGroupBoxSort.Controls.Add(this.prmLabelGroup0);
            this.prmGroupBoxSort.Controls.Add(this.prmLabelGroup1);
            this.prmGroupBoxSort.Controls.Add(this.prmLabelGroup2);
            this.prmGroupBoxSort.Location = new System.Drawing.Point(3, 109);
            this.prmGroupBoxSort.Name = "prmGroupBoxSort";
            this.prmGroupBoxSort.Size = new System.Drawing.Size(465, 116);
            this.prmGroupBoxSort.TabIndex = 15;
            this.prmGroupBoxSort.TabStop = false;
            this.prmGroupBoxSort.Text = "Sort / Group";
            // 
            // ControlMedicationHxFilter
            // 
            this.Controls.Add(this.prmGroupBoxFilterActive);
            this.Controls.Add(this.prmGroupBoxMaintenance);
            this.Controls.Add(this.prmGroupBoxSort);
            this.Name = "ControlMedicationHxFilter";
            this.Size = new System.Drawing.Size(477, 229);
            this.Controls.SetChildIndex(this.prmGroupBoxSort, 0);
            this.Controls.SetChildIndex(this.prmGroupBoxMaintenance, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.prmGroupBoxFilterActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlGroup2)).EndInit();
            this.prmGroupBoxFilterActive.ResumeLayout(false);
            this.prmGroupBoxFilterActive.PerformLayout();
            this.prmGroupBoxMaintenance.ResumeLayout(false);
            this.prmGroupBoxMaintenance.PerformLayout();
            this.prmGroupBoxSort.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion Component Designer generated code
	}
	#endregion ControlMedicationHxFilter Class
}
