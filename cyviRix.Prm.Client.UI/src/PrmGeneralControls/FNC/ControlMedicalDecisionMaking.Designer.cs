namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    partial class ControlMedicalDecisionMaking
    {
        /// Component designer support tools.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlMedicalDecisionMaking));
            this.grpDX = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDxTotal = new System.Windows.Forms.Label();
            this.prmLabel7 = new System.Windows.Forms.Label();
            this.prmGroupBox5 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.numDocumentMdmDx5 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblDocumentMdmDxPoints5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDocumentMdmDx5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel20 = new System.Windows.Forms.Label();
            this.prmLabel21 = new System.Windows.Forms.Label();
            this.prmGroupBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelMax1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numDocumentMdmDx4 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblDocumentMdmDxPoints4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDocumentMdmDx4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel16 = new System.Windows.Forms.Label();
            this.prmLabel17 = new System.Windows.Forms.Label();
            this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.numDocumentMdmDx3 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblDocumentMdmDxPoints3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDocumentMdmDx3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel12 = new System.Windows.Forms.Label();
            this.prmLabel13 = new System.Windows.Forms.Label();
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.numDocumentMdmDx2 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblDocumentMdmDxPoints2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDocumentMdmDx2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel9 = new System.Windows.Forms.Label();
            this.prmLabel10 = new System.Windows.Forms.Label();
            this.prmLabel3 = new System.Windows.Forms.Label();
            this.prmLabel2 = new System.Windows.Forms.Label();
            this.prmLabel1 = new System.Windows.Forms.Label();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.labelMax2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.numDocumentMdmDx1 = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.lblDocumentMdmDxPoints1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDocumentMdmDx1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel5 = new System.Windows.Forms.Label();
            this.prmLabel4 = new System.Windows.Forms.Label();
            this.btnBack = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnNext = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.grpData = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDataTotal = new System.Windows.Forms.Label();
            this.prmLabel46 = new System.Windows.Forms.Label();
            this.prmGroupBox12 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel44 = new System.Windows.Forms.Label();
            this.ckDocumentMdmData7 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData7 = new System.Windows.Forms.Label();
            this.prmLabel42 = new System.Windows.Forms.Label();
            this.prmLabel43 = new System.Windows.Forms.Label();
            this.prmGroupBox11 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ckDocumentMdmData6 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData6 = new System.Windows.Forms.Label();
            this.prmLabel39 = new System.Windows.Forms.Label();
            this.prmLabel40 = new System.Windows.Forms.Label();
            this.prmGroupBox10 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ckDocumentMdmData5 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData5 = new System.Windows.Forms.Label();
            this.prmLabel32 = new System.Windows.Forms.Label();
            this.prmLabel35 = new System.Windows.Forms.Label();
            this.prmGroupBox9 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ckDocumentMdmData4 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData4 = new System.Windows.Forms.Label();
            this.prmLabel36 = new System.Windows.Forms.Label();
            this.prmLabel37 = new System.Windows.Forms.Label();
            this.prmGroupBox8 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel30 = new System.Windows.Forms.Label();
            this.prmLabel31 = new System.Windows.Forms.Label();
            this.ckDocumentMdmData3 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData3 = new System.Windows.Forms.Label();
            this.prmLabel33 = new System.Windows.Forms.Label();
            this.prmLabel34 = new System.Windows.Forms.Label();
            this.prmGroupBox7 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel29 = new System.Windows.Forms.Label();
            this.prmLabel28 = new System.Windows.Forms.Label();
            this.ckDocumentMdmData2 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData2 = new System.Windows.Forms.Label();
            this.prmLabel25 = new System.Windows.Forms.Label();
            this.prmLabel27 = new System.Windows.Forms.Label();
            this.prmLabel18 = new System.Windows.Forms.Label();
            this.prmLabel22 = new System.Windows.Forms.Label();
            this.prmLabel14 = new System.Windows.Forms.Label();
            this.prmGroupBox6 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.ckDocumentMdmData1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblDocumentMdmData1 = new System.Windows.Forms.Label();
            this.prmLabel24 = new System.Windows.Forms.Label();
            this.prmLabel26 = new System.Windows.Forms.Label();
            this.grpRisk = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel23 = new System.Windows.Forms.Label();
            this.prmGroupBox27 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.prmLabel88 = new System.Windows.Forms.Label();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.prmLabel90 = new System.Windows.Forms.Label();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.prmLabel92 = new System.Windows.Forms.Label();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.prmLabel93 = new System.Windows.Forms.Label();
            this.prmGroupBox23 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.prmLabel78 = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.prmLabel77 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.prmLabel76 = new System.Windows.Forms.Label();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.prmLabel80 = new System.Windows.Forms.Label();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.prmLabel81 = new System.Windows.Forms.Label();
            this.prmGroupBox19 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.prmLabel66 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.prmLabel68 = new System.Windows.Forms.Label();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.prmLabel69 = new System.Windows.Forms.Label();
            this.prmGroupBox28 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel100 = new System.Windows.Forms.Label();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.prmLabel101 = new System.Windows.Forms.Label();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.prmLabel94 = new System.Windows.Forms.Label();
            this.prmGroupBox26 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.prmLabel84 = new System.Windows.Forms.Label();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.prmLabel85 = new System.Windows.Forms.Label();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.prmLabel86 = new System.Windows.Forms.Label();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.prmLabel89 = new System.Windows.Forms.Label();
            this.prmGroupBox22 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.prmLabel99 = new System.Windows.Forms.Label();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.prmLabel79 = new System.Windows.Forms.Label();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.prmLabel72 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.prmLabel73 = new System.Windows.Forms.Label();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.prmLabel74 = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.prmLabel75 = new System.Windows.Forms.Label();
            this.prmGroupBox24 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.prmLabel98 = new System.Windows.Forms.Label();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.prmLabel97 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.prmLabel67 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.prmLabel65 = new System.Windows.Forms.Label();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.prmLabel82 = new System.Windows.Forms.Label();
            this.prmGroupBox18 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel61 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.prmLabel64 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.prmLabel62 = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.prmLabel63 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.prmGroupBox25 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel83 = new System.Windows.Forms.Label();
            this.ckRiskHigh = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox21 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel71 = new System.Windows.Forms.Label();
            this.ckRiskModerate = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox17 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel59 = new System.Windows.Forms.Label();
            this.ckRiskLow = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmGroupBox20 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.prmLabel96 = new System.Windows.Forms.Label();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.prmLabel95 = new System.Windows.Forms.Label();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.prmLabel70 = new System.Windows.Forms.Label();
            this.prmGroupBox15 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.prmLabel57 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.prmLabel56 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.prmLabel55 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.prmLabel48 = new System.Windows.Forms.Label();
            this.prmGroupBox14 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel53 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.prmLabel54 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.prmLabel52 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.prmLabel50 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.prmLabel49 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.prmLabel47 = new System.Windows.Forms.Label();
            this.prmGroupBox13 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.prmLabel51 = new System.Windows.Forms.Label();
            this.prmLabel45 = new System.Windows.Forms.Label();
            this.prmLabel38 = new System.Windows.Forms.Label();
            this.prmLabel41 = new System.Windows.Forms.Label();
            this.prmGroupBox16 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabel58 = new System.Windows.Forms.Label();
            this.ckRiskMinimal = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelRisk = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelButton = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmButton2 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelDX = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelData = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.grpDX.SuspendLayout();
            this.prmGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx5)).BeginInit();
            this.prmGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx4)).BeginInit();
            this.prmGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx3)).BeginInit();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx2)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx1)).BeginInit();
            this.grpData.SuspendLayout();
            this.prmGroupBox12.SuspendLayout();
            this.prmGroupBox11.SuspendLayout();
            this.prmGroupBox10.SuspendLayout();
            this.prmGroupBox9.SuspendLayout();
            this.prmGroupBox8.SuspendLayout();
            this.prmGroupBox7.SuspendLayout();
            this.prmGroupBox6.SuspendLayout();
            this.grpRisk.SuspendLayout();
            this.prmGroupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            this.prmGroupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            this.prmGroupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.prmGroupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            this.prmGroupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            this.prmGroupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            this.prmGroupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            this.prmGroupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.prmGroupBox25.SuspendLayout();
            this.prmGroupBox21.SuspendLayout();
            this.prmGroupBox17.SuspendLayout();
            this.prmGroupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.prmGroupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.prmGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.prmGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.prmGroupBox16.SuspendLayout();
            this.panelRisk.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panelDX.SuspendLayout();
            this.panelData.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDX
            // 
            this.grpDX.Controls.Add(this.label5);
            this.grpDX.Controls.Add(this.label6);
            this.grpDX.Controls.Add(this.label7);
            this.grpDX.Controls.Add(this.label8);
            this.grpDX.Controls.Add(this.lblDxTotal);
            this.grpDX.Controls.Add(this.prmLabel7);
            this.grpDX.Controls.Add(this.prmGroupBox5);
            this.grpDX.Controls.Add(this.prmGroupBox4);
            this.grpDX.Controls.Add(this.prmGroupBox3);
            this.grpDX.Controls.Add(this.prmGroupBox2);
            this.grpDX.Controls.Add(this.prmLabel3);
            this.grpDX.Controls.Add(this.prmLabel2);
            this.grpDX.Controls.Add(this.prmLabel1);
            this.grpDX.Controls.Add(this.prmGroupBox1);
            this.grpDX.Location = new System.Drawing.Point(3, 3);
            this.grpDX.Name = "grpDX";
            this.grpDX.Size = new System.Drawing.Size(600, 500);
            this.grpDX.TabIndex = 0;
            this.grpDX.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Window;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(494, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 21);
            this.label5.TabIndex = 26;
            this.label5.Text = "Result";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Window;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(429, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 21);
            this.label6.TabIndex = 25;
            this.label6.Text = "Points";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.Window;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(355, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 21);
            this.label7.TabIndex = 24;
            this.label7.Text = "Number";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.Window;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(40, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(316, 21);
            this.label8.TabIndex = 23;
            this.label8.Text = "Categories for problems/Major New Symptoms";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDxTotal
            // 
            this.lblDxTotal.AutoSize = true;
            this.lblDxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblDxTotal.Location = new System.Drawing.Point(507, 449);
            this.lblDxTotal.Name = "lblDxTotal";
            this.lblDxTotal.Size = new System.Drawing.Size(14, 13);
            this.lblDxTotal.TabIndex = 15;
            this.lblDxTotal.Text = "0";
            this.lblDxTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel7
            // 
            this.prmLabel7.AutoSize = true;
            this.prmLabel7.Location = new System.Drawing.Point(454, 449);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(34, 13);
            this.prmLabel7.TabIndex = 14;
            this.prmLabel7.Text = "Total:";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox5
            // 
            this.prmGroupBox5.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox5.Controls.Add(this.numDocumentMdmDx5);
            this.prmGroupBox5.Controls.Add(this.lblDocumentMdmDx5);
            this.prmGroupBox5.Controls.Add(this.lblDocumentMdmDxPoints5);
            this.prmGroupBox5.Controls.Add(this.prmLabel20);
            this.prmGroupBox5.Controls.Add(this.prmLabel21);
            this.prmGroupBox5.Location = new System.Drawing.Point(41, 379);
            this.prmGroupBox5.Name = "prmGroupBox5";
            this.prmGroupBox5.Size = new System.Drawing.Size(522, 60);
            this.prmGroupBox5.TabIndex = 13;
            this.prmGroupBox5.TabStop = false;
            // 
            // numDocumentMdmDx5
            // 
            this.numDocumentMdmDx5.ColumnName = "DocumentMdmDx5";
            this.numDocumentMdmDx5.ControlContextKey = "DocumentMdmDx5";
            this.numDocumentMdmDx5.IsZeroValidValue = false;
            this.numDocumentMdmDx5.Label = this.lblDocumentMdmDxPoints5;
            this.numDocumentMdmDx5.Location = new System.Drawing.Point(315, 23);
            this.numDocumentMdmDx5.Name = "numDocumentMdmDx5";
            this.numDocumentMdmDx5.Size = new System.Drawing.Size(72, 20);
            this.numDocumentMdmDx5.TabIndex = 17;
            this.numDocumentMdmDx5.Tag = this.lblDocumentMdmDx5;
            this.numDocumentMdmDx5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDocumentMdmDx5.ValueChanged += new System.EventHandler(this.numDocumentMdmDx_ValueChanged);
            // 
            // lblDocumentMdmDxPoints5
            // 
            this.lblDocumentMdmDxPoints5.AutoSize = true;
            this.lblDocumentMdmDxPoints5.Location = new System.Drawing.Point(404, 25);
            this.lblDocumentMdmDxPoints5.Name = "lblDocumentMdmDxPoints5";
            this.lblDocumentMdmDxPoints5.Size = new System.Drawing.Size(47, 13);
            this.lblDocumentMdmDxPoints5.TabIndex = 11;
            this.lblDocumentMdmDxPoints5.Tag = "4";
            this.lblDocumentMdmDxPoints5.Text = "X    4   =";
            this.lblDocumentMdmDxPoints5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentMdmDx5
            // 
            this.lblDocumentMdmDx5.AutoSize = true;
            this.lblDocumentMdmDx5.Location = new System.Drawing.Point(468, 25);
            this.lblDocumentMdmDx5.Name = "lblDocumentMdmDx5";
            this.lblDocumentMdmDx5.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmDx5.TabIndex = 12;
            this.lblDocumentMdmDx5.Text = "0";
            this.lblDocumentMdmDx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel20
            // 
            this.prmLabel20.AutoSize = true;
            this.prmLabel20.Location = new System.Drawing.Point(6, 35);
            this.prmLabel20.Name = "prmLabel20";
            this.prmLabel20.Size = new System.Drawing.Size(134, 13);
            this.prmLabel20.TabIndex = 9;
            this.prmLabel20.Text = "additional work-up planned";
            this.prmLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel21
            // 
            this.prmLabel21.AutoSize = true;
            this.prmLabel21.Location = new System.Drawing.Point(6, 16);
            this.prmLabel21.Name = "prmLabel21";
            this.prmLabel21.Size = new System.Drawing.Size(135, 13);
            this.prmLabel21.TabIndex = 8;
            this.prmLabel21.Text = "New problem (to examiner);";
            this.prmLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox4
            // 
            this.prmGroupBox4.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox4.Controls.Add(this.labelMax1);
            this.prmGroupBox4.Controls.Add(this.numDocumentMdmDx4);
            this.prmGroupBox4.Controls.Add(this.lblDocumentMdmDx4);
            this.prmGroupBox4.Controls.Add(this.lblDocumentMdmDxPoints4);
            this.prmGroupBox4.Controls.Add(this.prmLabel16);
            this.prmGroupBox4.Controls.Add(this.prmLabel17);
            this.prmGroupBox4.Location = new System.Drawing.Point(41, 312);
            this.prmGroupBox4.Name = "prmGroupBox4";
            this.prmGroupBox4.Size = new System.Drawing.Size(522, 66);
            this.prmGroupBox4.TabIndex = 12;
            this.prmGroupBox4.TabStop = false;
            // 
            // labelMax1
            // 
            this.labelMax1.AutoSize = true;
            this.labelMax1.Location = new System.Drawing.Point(315, 44);
            this.labelMax1.Name = "labelMax1";
            this.labelMax1.Size = new System.Drawing.Size(169, 13);
            this.labelMax1.TabIndex = 17;
            this.labelMax1.Text = "Some MAC\'s may have a limit of 1.";
            this.labelMax1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMax1.ToolTipText = "Some Medicare Administrative Contractors (MAC) may have a limit for the number of" +
    " problems.";
            // 
            // numDocumentMdmDx4
            // 
            this.numDocumentMdmDx4.ColumnName = "DocumentMdmDx4";
            this.numDocumentMdmDx4.ControlContextKey = "DocumentMdmDx4";
            this.numDocumentMdmDx4.IsZeroValidValue = false;
            this.numDocumentMdmDx4.Label = this.lblDocumentMdmDxPoints4;
            this.numDocumentMdmDx4.Location = new System.Drawing.Point(315, 19);
            this.numDocumentMdmDx4.Name = "numDocumentMdmDx4";
            this.numDocumentMdmDx4.Size = new System.Drawing.Size(72, 20);
            this.numDocumentMdmDx4.TabIndex = 16;
            this.numDocumentMdmDx4.Tag = this.lblDocumentMdmDx4;
            this.numDocumentMdmDx4.ToolTipText = "Some Medicare Administrative Contractors (MAC) may have a limit for the number of" +
    " problems.";
            this.numDocumentMdmDx4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDocumentMdmDx4.ValueChanged += new System.EventHandler(this.numDocumentMdmDx_ValueChanged);
            // 
            // lblDocumentMdmDxPoints4
            // 
            this.lblDocumentMdmDxPoints4.AutoSize = true;
            this.lblDocumentMdmDxPoints4.Location = new System.Drawing.Point(404, 25);
            this.lblDocumentMdmDxPoints4.Name = "lblDocumentMdmDxPoints4";
            this.lblDocumentMdmDxPoints4.Size = new System.Drawing.Size(47, 13);
            this.lblDocumentMdmDxPoints4.TabIndex = 11;
            this.lblDocumentMdmDxPoints4.Tag = "3";
            this.lblDocumentMdmDxPoints4.Text = "X    3   =";
            this.lblDocumentMdmDxPoints4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentMdmDx4
            // 
            this.lblDocumentMdmDx4.AutoSize = true;
            this.lblDocumentMdmDx4.Location = new System.Drawing.Point(468, 25);
            this.lblDocumentMdmDx4.Name = "lblDocumentMdmDx4";
            this.lblDocumentMdmDx4.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmDx4.TabIndex = 12;
            this.lblDocumentMdmDx4.Text = "0";
            this.lblDocumentMdmDx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel16
            // 
            this.prmLabel16.AutoSize = true;
            this.prmLabel16.Location = new System.Drawing.Point(6, 35);
            this.prmLabel16.Name = "prmLabel16";
            this.prmLabel16.Size = new System.Drawing.Size(149, 13);
            this.prmLabel16.TabIndex = 9;
            this.prmLabel16.Text = "no additional work-up planned";
            this.prmLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel17
            // 
            this.prmLabel17.AutoSize = true;
            this.prmLabel17.Location = new System.Drawing.Point(6, 16);
            this.prmLabel17.Name = "prmLabel17";
            this.prmLabel17.Size = new System.Drawing.Size(135, 13);
            this.prmLabel17.TabIndex = 8;
            this.prmLabel17.Text = "New problem (to examiner);";
            this.prmLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox3
            // 
            this.prmGroupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox3.Controls.Add(this.numDocumentMdmDx3);
            this.prmGroupBox3.Controls.Add(this.lblDocumentMdmDx3);
            this.prmGroupBox3.Controls.Add(this.lblDocumentMdmDxPoints3);
            this.prmGroupBox3.Controls.Add(this.prmLabel12);
            this.prmGroupBox3.Controls.Add(this.prmLabel13);
            this.prmGroupBox3.Location = new System.Drawing.Point(41, 252);
            this.prmGroupBox3.Name = "prmGroupBox3";
            this.prmGroupBox3.Size = new System.Drawing.Size(522, 60);
            this.prmGroupBox3.TabIndex = 11;
            this.prmGroupBox3.TabStop = false;
            // 
            // numDocumentMdmDx3
            // 
            this.numDocumentMdmDx3.ColumnName = "DocumentMdmDx3";
            this.numDocumentMdmDx3.ControlContextKey = "DocumentMdmDx3";
            this.numDocumentMdmDx3.IsZeroValidValue = false;
            this.numDocumentMdmDx3.Label = this.lblDocumentMdmDxPoints3;
            this.numDocumentMdmDx3.Location = new System.Drawing.Point(315, 23);
            this.numDocumentMdmDx3.Name = "numDocumentMdmDx3";
            this.numDocumentMdmDx3.Size = new System.Drawing.Size(72, 20);
            this.numDocumentMdmDx3.TabIndex = 15;
            this.numDocumentMdmDx3.Tag = this.lblDocumentMdmDx3;
            this.numDocumentMdmDx3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDocumentMdmDx3.ValueChanged += new System.EventHandler(this.numDocumentMdmDx_ValueChanged);
            // 
            // lblDocumentMdmDxPoints3
            // 
            this.lblDocumentMdmDxPoints3.AutoSize = true;
            this.lblDocumentMdmDxPoints3.Location = new System.Drawing.Point(404, 25);
            this.lblDocumentMdmDxPoints3.Name = "lblDocumentMdmDxPoints3";
            this.lblDocumentMdmDxPoints3.Size = new System.Drawing.Size(47, 13);
            this.lblDocumentMdmDxPoints3.TabIndex = 11;
            this.lblDocumentMdmDxPoints3.Tag = "2";
            this.lblDocumentMdmDxPoints3.Text = "X    2   =";
            this.lblDocumentMdmDxPoints3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentMdmDx3
            // 
            this.lblDocumentMdmDx3.AutoSize = true;
            this.lblDocumentMdmDx3.Location = new System.Drawing.Point(468, 25);
            this.lblDocumentMdmDx3.Name = "lblDocumentMdmDx3";
            this.lblDocumentMdmDx3.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmDx3.TabIndex = 12;
            this.lblDocumentMdmDx3.Text = "0";
            this.lblDocumentMdmDx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel12
            // 
            this.prmLabel12.AutoSize = true;
            this.prmLabel12.Location = new System.Drawing.Point(6, 35);
            this.prmLabel12.Name = "prmLabel12";
            this.prmLabel12.Size = new System.Drawing.Size(55, 13);
            this.prmLabel12.TabIndex = 9;
            this.prmLabel12.Text = "worsening";
            this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel13
            // 
            this.prmLabel13.AutoSize = true;
            this.prmLabel13.Location = new System.Drawing.Point(6, 16);
            this.prmLabel13.Name = "prmLabel13";
            this.prmLabel13.Size = new System.Drawing.Size(167, 13);
            this.prmLabel13.TabIndex = 8;
            this.prmLabel13.Text = "Established problem (to examiner);";
            this.prmLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox2.Controls.Add(this.numDocumentMdmDx2);
            this.prmGroupBox2.Controls.Add(this.lblDocumentMdmDx2);
            this.prmGroupBox2.Controls.Add(this.lblDocumentMdmDxPoints2);
            this.prmGroupBox2.Controls.Add(this.prmLabel9);
            this.prmGroupBox2.Controls.Add(this.prmLabel10);
            this.prmGroupBox2.Location = new System.Drawing.Point(41, 192);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(522, 60);
            this.prmGroupBox2.TabIndex = 10;
            this.prmGroupBox2.TabStop = false;
            // 
            // numDocumentMdmDx2
            // 
            this.numDocumentMdmDx2.ColumnName = "DocumentMdmDx2";
            this.numDocumentMdmDx2.ControlContextKey = "DocumentMdmDx2";
            this.numDocumentMdmDx2.IsZeroValidValue = false;
            this.numDocumentMdmDx2.Label = this.lblDocumentMdmDxPoints2;
            this.numDocumentMdmDx2.Location = new System.Drawing.Point(315, 23);
            this.numDocumentMdmDx2.Name = "numDocumentMdmDx2";
            this.numDocumentMdmDx2.Size = new System.Drawing.Size(72, 20);
            this.numDocumentMdmDx2.TabIndex = 14;
            this.numDocumentMdmDx2.Tag = this.lblDocumentMdmDx2;
            this.numDocumentMdmDx2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDocumentMdmDx2.ValueChanged += new System.EventHandler(this.numDocumentMdmDx_ValueChanged);
            // 
            // lblDocumentMdmDxPoints2
            // 
            this.lblDocumentMdmDxPoints2.AutoSize = true;
            this.lblDocumentMdmDxPoints2.Location = new System.Drawing.Point(404, 25);
            this.lblDocumentMdmDxPoints2.Name = "lblDocumentMdmDxPoints2";
            this.lblDocumentMdmDxPoints2.Size = new System.Drawing.Size(47, 13);
            this.lblDocumentMdmDxPoints2.TabIndex = 11;
            this.lblDocumentMdmDxPoints2.Tag = "1";
            this.lblDocumentMdmDxPoints2.Text = "X    1   =";
            this.lblDocumentMdmDxPoints2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentMdmDx2
            // 
            this.lblDocumentMdmDx2.AutoSize = true;
            this.lblDocumentMdmDx2.Location = new System.Drawing.Point(468, 25);
            this.lblDocumentMdmDx2.Name = "lblDocumentMdmDx2";
            this.lblDocumentMdmDx2.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmDx2.TabIndex = 12;
            this.lblDocumentMdmDx2.Text = "0";
            this.lblDocumentMdmDx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel9
            // 
            this.prmLabel9.AutoSize = true;
            this.prmLabel9.Location = new System.Drawing.Point(6, 35);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(84, 13);
            this.prmLabel9.TabIndex = 9;
            this.prmLabel9.Text = "stable, improved";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel10
            // 
            this.prmLabel10.AutoSize = true;
            this.prmLabel10.Location = new System.Drawing.Point(6, 16);
            this.prmLabel10.Name = "prmLabel10";
            this.prmLabel10.Size = new System.Drawing.Size(167, 13);
            this.prmLabel10.TabIndex = 8;
            this.prmLabel10.Text = "Established problem (to examiner);";
            this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.Location = new System.Drawing.Point(40, 60);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(545, 40);
            this.prmLabel3.TabIndex = 2;
            this.prmLabel3.Text = "The number of possible diagnoses and/or the number of management options that must" +
    " be considered";
            // 
            // prmLabel2
            // 
            this.prmLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel2.Location = new System.Drawing.Point(6, 60);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(26, 40);
            this.prmLabel2.TabIndex = 1;
            this.prmLabel2.Text = "A.";
            // 
            // prmLabel1
            // 
            this.prmLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel1.Location = new System.Drawing.Point(301, 27);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(35, 20);
            this.prmLabel1.TabIndex = 0;
            this.prmLabel1.Text = "DX";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox1.Controls.Add(this.labelMax2);
            this.prmGroupBox1.Controls.Add(this.numDocumentMdmDx1);
            this.prmGroupBox1.Controls.Add(this.lblDocumentMdmDx1);
            this.prmGroupBox1.Controls.Add(this.lblDocumentMdmDxPoints1);
            this.prmGroupBox1.Controls.Add(this.prmLabel5);
            this.prmGroupBox1.Controls.Add(this.prmLabel4);
            this.prmGroupBox1.Location = new System.Drawing.Point(41, 125);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Size = new System.Drawing.Size(522, 66);
            this.prmGroupBox1.TabIndex = 9;
            this.prmGroupBox1.TabStop = false;
            // 
            // labelMax2
            // 
            this.labelMax2.AutoSize = true;
            this.labelMax2.Location = new System.Drawing.Point(312, 48);
            this.labelMax2.Name = "labelMax2";
            this.labelMax2.Size = new System.Drawing.Size(169, 13);
            this.labelMax2.TabIndex = 14;
            this.labelMax2.Text = "Some MAC\'s may have a limit of 2.";
            this.labelMax2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMax2.ToolTipText = "Some Medicare Administrative Contractors (MAC) may have a limit for the number of" +
    " problems.";
            // 
            // numDocumentMdmDx1
            // 
            this.numDocumentMdmDx1.ColumnName = "DocumentMdmDx1";
            this.numDocumentMdmDx1.ControlContextKey = "DocumentMdmDx1";
            this.numDocumentMdmDx1.IsZeroValidValue = false;
            this.numDocumentMdmDx1.Label = this.lblDocumentMdmDxPoints1;
            this.numDocumentMdmDx1.Location = new System.Drawing.Point(315, 23);
            this.numDocumentMdmDx1.Name = "numDocumentMdmDx1";
            this.numDocumentMdmDx1.Size = new System.Drawing.Size(72, 20);
            this.numDocumentMdmDx1.TabIndex = 13;
            this.numDocumentMdmDx1.Tag = this.lblDocumentMdmDx1;
            this.numDocumentMdmDx1.ToolTipText = "Some Medicare Administrative Contractors (MAC) may have a limit for the number of" +
    " problems.";
            this.numDocumentMdmDx1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDocumentMdmDx1.ValueChanged += new System.EventHandler(this.numDocumentMdmDx_ValueChanged);
            // 
            // lblDocumentMdmDxPoints1
            // 
            this.lblDocumentMdmDxPoints1.AutoSize = true;
            this.lblDocumentMdmDxPoints1.Location = new System.Drawing.Point(404, 25);
            this.lblDocumentMdmDxPoints1.Name = "lblDocumentMdmDxPoints1";
            this.lblDocumentMdmDxPoints1.Size = new System.Drawing.Size(47, 13);
            this.lblDocumentMdmDxPoints1.TabIndex = 11;
            this.lblDocumentMdmDxPoints1.Tag = "1";
            this.lblDocumentMdmDxPoints1.Text = "X    1   =";
            this.lblDocumentMdmDxPoints1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentMdmDx1
            // 
            this.lblDocumentMdmDx1.AutoSize = true;
            this.lblDocumentMdmDx1.Location = new System.Drawing.Point(468, 25);
            this.lblDocumentMdmDx1.Name = "lblDocumentMdmDx1";
            this.lblDocumentMdmDx1.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmDx1.TabIndex = 12;
            this.lblDocumentMdmDx1.Text = "0";
            this.lblDocumentMdmDx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(6, 35);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(147, 13);
            this.prmLabel5.TabIndex = 9;
            this.prmLabel5.Text = "stable, improved or worsening";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(6, 16);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(97, 13);
            this.prmLabel4.TabIndex = 8;
            this.prmLabel4.Text = "Self-limited or minor";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnBack.Location = new System.Drawing.Point(597, 2);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(64, 22);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "<< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNext.Location = new System.Drawing.Point(676, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(64, 22);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.label4);
            this.grpData.Controls.Add(this.label3);
            this.grpData.Controls.Add(this.label2);
            this.grpData.Controls.Add(this.label1);
            this.grpData.Controls.Add(this.lblDataTotal);
            this.grpData.Controls.Add(this.prmLabel46);
            this.grpData.Controls.Add(this.prmGroupBox12);
            this.grpData.Controls.Add(this.prmGroupBox11);
            this.grpData.Controls.Add(this.prmGroupBox10);
            this.grpData.Controls.Add(this.prmGroupBox9);
            this.grpData.Controls.Add(this.prmGroupBox8);
            this.grpData.Controls.Add(this.prmGroupBox7);
            this.grpData.Controls.Add(this.prmLabel18);
            this.grpData.Controls.Add(this.prmLabel22);
            this.grpData.Controls.Add(this.prmLabel14);
            this.grpData.Controls.Add(this.prmGroupBox6);
            this.grpData.Location = new System.Drawing.Point(3, 3);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(630, 654);
            this.grpData.TabIndex = 3;
            this.grpData.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Window;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(512, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 21);
            this.label4.TabIndex = 22;
            this.label4.Text = "Result";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Window;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(447, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 21);
            this.label3.TabIndex = 21;
            this.label3.Text = "Points";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.Window;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(373, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 21);
            this.label2.TabIndex = 20;
            this.label2.Text = "Select";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Window;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(56, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(319, 21);
            this.label1.TabIndex = 19;
            this.label1.Text = "Categories of Data to be Reviewed";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataTotal
            // 
            this.lblDataTotal.AutoSize = true;
            this.lblDataTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lblDataTotal.Location = new System.Drawing.Point(526, 630);
            this.lblDataTotal.Name = "lblDataTotal";
            this.lblDataTotal.Size = new System.Drawing.Size(14, 13);
            this.lblDataTotal.TabIndex = 17;
            this.lblDataTotal.Text = "0";
            this.lblDataTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel46
            // 
            this.prmLabel46.AutoSize = true;
            this.prmLabel46.Location = new System.Drawing.Point(458, 630);
            this.prmLabel46.Name = "prmLabel46";
            this.prmLabel46.Size = new System.Drawing.Size(34, 13);
            this.prmLabel46.TabIndex = 16;
            this.prmLabel46.Text = "Total:";
            this.prmLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox12
            // 
            this.prmGroupBox12.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox12.Controls.Add(this.prmLabel44);
            this.prmGroupBox12.Controls.Add(this.ckDocumentMdmData7);
            this.prmGroupBox12.Controls.Add(this.lblDocumentMdmData7);
            this.prmGroupBox12.Controls.Add(this.prmLabel42);
            this.prmGroupBox12.Controls.Add(this.prmLabel43);
            this.prmGroupBox12.Location = new System.Drawing.Point(56, 540);
            this.prmGroupBox12.Name = "prmGroupBox12";
            this.prmGroupBox12.Size = new System.Drawing.Size(522, 81);
            this.prmGroupBox12.TabIndex = 15;
            this.prmGroupBox12.TabStop = false;
            // 
            // prmLabel44
            // 
            this.prmLabel44.AutoSize = true;
            this.prmLabel44.Location = new System.Drawing.Point(6, 53);
            this.prmLabel44.Name = "prmLabel44";
            this.prmLabel44.Size = new System.Drawing.Size(135, 13);
            this.prmLabel44.TabIndex = 14;
            this.prmLabel44.Text = "(not simply review of report)";
            this.prmLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckDocumentMdmData7
            // 
            this.ckDocumentMdmData7.Actions = null;
            this.ckDocumentMdmData7.AutoSize = true;
            this.ckDocumentMdmData7.ColumnName = null;
            this.ckDocumentMdmData7.ControlContextKey = null;
            this.ckDocumentMdmData7.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData7.Location = new System.Drawing.Point(345, 29);
            this.ckDocumentMdmData7.Name = "ckDocumentMdmData7";
            this.ckDocumentMdmData7.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData7.TabIndex = 13;
            this.ckDocumentMdmData7.Text = " ";
            this.ckDocumentMdmData7.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData7.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData7_CheckedChanged);
            // 
            // lblDocumentMdmData7
            // 
            this.lblDocumentMdmData7.AutoSize = true;
            this.lblDocumentMdmData7.Location = new System.Drawing.Point(471, 31);
            this.lblDocumentMdmData7.Name = "lblDocumentMdmData7";
            this.lblDocumentMdmData7.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData7.TabIndex = 12;
            this.lblDocumentMdmData7.Text = "0";
            this.lblDocumentMdmData7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel42
            // 
            this.prmLabel42.AutoSize = true;
            this.prmLabel42.Location = new System.Drawing.Point(402, 31);
            this.prmLabel42.Name = "prmLabel42";
            this.prmLabel42.Size = new System.Drawing.Size(47, 13);
            this.prmLabel42.TabIndex = 11;
            this.prmLabel42.Text = "X    2   =";
            this.prmLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel43
            // 
            this.prmLabel43.Location = new System.Drawing.Point(6, 16);
            this.prmLabel43.Name = "prmLabel43";
            this.prmLabel43.Size = new System.Drawing.Size(284, 39);
            this.prmLabel43.TabIndex = 8;
            this.prmLabel43.Text = "Independent visualization of image, tracing or specimen itself";
            this.prmLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox11
            // 
            this.prmGroupBox11.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox11.Controls.Add(this.ckDocumentMdmData6);
            this.prmGroupBox11.Controls.Add(this.lblDocumentMdmData6);
            this.prmGroupBox11.Controls.Add(this.prmLabel39);
            this.prmGroupBox11.Controls.Add(this.prmLabel40);
            this.prmGroupBox11.Location = new System.Drawing.Point(56, 448);
            this.prmGroupBox11.Name = "prmGroupBox11";
            this.prmGroupBox11.Size = new System.Drawing.Size(522, 94);
            this.prmGroupBox11.TabIndex = 15;
            this.prmGroupBox11.TabStop = false;
            // 
            // ckDocumentMdmData6
            // 
            this.ckDocumentMdmData6.Actions = null;
            this.ckDocumentMdmData6.AutoSize = true;
            this.ckDocumentMdmData6.ColumnName = null;
            this.ckDocumentMdmData6.ControlContextKey = null;
            this.ckDocumentMdmData6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData6.Location = new System.Drawing.Point(345, 27);
            this.ckDocumentMdmData6.Name = "ckDocumentMdmData6";
            this.ckDocumentMdmData6.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData6.TabIndex = 13;
            this.ckDocumentMdmData6.Text = " ";
            this.ckDocumentMdmData6.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData6.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData6_CheckedChanged);
            // 
            // lblDocumentMdmData6
            // 
            this.lblDocumentMdmData6.AutoSize = true;
            this.lblDocumentMdmData6.Location = new System.Drawing.Point(471, 29);
            this.lblDocumentMdmData6.Name = "lblDocumentMdmData6";
            this.lblDocumentMdmData6.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData6.TabIndex = 12;
            this.lblDocumentMdmData6.Text = "0";
            this.lblDocumentMdmData6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel39
            // 
            this.prmLabel39.AutoSize = true;
            this.prmLabel39.Location = new System.Drawing.Point(402, 29);
            this.prmLabel39.Name = "prmLabel39";
            this.prmLabel39.Size = new System.Drawing.Size(47, 13);
            this.prmLabel39.TabIndex = 11;
            this.prmLabel39.Text = "X    2   =";
            this.prmLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel40
            // 
            this.prmLabel40.Location = new System.Drawing.Point(6, 12);
            this.prmLabel40.Name = "prmLabel40";
            this.prmLabel40.Size = new System.Drawing.Size(292, 78);
            this.prmLabel40.TabIndex = 8;
            this.prmLabel40.Text = "Review and summarization of old records and/or obtaining history from someone oth" +
    "er than patient and/or discussion of case with another health care provider";
            this.prmLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox10
            // 
            this.prmGroupBox10.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox10.Controls.Add(this.ckDocumentMdmData5);
            this.prmGroupBox10.Controls.Add(this.lblDocumentMdmData5);
            this.prmGroupBox10.Controls.Add(this.prmLabel32);
            this.prmGroupBox10.Controls.Add(this.prmLabel35);
            this.prmGroupBox10.Location = new System.Drawing.Point(56, 388);
            this.prmGroupBox10.Name = "prmGroupBox10";
            this.prmGroupBox10.Size = new System.Drawing.Size(522, 60);
            this.prmGroupBox10.TabIndex = 15;
            this.prmGroupBox10.TabStop = false;
            // 
            // ckDocumentMdmData5
            // 
            this.ckDocumentMdmData5.Actions = null;
            this.ckDocumentMdmData5.AutoSize = true;
            this.ckDocumentMdmData5.ColumnName = null;
            this.ckDocumentMdmData5.ControlContextKey = null;
            this.ckDocumentMdmData5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData5.Location = new System.Drawing.Point(345, 24);
            this.ckDocumentMdmData5.Name = "ckDocumentMdmData5";
            this.ckDocumentMdmData5.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData5.TabIndex = 13;
            this.ckDocumentMdmData5.Text = " ";
            this.ckDocumentMdmData5.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData5.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData5_CheckedChanged);
            // 
            // lblDocumentMdmData5
            // 
            this.lblDocumentMdmData5.AutoSize = true;
            this.lblDocumentMdmData5.Location = new System.Drawing.Point(471, 26);
            this.lblDocumentMdmData5.Name = "lblDocumentMdmData5";
            this.lblDocumentMdmData5.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData5.TabIndex = 12;
            this.lblDocumentMdmData5.Text = "0";
            this.lblDocumentMdmData5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel32
            // 
            this.prmLabel32.AutoSize = true;
            this.prmLabel32.Location = new System.Drawing.Point(402, 26);
            this.prmLabel32.Name = "prmLabel32";
            this.prmLabel32.Size = new System.Drawing.Size(47, 13);
            this.prmLabel32.TabIndex = 11;
            this.prmLabel32.Text = "X    1   =";
            this.prmLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel35
            // 
            this.prmLabel35.Location = new System.Drawing.Point(6, 14);
            this.prmLabel35.Name = "prmLabel35";
            this.prmLabel35.Size = new System.Drawing.Size(289, 37);
            this.prmLabel35.TabIndex = 8;
            this.prmLabel35.Text = "Decision to obtain old records and/or obtain history from someone other than pati" +
    "ent";
            this.prmLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox9
            // 
            this.prmGroupBox9.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox9.Controls.Add(this.ckDocumentMdmData4);
            this.prmGroupBox9.Controls.Add(this.lblDocumentMdmData4);
            this.prmGroupBox9.Controls.Add(this.prmLabel36);
            this.prmGroupBox9.Controls.Add(this.prmLabel37);
            this.prmGroupBox9.Location = new System.Drawing.Point(56, 333);
            this.prmGroupBox9.Name = "prmGroupBox9";
            this.prmGroupBox9.Size = new System.Drawing.Size(522, 56);
            this.prmGroupBox9.TabIndex = 14;
            this.prmGroupBox9.TabStop = false;
            // 
            // ckDocumentMdmData4
            // 
            this.ckDocumentMdmData4.Actions = null;
            this.ckDocumentMdmData4.AutoSize = true;
            this.ckDocumentMdmData4.ColumnName = null;
            this.ckDocumentMdmData4.ControlContextKey = null;
            this.ckDocumentMdmData4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData4.Location = new System.Drawing.Point(345, 16);
            this.ckDocumentMdmData4.Name = "ckDocumentMdmData4";
            this.ckDocumentMdmData4.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData4.TabIndex = 13;
            this.ckDocumentMdmData4.Text = " ";
            this.ckDocumentMdmData4.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData4.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData4_CheckedChanged);
            // 
            // lblDocumentMdmData4
            // 
            this.lblDocumentMdmData4.AutoSize = true;
            this.lblDocumentMdmData4.Location = new System.Drawing.Point(471, 18);
            this.lblDocumentMdmData4.Name = "lblDocumentMdmData4";
            this.lblDocumentMdmData4.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData4.TabIndex = 12;
            this.lblDocumentMdmData4.Text = "0";
            this.lblDocumentMdmData4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel36
            // 
            this.prmLabel36.AutoSize = true;
            this.prmLabel36.Location = new System.Drawing.Point(402, 18);
            this.prmLabel36.Name = "prmLabel36";
            this.prmLabel36.Size = new System.Drawing.Size(47, 13);
            this.prmLabel36.TabIndex = 11;
            this.prmLabel36.Text = "X    1   =";
            this.prmLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel37
            // 
            this.prmLabel37.Location = new System.Drawing.Point(6, 16);
            this.prmLabel37.Name = "prmLabel37";
            this.prmLabel37.Size = new System.Drawing.Size(294, 35);
            this.prmLabel37.TabIndex = 8;
            this.prmLabel37.Text = "Discussion of test results with performing physician";
            this.prmLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox8
            // 
            this.prmGroupBox8.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox8.Controls.Add(this.prmLabel30);
            this.prmGroupBox8.Controls.Add(this.prmLabel31);
            this.prmGroupBox8.Controls.Add(this.ckDocumentMdmData3);
            this.prmGroupBox8.Controls.Add(this.lblDocumentMdmData3);
            this.prmGroupBox8.Controls.Add(this.prmLabel33);
            this.prmGroupBox8.Controls.Add(this.prmLabel34);
            this.prmGroupBox8.Location = new System.Drawing.Point(56, 231);
            this.prmGroupBox8.Name = "prmGroupBox8";
            this.prmGroupBox8.Size = new System.Drawing.Size(522, 99);
            this.prmGroupBox8.TabIndex = 13;
            this.prmGroupBox8.TabStop = false;
            // 
            // prmLabel30
            // 
            this.prmLabel30.Location = new System.Drawing.Point(6, 53);
            this.prmLabel30.Name = "prmLabel30";
            this.prmLabel30.Size = new System.Drawing.Size(292, 40);
            this.prmLabel30.TabIndex = 15;
            this.prmLabel30.Text = "(examples:EEG, ECHO, cardiac cath, non-invasive vascular studies, pulmonary funct" +
    "ion studies,psych testing,endoscopy)";
            this.prmLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel31
            // 
            this.prmLabel31.AutoSize = true;
            this.prmLabel31.Location = new System.Drawing.Point(6, 33);
            this.prmLabel31.Name = "prmLabel31";
            this.prmLabel31.Size = new System.Drawing.Size(77, 13);
            this.prmLabel31.TabIndex = 14;
            this.prmLabel31.Text = "section of CPT";
            this.prmLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckDocumentMdmData3
            // 
            this.ckDocumentMdmData3.Actions = null;
            this.ckDocumentMdmData3.AutoSize = true;
            this.ckDocumentMdmData3.ColumnName = null;
            this.ckDocumentMdmData3.ControlContextKey = null;
            this.ckDocumentMdmData3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData3.Location = new System.Drawing.Point(345, 33);
            this.ckDocumentMdmData3.Name = "ckDocumentMdmData3";
            this.ckDocumentMdmData3.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData3.TabIndex = 13;
            this.ckDocumentMdmData3.Text = " ";
            this.ckDocumentMdmData3.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData3.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData3_CheckedChanged);
            // 
            // lblDocumentMdmData3
            // 
            this.lblDocumentMdmData3.AutoSize = true;
            this.lblDocumentMdmData3.Location = new System.Drawing.Point(471, 35);
            this.lblDocumentMdmData3.Name = "lblDocumentMdmData3";
            this.lblDocumentMdmData3.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData3.TabIndex = 12;
            this.lblDocumentMdmData3.Text = "0";
            this.lblDocumentMdmData3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel33
            // 
            this.prmLabel33.AutoSize = true;
            this.prmLabel33.Location = new System.Drawing.Point(402, 35);
            this.prmLabel33.Name = "prmLabel33";
            this.prmLabel33.Size = new System.Drawing.Size(47, 13);
            this.prmLabel33.TabIndex = 11;
            this.prmLabel33.Text = "X    1   =";
            this.prmLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel34
            // 
            this.prmLabel34.AutoSize = true;
            this.prmLabel34.Location = new System.Drawing.Point(6, 14);
            this.prmLabel34.Name = "prmLabel34";
            this.prmLabel34.Size = new System.Drawing.Size(216, 13);
            this.prmLabel34.TabIndex = 8;
            this.prmLabel34.Text = "Review and/or order of tests in the medicine";
            this.prmLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox7
            // 
            this.prmGroupBox7.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox7.Controls.Add(this.prmLabel29);
            this.prmGroupBox7.Controls.Add(this.prmLabel28);
            this.prmGroupBox7.Controls.Add(this.ckDocumentMdmData2);
            this.prmGroupBox7.Controls.Add(this.lblDocumentMdmData2);
            this.prmGroupBox7.Controls.Add(this.prmLabel25);
            this.prmGroupBox7.Controls.Add(this.prmLabel27);
            this.prmGroupBox7.Location = new System.Drawing.Point(56, 140);
            this.prmGroupBox7.Name = "prmGroupBox7";
            this.prmGroupBox7.Size = new System.Drawing.Size(522, 90);
            this.prmGroupBox7.TabIndex = 12;
            this.prmGroupBox7.TabStop = false;
            // 
            // prmLabel29
            // 
            this.prmLabel29.Location = new System.Drawing.Point(6, 47);
            this.prmLabel29.Name = "prmLabel29";
            this.prmLabel29.Size = new System.Drawing.Size(292, 39);
            this.prmLabel29.TabIndex = 15;
            this.prmLabel29.Text = "(nuclear medicine and all imaging except ECHO and cardiac cath)";
            this.prmLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel28
            // 
            this.prmLabel28.AutoSize = true;
            this.prmLabel28.Location = new System.Drawing.Point(6, 32);
            this.prmLabel28.Name = "prmLabel28";
            this.prmLabel28.Size = new System.Drawing.Size(77, 13);
            this.prmLabel28.TabIndex = 14;
            this.prmLabel28.Text = "section of CPT";
            this.prmLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckDocumentMdmData2
            // 
            this.ckDocumentMdmData2.Actions = null;
            this.ckDocumentMdmData2.AutoSize = true;
            this.ckDocumentMdmData2.ColumnName = null;
            this.ckDocumentMdmData2.ControlContextKey = null;
            this.ckDocumentMdmData2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData2.Location = new System.Drawing.Point(345, 36);
            this.ckDocumentMdmData2.Name = "ckDocumentMdmData2";
            this.ckDocumentMdmData2.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData2.TabIndex = 13;
            this.ckDocumentMdmData2.Text = " ";
            this.ckDocumentMdmData2.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData2.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData2_CheckedChanged);
            // 
            // lblDocumentMdmData2
            // 
            this.lblDocumentMdmData2.AutoSize = true;
            this.lblDocumentMdmData2.Location = new System.Drawing.Point(471, 38);
            this.lblDocumentMdmData2.Name = "lblDocumentMdmData2";
            this.lblDocumentMdmData2.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData2.TabIndex = 12;
            this.lblDocumentMdmData2.Text = "0";
            this.lblDocumentMdmData2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel25
            // 
            this.prmLabel25.AutoSize = true;
            this.prmLabel25.Location = new System.Drawing.Point(402, 38);
            this.prmLabel25.Name = "prmLabel25";
            this.prmLabel25.Size = new System.Drawing.Size(47, 13);
            this.prmLabel25.TabIndex = 11;
            this.prmLabel25.Text = "X    1   =";
            this.prmLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel27
            // 
            this.prmLabel27.AutoSize = true;
            this.prmLabel27.Location = new System.Drawing.Point(6, 15);
            this.prmLabel27.Name = "prmLabel27";
            this.prmLabel27.Size = new System.Drawing.Size(216, 13);
            this.prmLabel27.TabIndex = 8;
            this.prmLabel27.Text = "Review and/or order of tests in the radiology";
            this.prmLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel18
            // 
            this.prmLabel18.Location = new System.Drawing.Point(40, 36);
            this.prmLabel18.Name = "prmLabel18";
            this.prmLabel18.Size = new System.Drawing.Size(581, 41);
            this.prmLabel18.TabIndex = 6;
            this.prmLabel18.Text = "The amount and/or complexity of medical records, diagnostic test, and/or other in" +
    "formation that must be  obtained, reviewed and analyzed";
            // 
            // prmLabel22
            // 
            this.prmLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel22.Location = new System.Drawing.Point(9, 36);
            this.prmLabel22.Name = "prmLabel22";
            this.prmLabel22.Size = new System.Drawing.Size(27, 40);
            this.prmLabel22.TabIndex = 5;
            this.prmLabel22.Text = "B.";
            // 
            // prmLabel14
            // 
            this.prmLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel14.Location = new System.Drawing.Point(316, 16);
            this.prmLabel14.Name = "prmLabel14";
            this.prmLabel14.Size = new System.Drawing.Size(58, 20);
            this.prmLabel14.TabIndex = 4;
            this.prmLabel14.Text = "DATA";
            this.prmLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBox6
            // 
            this.prmGroupBox6.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox6.Controls.Add(this.ckDocumentMdmData1);
            this.prmGroupBox6.Controls.Add(this.lblDocumentMdmData1);
            this.prmGroupBox6.Controls.Add(this.prmLabel24);
            this.prmGroupBox6.Controls.Add(this.prmLabel26);
            this.prmGroupBox6.Location = new System.Drawing.Point(56, 100);
            this.prmGroupBox6.Name = "prmGroupBox6";
            this.prmGroupBox6.Size = new System.Drawing.Size(522, 40);
            this.prmGroupBox6.TabIndex = 11;
            this.prmGroupBox6.TabStop = false;
            // 
            // ckDocumentMdmData1
            // 
            this.ckDocumentMdmData1.Actions = null;
            this.ckDocumentMdmData1.AutoSize = true;
            this.ckDocumentMdmData1.ColumnName = null;
            this.ckDocumentMdmData1.ControlContextKey = null;
            this.ckDocumentMdmData1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckDocumentMdmData1.Location = new System.Drawing.Point(345, 13);
            this.ckDocumentMdmData1.Name = "ckDocumentMdmData1";
            this.ckDocumentMdmData1.Size = new System.Drawing.Size(29, 17);
            this.ckDocumentMdmData1.TabIndex = 13;
            this.ckDocumentMdmData1.Text = " ";
            this.ckDocumentMdmData1.UseVisualStyleBackColor = true;
            this.ckDocumentMdmData1.CheckedChanged += new System.EventHandler(this.ckDocumentMdmData1_CheckedChanged);
            // 
            // lblDocumentMdmData1
            // 
            this.lblDocumentMdmData1.AutoSize = true;
            this.lblDocumentMdmData1.Location = new System.Drawing.Point(471, 15);
            this.lblDocumentMdmData1.Name = "lblDocumentMdmData1";
            this.lblDocumentMdmData1.Size = new System.Drawing.Size(13, 13);
            this.lblDocumentMdmData1.TabIndex = 12;
            this.lblDocumentMdmData1.Text = "0";
            this.lblDocumentMdmData1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prmLabel24
            // 
            this.prmLabel24.AutoSize = true;
            this.prmLabel24.Location = new System.Drawing.Point(402, 15);
            this.prmLabel24.Name = "prmLabel24";
            this.prmLabel24.Size = new System.Drawing.Size(47, 13);
            this.prmLabel24.TabIndex = 11;
            this.prmLabel24.Text = "X    1   =";
            this.prmLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel26
            // 
            this.prmLabel26.AutoSize = true;
            this.prmLabel26.Location = new System.Drawing.Point(6, 16);
            this.prmLabel26.Name = "prmLabel26";
            this.prmLabel26.Size = new System.Drawing.Size(194, 13);
            this.prmLabel26.TabIndex = 8;
            this.prmLabel26.Text = "Review and/or order of clinical lab tests";
            this.prmLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpRisk
            // 
            this.grpRisk.Controls.Add(this.prmLabel23);
            this.grpRisk.Controls.Add(this.prmGroupBox27);
            this.grpRisk.Controls.Add(this.prmGroupBox23);
            this.grpRisk.Controls.Add(this.prmGroupBox19);
            this.grpRisk.Controls.Add(this.prmGroupBox28);
            this.grpRisk.Controls.Add(this.prmGroupBox26);
            this.grpRisk.Controls.Add(this.prmGroupBox22);
            this.grpRisk.Controls.Add(this.prmGroupBox24);
            this.grpRisk.Controls.Add(this.prmGroupBox18);
            this.grpRisk.Controls.Add(this.label9);
            this.grpRisk.Controls.Add(this.label10);
            this.grpRisk.Controls.Add(this.label12);
            this.grpRisk.Controls.Add(this.label11);
            this.grpRisk.Controls.Add(this.prmGroupBox25);
            this.grpRisk.Controls.Add(this.prmGroupBox21);
            this.grpRisk.Controls.Add(this.prmGroupBox17);
            this.grpRisk.Controls.Add(this.prmGroupBox20);
            this.grpRisk.Controls.Add(this.prmGroupBox15);
            this.grpRisk.Controls.Add(this.prmGroupBox14);
            this.grpRisk.Controls.Add(this.prmGroupBox13);
            this.grpRisk.Controls.Add(this.prmLabel45);
            this.grpRisk.Controls.Add(this.prmLabel38);
            this.grpRisk.Controls.Add(this.prmLabel41);
            this.grpRisk.Controls.Add(this.prmGroupBox16);
            this.grpRisk.Location = new System.Drawing.Point(6, 6);
            this.grpRisk.Name = "grpRisk";
            this.grpRisk.Size = new System.Drawing.Size(810, 930);
            this.grpRisk.TabIndex = 4;
            this.grpRisk.TabStop = false;
            // 
            // prmLabel23
            // 
            this.prmLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel23.Location = new System.Drawing.Point(372, 11);
            this.prmLabel23.Name = "prmLabel23";
            this.prmLabel23.Size = new System.Drawing.Size(39, 17);
            this.prmLabel23.TabIndex = 1;
            this.prmLabel23.Text = "Risk";
            // 
            // prmGroupBox27
            // 
            this.prmGroupBox27.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox27.Controls.Add(this.pictureBox38);
            this.prmGroupBox27.Controls.Add(this.prmLabel88);
            this.prmGroupBox27.Controls.Add(this.pictureBox40);
            this.prmGroupBox27.Controls.Add(this.prmLabel90);
            this.prmGroupBox27.Controls.Add(this.pictureBox42);
            this.prmGroupBox27.Controls.Add(this.prmLabel92);
            this.prmGroupBox27.Controls.Add(this.pictureBox43);
            this.prmGroupBox27.Controls.Add(this.prmLabel93);
            this.prmGroupBox27.Location = new System.Drawing.Point(243, 617);
            this.prmGroupBox27.Name = "prmGroupBox27";
            this.prmGroupBox27.Size = new System.Drawing.Size(239, 305);
            this.prmGroupBox27.TabIndex = 41;
            this.prmGroupBox27.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox38.Location = new System.Drawing.Point(6, 146);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(8, 8);
            this.pictureBox38.TabIndex = 20;
            this.pictureBox38.TabStop = false;
            // 
            // prmLabel88
            // 
            this.prmLabel88.Location = new System.Drawing.Point(16, 141);
            this.prmLabel88.Name = "prmLabel88";
            this.prmLabel88.Size = new System.Drawing.Size(209, 20);
            this.prmLabel88.TabIndex = 19;
            this.prmLabel88.Text = "Discography";
            // 
            // pictureBox40
            // 
            this.pictureBox40.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox40.Location = new System.Drawing.Point(6, 107);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(8, 8);
            this.pictureBox40.TabIndex = 16;
            this.pictureBox40.TabStop = false;
            // 
            // prmLabel90
            // 
            this.prmLabel90.Location = new System.Drawing.Point(16, 101);
            this.prmLabel90.Name = "prmLabel90";
            this.prmLabel90.Size = new System.Drawing.Size(214, 41);
            this.prmLabel90.TabIndex = 15;
            this.prmLabel90.Text = "Diagnostic endoscopies with identified risk factors";
            // 
            // pictureBox42
            // 
            this.pictureBox42.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox42.Location = new System.Drawing.Point(6, 70);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(8, 8);
            this.pictureBox42.TabIndex = 12;
            this.pictureBox42.TabStop = false;
            // 
            // prmLabel92
            // 
            this.prmLabel92.Location = new System.Drawing.Point(16, 64);
            this.prmLabel92.Name = "prmLabel92";
            this.prmLabel92.Size = new System.Drawing.Size(215, 37);
            this.prmLabel92.TabIndex = 11;
            this.prmLabel92.Text = "Cardiac electrophysiological tests";
            // 
            // pictureBox43
            // 
            this.pictureBox43.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox43.Location = new System.Drawing.Point(6, 16);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(8, 8);
            this.pictureBox43.TabIndex = 10;
            this.pictureBox43.TabStop = false;
            // 
            // prmLabel93
            // 
            this.prmLabel93.Location = new System.Drawing.Point(16, 11);
            this.prmLabel93.Name = "prmLabel93";
            this.prmLabel93.Size = new System.Drawing.Size(216, 53);
            this.prmLabel93.TabIndex = 8;
            this.prmLabel93.Text = "Cardiovascular imaging studies with contrast with identified risk factors";
            // 
            // prmGroupBox23
            // 
            this.prmGroupBox23.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox23.Controls.Add(this.pictureBox29);
            this.prmGroupBox23.Controls.Add(this.prmLabel78);
            this.prmGroupBox23.Controls.Add(this.pictureBox28);
            this.prmGroupBox23.Controls.Add(this.prmLabel77);
            this.prmGroupBox23.Controls.Add(this.pictureBox27);
            this.prmGroupBox23.Controls.Add(this.prmLabel76);
            this.prmGroupBox23.Controls.Add(this.pictureBox31);
            this.prmGroupBox23.Controls.Add(this.prmLabel80);
            this.prmGroupBox23.Controls.Add(this.pictureBox32);
            this.prmGroupBox23.Controls.Add(this.prmLabel81);
            this.prmGroupBox23.Location = new System.Drawing.Point(243, 341);
            this.prmGroupBox23.Name = "prmGroupBox23";
            this.prmGroupBox23.Size = new System.Drawing.Size(239, 281);
            this.prmGroupBox23.TabIndex = 37;
            this.prmGroupBox23.TabStop = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox29.Location = new System.Drawing.Point(5, 212);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(8, 8);
            this.pictureBox29.TabIndex = 18;
            this.pictureBox29.TabStop = false;
            // 
            // prmLabel78
            // 
            this.prmLabel78.Location = new System.Drawing.Point(16, 207);
            this.prmLabel78.Name = "prmLabel78";
            this.prmLabel78.Size = new System.Drawing.Size(216, 62);
            this.prmLabel78.TabIndex = 17;
            this.prmLabel78.Text = "Obtain fluid from body cavity, e.g.lumbar puncture, thoracentesis, culdocentesis";
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox28.Location = new System.Drawing.Point(5, 138);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(8, 8);
            this.pictureBox28.TabIndex = 16;
            this.pictureBox28.TabStop = false;
            // 
            // prmLabel77
            // 
            this.prmLabel77.Location = new System.Drawing.Point(16, 132);
            this.prmLabel77.Name = "prmLabel77";
            this.prmLabel77.Size = new System.Drawing.Size(216, 71);
            this.prmLabel77.TabIndex = 15;
            this.prmLabel77.Text = "Cardiovascular imaging studies with contrast and no identified risk factors, e.g." +
    "arteriogram, cardiac catheterization";
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox27.Location = new System.Drawing.Point(6, 110);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(8, 8);
            this.pictureBox27.TabIndex = 14;
            this.pictureBox27.TabStop = false;
            // 
            // prmLabel76
            // 
            this.prmLabel76.Location = new System.Drawing.Point(16, 105);
            this.prmLabel76.Name = "prmLabel76";
            this.prmLabel76.Size = new System.Drawing.Size(216, 17);
            this.prmLabel76.TabIndex = 13;
            this.prmLabel76.Text = "Deep needle or incisional biopsy";
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox31.Location = new System.Drawing.Point(6, 73);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(8, 8);
            this.pictureBox31.TabIndex = 12;
            this.pictureBox31.TabStop = false;
            // 
            // prmLabel80
            // 
            this.prmLabel80.Location = new System.Drawing.Point(16, 67);
            this.prmLabel80.Name = "prmLabel80";
            this.prmLabel80.Size = new System.Drawing.Size(216, 35);
            this.prmLabel80.TabIndex = 11;
            this.prmLabel80.Text = "Diagnostic endoscopies with no identified risk factors";
            // 
            // pictureBox32
            // 
            this.pictureBox32.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox32.Location = new System.Drawing.Point(6, 16);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(8, 8);
            this.pictureBox32.TabIndex = 10;
            this.pictureBox32.TabStop = false;
            // 
            // prmLabel81
            // 
            this.prmLabel81.Location = new System.Drawing.Point(16, 11);
            this.prmLabel81.Name = "prmLabel81";
            this.prmLabel81.Size = new System.Drawing.Size(216, 54);
            this.prmLabel81.TabIndex = 8;
            this.prmLabel81.Text = "Physiologic tests under stress,e.g. cardiac stress test,fetal contraction stress " +
    "test";
            // 
            // prmGroupBox19
            // 
            this.prmGroupBox19.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox19.Controls.Add(this.pictureBox18);
            this.prmGroupBox19.Controls.Add(this.prmLabel66);
            this.prmGroupBox19.Controls.Add(this.pictureBox20);
            this.prmGroupBox19.Controls.Add(this.prmLabel68);
            this.prmGroupBox19.Controls.Add(this.pictureBox21);
            this.prmGroupBox19.Controls.Add(this.prmLabel69);
            this.prmGroupBox19.Location = new System.Drawing.Point(243, 194);
            this.prmGroupBox19.Name = "prmGroupBox19";
            this.prmGroupBox19.Size = new System.Drawing.Size(239, 152);
            this.prmGroupBox19.TabIndex = 33;
            this.prmGroupBox19.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox18.Location = new System.Drawing.Point(6, 99);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(8, 8);
            this.pictureBox18.TabIndex = 16;
            this.pictureBox18.TabStop = false;
            // 
            // prmLabel66
            // 
            this.prmLabel66.Location = new System.Drawing.Point(16, 95);
            this.prmLabel66.Name = "prmLabel66";
            this.prmLabel66.Size = new System.Drawing.Size(209, 25);
            this.prmLabel66.TabIndex = 15;
            this.prmLabel66.Text = "Superficial needle biopsies";
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox20.Location = new System.Drawing.Point(6, 56);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(8, 8);
            this.pictureBox20.TabIndex = 12;
            this.pictureBox20.TabStop = false;
            // 
            // prmLabel68
            // 
            this.prmLabel68.Location = new System.Drawing.Point(16, 51);
            this.prmLabel68.Name = "prmLabel68";
            this.prmLabel68.Size = new System.Drawing.Size(215, 44);
            this.prmLabel68.TabIndex = 11;
            this.prmLabel68.Text = "Non-cardiovascular imaging studies with contrast, e.g.barium enema";
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox21.Location = new System.Drawing.Point(6, 16);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(8, 8);
            this.pictureBox21.TabIndex = 10;
            this.pictureBox21.TabStop = false;
            // 
            // prmLabel69
            // 
            this.prmLabel69.Location = new System.Drawing.Point(16, 11);
            this.prmLabel69.Name = "prmLabel69";
            this.prmLabel69.Size = new System.Drawing.Size(209, 34);
            this.prmLabel69.TabIndex = 8;
            this.prmLabel69.Text = "Physiologic tests not under stress, e.g. PFTs";
            // 
            // prmGroupBox28
            // 
            this.prmGroupBox28.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox28.Controls.Add(this.prmLabel100);
            this.prmGroupBox28.Controls.Add(this.pictureBox51);
            this.prmGroupBox28.Controls.Add(this.prmLabel101);
            this.prmGroupBox28.Controls.Add(this.pictureBox50);
            this.prmGroupBox28.Controls.Add(this.pictureBox44);
            this.prmGroupBox28.Controls.Add(this.prmLabel94);
            this.prmGroupBox28.Location = new System.Drawing.Point(7, 617);
            this.prmGroupBox28.Name = "prmGroupBox28";
            this.prmGroupBox28.Size = new System.Drawing.Size(237, 305);
            this.prmGroupBox28.TabIndex = 40;
            this.prmGroupBox28.TabStop = false;
            // 
            // prmLabel100
            // 
            this.prmLabel100.Location = new System.Drawing.Point(16, 79);
            this.prmLabel100.Name = "prmLabel100";
            this.prmLabel100.Size = new System.Drawing.Size(216, 172);
            this.prmLabel100.TabIndex = 10;
            this.prmLabel100.Text = resources.GetString("prmLabel100.Text");
            // 
            // pictureBox51
            // 
            this.pictureBox51.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox51.Location = new System.Drawing.Point(6, 256);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(8, 8);
            this.pictureBox51.TabIndex = 13;
            this.pictureBox51.TabStop = false;
            // 
            // prmLabel101
            // 
            this.prmLabel101.Location = new System.Drawing.Point(16, 251);
            this.prmLabel101.Name = "prmLabel101";
            this.prmLabel101.Size = new System.Drawing.Size(216, 51);
            this.prmLabel101.TabIndex = 12;
            this.prmLabel101.Text = "An abrupt change in neurologic status, e.g. seizure, TIA, weakness, or sensory l" +
    "oss";
            // 
            // pictureBox50
            // 
            this.pictureBox50.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox50.Location = new System.Drawing.Point(6, 85);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(8, 8);
            this.pictureBox50.TabIndex = 11;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox44.Location = new System.Drawing.Point(6, 16);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(8, 8);
            this.pictureBox44.TabIndex = 9;
            this.pictureBox44.TabStop = false;
            // 
            // prmLabel94
            // 
            this.prmLabel94.Location = new System.Drawing.Point(16, 11);
            this.prmLabel94.Name = "prmLabel94";
            this.prmLabel94.Size = new System.Drawing.Size(216, 72);
            this.prmLabel94.TabIndex = 8;
            this.prmLabel94.Text = "One or more chronic illnesses with severe exacerbation, progression, or side effe" +
    "cts of treatment";
            // 
            // prmGroupBox26
            // 
            this.prmGroupBox26.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox26.Controls.Add(this.pictureBox34);
            this.prmGroupBox26.Controls.Add(this.prmLabel84);
            this.prmGroupBox26.Controls.Add(this.pictureBox35);
            this.prmGroupBox26.Controls.Add(this.prmLabel85);
            this.prmGroupBox26.Controls.Add(this.pictureBox36);
            this.prmGroupBox26.Controls.Add(this.prmLabel86);
            this.prmGroupBox26.Controls.Add(this.pictureBox39);
            this.prmGroupBox26.Controls.Add(this.prmLabel89);
            this.prmGroupBox26.Location = new System.Drawing.Point(481, 617);
            this.prmGroupBox26.Name = "prmGroupBox26";
            this.prmGroupBox26.Size = new System.Drawing.Size(242, 305);
            this.prmGroupBox26.TabIndex = 42;
            this.prmGroupBox26.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox34.Location = new System.Drawing.Point(6, 152);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(8, 8);
            this.pictureBox34.TabIndex = 27;
            this.pictureBox34.TabStop = false;
            // 
            // prmLabel84
            // 
            this.prmLabel84.Location = new System.Drawing.Point(16, 146);
            this.prmLabel84.Name = "prmLabel84";
            this.prmLabel84.Size = new System.Drawing.Size(222, 71);
            this.prmLabel84.TabIndex = 26;
            this.prmLabel84.Text = "Decision not to resuscitate or to deescalate care because of poor prognosis";
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox35.Location = new System.Drawing.Point(6, 112);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(8, 8);
            this.pictureBox35.TabIndex = 25;
            this.pictureBox35.TabStop = false;
            // 
            // prmLabel85
            // 
            this.prmLabel85.Location = new System.Drawing.Point(16, 105);
            this.prmLabel85.Name = "prmLabel85";
            this.prmLabel85.Size = new System.Drawing.Size(212, 38);
            this.prmLabel85.TabIndex = 24;
            this.prmLabel85.Text = "Drug therapy requiring intensive monitoring for toxicity";
            // 
            // pictureBox36
            // 
            this.pictureBox36.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox36.Location = new System.Drawing.Point(6, 86);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(8, 8);
            this.pictureBox36.TabIndex = 23;
            this.pictureBox36.TabStop = false;
            // 
            // prmLabel86
            // 
            this.prmLabel86.Location = new System.Drawing.Point(16, 81);
            this.prmLabel86.Name = "prmLabel86";
            this.prmLabel86.Size = new System.Drawing.Size(221, 22);
            this.prmLabel86.TabIndex = 22;
            this.prmLabel86.Text = "Parenteral controlled substances";
            // 
            // pictureBox39
            // 
            this.pictureBox39.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox39.Location = new System.Drawing.Point(6, 16);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(8, 8);
            this.pictureBox39.TabIndex = 19;
            this.pictureBox39.TabStop = false;
            // 
            // prmLabel89
            // 
            this.prmLabel89.Location = new System.Drawing.Point(16, 11);
            this.prmLabel89.Name = "prmLabel89";
            this.prmLabel89.Size = new System.Drawing.Size(218, 70);
            this.prmLabel89.TabIndex = 18;
            this.prmLabel89.Text = "Elective or Emergency major surgery(open, percutaneous or endoscopic) with ident" +
    "ified risk factors";
            // 
            // prmGroupBox22
            // 
            this.prmGroupBox22.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox22.Controls.Add(this.pictureBox49);
            this.prmGroupBox22.Controls.Add(this.prmLabel99);
            this.prmGroupBox22.Controls.Add(this.pictureBox30);
            this.prmGroupBox22.Controls.Add(this.prmLabel79);
            this.prmGroupBox22.Controls.Add(this.pictureBox23);
            this.prmGroupBox22.Controls.Add(this.prmLabel72);
            this.prmGroupBox22.Controls.Add(this.pictureBox24);
            this.prmGroupBox22.Controls.Add(this.prmLabel73);
            this.prmGroupBox22.Controls.Add(this.pictureBox25);
            this.prmGroupBox22.Controls.Add(this.prmLabel74);
            this.prmGroupBox22.Controls.Add(this.pictureBox26);
            this.prmGroupBox22.Controls.Add(this.prmLabel75);
            this.prmGroupBox22.Location = new System.Drawing.Point(481, 341);
            this.prmGroupBox22.Name = "prmGroupBox22";
            this.prmGroupBox22.Size = new System.Drawing.Size(242, 281);
            this.prmGroupBox22.TabIndex = 38;
            this.prmGroupBox22.TabStop = false;
            // 
            // pictureBox49
            // 
            this.pictureBox49.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox49.Location = new System.Drawing.Point(5, 184);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(8, 8);
            this.pictureBox49.TabIndex = 21;
            this.pictureBox49.TabStop = false;
            // 
            // prmLabel99
            // 
            this.prmLabel99.Location = new System.Drawing.Point(16, 179);
            this.prmLabel99.Name = "prmLabel99";
            this.prmLabel99.Size = new System.Drawing.Size(222, 35);
            this.prmLabel99.TabIndex = 20;
            this.prmLabel99.Text = "Closed treatment of fracture or dislocation without manipulation";
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox30.Location = new System.Drawing.Point(6, 161);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(8, 8);
            this.pictureBox30.TabIndex = 19;
            this.pictureBox30.TabStop = false;
            // 
            // prmLabel79
            // 
            this.prmLabel79.Location = new System.Drawing.Point(16, 157);
            this.prmLabel79.Name = "prmLabel79";
            this.prmLabel79.Size = new System.Drawing.Size(219, 22);
            this.prmLabel79.TabIndex = 18;
            this.prmLabel79.Text = "IV fluids with additives";
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox23.Location = new System.Drawing.Point(6, 139);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(8, 8);
            this.pictureBox23.TabIndex = 17;
            this.pictureBox23.TabStop = false;
            // 
            // prmLabel72
            // 
            this.prmLabel72.Location = new System.Drawing.Point(16, 134);
            this.prmLabel72.Name = "prmLabel72";
            this.prmLabel72.Size = new System.Drawing.Size(217, 22);
            this.prmLabel72.TabIndex = 16;
            this.prmLabel72.Text = "Therapeutic nuclear medicine";
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox24.Location = new System.Drawing.Point(6, 114);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(8, 8);
            this.pictureBox24.TabIndex = 15;
            this.pictureBox24.TabStop = false;
            // 
            // prmLabel73
            // 
            this.prmLabel73.Location = new System.Drawing.Point(16, 109);
            this.prmLabel73.Name = "prmLabel73";
            this.prmLabel73.Size = new System.Drawing.Size(220, 22);
            this.prmLabel73.TabIndex = 14;
            this.prmLabel73.Text = "Prescription drug management";
            // 
            // pictureBox25
            // 
            this.pictureBox25.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox25.Location = new System.Drawing.Point(6, 57);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(8, 8);
            this.pictureBox25.TabIndex = 13;
            this.pictureBox25.TabStop = false;
            // 
            // prmLabel74
            // 
            this.prmLabel74.Location = new System.Drawing.Point(16, 52);
            this.prmLabel74.Name = "prmLabel74";
            this.prmLabel74.Size = new System.Drawing.Size(219, 56);
            this.prmLabel74.TabIndex = 12;
            this.prmLabel74.Text = "Elective major surgery (open, percutaneous or endoscopic) with no identified ris" +
    "k factors";
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox26.Location = new System.Drawing.Point(6, 16);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(8, 8);
            this.pictureBox26.TabIndex = 11;
            this.pictureBox26.TabStop = false;
            // 
            // prmLabel75
            // 
            this.prmLabel75.Location = new System.Drawing.Point(16, 11);
            this.prmLabel75.Name = "prmLabel75";
            this.prmLabel75.Size = new System.Drawing.Size(217, 39);
            this.prmLabel75.TabIndex = 9;
            this.prmLabel75.Text = "Minor surgery with identified risk factors";
            // 
            // prmGroupBox24
            // 
            this.prmGroupBox24.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox24.Controls.Add(this.pictureBox48);
            this.prmGroupBox24.Controls.Add(this.prmLabel98);
            this.prmGroupBox24.Controls.Add(this.pictureBox47);
            this.prmGroupBox24.Controls.Add(this.prmLabel97);
            this.prmGroupBox24.Controls.Add(this.pictureBox19);
            this.prmGroupBox24.Controls.Add(this.prmLabel67);
            this.prmGroupBox24.Controls.Add(this.pictureBox17);
            this.prmGroupBox24.Controls.Add(this.prmLabel65);
            this.prmGroupBox24.Controls.Add(this.pictureBox33);
            this.prmGroupBox24.Controls.Add(this.prmLabel82);
            this.prmGroupBox24.Location = new System.Drawing.Point(7, 341);
            this.prmGroupBox24.Name = "prmGroupBox24";
            this.prmGroupBox24.Size = new System.Drawing.Size(237, 281);
            this.prmGroupBox24.TabIndex = 36;
            this.prmGroupBox24.TabStop = false;
            // 
            // pictureBox48
            // 
            this.pictureBox48.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox48.Location = new System.Drawing.Point(6, 229);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(8, 8);
            this.pictureBox48.TabIndex = 17;
            this.pictureBox48.TabStop = false;
            // 
            // prmLabel98
            // 
            this.prmLabel98.Location = new System.Drawing.Point(16, 223);
            this.prmLabel98.Name = "prmLabel98";
            this.prmLabel98.Size = new System.Drawing.Size(216, 60);
            this.prmLabel98.TabIndex = 16;
            this.prmLabel98.Text = "Acute complicated injury,e.g.head injury with brief loss of consciousness";
            // 
            // pictureBox47
            // 
            this.pictureBox47.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox47.Location = new System.Drawing.Point(6, 175);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(8, 8);
            this.pictureBox47.TabIndex = 15;
            this.pictureBox47.TabStop = false;
            // 
            // prmLabel97
            // 
            this.prmLabel97.Location = new System.Drawing.Point(16, 170);
            this.prmLabel97.Name = "prmLabel97";
            this.prmLabel97.Size = new System.Drawing.Size(216, 54);
            this.prmLabel97.TabIndex = 14;
            this.prmLabel97.Text = "Acute illness with systemic symptoms, e.g. pyelonephritis, pneumonitis, colitis";
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox19.Location = new System.Drawing.Point(6, 122);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(8, 8);
            this.pictureBox19.TabIndex = 13;
            this.pictureBox19.TabStop = false;
            // 
            // prmLabel67
            // 
            this.prmLabel67.Location = new System.Drawing.Point(16, 117);
            this.prmLabel67.Name = "prmLabel67";
            this.prmLabel67.Size = new System.Drawing.Size(216, 53);
            this.prmLabel67.TabIndex = 12;
            this.prmLabel67.Text = "Undiagnosed new problem with uncertain prognosis, e.g.lump in breast";
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox17.Location = new System.Drawing.Point(6, 84);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(8, 8);
            this.pictureBox17.TabIndex = 11;
            this.pictureBox17.TabStop = false;
            // 
            // prmLabel65
            // 
            this.prmLabel65.Location = new System.Drawing.Point(16, 80);
            this.prmLabel65.Name = "prmLabel65";
            this.prmLabel65.Size = new System.Drawing.Size(216, 34);
            this.prmLabel65.TabIndex = 10;
            this.prmLabel65.Text = "Two or more stable chronic illnesses";
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox33.Location = new System.Drawing.Point(6, 16);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(8, 8);
            this.pictureBox33.TabIndex = 9;
            this.pictureBox33.TabStop = false;
            // 
            // prmLabel82
            // 
            this.prmLabel82.Location = new System.Drawing.Point(16, 11);
            this.prmLabel82.Name = "prmLabel82";
            this.prmLabel82.Size = new System.Drawing.Size(215, 68);
            this.prmLabel82.TabIndex = 8;
            this.prmLabel82.Text = "One or more chronic illnesses with mild exacerbation, progression, or side effect" +
    "s of treatment";
            // 
            // prmGroupBox18
            // 
            this.prmGroupBox18.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox18.Controls.Add(this.prmLabel61);
            this.prmGroupBox18.Controls.Add(this.pictureBox16);
            this.prmGroupBox18.Controls.Add(this.prmLabel64);
            this.prmGroupBox18.Controls.Add(this.pictureBox13);
            this.prmGroupBox18.Controls.Add(this.pictureBox14);
            this.prmGroupBox18.Controls.Add(this.prmLabel62);
            this.prmGroupBox18.Controls.Add(this.pictureBox15);
            this.prmGroupBox18.Controls.Add(this.prmLabel63);
            this.prmGroupBox18.Location = new System.Drawing.Point(481, 194);
            this.prmGroupBox18.Name = "prmGroupBox18";
            this.prmGroupBox18.Size = new System.Drawing.Size(242, 152);
            this.prmGroupBox18.TabIndex = 34;
            this.prmGroupBox18.TabStop = false;
            // 
            // prmLabel61
            // 
            this.prmLabel61.Location = new System.Drawing.Point(16, 71);
            this.prmLabel61.Name = "prmLabel61";
            this.prmLabel61.Size = new System.Drawing.Size(209, 17);
            this.prmLabel61.TabIndex = 14;
            this.prmLabel61.Text = "Physical therapy";
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox16.Location = new System.Drawing.Point(6, 97);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(8, 8);
            this.pictureBox16.TabIndex = 19;
            this.pictureBox16.TabStop = false;
            // 
            // prmLabel64
            // 
            this.prmLabel64.Location = new System.Drawing.Point(16, 92);
            this.prmLabel64.Name = "prmLabel64";
            this.prmLabel64.Size = new System.Drawing.Size(209, 19);
            this.prmLabel64.TabIndex = 18;
            this.prmLabel64.Text = "Occupational therapy";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox13.Location = new System.Drawing.Point(6, 75);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(8, 8);
            this.pictureBox13.TabIndex = 15;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox14.Location = new System.Drawing.Point(6, 36);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(8, 8);
            this.pictureBox14.TabIndex = 13;
            this.pictureBox14.TabStop = false;
            // 
            // prmLabel62
            // 
            this.prmLabel62.Location = new System.Drawing.Point(16, 31);
            this.prmLabel62.Name = "prmLabel62";
            this.prmLabel62.Size = new System.Drawing.Size(213, 35);
            this.prmLabel62.TabIndex = 12;
            this.prmLabel62.Text = "Minor surgery with no identified risk factors";
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox15.Location = new System.Drawing.Point(6, 16);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(8, 8);
            this.pictureBox15.TabIndex = 11;
            this.pictureBox15.TabStop = false;
            // 
            // prmLabel63
            // 
            this.prmLabel63.Location = new System.Drawing.Point(15, 11);
            this.prmLabel63.Name = "prmLabel63";
            this.prmLabel63.Size = new System.Drawing.Size(211, 18);
            this.prmLabel63.TabIndex = 9;
            this.prmLabel63.Text = "Over-the-counter drugs";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.Window;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(722, 86);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 21);
            this.label9.TabIndex = 26;
            this.label9.Text = "Risk Level";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.Window;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(481, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(242, 21);
            this.label10.TabIndex = 25;
            this.label10.Text = "Management Options Selected";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Window;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(7, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(237, 21);
            this.label12.TabIndex = 23;
            this.label12.Text = "Presenting Problem(s)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.Window;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(243, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(239, 21);
            this.label11.TabIndex = 24;
            this.label11.Text = "Diagnostic Procedure(s) Ordered";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prmGroupBox25
            // 
            this.prmGroupBox25.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox25.Controls.Add(this.prmLabel83);
            this.prmGroupBox25.Controls.Add(this.ckRiskHigh);
            this.prmGroupBox25.Location = new System.Drawing.Point(717, 617);
            this.prmGroupBox25.Name = "prmGroupBox25";
            this.prmGroupBox25.Size = new System.Drawing.Size(82, 305);
            this.prmGroupBox25.TabIndex = 43;
            this.prmGroupBox25.TabStop = false;
            // 
            // prmLabel83
            // 
            this.prmLabel83.AutoSize = true;
            this.prmLabel83.Location = new System.Drawing.Point(20, 157);
            this.prmLabel83.Name = "prmLabel83";
            this.prmLabel83.Size = new System.Drawing.Size(29, 13);
            this.prmLabel83.TabIndex = 11;
            this.prmLabel83.Text = "High";
            this.prmLabel83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRiskHigh
            // 
            this.ckRiskHigh.Actions = null;
            this.ckRiskHigh.AutoSize = true;
            this.ckRiskHigh.ColumnName = null;
            this.ckRiskHigh.ControlContextKey = null;
            this.ckRiskHigh.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckRiskHigh.Location = new System.Drawing.Point(29, 133);
            this.ckRiskHigh.Name = "ckRiskHigh";
            this.ckRiskHigh.Size = new System.Drawing.Size(15, 14);
            this.ckRiskHigh.TabIndex = 0;
            this.ckRiskHigh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ckRiskHigh.UseVisualStyleBackColor = true;
            this.ckRiskHigh.CheckedChanged += new System.EventHandler(this.ckRiskHigh_CheckedChanged);
            // 
            // prmGroupBox21
            // 
            this.prmGroupBox21.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox21.Controls.Add(this.prmLabel71);
            this.prmGroupBox21.Controls.Add(this.ckRiskModerate);
            this.prmGroupBox21.Location = new System.Drawing.Point(717, 341);
            this.prmGroupBox21.Name = "prmGroupBox21";
            this.prmGroupBox21.Size = new System.Drawing.Size(82, 281);
            this.prmGroupBox21.TabIndex = 39;
            this.prmGroupBox21.TabStop = false;
            // 
            // prmLabel71
            // 
            this.prmLabel71.AutoSize = true;
            this.prmLabel71.Location = new System.Drawing.Point(8, 143);
            this.prmLabel71.Name = "prmLabel71";
            this.prmLabel71.Size = new System.Drawing.Size(52, 13);
            this.prmLabel71.TabIndex = 11;
            this.prmLabel71.Text = "Moderate";
            this.prmLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRiskModerate
            // 
            this.ckRiskModerate.Actions = null;
            this.ckRiskModerate.AutoSize = true;
            this.ckRiskModerate.ColumnName = null;
            this.ckRiskModerate.ControlContextKey = null;
            this.ckRiskModerate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckRiskModerate.Location = new System.Drawing.Point(29, 119);
            this.ckRiskModerate.Name = "ckRiskModerate";
            this.ckRiskModerate.Size = new System.Drawing.Size(15, 14);
            this.ckRiskModerate.TabIndex = 0;
            this.ckRiskModerate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ckRiskModerate.UseVisualStyleBackColor = true;
            this.ckRiskModerate.CheckedChanged += new System.EventHandler(this.ckRiskModerate_CheckedChanged);
            // 
            // prmGroupBox17
            // 
            this.prmGroupBox17.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox17.Controls.Add(this.prmLabel59);
            this.prmGroupBox17.Controls.Add(this.ckRiskLow);
            this.prmGroupBox17.Location = new System.Drawing.Point(717, 194);
            this.prmGroupBox17.Name = "prmGroupBox17";
            this.prmGroupBox17.Size = new System.Drawing.Size(82, 152);
            this.prmGroupBox17.TabIndex = 35;
            this.prmGroupBox17.TabStop = false;
            // 
            // prmLabel59
            // 
            this.prmLabel59.AutoSize = true;
            this.prmLabel59.Location = new System.Drawing.Point(23, 82);
            this.prmLabel59.Name = "prmLabel59";
            this.prmLabel59.Size = new System.Drawing.Size(27, 13);
            this.prmLabel59.TabIndex = 11;
            this.prmLabel59.Text = "Low";
            this.prmLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRiskLow
            // 
            this.ckRiskLow.Actions = null;
            this.ckRiskLow.AutoSize = true;
            this.ckRiskLow.ColumnName = null;
            this.ckRiskLow.ControlContextKey = null;
            this.ckRiskLow.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckRiskLow.Location = new System.Drawing.Point(29, 59);
            this.ckRiskLow.Name = "ckRiskLow";
            this.ckRiskLow.Size = new System.Drawing.Size(15, 14);
            this.ckRiskLow.TabIndex = 0;
            this.ckRiskLow.UseVisualStyleBackColor = true;
            this.ckRiskLow.CheckedChanged += new System.EventHandler(this.ckRiskLow_CheckedChanged);
            // 
            // prmGroupBox20
            // 
            this.prmGroupBox20.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox20.Controls.Add(this.pictureBox46);
            this.prmGroupBox20.Controls.Add(this.prmLabel96);
            this.prmGroupBox20.Controls.Add(this.pictureBox45);
            this.prmGroupBox20.Controls.Add(this.prmLabel95);
            this.prmGroupBox20.Controls.Add(this.pictureBox22);
            this.prmGroupBox20.Controls.Add(this.prmLabel70);
            this.prmGroupBox20.Location = new System.Drawing.Point(7, 194);
            this.prmGroupBox20.Name = "prmGroupBox20";
            this.prmGroupBox20.Size = new System.Drawing.Size(237, 152);
            this.prmGroupBox20.TabIndex = 32;
            this.prmGroupBox20.TabStop = false;
            // 
            // pictureBox46
            // 
            this.pictureBox46.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox46.Location = new System.Drawing.Point(6, 105);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(8, 8);
            this.pictureBox46.TabIndex = 13;
            this.pictureBox46.TabStop = false;
            // 
            // prmLabel96
            // 
            this.prmLabel96.Location = new System.Drawing.Point(16, 99);
            this.prmLabel96.Name = "prmLabel96";
            this.prmLabel96.Size = new System.Drawing.Size(216, 51);
            this.prmLabel96.TabIndex = 12;
            this.prmLabel96.Text = "Acute uncomplicated illness or injury, e.g.cystitis, allergic rhinitis, simple sp" +
    "rain";
            // 
            // pictureBox45
            // 
            this.pictureBox45.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox45.Location = new System.Drawing.Point(6, 50);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(8, 8);
            this.pictureBox45.TabIndex = 11;
            this.pictureBox45.TabStop = false;
            // 
            // prmLabel95
            // 
            this.prmLabel95.Location = new System.Drawing.Point(16, 45);
            this.prmLabel95.Name = "prmLabel95";
            this.prmLabel95.Size = new System.Drawing.Size(216, 52);
            this.prmLabel95.TabIndex = 10;
            this.prmLabel95.Text = "One stable chronic illness,e.g.well- controlled HTN or NIDDM,cataract,BPH";
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox22.Location = new System.Drawing.Point(6, 16);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(8, 8);
            this.pictureBox22.TabIndex = 9;
            this.pictureBox22.TabStop = false;
            // 
            // prmLabel70
            // 
            this.prmLabel70.Location = new System.Drawing.Point(16, 11);
            this.prmLabel70.Name = "prmLabel70";
            this.prmLabel70.Size = new System.Drawing.Size(220, 35);
            this.prmLabel70.TabIndex = 8;
            this.prmLabel70.Text = "Two or more self-limited or minor problems";
            // 
            // prmGroupBox15
            // 
            this.prmGroupBox15.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox15.Controls.Add(this.pictureBox11);
            this.prmGroupBox15.Controls.Add(this.prmLabel57);
            this.prmGroupBox15.Controls.Add(this.pictureBox10);
            this.prmGroupBox15.Controls.Add(this.prmLabel56);
            this.prmGroupBox15.Controls.Add(this.pictureBox9);
            this.prmGroupBox15.Controls.Add(this.prmLabel55);
            this.prmGroupBox15.Controls.Add(this.pictureBox3);
            this.prmGroupBox15.Controls.Add(this.prmLabel48);
            this.prmGroupBox15.Location = new System.Drawing.Point(481, 105);
            this.prmGroupBox15.Name = "prmGroupBox15";
            this.prmGroupBox15.Size = new System.Drawing.Size(242, 106);
            this.prmGroupBox15.TabIndex = 30;
            this.prmGroupBox15.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox11.Location = new System.Drawing.Point(6, 77);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(8, 8);
            this.pictureBox11.TabIndex = 17;
            this.pictureBox11.TabStop = false;
            // 
            // prmLabel57
            // 
            this.prmLabel57.Location = new System.Drawing.Point(16, 71);
            this.prmLabel57.Name = "prmLabel57";
            this.prmLabel57.Size = new System.Drawing.Size(209, 22);
            this.prmLabel57.TabIndex = 16;
            this.prmLabel57.Text = "Superficial dressings";
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox10.Location = new System.Drawing.Point(6, 56);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(8, 8);
            this.pictureBox10.TabIndex = 15;
            this.pictureBox10.TabStop = false;
            // 
            // prmLabel56
            // 
            this.prmLabel56.Location = new System.Drawing.Point(16, 50);
            this.prmLabel56.Name = "prmLabel56";
            this.prmLabel56.Size = new System.Drawing.Size(209, 22);
            this.prmLabel56.TabIndex = 14;
            this.prmLabel56.Text = "Elastic bandages";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox9.Location = new System.Drawing.Point(6, 37);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(8, 8);
            this.pictureBox9.TabIndex = 13;
            this.pictureBox9.TabStop = false;
            // 
            // prmLabel55
            // 
            this.prmLabel55.Location = new System.Drawing.Point(16, 31);
            this.prmLabel55.Name = "prmLabel55";
            this.prmLabel55.Size = new System.Drawing.Size(209, 19);
            this.prmLabel55.TabIndex = 12;
            this.prmLabel55.Text = "Gargles";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox3.Location = new System.Drawing.Point(6, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(8, 8);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // prmLabel48
            // 
            this.prmLabel48.Location = new System.Drawing.Point(16, 11);
            this.prmLabel48.Name = "prmLabel48";
            this.prmLabel48.Size = new System.Drawing.Size(178, 15);
            this.prmLabel48.TabIndex = 9;
            this.prmLabel48.Text = "Rest";
            // 
            // prmGroupBox14
            // 
            this.prmGroupBox14.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox14.Controls.Add(this.prmLabel53);
            this.prmGroupBox14.Controls.Add(this.pictureBox8);
            this.prmGroupBox14.Controls.Add(this.prmLabel54);
            this.prmGroupBox14.Controls.Add(this.pictureBox7);
            this.prmGroupBox14.Controls.Add(this.pictureBox6);
            this.prmGroupBox14.Controls.Add(this.prmLabel52);
            this.prmGroupBox14.Controls.Add(this.pictureBox5);
            this.prmGroupBox14.Controls.Add(this.prmLabel50);
            this.prmGroupBox14.Controls.Add(this.pictureBox4);
            this.prmGroupBox14.Controls.Add(this.prmLabel49);
            this.prmGroupBox14.Controls.Add(this.pictureBox2);
            this.prmGroupBox14.Controls.Add(this.prmLabel47);
            this.prmGroupBox14.Location = new System.Drawing.Point(243, 105);
            this.prmGroupBox14.Name = "prmGroupBox14";
            this.prmGroupBox14.Size = new System.Drawing.Size(239, 106);
            this.prmGroupBox14.TabIndex = 29;
            this.prmGroupBox14.TabStop = false;
            // 
            // prmLabel53
            // 
            this.prmLabel53.Location = new System.Drawing.Point(133, 72);
            this.prmLabel53.Name = "prmLabel53";
            this.prmLabel53.Size = new System.Drawing.Size(96, 20);
            this.prmLabel53.TabIndex = 17;
            this.prmLabel53.Text = "KOH prep";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox8.Location = new System.Drawing.Point(6, 77);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(8, 8);
            this.pictureBox8.TabIndex = 20;
            this.pictureBox8.TabStop = false;
            // 
            // prmLabel54
            // 
            this.prmLabel54.Location = new System.Drawing.Point(19, 70);
            this.prmLabel54.Name = "prmLabel54";
            this.prmLabel54.Size = new System.Drawing.Size(89, 22);
            this.prmLabel54.TabIndex = 19;
            this.prmLabel54.Text = "Urinalysis";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox7.Location = new System.Drawing.Point(118, 75);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(8, 9);
            this.pictureBox7.TabIndex = 18;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox6.Location = new System.Drawing.Point(6, 57);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(8, 8);
            this.pictureBox6.TabIndex = 16;
            this.pictureBox6.TabStop = false;
            // 
            // prmLabel52
            // 
            this.prmLabel52.Location = new System.Drawing.Point(19, 52);
            this.prmLabel52.Name = "prmLabel52";
            this.prmLabel52.Size = new System.Drawing.Size(89, 21);
            this.prmLabel52.TabIndex = 15;
            this.prmLabel52.Text = "EKG/EEG";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox5.Location = new System.Drawing.Point(118, 58);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(8, 8);
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // prmLabel50
            // 
            this.prmLabel50.Location = new System.Drawing.Point(19, 33);
            this.prmLabel50.Name = "prmLabel50";
            this.prmLabel50.Size = new System.Drawing.Size(209, 17);
            this.prmLabel50.TabIndex = 13;
            this.prmLabel50.Text = "Ultrasound,e.g. ECHO";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox4.Location = new System.Drawing.Point(6, 38);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(8, 8);
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // prmLabel49
            // 
            this.prmLabel49.Location = new System.Drawing.Point(132, 51);
            this.prmLabel49.Name = "prmLabel49";
            this.prmLabel49.Size = new System.Drawing.Size(86, 22);
            this.prmLabel49.TabIndex = 11;
            this.prmLabel49.Text = "Chest x-ray";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox2.Location = new System.Drawing.Point(6, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(8, 8);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // prmLabel47
            // 
            this.prmLabel47.Location = new System.Drawing.Point(17, 11);
            this.prmLabel47.Name = "prmLabel47";
            this.prmLabel47.Size = new System.Drawing.Size(216, 22);
            this.prmLabel47.TabIndex = 8;
            this.prmLabel47.Text = "Lab tests requiring venipuncture";
            // 
            // prmGroupBox13
            // 
            this.prmGroupBox13.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox13.Controls.Add(this.pictureBox1);
            this.prmGroupBox13.Controls.Add(this.prmLabel51);
            this.prmGroupBox13.Location = new System.Drawing.Point(7, 105);
            this.prmGroupBox13.Name = "prmGroupBox13";
            this.prmGroupBox13.Size = new System.Drawing.Size(237, 106);
            this.prmGroupBox13.TabIndex = 28;
            this.prmGroupBox13.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox1.Location = new System.Drawing.Point(6, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(8, 8);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // prmLabel51
            // 
            this.prmLabel51.Location = new System.Drawing.Point(16, 11);
            this.prmLabel51.Name = "prmLabel51";
            this.prmLabel51.Size = new System.Drawing.Size(211, 53);
            this.prmLabel51.TabIndex = 8;
            this.prmLabel51.Text = "One self-limited or minor problem e.g, cold, insect bite, tinea corporis";
            // 
            // prmLabel45
            // 
            this.prmLabel45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel45.Location = new System.Drawing.Point(128, 65);
            this.prmLabel45.Name = "prmLabel45";
            this.prmLabel45.Size = new System.Drawing.Size(535, 17);
            this.prmLabel45.TabIndex = 27;
            this.prmLabel45.Text = "THE OVERALL MEASURE OF RISK IS THE HIGHEST LEVEL CHOSEN";
            // 
            // prmLabel38
            // 
            this.prmLabel38.Location = new System.Drawing.Point(45, 28);
            this.prmLabel38.Name = "prmLabel38";
            this.prmLabel38.Size = new System.Drawing.Size(708, 35);
            this.prmLabel38.TabIndex = 4;
            this.prmLabel38.Text = resources.GetString("prmLabel38.Text");
            // 
            // prmLabel41
            // 
            this.prmLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.prmLabel41.Location = new System.Drawing.Point(16, 28);
            this.prmLabel41.Name = "prmLabel41";
            this.prmLabel41.Size = new System.Drawing.Size(23, 17);
            this.prmLabel41.TabIndex = 3;
            this.prmLabel41.Text = "C.";
            // 
            // prmGroupBox16
            // 
            this.prmGroupBox16.BackColor = System.Drawing.SystemColors.Window;
            this.prmGroupBox16.Controls.Add(this.prmLabel58);
            this.prmGroupBox16.Controls.Add(this.ckRiskMinimal);
            this.prmGroupBox16.Location = new System.Drawing.Point(717, 105);
            this.prmGroupBox16.Name = "prmGroupBox16";
            this.prmGroupBox16.Size = new System.Drawing.Size(82, 106);
            this.prmGroupBox16.TabIndex = 31;
            this.prmGroupBox16.TabStop = false;
            // 
            // prmLabel58
            // 
            this.prmLabel58.AutoSize = true;
            this.prmLabel58.Location = new System.Drawing.Point(13, 53);
            this.prmLabel58.Name = "prmLabel58";
            this.prmLabel58.Size = new System.Drawing.Size(42, 13);
            this.prmLabel58.TabIndex = 11;
            this.prmLabel58.Text = "Minimal";
            this.prmLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRiskMinimal
            // 
            this.ckRiskMinimal.Actions = null;
            this.ckRiskMinimal.AutoSize = true;
            this.ckRiskMinimal.ColumnName = null;
            this.ckRiskMinimal.ControlContextKey = null;
            this.ckRiskMinimal.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ckRiskMinimal.Location = new System.Drawing.Point(29, 30);
            this.ckRiskMinimal.Name = "ckRiskMinimal";
            this.ckRiskMinimal.Size = new System.Drawing.Size(15, 14);
            this.ckRiskMinimal.TabIndex = 0;
            this.ckRiskMinimal.UseVisualStyleBackColor = true;
            this.ckRiskMinimal.CheckedChanged += new System.EventHandler(this.ckRiskMinimal_CheckedChanged);
            // 
            // panelRisk
            // 
            this.panelRisk.AutoScroll = true;
            this.panelRisk.Controls.Add(this.grpRisk);
            this.panelRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRisk.Location = new System.Drawing.Point(0, 0);
            this.panelRisk.Name = "panelRisk";
            this.panelRisk.Padding = new System.Windows.Forms.Padding(3);
            this.panelRisk.Size = new System.Drawing.Size(750, 540);
            this.panelRisk.TabIndex = 5;
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnNext);
            this.panelButton.Controls.Add(this.btnBack);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 515);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(750, 25);
            this.panelButton.TabIndex = 6;
            // 
            // prmButton1
            // 
            this.prmButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.prmButton1.Location = new System.Drawing.Point(519, 2);
            this.prmButton1.Name = "prmButton1";
            this.prmButton1.Size = new System.Drawing.Size(64, 22);
            this.prmButton1.TabIndex = 2;
            this.prmButton1.Text = "Next >>";
            this.prmButton1.UseVisualStyleBackColor = true;
            // 
            // prmButton2
            // 
            this.prmButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.prmButton2.Location = new System.Drawing.Point(440, 2);
            this.prmButton2.Name = "prmButton2";
            this.prmButton2.Size = new System.Drawing.Size(64, 22);
            this.prmButton2.TabIndex = 1;
            this.prmButton2.Text = "<< Back";
            this.prmButton2.UseVisualStyleBackColor = true;
            // 
            // panelDX
            // 
            this.panelDX.AutoScroll = true;
            this.panelDX.Controls.Add(this.grpDX);
            this.panelDX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDX.Location = new System.Drawing.Point(0, 0);
            this.panelDX.Name = "panelDX";
            this.panelDX.Size = new System.Drawing.Size(750, 540);
            this.panelDX.TabIndex = 7;
            // 
            // panelData
            // 
            this.panelData.AutoScroll = true;
            this.panelData.Controls.Add(this.grpData);
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(0, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(750, 540);
            this.panelData.TabIndex = 8;
            // 
            // ControlMedicalDecisionMaking
            // 
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelDX);
            this.Controls.Add(this.panelRisk);
            this.Controls.Add(this.panelData);
            this.IsFormResizable = true;
            this.Name = "ControlMedicalDecisionMaking";
            this.Size = new System.Drawing.Size(750, 540);
            this.grpDX.ResumeLayout(false);
            this.grpDX.PerformLayout();
            this.prmGroupBox5.ResumeLayout(false);
            this.prmGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx5)).EndInit();
            this.prmGroupBox4.ResumeLayout(false);
            this.prmGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx4)).EndInit();
            this.prmGroupBox3.ResumeLayout(false);
            this.prmGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx3)).EndInit();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx2)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDocumentMdmDx1)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            this.prmGroupBox12.ResumeLayout(false);
            this.prmGroupBox12.PerformLayout();
            this.prmGroupBox11.ResumeLayout(false);
            this.prmGroupBox11.PerformLayout();
            this.prmGroupBox10.ResumeLayout(false);
            this.prmGroupBox10.PerformLayout();
            this.prmGroupBox9.ResumeLayout(false);
            this.prmGroupBox9.PerformLayout();
            this.prmGroupBox8.ResumeLayout(false);
            this.prmGroupBox8.PerformLayout();
            this.prmGroupBox7.ResumeLayout(false);
            this.prmGroupBox7.PerformLayout();
            this.prmGroupBox6.ResumeLayout(false);
            this.prmGroupBox6.PerformLayout();
            this.grpRisk.ResumeLayout(false);
            this.prmGroupBox27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            this.prmGroupBox23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            this.prmGroupBox19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.prmGroupBox28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            this.prmGroupBox26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            this.prmGroupBox22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            this.prmGroupBox24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            this.prmGroupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.prmGroupBox25.ResumeLayout(false);
            this.prmGroupBox25.PerformLayout();
            this.prmGroupBox21.ResumeLayout(false);
            this.prmGroupBox21.PerformLayout();
            this.prmGroupBox17.ResumeLayout(false);
            this.prmGroupBox17.PerformLayout();
            this.prmGroupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.prmGroupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.prmGroupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.prmGroupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.prmGroupBox16.ResumeLayout(false);
            this.prmGroupBox16.PerformLayout();
            this.panelRisk.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panelDX.ResumeLayout(false);
            this.panelData.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
