using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WebserviceTester
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private delegate void MyProgressEventsHandler(object sender, LoginTestEventArgs e);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.buttonTestLogin = new Button();
            this.label1 = new Label();
            this.textResult = new RichTextBox();
            this.label2 = new Label();
            this.buttonChoosePatient = new Button();
            this.label3 = new Label();
            this.textPatient = new TextBox();
            this.label4 = new Label();
            this.textDocType = new TextBox();
            this.buttonFindDocType = new Button();
            this.comboWebServiceHost = new ComboBox();
            this.listFiles = new ListBox();
            this.label5 = new Label();
            this.buttonAdd = new Button();
            this.buttonRemove = new Button();
            this.buttonRemoveAll = new Button();
            this.comboAttachmentTargetType = new ComboBox();
            this.label6 = new Label();
            this.textAttachmentTarget = new TextBox();
            this.buttonFindAttachmentTarget = new Button();
            this.buttonAttach = new Button();
            this.label7 = new Label();
            this.textApprovalRecipients = new TextBox();
            this.buttonFindApprovalRecipients = new Button();
            this.label8 = new Label();
            this.textMessageUrgency = new TextBox();
            this.buttonFindMessageUrgency = new Button();
            this.checkUrgent = new CheckBox();
            this.numCallCount = new NumericUpDown();
            this.label9 = new Label();
            this.buttonClear = new Button();
            this.buttonLogInfo = new Button();
            this.label10 = new Label();
            this.label11 = new Label();
            this.buttonLogin = new Button();
            this.textPassword = new TextBox();
            this.textUsername = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numCallCount)).BeginInit();
            this.SuspendLayout();
            //
            // buttonTestLogin
            //
            this.buttonTestLogin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonTestLogin.Location = new System.Drawing.Point(593, 101);
            this.buttonTestLogin.Name = "buttonTestLogin";
            this.buttonTestLogin.Size = new System.Drawing.Size(75, 23);
            this.buttonTestLogin.TabIndex = 5;
            this.buttonTestLogin.Text = "Test Multi";
            this.buttonTestLogin.UseVisualStyleBackColor = true;
            this.buttonTestLogin.Click += new System.EventHandler(this.buttonTestMulti_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Webservice Host URL";
            //
            // textResult
            //
            this.textResult.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textResult.Location = new System.Drawing.Point(12, 564);
            this.textResult.Name = "textResult";
            this.textResult.Size = new System.Drawing.Size(656, 245);
            this.textResult.TabIndex = 23;
            this.textResult.Text = "";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 548);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Result";
            //
            // buttonChoosePatient
            //
            this.buttonChoosePatient.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonChoosePatient.Location = new System.Drawing.Point(593, 146);
            this.buttonChoosePatient.Name = "buttonChoosePatient";
            this.buttonChoosePatient.Size = new System.Drawing.Size(75, 23);
            this.buttonChoosePatient.TabIndex = 7;
            this.buttonChoosePatient.Text = "Find";
            this.buttonChoosePatient.UseVisualStyleBackColor = true;
            this.buttonChoosePatient.Click += new System.EventHandler(this.buttonFindPatient_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Patient";
            //
            // textPatient
            //
            this.textPatient.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textPatient.Location = new System.Drawing.Point(12, 148);
            this.textPatient.Name = "textPatient";
            this.textPatient.ReadOnly = true;
            this.textPatient.Size = new System.Drawing.Size(572, 20);
            this.textPatient.TabIndex = 6;
            this.textPatient.DoubleClick += new System.EventHandler(this.textPatient_DoubleClick);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Document Type";
            //
            // textDocType
            //
            this.textDocType.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textDocType.Location = new System.Drawing.Point(12, 192);
            this.textDocType.Name = "textDocType";
            this.textDocType.ReadOnly = true;
            this.textDocType.Size = new System.Drawing.Size(572, 20);
            this.textDocType.TabIndex = 8;
            this.textDocType.DoubleClick += new System.EventHandler(this.textDocType_DoubleClick);
            //
            // buttonFindDocType
            //
            this.buttonFindDocType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonFindDocType.Location = new System.Drawing.Point(593, 190);
            this.buttonFindDocType.Name = "buttonFindDocType";
            this.buttonFindDocType.Size = new System.Drawing.Size(75, 23);
            this.buttonFindDocType.TabIndex = 9;
            this.buttonFindDocType.Text = "Find";
            this.buttonFindDocType.UseVisualStyleBackColor = true;
            this.buttonFindDocType.Click += new System.EventHandler(this.buttonFindDocType_Click);
            //
            // comboWebServiceHost
            //
            this.comboWebServiceHost.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.comboWebServiceHost.FormattingEnabled = true;
            this.comboWebServiceHost.Location = new System.Drawing.Point(12, 103);
            this.comboWebServiceHost.Name = "comboWebServiceHost";
            this.comboWebServiceHost.Size = new System.Drawing.Size(446, 21);
            this.comboWebServiceHost.TabIndex = 3;
            //
            // listFiles
            //
            this.listFiles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.listFiles.FormattingEnabled = true;
            this.listFiles.Location = new System.Drawing.Point(15, 382);
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new System.Drawing.Size(569, 134);
            this.listFiles.TabIndex = 17;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 366);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Files to Attach";
            //
            // buttonAdd
            //
            this.buttonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAdd.Location = new System.Drawing.Point(593, 382);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 18;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            //
            // buttonRemove
            //
            this.buttonRemove.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonRemove.Location = new System.Drawing.Point(593, 411);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 19;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            //
            // buttonRemoveAll
            //
            this.buttonRemoveAll.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonRemoveAll.Location = new System.Drawing.Point(593, 440);
            this.buttonRemoveAll.Name = "buttonRemoveAll";
            this.buttonRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.buttonRemoveAll.TabIndex = 20;
            this.buttonRemoveAll.Text = " Remove All";
            this.buttonRemoveAll.UseVisualStyleBackColor = true;
            this.buttonRemoveAll.Click += new System.EventHandler(this.buttonRemoveAll_Click);
            //
            // comboAttachmentTargetType
            //
            this.comboAttachmentTargetType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAttachmentTargetType.FormattingEnabled = true;
            this.comboAttachmentTargetType.Location = new System.Drawing.Point(12, 237);
            this.comboAttachmentTargetType.Name = "comboAttachmentTargetType";
            this.comboAttachmentTargetType.Size = new System.Drawing.Size(160, 21);
            this.comboAttachmentTargetType.TabIndex = 10;
            this.comboAttachmentTargetType.SelectedIndexChanged += new System.EventHandler(this.comboAttachmentTargetType_SelectedIndexChanged);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 221);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Attach To";
            //
            // textAttachmentTarget
            //
            this.textAttachmentTarget.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textAttachmentTarget.Location = new System.Drawing.Point(178, 237);
            this.textAttachmentTarget.Name = "textAttachmentTarget";
            this.textAttachmentTarget.ReadOnly = true;
            this.textAttachmentTarget.Size = new System.Drawing.Size(406, 20);
            this.textAttachmentTarget.TabIndex = 11;
            //
            // buttonFindAttachmentTarget
            //
            this.buttonFindAttachmentTarget.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonFindAttachmentTarget.Location = new System.Drawing.Point(593, 237);
            this.buttonFindAttachmentTarget.Name = "buttonFindAttachmentTarget";
            this.buttonFindAttachmentTarget.Size = new System.Drawing.Size(75, 23);
            this.buttonFindAttachmentTarget.TabIndex = 12;
            this.buttonFindAttachmentTarget.Text = "Find";
            this.buttonFindAttachmentTarget.UseVisualStyleBackColor = true;
            this.buttonFindAttachmentTarget.Click += new System.EventHandler(this.buttonFindAttachmentTarget_Click);
            //
            // buttonAttach
            //
            this.buttonAttach.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonAttach.Location = new System.Drawing.Point(593, 493);
            this.buttonAttach.Name = "buttonAttach";
            this.buttonAttach.Size = new System.Drawing.Size(75, 23);
            this.buttonAttach.TabIndex = 21;
            this.buttonAttach.Text = "Attach";
            this.buttonAttach.UseVisualStyleBackColor = true;
            this.buttonAttach.Click += new System.EventHandler(this.buttonAttach_Click);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(154, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Approval Message Recipient(s)";
            //
            // textApprovalRecipients
            //
            this.textApprovalRecipients.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textApprovalRecipients.Location = new System.Drawing.Point(12, 285);
            this.textApprovalRecipients.Name = "textApprovalRecipients";
            this.textApprovalRecipients.ReadOnly = true;
            this.textApprovalRecipients.Size = new System.Drawing.Size(572, 20);
            this.textApprovalRecipients.TabIndex = 13;
            //
            // buttonFindApprovalRecipients
            //
            this.buttonFindApprovalRecipients.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonFindApprovalRecipients.Location = new System.Drawing.Point(593, 283);
            this.buttonFindApprovalRecipients.Name = "buttonFindApprovalRecipients";
            this.buttonFindApprovalRecipients.Size = new System.Drawing.Size(75, 23);
            this.buttonFindApprovalRecipients.TabIndex = 14;
            this.buttonFindApprovalRecipients.Text = "Find";
            this.buttonFindApprovalRecipients.UseVisualStyleBackColor = true;
            this.buttonFindApprovalRecipients.Click += new System.EventHandler(this.buttonFindApprovalRecipients_Click);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Message Urgency";
            //
            // textMessageUrgency
            //
            this.textMessageUrgency.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.textMessageUrgency.Location = new System.Drawing.Point(12, 333);
            this.textMessageUrgency.Name = "textMessageUrgency";
            this.textMessageUrgency.ReadOnly = true;
            this.textMessageUrgency.Size = new System.Drawing.Size(572, 20);
            this.textMessageUrgency.TabIndex = 15;
            //
            // buttonFindMessageUrgency
            //
            this.buttonFindMessageUrgency.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonFindMessageUrgency.Location = new System.Drawing.Point(593, 341);
            this.buttonFindMessageUrgency.Name = "buttonFindMessageUrgency";
            this.buttonFindMessageUrgency.Size = new System.Drawing.Size(75, 23);
            this.buttonFindMessageUrgency.TabIndex = 16;
            this.buttonFindMessageUrgency.Text = "Find";
            this.buttonFindMessageUrgency.UseVisualStyleBackColor = true;
            this.buttonFindMessageUrgency.Click += new System.EventHandler(this.buttonFindMessageUrgency_Click);
            //
            // checkUrgent
            //
            this.checkUrgent.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkUrgent.AutoSize = true;
            this.checkUrgent.Location = new System.Drawing.Point(593, 323);
            this.checkUrgent.Name = "checkUrgent";
            this.checkUrgent.Size = new System.Drawing.Size(58, 17);
            this.checkUrgent.TabIndex = 27;
            this.checkUrgent.Text = "Urgent";
            this.checkUrgent.UseVisualStyleBackColor = true;
            this.checkUrgent.CheckedChanged += new System.EventHandler(this.checkUrgent_CheckedChanged);
            //
            // numCallCount
            //
            this.numCallCount.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numCallCount.Location = new System.Drawing.Point(464, 103);
            this.numCallCount.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numCallCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCallCount.Name = "numCallCount";
            this.numCallCount.Size = new System.Drawing.Size(120, 20);
            this.numCallCount.TabIndex = 4;
            this.numCallCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label9
            //
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(461, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Number of Calls";
            //
            // buttonClear
            //
            this.buttonClear.Location = new System.Drawing.Point(76, 538);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 22;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            //
            // buttonLogInfo
            //
            this.buttonLogInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonLogInfo.Location = new System.Drawing.Point(593, 15);
            this.buttonLogInfo.Name = "buttonLogInfo";
            this.buttonLogInfo.Size = new System.Drawing.Size(75, 23);
            this.buttonLogInfo.TabIndex = 24;
            this.buttonLogInfo.Text = "Log Info";
            this.buttonLogInfo.UseVisualStyleBackColor = true;
            this.buttonLogInfo.Click += new System.EventHandler(this.buttonLogInfo_Click);
            //
            // label10
            //
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(310, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "Password";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Username";
            //
            // buttonLogin
            //
            this.buttonLogin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonLogin.Location = new System.Drawing.Point(593, 56);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 23);
            this.buttonLogin.TabIndex = 2;
            this.buttonLogin.Text = "Test Login";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            //
            // textPassword
            //
            this.textPassword.Location = new System.Drawing.Point(313, 59);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(271, 20);
            this.textPassword.TabIndex = 1;
            //
            // textUsername
            //
            this.textUsername.Location = new System.Drawing.Point(12, 59);
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(295, 20);
            this.textUsername.TabIndex = 0;
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 819);
            this.Controls.Add(this.textUsername);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.buttonLogInfo);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numCallCount);
            this.Controls.Add(this.checkUrgent);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textMessageUrgency);
            this.Controls.Add(this.buttonFindMessageUrgency);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textApprovalRecipients);
            this.Controls.Add(this.buttonFindApprovalRecipients);
            this.Controls.Add(this.buttonAttach);
            this.Controls.Add(this.buttonFindAttachmentTarget);
            this.Controls.Add(this.textAttachmentTarget);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboAttachmentTargetType);
            this.Controls.Add(this.buttonRemoveAll);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listFiles);
            this.Controls.Add(this.comboWebServiceHost);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textDocType);
            this.Controls.Add(this.buttonFindDocType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textPatient);
            this.Controls.Add(this.buttonChoosePatient);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textResult);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonTestLogin);
            this.Name = "Form1";
            this.Text = "Webservice Tester";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCallCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button buttonTestLogin;
        private Label label1;
        private RichTextBox textResult;
        private Label label2;
        private Button buttonChoosePatient;
        private Label label3;
        private TextBox textPatient;
        private Label label4;
        private TextBox textDocType;
        private Button buttonFindDocType;
        private ComboBox comboWebServiceHost;
        private ListBox listFiles;
        private Label label5;
        private Button buttonAdd;
        private Button buttonRemove;
        private Button buttonRemoveAll;
        private ComboBox comboAttachmentTargetType;
        private Label label6;
        private TextBox textAttachmentTarget;
        private Button buttonFindAttachmentTarget;
        private Button buttonAttach;
        private Label label7;
        private TextBox textApprovalRecipients;
        private Button buttonFindApprovalRecipients;
        private Label label8;
        private TextBox textMessageUrgency;
        private Button buttonFindMessageUrgency;
        private CheckBox checkUrgent;
        private NumericUpDown numCallCount;
        private Label label9;
        private Button buttonClear;
        private Button buttonLogInfo;
        private Label label10;
        private Label label11;
        private Button buttonLogin;
        private TextBox textPassword;
        private TextBox textUsername;
    }
}
