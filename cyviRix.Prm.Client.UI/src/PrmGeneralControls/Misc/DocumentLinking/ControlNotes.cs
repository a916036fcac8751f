/*
 * Shows notes text in a multiline, read-only, word-wrapped text box that fills the control. The
 * Notes property passes text straight to and from that box, and Dispose releases the designer
 * container before the base control.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
	/// <summary>
	/// Read-only display of notes text.
	/// </summary>
	public class ControlNotes : PrmDOUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        #region Controls
        private PrmTextBox prmTextBoxReadOnly;
        #endregion Controls

        #region Constructors
        public ControlNotes( )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent( );
		}
        #endregion Constructors

        /// <summary>
        /// Backed only by the text box, with no field of its own. The box is read-only to the user,
        /// so this setter is how text gets in.
        /// </summary>
        public string Notes
        {
            get { return prmTextBoxReadOnly.Text; }
            set { prmTextBoxReadOnly.Text = value; }
        }

		#region Disposal
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose( );
				}
			}
			base.Dispose( disposing );
		}
		#endregion Disposal

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent( )
		{
            this.prmTextBoxReadOnly = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReadOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxReadOnly
            // 
            this.prmTextBoxReadOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmTextBoxReadOnly.Location = new System.Drawing.Point(0, 0);
            this.prmTextBoxReadOnly.Multiline = true;
            this.prmTextBoxReadOnly.Name = "prmTextBoxReadOnly";
            this.prmTextBoxReadOnly.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.prmTextBoxReadOnly.Size = new System.Drawing.Size(600, 200);
            this.prmTextBoxReadOnly.TabIndex = 0;
            this.prmTextBoxReadOnly.ReadOnly = true;
            this.prmTextBoxReadOnly.WordWrap = true;
            // 
            // ControlNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmTextBoxReadOnly);
            this.Name = "ControlNotes";
            this.Size = new System.Drawing.Size(600, 200);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxReadOnly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion Component Designer generated code
	}
}
