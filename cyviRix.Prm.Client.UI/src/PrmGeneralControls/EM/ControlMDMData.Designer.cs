namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    partial class ControlMDMData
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
            this.panelTitle = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.labelTitle2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTitle1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.radioNone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelLimitedDot4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimitedDot3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimitedDot2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimitedDot1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateDot7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelExtensive1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioExtensive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.lineExtensive = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.labelModerate11 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateOr2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerateOr1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModerate1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioModerate = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.lineModerate = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.labelLimited7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimited6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimited5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimited4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimitedOr1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimited3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLimited2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.radioLimited = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelLimited1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lineLimited = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.radioMinimal = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.panelBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.lineBottom = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.lineMinimal = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.lineNone = new cyviRix.Prm.Client.UI.BaseControls.PrmDividingLine();
            this.panelTitle.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.labelTitle2);
            this.panelTitle.Controls.Add(this.labelTitle1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(725, 13);
            this.panelTitle.TabIndex = 31;
            // 
            // labelTitle2
            // 
            this.labelTitle2.AutoSize = true;
            this.labelTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle2.Location = new System.Drawing.Point(245, 0);
            this.labelTitle2.Name = "labelTitle2";
            this.labelTitle2.Size = new System.Drawing.Size(329, 13);
            this.labelTitle2.TabIndex = 2;
            this.labelTitle2.Text = "The amount and/or complexity of data to be reviewed and analyzed.";
            this.labelTitle2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelTitle1
            // 
            this.labelTitle1.AutoSize = true;
            this.labelTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle1.Location = new System.Drawing.Point(195, 0);
            this.labelTitle1.Name = "labelTitle1";
            this.labelTitle1.Size = new System.Drawing.Size(34, 13);
            this.labelTitle1.TabIndex = 1;
            this.labelTitle1.Text = "Data";
            this.labelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lineNone);
            this.panelMain.Controls.Add(this.lineMinimal);
            this.panelMain.Controls.Add(this.radioNone);
            this.panelMain.Controls.Add(this.labelLimitedDot4);
            this.panelMain.Controls.Add(this.labelLimitedDot3);
            this.panelMain.Controls.Add(this.labelLimitedDot2);
            this.panelMain.Controls.Add(this.labelLimitedDot1);
            this.panelMain.Controls.Add(this.labelModerateDot5);
            this.panelMain.Controls.Add(this.labelModerateDot4);
            this.panelMain.Controls.Add(this.labelModerateDot3);
            this.panelMain.Controls.Add(this.labelModerateDot2);
            this.panelMain.Controls.Add(this.labelModerateDot1);
            this.panelMain.Controls.Add(this.labelModerateDot6);
            this.panelMain.Controls.Add(this.labelModerateDot7);
            this.panelMain.Controls.Add(this.labelExtensive1);
            this.panelMain.Controls.Add(this.radioExtensive);
            this.panelMain.Controls.Add(this.lineExtensive);
            this.panelMain.Controls.Add(this.labelModerate11);
            this.panelMain.Controls.Add(this.labelModerate10);
            this.panelMain.Controls.Add(this.labelModerate9);
            this.panelMain.Controls.Add(this.labelModerateOr2);
            this.panelMain.Controls.Add(this.labelModerate8);
            this.panelMain.Controls.Add(this.labelModerateOr1);
            this.panelMain.Controls.Add(this.labelModerate7);
            this.panelMain.Controls.Add(this.labelModerate6);
            this.panelMain.Controls.Add(this.labelModerate5);
            this.panelMain.Controls.Add(this.labelModerate4);
            this.panelMain.Controls.Add(this.labelModerate3);
            this.panelMain.Controls.Add(this.labelModerate2);
            this.panelMain.Controls.Add(this.labelModerate1);
            this.panelMain.Controls.Add(this.radioModerate);
            this.panelMain.Controls.Add(this.lineModerate);
            this.panelMain.Controls.Add(this.labelLimited7);
            this.panelMain.Controls.Add(this.labelLimited6);
            this.panelMain.Controls.Add(this.labelLimited5);
            this.panelMain.Controls.Add(this.labelLimited4);
            this.panelMain.Controls.Add(this.labelLimitedOr1);
            this.panelMain.Controls.Add(this.labelLimited3);
            this.panelMain.Controls.Add(this.labelLimited2);
            this.panelMain.Controls.Add(this.radioLimited);
            this.panelMain.Controls.Add(this.labelLimited1);
            this.panelMain.Controls.Add(this.lineLimited);
            this.panelMain.Controls.Add(this.radioMinimal);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 13);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(725, 547);
            this.panelMain.TabIndex = 33;
            // 
            // radioNone
            // 
            this.radioNone.Actions = null;
            this.radioNone.AutoSize = true;
            this.radioNone.AutoUseParentDataObject = false;
            this.radioNone.Checked = true;
            this.radioNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNone.Location = new System.Drawing.Point(19, 14);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(61, 18);
            this.radioNone.TabIndex = 125;
            this.radioNone.TabStop = true;
            this.radioNone.Text = "None";
            this.radioNone.UseVisualStyleBackColor = true;
            // 
            // labelLimitedDot4
            // 
            this.labelLimitedDot4.AutoSize = true;
            this.labelLimitedDot4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimitedDot4.Location = new System.Drawing.Point(134, 167);
            this.labelLimitedDot4.Name = "labelLimitedDot4";
            this.labelLimitedDot4.Size = new System.Drawing.Size(13, 14);
            this.labelLimitedDot4.TabIndex = 113;
            this.labelLimitedDot4.Text = "•";
            this.labelLimitedDot4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimitedDot3
            // 
            this.labelLimitedDot3.AutoSize = true;
            this.labelLimitedDot3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimitedDot3.Location = new System.Drawing.Point(134, 151);
            this.labelLimitedDot3.Name = "labelLimitedDot3";
            this.labelLimitedDot3.Size = new System.Drawing.Size(13, 14);
            this.labelLimitedDot3.TabIndex = 112;
            this.labelLimitedDot3.Text = "•";
            this.labelLimitedDot3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimitedDot2
            // 
            this.labelLimitedDot2.AutoSize = true;
            this.labelLimitedDot2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimitedDot2.Location = new System.Drawing.Point(134, 135);
            this.labelLimitedDot2.Name = "labelLimitedDot2";
            this.labelLimitedDot2.Size = new System.Drawing.Size(13, 14);
            this.labelLimitedDot2.TabIndex = 111;
            this.labelLimitedDot2.Text = "•";
            this.labelLimitedDot2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimitedDot1
            // 
            this.labelLimitedDot1.AutoSize = true;
            this.labelLimitedDot1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimitedDot1.Location = new System.Drawing.Point(113, 120);
            this.labelLimitedDot1.Name = "labelLimitedDot1";
            this.labelLimitedDot1.Size = new System.Drawing.Size(13, 14);
            this.labelLimitedDot1.TabIndex = 110;
            this.labelLimitedDot1.Text = "•";
            this.labelLimitedDot1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot5
            // 
            this.labelModerateDot5.AutoSize = true;
            this.labelModerateDot5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot5.Location = new System.Drawing.Point(134, 318);
            this.labelModerateDot5.Name = "labelModerateDot5";
            this.labelModerateDot5.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot5.TabIndex = 109;
            this.labelModerateDot5.Text = "•";
            this.labelModerateDot5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot4
            // 
            this.labelModerateDot4.AutoSize = true;
            this.labelModerateDot4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot4.Location = new System.Drawing.Point(134, 334);
            this.labelModerateDot4.Name = "labelModerateDot4";
            this.labelModerateDot4.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot4.TabIndex = 108;
            this.labelModerateDot4.Text = "•";
            this.labelModerateDot4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot3
            // 
            this.labelModerateDot3.AutoSize = true;
            this.labelModerateDot3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot3.Location = new System.Drawing.Point(134, 302);
            this.labelModerateDot3.Name = "labelModerateDot3";
            this.labelModerateDot3.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot3.TabIndex = 107;
            this.labelModerateDot3.Text = "•";
            this.labelModerateDot3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot2
            // 
            this.labelModerateDot2.AutoSize = true;
            this.labelModerateDot2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot2.Location = new System.Drawing.Point(134, 286);
            this.labelModerateDot2.Name = "labelModerateDot2";
            this.labelModerateDot2.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot2.TabIndex = 106;
            this.labelModerateDot2.Text = "•";
            this.labelModerateDot2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot1
            // 
            this.labelModerateDot1.AutoSize = true;
            this.labelModerateDot1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot1.Location = new System.Drawing.Point(113, 270);
            this.labelModerateDot1.Name = "labelModerateDot1";
            this.labelModerateDot1.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot1.TabIndex = 105;
            this.labelModerateDot1.Text = "•";
            this.labelModerateDot1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot6
            // 
            this.labelModerateDot6.AutoSize = true;
            this.labelModerateDot6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot6.Location = new System.Drawing.Point(113, 389);
            this.labelModerateDot6.Name = "labelModerateDot6";
            this.labelModerateDot6.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot6.TabIndex = 102;
            this.labelModerateDot6.Text = "•";
            this.labelModerateDot6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateDot7
            // 
            this.labelModerateDot7.AutoSize = true;
            this.labelModerateDot7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateDot7.Location = new System.Drawing.Point(113, 454);
            this.labelModerateDot7.Name = "labelModerateDot7";
            this.labelModerateDot7.Size = new System.Drawing.Size(13, 14);
            this.labelModerateDot7.TabIndex = 101;
            this.labelModerateDot7.Text = "•";
            this.labelModerateDot7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtensive1
            // 
            this.labelExtensive1.AutoSize = true;
            this.labelExtensive1.Font = new System.Drawing.Font("Calibri Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExtensive1.Location = new System.Drawing.Point(112, 513);
            this.labelExtensive1.Name = "labelExtensive1";
            this.labelExtensive1.Size = new System.Drawing.Size(382, 13);
            this.labelExtensive1.TabIndex = 100;
            this.labelExtensive1.Text = "(Must meet the requirements of at least 2 out of 3 categories from the \"Moderate\"" +
    " section above.)";
            this.labelExtensive1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioExtensive
            // 
            this.radioExtensive.Actions = null;
            this.radioExtensive.AutoSize = true;
            this.radioExtensive.AutoUseParentDataObject = false;
            this.radioExtensive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioExtensive.Location = new System.Drawing.Point(19, 510);
            this.radioExtensive.Name = "radioExtensive";
            this.radioExtensive.Size = new System.Drawing.Size(86, 18);
            this.radioExtensive.TabIndex = 87;
            this.radioExtensive.Text = "Extensive";
            this.radioExtensive.UseVisualStyleBackColor = true;
            // 
            // lineExtensive
            // 
            this.lineExtensive.BackColor = System.Drawing.Color.Transparent;
            this.lineExtensive.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineExtensive.Location = new System.Drawing.Point(9, 494);
            this.lineExtensive.Margin = new System.Windows.Forms.Padding(4);
            this.lineExtensive.Name = "lineExtensive";
            this.lineExtensive.Size = new System.Drawing.Size(707, 4);
            this.lineExtensive.TabIndex = 86;
            this.lineExtensive.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // labelModerate11
            // 
            this.labelModerate11.AutoSize = true;
            this.labelModerate11.Font = new System.Drawing.Font("Calibri Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate11.Location = new System.Drawing.Point(112, 238);
            this.labelModerate11.Name = "labelModerate11";
            this.labelModerate11.Size = new System.Drawing.Size(282, 13);
            this.labelModerate11.TabIndex = 85;
            this.labelModerate11.Text = "(Must meet the requirements of at least 1 out of 3 categories)";
            this.labelModerate11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate10
            // 
            this.labelModerate10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate10.Location = new System.Drawing.Point(133, 454);
            this.labelModerate10.Name = "labelModerate10";
            this.labelModerate10.Size = new System.Drawing.Size(550, 28);
            this.labelModerate10.TabIndex = 84;
            this.labelModerate10.Text = "Discussion of management or test interpretation with external physician/other qua" +
    "lified health care professional\\appropriate source (not separately reported)";
            this.labelModerate10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate9
            // 
            this.labelModerate9.AutoSize = true;
            this.labelModerate9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate9.Location = new System.Drawing.Point(112, 438);
            this.labelModerate9.Name = "labelModerate9";
            this.labelModerate9.Size = new System.Drawing.Size(306, 14);
            this.labelModerate9.TabIndex = 83;
            this.labelModerate9.Text = "Category 3: Discussion of management or test interpretation";
            this.labelModerate9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateOr2
            // 
            this.labelModerateOr2.AutoSize = true;
            this.labelModerateOr2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateOr2.Location = new System.Drawing.Point(112, 420);
            this.labelModerateOr2.Name = "labelModerateOr2";
            this.labelModerateOr2.Size = new System.Drawing.Size(17, 14);
            this.labelModerateOr2.TabIndex = 82;
            this.labelModerateOr2.Text = "or";
            this.labelModerateOr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate8
            // 
            this.labelModerate8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate8.Location = new System.Drawing.Point(133, 389);
            this.labelModerate8.Name = "labelModerate8";
            this.labelModerate8.Size = new System.Drawing.Size(505, 29);
            this.labelModerate8.TabIndex = 81;
            this.labelModerate8.Text = "Independent interpretation of a test performed by another physician/other qualif" +
    "ied health care professional (not separately reported);";
            this.labelModerate8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerateOr1
            // 
            this.labelModerateOr1.AutoSize = true;
            this.labelModerateOr1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerateOr1.Location = new System.Drawing.Point(112, 354);
            this.labelModerateOr1.Name = "labelModerateOr1";
            this.labelModerateOr1.Size = new System.Drawing.Size(17, 14);
            this.labelModerateOr1.TabIndex = 80;
            this.labelModerateOr1.Text = "or";
            this.labelModerateOr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate7
            // 
            this.labelModerate7.AutoSize = true;
            this.labelModerate7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate7.Location = new System.Drawing.Point(112, 373);
            this.labelModerate7.Name = "labelModerate7";
            this.labelModerate7.Size = new System.Drawing.Size(238, 14);
            this.labelModerate7.TabIndex = 79;
            this.labelModerate7.Text = "Category 2: Independent interpretation of tests";
            this.labelModerate7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate6
            // 
            this.labelModerate6.AutoSize = true;
            this.labelModerate6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate6.Location = new System.Drawing.Point(154, 302);
            this.labelModerate6.Name = "labelModerate6";
            this.labelModerate6.Size = new System.Drawing.Size(251, 14);
            this.labelModerate6.TabIndex = 78;
            this.labelModerate6.Text = "Assessment requiring an independent historian(s)";
            this.labelModerate6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate5
            // 
            this.labelModerate5.AutoSize = true;
            this.labelModerate5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate5.Location = new System.Drawing.Point(154, 318);
            this.labelModerate5.Name = "labelModerate5";
            this.labelModerate5.Size = new System.Drawing.Size(156, 14);
            this.labelModerate5.TabIndex = 77;
            this.labelModerate5.Text = "Ordering of each unique test*;";
            this.labelModerate5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate4
            // 
            this.labelModerate4.AutoSize = true;
            this.labelModerate4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate4.Location = new System.Drawing.Point(154, 334);
            this.labelModerate4.Name = "labelModerate4";
            this.labelModerate4.Size = new System.Drawing.Size(226, 14);
            this.labelModerate4.TabIndex = 76;
            this.labelModerate4.Text = "Review of the result(s) of each unique test*;";
            this.labelModerate4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate3
            // 
            this.labelModerate3.AutoSize = true;
            this.labelModerate3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate3.Location = new System.Drawing.Point(154, 286);
            this.labelModerate3.Name = "labelModerate3";
            this.labelModerate3.Size = new System.Drawing.Size(298, 14);
            this.labelModerate3.TabIndex = 75;
            this.labelModerate3.Text = "Review of prior external note(s) from each unique source*;";
            this.labelModerate3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate2
            // 
            this.labelModerate2.AutoSize = true;
            this.labelModerate2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate2.Location = new System.Drawing.Point(133, 270);
            this.labelModerate2.Name = "labelModerate2";
            this.labelModerate2.Size = new System.Drawing.Size(210, 14);
            this.labelModerate2.TabIndex = 74;
            this.labelModerate2.Text = "Any combination of 3 from the following:";
            this.labelModerate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModerate1
            // 
            this.labelModerate1.AutoSize = true;
            this.labelModerate1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModerate1.Location = new System.Drawing.Point(112, 254);
            this.labelModerate1.Name = "labelModerate1";
            this.labelModerate1.Size = new System.Drawing.Size(290, 14);
            this.labelModerate1.TabIndex = 73;
            this.labelModerate1.Text = "Category 1: Tests, documents, or independent historian(s)";
            this.labelModerate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioModerate
            // 
            this.radioModerate.Actions = null;
            this.radioModerate.AutoSize = true;
            this.radioModerate.AutoUseParentDataObject = false;
            this.radioModerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioModerate.Location = new System.Drawing.Point(19, 341);
            this.radioModerate.Name = "radioModerate";
            this.radioModerate.Size = new System.Drawing.Size(84, 18);
            this.radioModerate.TabIndex = 72;
            this.radioModerate.Text = "Moderate";
            this.radioModerate.UseVisualStyleBackColor = true;
            // 
            // lineModerate
            // 
            this.lineModerate.BackColor = System.Drawing.Color.Transparent;
            this.lineModerate.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineModerate.Location = new System.Drawing.Point(9, 232);
            this.lineModerate.Margin = new System.Windows.Forms.Padding(4);
            this.lineModerate.Name = "lineModerate";
            this.lineModerate.Size = new System.Drawing.Size(707, 4);
            this.lineModerate.TabIndex = 71;
            this.lineModerate.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // labelLimited7
            // 
            this.labelLimited7.AutoSize = true;
            this.labelLimited7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited7.Location = new System.Drawing.Point(112, 203);
            this.labelLimited7.Name = "labelLimited7";
            this.labelLimited7.Size = new System.Drawing.Size(313, 14);
            this.labelLimited7.TabIndex = 70;
            this.labelLimited7.Text = "Category 2: Assessment requiring an independent historian(s)";
            this.labelLimited7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimited6
            // 
            this.labelLimited6.AutoSize = true;
            this.labelLimited6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited6.Location = new System.Drawing.Point(154, 167);
            this.labelLimited6.Name = "labelLimited6";
            this.labelLimited6.Size = new System.Drawing.Size(151, 14);
            this.labelLimited6.TabIndex = 69;
            this.labelLimited6.Text = "ordering of each unique test*";
            this.labelLimited6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimited5
            // 
            this.labelLimited5.AutoSize = true;
            this.labelLimited5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited5.Location = new System.Drawing.Point(154, 151);
            this.labelLimited5.Name = "labelLimited5";
            this.labelLimited5.Size = new System.Drawing.Size(223, 14);
            this.labelLimited5.TabIndex = 68;
            this.labelLimited5.Text = "review of the result(s) of each unique test*;";
            this.labelLimited5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimited4
            // 
            this.labelLimited4.AutoSize = true;
            this.labelLimited4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited4.Location = new System.Drawing.Point(154, 135);
            this.labelLimited4.Name = "labelLimited4";
            this.labelLimited4.Size = new System.Drawing.Size(298, 14);
            this.labelLimited4.TabIndex = 67;
            this.labelLimited4.Text = "Review of prior external note(s) from each unique source*;";
            this.labelLimited4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimitedOr1
            // 
            this.labelLimitedOr1.AutoSize = true;
            this.labelLimitedOr1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimitedOr1.Location = new System.Drawing.Point(112, 184);
            this.labelLimitedOr1.Name = "labelLimitedOr1";
            this.labelLimitedOr1.Size = new System.Drawing.Size(17, 14);
            this.labelLimitedOr1.TabIndex = 66;
            this.labelLimitedOr1.Text = "or";
            this.labelLimitedOr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimited3
            // 
            this.labelLimited3.AutoSize = true;
            this.labelLimited3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited3.Location = new System.Drawing.Point(133, 119);
            this.labelLimited3.Name = "labelLimited3";
            this.labelLimited3.Size = new System.Drawing.Size(210, 14);
            this.labelLimited3.TabIndex = 65;
            this.labelLimited3.Text = "Any combination of 2 from the following:";
            this.labelLimited3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLimited2
            // 
            this.labelLimited2.AutoSize = true;
            this.labelLimited2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited2.Location = new System.Drawing.Point(112, 102);
            this.labelLimited2.Name = "labelLimited2";
            this.labelLimited2.Size = new System.Drawing.Size(172, 14);
            this.labelLimited2.TabIndex = 64;
            this.labelLimited2.Text = "Category 1: Tests and documents";
            this.labelLimited2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioLimited
            // 
            this.radioLimited.Actions = null;
            this.radioLimited.AutoSize = true;
            this.radioLimited.AutoUseParentDataObject = false;
            this.radioLimited.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioLimited.Location = new System.Drawing.Point(19, 135);
            this.radioLimited.Name = "radioLimited";
            this.radioLimited.Size = new System.Drawing.Size(71, 18);
            this.radioLimited.TabIndex = 63;
            this.radioLimited.Text = "Limited";
            this.radioLimited.UseVisualStyleBackColor = true;
            // 
            // labelLimited1
            // 
            this.labelLimited1.AutoSize = true;
            this.labelLimited1.Font = new System.Drawing.Font("Calibri Light", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLimited1.Location = new System.Drawing.Point(112, 84);
            this.labelLimited1.Name = "labelLimited1";
            this.labelLimited1.Size = new System.Drawing.Size(281, 13);
            this.labelLimited1.TabIndex = 62;
            this.labelLimited1.Text = "(Must meet the requirements of at least 1 of the 2 categories)";
            this.labelLimited1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineLimited
            // 
            this.lineLimited.BackColor = System.Drawing.Color.Transparent;
            this.lineLimited.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineLimited.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineLimited.Location = new System.Drawing.Point(9, 78);
            this.lineLimited.Margin = new System.Windows.Forms.Padding(4);
            this.lineLimited.Name = "lineLimited";
            this.lineLimited.Size = new System.Drawing.Size(707, 4);
            this.lineLimited.TabIndex = 61;
            this.lineLimited.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // radioMinimal
            // 
            this.radioMinimal.Actions = null;
            this.radioMinimal.AutoSize = true;
            this.radioMinimal.AutoUseParentDataObject = false;
            this.radioMinimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioMinimal.Location = new System.Drawing.Point(19, 51);
            this.radioMinimal.Name = "radioMinimal";
            this.radioMinimal.Size = new System.Drawing.Size(73, 18);
            this.radioMinimal.TabIndex = 59;
            this.radioMinimal.Text = "Minimal";
            this.radioMinimal.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lineBottom);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 556);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(725, 4);
            this.panelBottom.TabIndex = 34;
            // 
            // lineBottom
            // 
            this.lineBottom.BackColor = System.Drawing.Color.Transparent;
            this.lineBottom.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineBottom.Location = new System.Drawing.Point(9, 0);
            this.lineBottom.Margin = new System.Windows.Forms.Padding(4);
            this.lineBottom.Name = "lineBottom";
            this.lineBottom.Size = new System.Drawing.Size(707, 4);
            this.lineBottom.TabIndex = 32;
            this.lineBottom.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // lineMinimal
            // 
            this.lineMinimal.BackColor = System.Drawing.Color.Transparent;
            this.lineMinimal.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineMinimal.Location = new System.Drawing.Point(9, 41);
            this.lineMinimal.Margin = new System.Windows.Forms.Padding(4);
            this.lineMinimal.Name = "lineMinimal";
            this.lineMinimal.Size = new System.Drawing.Size(707, 4);
            this.lineMinimal.TabIndex = 126;
            this.lineMinimal.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // lineNone
            // 
            this.lineNone.BackColor = System.Drawing.Color.Transparent;
            this.lineNone.BottomLineColor = System.Drawing.SystemColors.ControlDark;
            this.lineNone.Location = new System.Drawing.Point(9, 3);
            this.lineNone.Margin = new System.Windows.Forms.Padding(4);
            this.lineNone.Name = "lineNone";
            this.lineNone.Size = new System.Drawing.Size(707, 4);
            this.lineNone.TabIndex = 127;
            this.lineNone.TopLineColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ControlMDMData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTitle);
            this.Name = "ControlMDMData";
            this.Size = new System.Drawing.Size(725, 560);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControls.PrmPanel panelTitle;
        private BaseControls.PrmLabel labelTitle2;
        private BaseControls.PrmLabel labelTitle1;
        private BaseControls.PrmPanel panelMain;
        private BaseControls.PrmDividingLine lineLimited;
        private BaseControls.PrmRadioButton radioMinimal;
        private BaseControls.PrmRadioButton radioLimited;
        private BaseControls.PrmLabel labelLimited1;
        private BaseControls.PrmLabel labelLimited2;
        private BaseControls.PrmLabel labelLimited3;
        private BaseControls.PrmLabel labelLimitedOr1;
        private BaseControls.PrmLabel labelLimited6;
        private BaseControls.PrmLabel labelLimited5;
        private BaseControls.PrmLabel labelLimited4;
        private BaseControls.PrmLabel labelLimited7;
        private BaseControls.PrmRadioButton radioModerate;
        private BaseControls.PrmDividingLine lineModerate;
        private BaseControls.PrmLabel labelModerate2;
        private BaseControls.PrmLabel labelModerate1;
        private BaseControls.PrmLabel labelModerate3;
        private BaseControls.PrmLabel labelModerate4;
        private BaseControls.PrmLabel labelModerate5;
        private BaseControls.PrmLabel labelModerateOr1;
        private BaseControls.PrmLabel labelModerate7;
        private BaseControls.PrmLabel labelModerate6;
        private BaseControls.PrmLabel labelExtensive1;
        private BaseControls.PrmRadioButton radioExtensive;
        private BaseControls.PrmDividingLine lineExtensive;
        private BaseControls.PrmLabel labelModerate11;
        private BaseControls.PrmLabel labelModerate10;
        private BaseControls.PrmLabel labelModerate9;
        private BaseControls.PrmLabel labelModerateOr2;
        private BaseControls.PrmLabel labelModerate8;
        private BaseControls.PrmLabel labelModerateDot6;
        private BaseControls.PrmLabel labelModerateDot7;
        private BaseControls.PrmLabel labelLimitedDot4;
        private BaseControls.PrmLabel labelLimitedDot3;
        private BaseControls.PrmLabel labelLimitedDot2;
        private BaseControls.PrmLabel labelLimitedDot1;
        private BaseControls.PrmLabel labelModerateDot5;
        private BaseControls.PrmLabel labelModerateDot4;
        private BaseControls.PrmLabel labelModerateDot3;
        private BaseControls.PrmLabel labelModerateDot2;
        private BaseControls.PrmLabel labelModerateDot1;
        private BaseControls.PrmRadioButton radioNone;
        private BaseControls.PrmPanel panelBottom;
        private BaseControls.PrmDividingLine lineBottom;
        private BaseControls.PrmDividingLine lineNone;
        private BaseControls.PrmDividingLine lineMinimal;
    }
}
