/*
 * A WinForms user control, derived from ControlFilterBase, that builds its own child controls and
 * repositions the inherited textMaxRows and labelMaxRows. The constructor runs InitializeComponent
 * and then sets the base HelpName. Dispose releases the designer container before handing off to
 * the base class.
 */
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces.Util;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	#region ControlGraphChartFilter Class
	/// <summary>
	/// Observation chart filter. The inherited max-rows box and label stay hidden; recentMaxRows
	/// and a timespan picker are shown instead.
	/// </summary>
	public class ControlGraphChartFilter : ControlFilterBase
	{

		#region Member Variables

		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLimitObservation;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelValues;
		/// <summary>
		/// Accepts 0 to 10000, default 30.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown recentMaxRows;
		/// <summary>
		/// Set in InitializeComponent to show dates and not be required, with no date column name
		/// or label assigned.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan controlTimespan;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTimespan;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public ControlGraphChartFilter()
        {
			// Runs after the base constructor has created textMaxRows and labelMaxRows, which this
			// method then configures, so calling it earlier would touch fields that are not yet
			// created.
			InitializeComponent();
            base.HelpName = "Observation Filter Edit";


        }


        #endregion Constructor

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components is only created when the designer adds a container, so it can be null
				// here.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Called whether or not disposing is true, so the base class's own cleanup runs on
			// both paths.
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
            this.labelLimitObservation = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelValues = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.recentMaxRows = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.controlTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.labelTimespan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentMaxRows)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.Location = new System.Drawing.Point(28, 22);
            this.textMaxRows.Size = new System.Drawing.Size(52, 20);
            this.textMaxRows.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.textMaxRows.Visible = false;
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(105, 24);
            this.labelMaxRows.Size = new System.Drawing.Size(102, 20);
            this.labelMaxRows.Visible = false;
            // 
            // labelLimitObservation
            // 
            this.labelLimitObservation.AutoSize = true;
            this.labelLimitObservation.Location = new System.Drawing.Point(6, 4);
            this.labelLimitObservation.Name = "labelLimitObservation";
            this.labelLimitObservation.Size = new System.Drawing.Size(156, 13);
            this.labelLimitObservation.TabIndex = 4;
            this.labelLimitObservation.Text = "Limit observation to most recent";
            this.labelLimitObservation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValues
            // 
            this.labelValues.AutoSize = true;
            this.labelValues.Location = new System.Drawing.Point(240, 4);
            this.labelValues.Name = "labelValues";
            this.labelValues.Size = new System.Drawing.Size(38, 13);
            this.labelValues.TabIndex = 5;
            this.labelValues.Text = "values";
            this.labelValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // recentMaxRows
            // 
            this.recentMaxRows.Location = new System.Drawing.Point(172, 2);
            this.recentMaxRows.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.recentMaxRows.Name = "recentMaxRows";
            this.recentMaxRows.Size = new System.Drawing.Size(65, 20);
            this.recentMaxRows.TabIndex = 439;
            this.recentMaxRows.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // controlTimespan
            // 
            this.controlTimespan.DateColumnName = null;
            this.controlTimespan.Label = null;
            this.controlTimespan.Location = new System.Drawing.Point(96, 29);
            this.controlTimespan.Name = "controlTimespan";
            this.controlTimespan.Required = false;
            this.controlTimespan.ShowDates = true;
            this.controlTimespan.Size = new System.Drawing.Size(458, 21);
            this.controlTimespan.TabIndex = 440;
            // 
            // labelTimespan
            // 
            this.labelTimespan.AutoSize = true;
            this.labelTimespan.Location = new System.Drawing.Point(6, 29);
            this.labelTimespan.Name = "labelTimespan";
            this.labelTimespan.Size = new System.Drawing.Size(53, 13);
            this.labelTimespan.TabIndex = 441;
            this.labelTimespan.Text = "Timespan";
            this.labelTimespan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlGraphChartFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTimespan);
            this.Controls.Add(this.controlTimespan);
            this.Controls.Add(this.recentMaxRows);
            this.Controls.Add(this.labelValues);
            this.Controls.Add(this.labelLimitObservation);
            this.Name = "ControlGraphChartFilter";
            this.Size = new System.Drawing.Size(557, 53);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelLimitObservation, 0);
            this.Controls.SetChildIndex(this.labelValues, 0);
            this.Controls.SetChildIndex(this.recentMaxRows, 0);
            this.Controls.SetChildIndex(this.controlTimespan, 0);
            this.Controls.SetChildIndex(this.labelTimespan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentMaxRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Component Designer generated code
	}
	#endregion ControlGraphChartFilter Class
}
