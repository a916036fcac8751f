using System;
using System.Windows.Forms;
using Neo;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FamilyHistory
{
	partial class ControlFindRelationshipDisease
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.findRelationship = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findDisease = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.dividingLine1 = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            ((System.ComponentModel.ISupportInitialize)(this.findRelationship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // findRelationship
            // 
            this.findRelationship.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findRelationship.BackColor = System.Drawing.SystemColors.Control;
            this.findRelationship.FindTableName = "ViewFindHxRelationship";
            this.findRelationship.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findRelationship.LabelText = "Relationship";
            this.findRelationship.Location = new System.Drawing.Point(4, 0);
            this.findRelationship.Name = "findRelationship";
            this.findRelationship.MultiSelect = false;
            this.findRelationship.Size = new System.Drawing.Size(212, 45);
            this.findRelationship.TabIndex = 0;
            this.findRelationship.ToolTipText = "";
            this.findRelationship.SelectionChanged += new System.EventHandler(this.findRelationship_SelectionChanged);
            // 
            // findDisease
            // 
            this.findDisease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findDisease.BackColor = System.Drawing.SystemColors.Control;
            this.findDisease.FindTableName = "ListDisease";
            this.findDisease.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findDisease.LabelText = "Disease";
            this.findDisease.Location = new System.Drawing.Point(4, 0);
            this.findDisease.Name = "findDisease";
            this.findDisease.MultiSelect = false;
            this.findDisease.Size = new System.Drawing.Size(212, 45);
            this.findDisease.TabIndex = 1;
            this.findDisease.ToolTipText = "";
            this.findDisease.SelectionChanged += new System.EventHandler(this.findDisease_SelectionChanged);
            // 
            // dividingLine1
            // 
            this.dividingLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dividingLine1.Location = new System.Drawing.Point(5, 202);
            this.dividingLine1.Margin = new System.Windows.Forms.Padding(4);
            this.dividingLine1.Name = "dividingLine1";
            this.dividingLine1.Size = new System.Drawing.Size(210, 4);
            this.dividingLine1.TabIndex = 4;
            // 
            // spread
            //
            this.spread.AccessibleDescription = "";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.spread.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(4, 51);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.SortList = true;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spread_Sheet1});
            this.spread.Size = new System.Drawing.Size(214, 147);
			this.spread.TabIndex = 2;
			this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
            this.spread.SetActiveViewport(0, -1, -1);
            // 
            // spread.Sheet1
            // 
            this.spread_Sheet1.Reset();
            this.spread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.spread_Sheet1.ColumnCount = 1;
			this.spread_Sheet1.RowCount = 0;
			this.spread_Sheet1.ActiveColumnIndex = -1;
			this.spread_Sheet1.ActiveRowIndex = -1;
			this.spread_Sheet1.ColumnHeader.Visible = false;
			this.spread_Sheet1.RowHeader.Visible = false;
			// Convert R1C1 style formulas to A1
			this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ControlFindRelationshipDisease
            // 
			this.Controls.Add(this.dividingLine1);
			this.Controls.Add(this.spread);
			this.Controls.Add(this.findRelationship);
			this.Controls.Add(this.findDisease);
			this.Name = "ControlFindRelationshipDisease";
			this.Size = new System.Drawing.Size(221, 206);
			((System.ComponentModel.ISupportInitialize)(this.findRelationship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDisease)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
			this.ResumeLayout(false);
        }

		#endregion

        private BaseControls.FindTextControl findRelationship;
        private BaseControls.FindTextControl findDisease;
		private BaseControls.PrmSpread spread;
		private FarPoint.Win.Spread.SheetView spread_Sheet1;
		private BaseControls.PrmDividingLine dividingLine1;
		#endregion
	}
}
