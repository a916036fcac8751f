namespace cyviRix.Prm.Client.UI.Kdb
{
	public partial class ControlKdbSelectorHistory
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
			if( disposing && components != null)
			{
				components.Dispose();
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
			this.listHistoryGroup = new cyviRix.Prm.Client.UI.Kdb.ControlKdbList();
			this.listQuestion = new cyviRix.Prm.Client.UI.Kdb.ControlKdbList();
			this.listAnswer = new cyviRix.Prm.Client.UI.Kdb.ControlKdbList();
			this.prmSplitContainerQuestion = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
			this.prmSplitContainerAnswer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
			this.prmSplitContainerQuestion.Panel1.SuspendLayout();
			this.prmSplitContainerQuestion.Panel2.SuspendLayout();
			this.prmSplitContainerQuestion.SuspendLayout();
			this.prmSplitContainerAnswer.Panel1.SuspendLayout();
			this.prmSplitContainerAnswer.Panel2.SuspendLayout();
			this.prmSplitContainerAnswer.SuspendLayout();
			this.SuspendLayout();
			// 
			// controlWarning
			// 
			this.controlWarning.Margin = new System.Windows.Forms.Padding(5);
			this.controlWarning.Size = new System.Drawing.Size(608, 60);
			// 
			// listHistoryGroup
			// 
			this.listHistoryGroup.AllowEdit = false;
			this.listHistoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listHistoryGroup.Location = new System.Drawing.Point(0, 0);
			this.listHistoryGroup.Margin = new System.Windows.Forms.Padding(5);
			this.listHistoryGroup.Name = "listHistoryGroup";
			this.listHistoryGroup.Size = new System.Drawing.Size(170, 339);
			this.listHistoryGroup.TabIndex = 7;
			this.listHistoryGroup.Text = "History Group";
			this.listHistoryGroup.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listHistoryGroup_ActiveItemChanged);
			// 
			// listQuestion
			// 
			this.listQuestion.AllowEdit = false;
			this.listQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listQuestion.Location = new System.Drawing.Point(0, 0);
			this.listQuestion.Margin = new System.Windows.Forms.Padding(5);
			this.listQuestion.Name = "listQuestion";
			this.listQuestion.Size = new System.Drawing.Size(206, 339);
			this.listQuestion.TabIndex = 10;
			this.listQuestion.Text = "Question";
			this.listQuestion.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listQuestion_ActiveItemChanged);
			// 
			// listAnswer
			// 
			this.listAnswer.AllowEdit = false;
			this.listAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listAnswer.Location = new System.Drawing.Point(0, 0);
			this.listAnswer.Margin = new System.Windows.Forms.Padding(5);
			this.listAnswer.Name = "listAnswer";
			this.listAnswer.Size = new System.Drawing.Size(216, 339);
			this.listAnswer.TabIndex = 12;
			this.listAnswer.Text = "Answer";
			// 
			// prmSplitContainerQuestion
			// 
			this.prmSplitContainerQuestion.AnimationDelay = 20;
			this.prmSplitContainerQuestion.AnimationStep = 20;
			this.prmSplitContainerQuestion.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.prmSplitContainerQuestion.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmSplitContainerQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmSplitContainerQuestion.ExpandParentForm = false;
			this.prmSplitContainerQuestion.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.prmSplitContainerQuestion.Location = new System.Drawing.Point(0, 60);
			this.prmSplitContainerQuestion.Name = "prmSplitContainerQuestion";
			// 
			// prmSplitContainerQuestion.Panel1
			// 
			this.prmSplitContainerQuestion.Panel1.Controls.Add(this.listHistoryGroup);
			this.prmSplitContainerQuestion.Panel1MinSize = 0;
			// 
			// prmSplitContainerQuestion.Panel2
			// 
			this.prmSplitContainerQuestion.Panel2.Controls.Add(this.prmSplitContainerAnswer);
			this.prmSplitContainerQuestion.Size = new System.Drawing.Size(608, 339);
			this.prmSplitContainerQuestion.SplitterDistance = 170;
			this.prmSplitContainerQuestion.SplitterWidth = 8;
			this.prmSplitContainerQuestion.TabIndex = 13;
			this.prmSplitContainerQuestion.UseAnimations = false;
			this.prmSplitContainerQuestion.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
			// 
			// prmSplitContainerAnswer
			// 
			this.prmSplitContainerAnswer.AnimationDelay = 20;
			this.prmSplitContainerAnswer.AnimationStep = 20;
			this.prmSplitContainerAnswer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.prmSplitContainerAnswer.Cursor = System.Windows.Forms.Cursors.Default;
			this.prmSplitContainerAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmSplitContainerAnswer.ExpandParentForm = false;
			this.prmSplitContainerAnswer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.prmSplitContainerAnswer.Location = new System.Drawing.Point(0, 0);
			this.prmSplitContainerAnswer.Name = "prmSplitContainerAnswer";
			// 
			// prmSplitContainerAnswer.Panel1
			// 
			this.prmSplitContainerAnswer.Panel1.Controls.Add(this.listQuestion);
			this.prmSplitContainerAnswer.Panel1MinSize = 0;
			// 
			// prmSplitContainerAnswer.Panel2
			// 
			this.prmSplitContainerAnswer.Panel2.Controls.Add(this.listAnswer);
			this.prmSplitContainerAnswer.Size = new System.Drawing.Size(430, 339);
			this.prmSplitContainerAnswer.SplitterDistance = 206;
			this.prmSplitContainerAnswer.SplitterWidth = 8;
			this.prmSplitContainerAnswer.TabIndex = 0;
			this.prmSplitContainerAnswer.UseAnimations = false;
			this.prmSplitContainerAnswer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
			// 
			// ControlKdbSelectorHistory
			// 
			this.Controls.Add(this.prmSplitContainerQuestion);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlKdbSelectorHistory";
			this.Size = new System.Drawing.Size(608, 399);
			this.Controls.SetChildIndex(this.controlWarning, 0);
			this.Controls.SetChildIndex(this.prmSplitContainerQuestion, 0);
			this.prmSplitContainerQuestion.Panel1.ResumeLayout(false);
			this.prmSplitContainerQuestion.Panel2.ResumeLayout(false);
			this.prmSplitContainerQuestion.ResumeLayout(false);
			this.prmSplitContainerAnswer.Panel1.ResumeLayout(false);
			this.prmSplitContainerAnswer.Panel2.ResumeLayout(false);
			this.prmSplitContainerAnswer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		protected ControlKdbList listHistoryGroup;
		protected ControlKdbList listQuestion;
		protected ControlKdbList listAnswer;
		protected cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainerQuestion;
		protected cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer prmSplitContainerAnswer;
	}
}
