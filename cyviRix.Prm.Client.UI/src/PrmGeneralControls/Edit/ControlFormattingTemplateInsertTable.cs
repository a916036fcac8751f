/*
 * Asks for the size of a table to insert with two numeric spinners, and exposes the values as the
 * Rows and Columns integers. The designer code sets each spinner's minimum and start value to 1,
 * so both properties return at least 1 unless the minimum is changed.
 */
#region Using Directives

using System.Windows.Forms;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UI.BaseControls;

#endregion
#region Class Header

#endregion
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlFormattingTemplateInsertTable : PrmDOUserControl
	{

		#region Delegates and Events

		#endregion

		#region Constructor and Destructor

		public ControlFormattingTemplateInsertTable()
		{
			InitializeComponent();
		}

		#endregion
		#region Public properties

		public int Rows
		{
			// Turns the spinner's decimal into an int through its text. A whole value such as 4
			// gives "4", which parses back to 4.
			get  { return int.Parse(rowsNumericUpDown.Value.ToString()); }
		}

		public int Columns
		{
			// Works like Rows, but reads the columns spinner.
			get  { return int.Parse(columnsNumericUpDown.Value.ToString()); }
		}
		#endregion

		#region Public methods

		#endregion		

		#region Private properties

		#endregion

		#region Private methods

		#endregion

		#region Protected methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(this.components != null)
				{	
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Priate member methods

		#endregion

		#region Event handlers

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.rowsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.rowsNumericUpDown = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			this.columnsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.columnsNumericUpDown = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.rowsNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// rowsLabel
			// 
			this.rowsLabel.AutoSize = true;
			this.rowsLabel.Location = new System.Drawing.Point(9, 5);
			this.rowsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.rowsLabel.Name = "rowsLabel";
			this.rowsLabel.Size = new System.Drawing.Size(42, 17);
			this.rowsLabel.TabIndex = 0;
			this.rowsLabel.Text = "Rows";
			this.rowsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rowsNumericUpDown
			// 
			this.rowsNumericUpDown.Location = new System.Drawing.Point(81, 5);
			this.rowsNumericUpDown.Margin = new System.Windows.Forms.Padding(4);
			this.rowsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.rowsNumericUpDown.Name = "rowsNumericUpDown";
			this.rowsNumericUpDown.Size = new System.Drawing.Size(72, 22);
			this.rowsNumericUpDown.TabIndex = 1;
			this.rowsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// columnsLabel
			// 
			this.columnsLabel.AutoSize = true;
			this.columnsLabel.Location = new System.Drawing.Point(9, 41);
			this.columnsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.columnsLabel.Name = "columnsLabel";
			this.columnsLabel.Size = new System.Drawing.Size(62, 17);
			this.columnsLabel.TabIndex = 2;
			this.columnsLabel.Text = "Columns";
			this.columnsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// columnsNumericUpDown
			// 
			this.columnsNumericUpDown.Location = new System.Drawing.Point(81, 38);
			this.columnsNumericUpDown.Margin = new System.Windows.Forms.Padding(4);
			this.columnsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.columnsNumericUpDown.Name = "columnsNumericUpDown";
			this.columnsNumericUpDown.Size = new System.Drawing.Size(72, 22);
			this.columnsNumericUpDown.TabIndex = 3;
			this.columnsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// ControlFormattingTemplateInsertTable
			// 
			this.Controls.Add(this.columnsNumericUpDown);
			this.Controls.Add(this.columnsLabel);
			this.Controls.Add(this.rowsNumericUpDown);
			this.Controls.Add(this.rowsLabel);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlFormattingTemplateInsertTable";
			this.Size = new System.Drawing.Size(211, 69);
			((System.ComponentModel.ISupportInitialize)(this.rowsNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnsNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private PrmLabel rowsLabel;
		private PrmNumericUpDown rowsNumericUpDown;
		private PrmLabel columnsLabel;
		private PrmNumericUpDown columnsNumericUpDown;
	}
}
