/*
 * Adds a Code Table text box to the text-control design wizard, so a code-table name is stored
 * with the other text settings. Loading and saving both go through the base wizard's element
 * store, and this class only adds the CodeTable element around those calls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// Summary description for UserDefinedLinkTextControlDesignTime.
	/// </summary>
	public class UserDefinedLinkTextControlDesignTime : cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedTextControlDesignTime
	{
		private System.Windows.Forms.Label labelCodeTable;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textCodeTable;

		public UserDefinedLinkTextControlDesignTime():
		base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCodeTable = new System.Windows.Forms.Label();
            this.textCodeTable = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textCodeTable)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCodeTable
			// 
			this.labelCodeTable.Location = new System.Drawing.Point(288, 3);
			this.labelCodeTable.Name = "labelCodeTable";
			this.labelCodeTable.Size = new System.Drawing.Size(75, 21);
			this.labelCodeTable.TabIndex = 6;
			this.labelCodeTable.Text = "&Code Table";
			this.labelCodeTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textCodeTable
			// 
			this.textCodeTable.ColumnName = null;
			this.textCodeTable.ControlContextKey = null;
			this.textCodeTable.Location = new System.Drawing.Point(384, 3);
			this.textCodeTable.Name = "textCodeTable";
			this.textCodeTable.SaveWhenModified = true;
			this.textCodeTable.Size = new System.Drawing.Size(79, 24);
			this.textCodeTable.TabIndex = 7;
			// 
			// UserDefinedLinkTextControlDesignTime
			// 
			this.Controls.Add(this.labelCodeTable);
			this.Controls.Add(this.textCodeTable);
			this.Name = "UserDefinedLinkTextControlDesignTime";
			this.Controls.SetChildIndex(this.textCodeTable, 0);
			this.Controls.SetChildIndex(this.labelCodeTable, 0);
			((System.ComponentModel.ISupportInitialize)(this.textCodeTable)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Overrides
		public override	void LoadUserDefinedData(string inString)
		{
			// Call Base method
			base.LoadUserDefinedData(inString);
            // Read only after the base load has filled the element store from the input string.
            this.textCodeTable.Text = GetElementValue("CodeTable");
		}
		public override	string SaveUserDefinedData()
		{
			// Add Element
            SetElementValueForSingleControl("CodeTable", textCodeTable.Text);
			// call base method
			return base.SaveUserDefinedData();
		}
		#endregion
	}
}
