using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
	partial class ControlCaseNoteDesignerContainer
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			prmPanel2 = new Client.UI.BaseControls.PrmPanel(this.components);
			prmSplitContainer1 = new Client.UI.BaseControls.Standard.PrmSplitContainer();
			prmSelectListBox1 = new Client.UI.BaseControls.PrmSelectListBox();
			((System.ComponentModel.ISupportInitialize)prmSplitContainer1).BeginInit();
			prmSplitContainer1.Panel1.SuspendLayout();
			prmSplitContainer1.Panel2.SuspendLayout();
			prmSplitContainer1.SuspendLayout();
			SuspendLayout();
			// 
			// prmPanel2
			// 
			prmPanel2.Dock = DockStyle.Fill;
			prmPanel2.Location = new Point(0, 0);
			prmPanel2.Name = "prmPanel2";
			prmPanel2.Size = new Size(377, 364);
			prmPanel2.TabIndex = 1;
			// 
			// prmSplitContainer1
			// 
			prmSplitContainer1.AnimationDelay = 20;
			prmSplitContainer1.AnimationStep = 20;
			prmSplitContainer1.BorderStyle3D = Border3DStyle.Flat;
			prmSplitContainer1.Cursor = Cursors.Default;
			prmSplitContainer1.Dock = DockStyle.Fill;
			prmSplitContainer1.ExpandParentForm = false;
			prmSplitContainer1.FixedPanel = FixedPanel.Panel1;
			prmSplitContainer1.Location = new Point(0, 0);
			prmSplitContainer1.Name = "prmSplitContainer1";
			// 
			// prmSplitContainer1.Panel1
			// 
			prmSplitContainer1.Panel1.Controls.Add(prmSelectListBox1);
			prmSplitContainer1.Panel1MinSize = 0;
			// 
			// prmSplitContainer1.Panel2
			// 
			prmSplitContainer1.Panel2.Controls.Add(prmPanel2);
			prmSplitContainer1.Size = new Size(524, 364);
			prmSplitContainer1.SplitterDistance = 139;
			prmSplitContainer1.SplitterWidth = 8;
			prmSplitContainer1.TabIndex = 2;
			prmSplitContainer1.UseAnimations = false;
			prmSplitContainer1.VisualStyle = Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
			// 
			// prmSelectListBox1
			// 
			prmSelectListBox1.Dock = DockStyle.Fill;
			prmSelectListBox1.Location = new Point(0, 0);
			prmSelectListBox1.Name = "prmSelectListBox1";
			prmSelectListBox1.Size = new Size(139, 364);
			prmSelectListBox1.TabIndex = 0;
			prmSelectListBox1.Text = "prmSelectListBox1";
			prmSelectListBox1.UseExpandButton = false;
			prmSelectListBox1.ActiveItemChanged += new EventHandler<Client.UI.BaseControls.SelectListBoxItemEventArgs>(prmSelectListBox1_ActiveItemChanged);
			// 
			// ControlCaseNoteDesignerContainer
			// 
			Controls.Add(prmSplitContainer1);
			Name = "ControlCaseNoteDesignerContainer";
			Size = new Size(524, 364);
			prmSplitContainer1.Panel1.ResumeLayout(false);
			prmSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)prmSplitContainer1).EndInit();
			prmSplitContainer1.ResumeLayout(false);
			ResumeLayout(false);
		}
		private Client.UI.BaseControls.PrmPanel prmPanel2;
		private Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
		private Client.UI.BaseControls.PrmSelectListBox prmSelectListBox1;

		#endregion
	}
}
