using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard
{
   partial class WizardForm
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

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
         this.ButtonClose = new System.Windows.Forms.Button();
         this.btnNext = new System.Windows.Forms.Button();
         this.btnPrevious = new System.Windows.Forms.Button();
         this.PanelBottom = new System.Windows.Forms.Panel();
         this.labelVersion = new System.Windows.Forms.Label();
         this.PanelTop = new System.Windows.Forms.Panel();
         this.LabelManager = new System.Windows.Forms.Label();
         this.LinkLabelGuides = new System.Windows.Forms.LinkLabel();
         this.LinkLabelHome = new System.Windows.Forms.LinkLabel();
         this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
         this.PanelAction = new System.Windows.Forms.Panel();
         this.PanelActionList = new System.Windows.Forms.Panel();
         this.ListViewAction = new System.Windows.Forms.ListView();
         this.ImageListAction = new System.Windows.Forms.ImageList(this.components);
         this.LabelActionList = new System.Windows.Forms.Label();
         this.PanelStatus = new System.Windows.Forms.Panel();
         this.TextBoxStatus = new System.Windows.Forms.TextBox();
         this.labelStatus = new System.Windows.Forms.Label();
         this.PanelBottom.SuspendLayout();
         this.PanelTop.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
         this.PanelActionList.SuspendLayout();
         this.PanelStatus.SuspendLayout();
         this.SuspendLayout();
         // 
         // ButtonClose
         // 
         this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.ButtonClose.Location = new System.Drawing.Point(962, 6);
         this.ButtonClose.Name = "ButtonClose";
         this.ButtonClose.Size = new System.Drawing.Size(90, 24);
         this.ButtonClose.TabIndex = 3;
         this.ButtonClose.Text = "E&xit";
         this.ButtonClose.Click += new System.EventHandler(this.btnCancel_Click);
         // 
         // btnNext
         // 
         this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnNext.Location = new System.Drawing.Point(862, 6);
         this.btnNext.Name = "btnNext";
         this.btnNext.Size = new System.Drawing.Size(90, 24);
         this.btnNext.TabIndex = 0;
         this.btnNext.Text = "&Install";
         this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
         // 
         // btnPrevious
         // 
         this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnPrevious.Location = new System.Drawing.Point(766, 6);
         this.btnPrevious.Name = "btnPrevious";
         this.btnPrevious.Size = new System.Drawing.Size(90, 24);
         this.btnPrevious.TabIndex = 1;
         this.btnPrevious.Text = "< &Previous";
         this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
         // 
         // PanelBottom
         // 
         this.PanelBottom.AutoSize = true;
         this.PanelBottom.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.PanelBottom.Controls.Add(this.labelVersion);
         this.PanelBottom.Controls.Add(this.ButtonClose);
         this.PanelBottom.Controls.Add(this.btnPrevious);
         this.PanelBottom.Controls.Add(this.btnNext);
         this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.PanelBottom.Location = new System.Drawing.Point(0, 728);
         this.PanelBottom.Name = "PanelBottom";
         this.PanelBottom.Size = new System.Drawing.Size(1064, 33);
         this.PanelBottom.TabIndex = 7;
         // 
         // labelVersion
         // 
         this.labelVersion.AutoSize = true;
         this.labelVersion.Location = new System.Drawing.Point(2, 12);
         this.labelVersion.Name = "labelVersion";
         this.labelVersion.Size = new System.Drawing.Size(94, 13);
         this.labelVersion.TabIndex = 4;
         this.labelVersion.Text = "Version string here";
         // 
         // PanelTop
         // 
         this.PanelTop.BackColor = System.Drawing.SystemColors.Window;
         this.PanelTop.Controls.Add(this.LabelManager);
         this.PanelTop.Controls.Add(this.LinkLabelGuides);
         this.PanelTop.Controls.Add(this.LinkLabelHome);
         this.PanelTop.Controls.Add(this.PictureBoxLogo);
         this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.PanelTop.Location = new System.Drawing.Point(0, 0);
         this.PanelTop.Name = "PanelTop";
         this.PanelTop.Size = new System.Drawing.Size(1064, 124);
         this.PanelTop.TabIndex = 8;
         // 
         // LabelManager
         // 
         this.LabelManager.AutoSize = true;
         this.LabelManager.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LabelManager.Location = new System.Drawing.Point(243, 56);
         this.LabelManager.Name = "LabelManager";
         this.LabelManager.Size = new System.Drawing.Size(226, 25);
         this.LabelManager.TabIndex = 3;
         this.LabelManager.Text = "Installation Manager";
         this.LabelManager.DoubleClick += new System.EventHandler(this.LabelManager_DoubleClick);
         // 
         // LinkLabelGuides
         // 
         this.LinkLabelGuides.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.LinkLabelGuides.AutoSize = true;
         this.LinkLabelGuides.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LinkLabelGuides.Location = new System.Drawing.Point(793, 57);
         this.LinkLabelGuides.Name = "LinkLabelGuides";
         this.LinkLabelGuides.Size = new System.Drawing.Size(239, 24);
         this.LinkLabelGuides.TabIndex = 2;
         this.LinkLabelGuides.TabStop = true;
         this.LinkLabelGuides.Text = "View the Installation Guides";
         this.LinkLabelGuides.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelGuides_LinkClicked);
         // 
         // LinkLabelHome
         // 
         this.LinkLabelHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.LinkLabelHome.AutoSize = true;
         this.LinkLabelHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LinkLabelHome.Location = new System.Drawing.Point(533, 57);
         this.LinkLabelHome.Name = "LinkLabelHome";
         this.LinkLabelHome.Size = new System.Drawing.Size(233, 24);
         this.LinkLabelHome.TabIndex = 1;
         this.LinkLabelHome.TabStop = true;
         this.LinkLabelHome.Text = "Installation Manager Home";
         this.LinkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelHome_LinkClicked);
         // 
         // PictureBoxLogo
         // 
         this.PictureBoxLogo.Location = new System.Drawing.Point(26, 0);
         this.PictureBoxLogo.Name = "PictureBoxLogo";
         this.PictureBoxLogo.Size = new System.Drawing.Size(188, 120);
         this.PictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.PictureBoxLogo.TabIndex = 0;
         this.PictureBoxLogo.TabStop = false;
         // 
         // PanelAction
         // 
         this.PanelAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.PanelAction.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.PanelAction.Location = new System.Drawing.Point(16, 130);
         this.PanelAction.Name = "PanelAction";
         this.PanelAction.Size = new System.Drawing.Size(750, 490);
         this.PanelAction.TabIndex = 9;
         // 
         // PanelActionList
         // 
         this.PanelActionList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.PanelActionList.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.PanelActionList.Controls.Add(this.ListViewAction);
         this.PanelActionList.Controls.Add(this.LabelActionList);
         this.PanelActionList.Location = new System.Drawing.Point(797, 130);
         this.PanelActionList.Name = "PanelActionList";
         this.PanelActionList.Size = new System.Drawing.Size(255, 577);
         this.PanelActionList.TabIndex = 10;
         // 
         // ListViewAction
         // 
         this.ListViewAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.ListViewAction.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.ListViewAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.ListViewAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ListViewAction.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
         this.ListViewAction.HideSelection = false;
         this.ListViewAction.Location = new System.Drawing.Point(20, 84);
         this.ListViewAction.Name = "ListViewAction";
         this.ListViewAction.Scrollable = false;
         this.ListViewAction.Size = new System.Drawing.Size(213, 470);
         this.ListViewAction.SmallImageList = this.ImageListAction;
         this.ListViewAction.TabIndex = 2;
         this.ListViewAction.UseCompatibleStateImageBehavior = false;
         this.ListViewAction.View = System.Windows.Forms.View.SmallIcon;
         // 
         // ImageListAction
         // 
         this.ImageListAction.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListAction.ImageStream")));
         this.ImageListAction.TransparentColor = System.Drawing.Color.Transparent;
         this.ImageListAction.Images.SetKeyName(0, "icon-check.png");
         this.ImageListAction.Images.SetKeyName(1, "icon-x.png");
         // 
         // LabelActionList
         // 
         this.LabelActionList.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.LabelActionList.Location = new System.Drawing.Point(16, 16);
         this.LabelActionList.Name = "LabelActionList";
         this.LabelActionList.Size = new System.Drawing.Size(217, 54);
         this.LabelActionList.TabIndex = 0;
         this.LabelActionList.Text = "Action List Item";
         // 
         // PanelStatus
         // 
         this.PanelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.PanelStatus.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.PanelStatus.Controls.Add(this.TextBoxStatus);
         this.PanelStatus.Controls.Add(this.labelStatus);
         this.PanelStatus.Location = new System.Drawing.Point(16, 644);
         this.PanelStatus.Name = "PanelStatus";
         this.PanelStatus.Size = new System.Drawing.Size(750, 60);
         this.PanelStatus.TabIndex = 11;
         // 
         // TextBoxStatus
         // 
         this.TextBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.TextBoxStatus.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.TextBoxStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.TextBoxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TextBoxStatus.Location = new System.Drawing.Point(88, 22);
         this.TextBoxStatus.Name = "TextBoxStatus";
         this.TextBoxStatus.Size = new System.Drawing.Size(648, 19);
         this.TextBoxStatus.TabIndex = 2;
         // 
         // labelStatus
         // 
         this.labelStatus.AutoSize = true;
         this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelStatus.Location = new System.Drawing.Point(17, 19);
         this.labelStatus.Name = "labelStatus";
         this.labelStatus.Size = new System.Drawing.Size(65, 24);
         this.labelStatus.TabIndex = 1;
         this.labelStatus.Text = "Status:";
         // 
         // WizardForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.BackColor = System.Drawing.SystemColors.Window;
         this.ClientSize = new System.Drawing.Size(1064, 761);
         this.Controls.Add(this.PanelStatus);
         this.Controls.Add(this.PanelActionList);
         this.Controls.Add(this.PanelAction);
         this.Controls.Add(this.PanelTop);
         this.Controls.Add(this.PanelBottom);
         this.MinimumSize = new System.Drawing.Size(1080, 800);
         this.Name = "WizardForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Installation Manager";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WizardForm_FormClosing);
         this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.WizardForm_HelpRequested);
         this.PanelBottom.ResumeLayout(false);
         this.PanelBottom.PerformLayout();
         this.PanelTop.ResumeLayout(false);
         this.PanelTop.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
         this.PanelActionList.ResumeLayout(false);
         this.PanelStatus.ResumeLayout(false);
         this.PanelStatus.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      public Button btnNext;
      public Button btnPrevious;
      public Panel PanelAction;
      public Panel PanelActionList;
      public Panel PanelStatus;
      public LinkLabel LinkLabelGuides;
      public LinkLabel LinkLabelHome;
      private Panel PanelBottom;
      private Label labelVersion;
      private Panel PanelTop;
      private PictureBox PictureBoxLogo;
      private Label LabelActionList;
      private Label labelStatus;
      public Label LabelManager;
      public TextBox TextBoxStatus;
      private Button ButtonClose;
      public ListView ListViewAction;
      private ImageList ImageListAction;
   }
}
