/*
 * Extends the generic find panel with CMS, PQRS and NQF code boxes and adds their text to the
 * search qualifier after the inherited conditions. Each box's context key matches the column its
 * condition filters on. The designer places the boxes in one row between the name box and the
 * check boxes.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Generic find panel with extra CMS, NQF and PQRS code boxes for clinical quality measures.
	/// </summary>
	public class ControlFindCQM : ControlFindGeneric
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each label sits just left of its box, in the row at y = 53.
		/// </summary>
		private PrmLabel labelCMS;
		private PrmTextBox textCMS;
		private PrmTextBox textPQRS;
		private PrmLabel labelPQRS;
		private PrmTextBox textNQF;
		private PrmLabel labelNQF;

		public ControlFindCQM()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindCQM(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
			// Base conditions are appended first, so the code conditions follow them in the
			// qualifier.
			base.AppendFindQualifier (qualifier, udfParameters);
			// Each code box adds a LIKE condition only when it has text. If all three are blank,
			// only the base conditions apply.
			if (!String.IsNullOrEmpty(this.textCMS.Text)) 
				qualifier.AppendConditionLike("CMS", this.textCMS.Text, true, true);
			// Empty text is skipped, but text of only spaces passes IsNullOrEmpty and still adds a
			// condition.
			if (!String.IsNullOrEmpty(this.textNQF.Text)) 
				qualifier.AppendConditionLike("NQF", this.textNQF.Text, true, true);
			if (!String.IsNullOrEmpty(this.textPQRS.Text)) 
				qualifier.AppendConditionLike("PQRS", this.textPQRS.Text, true, true);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// The child controls added in InitializeComponent are in the Controls collection,
			// which the base Control disposes.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCMS = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textCMS = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textPQRS = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelPQRS = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textNQF = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelNQF = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textCMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPQRS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNQF)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(6, 3);
			this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(42, 3);
			this.textExternalId.Margin = new System.Windows.Forms.Padding(2);
			this.textExternalId.Size = new System.Drawing.Size(63, 16);
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(6, 26);
			this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(42, 26);
			this.textName.Margin = new System.Windows.Forms.Padding(2);
			this.textName.Size = new System.Drawing.Size(326, 16);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(2, 77);
			this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(153, 77);
			this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(153, 93);
			this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(2, 93);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2);
			// 
			// labelCMS
			// 
			this.labelCMS.AutoSize = true;
			this.labelCMS.Location = new System.Drawing.Point(6, 53);
			this.labelCMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelCMS.Name = "labelCMS";
			this.labelCMS.Size = new System.Drawing.Size(30, 13);
			this.labelCMS.TabIndex = 7;
			this.labelCMS.Text = "CMS";
			this.labelCMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textCMS
			// 
			this.textCMS.ControlContextKey = "CMS";
			this.textCMS.Location = new System.Drawing.Point(42, 53);
			this.textCMS.Margin = new System.Windows.Forms.Padding(2);
			this.textCMS.Name = "textCMS";
			this.textCMS.Size = new System.Drawing.Size(63, 22);
			this.textCMS.TabIndex = 8;
			// 
			// textPQRS
			// 
			this.textPQRS.ControlContextKey = "PQRS";
			this.textPQRS.Location = new System.Drawing.Point(153, 53);
			this.textPQRS.Margin = new System.Windows.Forms.Padding(2);
			this.textPQRS.Name = "textPQRS";
			this.textPQRS.Size = new System.Drawing.Size(81, 22);
			this.textPQRS.TabIndex = 10;
			// 
			// labelPQRS
			// 
			this.labelPQRS.AutoSize = true;
			this.labelPQRS.Location = new System.Drawing.Point(117, 53);
			this.labelPQRS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPQRS.Name = "labelPQRS";
			this.labelPQRS.Size = new System.Drawing.Size(37, 13);
			this.labelPQRS.TabIndex = 9;
			this.labelPQRS.Text = "PQRS";
			this.labelPQRS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textNQF
			// 
			this.textNQF.ControlContextKey = "NQF";
			this.textNQF.Location = new System.Drawing.Point(280, 53);
			this.textNQF.Margin = new System.Windows.Forms.Padding(2);
			this.textNQF.Name = "textNQF";
			this.textNQF.Size = new System.Drawing.Size(87, 22);
			this.textNQF.TabIndex = 12;
			// 
			// labelNQF
			// 
			this.labelNQF.AutoSize = true;
			this.labelNQF.Location = new System.Drawing.Point(244, 53);
			this.labelNQF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelNQF.Name = "labelNQF";
			this.labelNQF.Size = new System.Drawing.Size(29, 13);
			this.labelNQF.TabIndex = 11;
			this.labelNQF.Text = "NQF";
			this.labelNQF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlFindCQM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.textNQF);
			this.Controls.Add(this.labelNQF);
			this.Controls.Add(this.textPQRS);
			this.Controls.Add(this.labelPQRS);
			this.Controls.Add(this.textCMS);
			this.Controls.Add(this.labelCMS);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "ControlFindCQM";
			this.Size = new System.Drawing.Size(370, 122);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.labelCMS, 0);
			this.Controls.SetChildIndex(this.textCMS, 0);
			this.Controls.SetChildIndex(this.labelPQRS, 0);
			this.Controls.SetChildIndex(this.textPQRS, 0);
			this.Controls.SetChildIndex(this.labelNQF, 0);
			this.Controls.SetChildIndex(this.textNQF, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textCMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPQRS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNQF)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
