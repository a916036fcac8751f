namespace InstallationManager
{
   partial class WizardPageRegistration
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TextBox textBoxCustomerName;
      private System.Windows.Forms.Label labelName;
      private System.Windows.Forms.Label labelServiceURL;
      private System.Windows.Forms.TextBox textBoxServiceURL;
      private System.Windows.Forms.TextBox textBoxCustomerNumber;
      private System.Windows.Forms.Label labelNumber;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox textBoxCustomerUid;
      private System.Windows.Forms.Label labelPassword;
      private System.Windows.Forms.TextBox textBoxPassword;
      private System.Windows.Forms.CheckBox checkBoxTestLicense;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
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
         this.textBoxCustomerName = new System.Windows.Forms.TextBox();
         this.labelName = new System.Windows.Forms.Label();
         this.labelServiceURL = new System.Windows.Forms.Label();
         this.textBoxServiceURL = new System.Windows.Forms.TextBox();
         this.textBoxCustomerNumber = new System.Windows.Forms.TextBox();
         this.labelNumber = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.textBoxCustomerUid = new System.Windows.Forms.TextBox();
         this.labelPassword = new System.Windows.Forms.Label();
         this.textBoxPassword = new System.Windows.Forms.TextBox();
         this.checkBoxTestLicense = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         // 
         // textBoxCustomerName
         // 
         this.textBoxCustomerName.Location = new System.Drawing.Point(6, 27);
         this.textBoxCustomerName.Name = "textBoxCustomerName";
         this.textBoxCustomerName.Size = new System.Drawing.Size(304, 20);
         this.textBoxCustomerName.TabIndex = 0;
         // 
         // labelName
         // 
         this.labelName.AutoSize = true;
         this.labelName.Location = new System.Drawing.Point(4, 10);
         this.labelName.Name = "labelName";
         this.labelName.Size = new System.Drawing.Size(82, 13);
         this.labelName.TabIndex = 6;
         this.labelName.Text = "Customer Name";
         // 
         // labelServiceURL
         // 
         this.labelServiceURL.AutoSize = true;
         this.labelServiceURL.Location = new System.Drawing.Point(4, 284);
         this.labelServiceURL.Name = "labelServiceURL";
         this.labelServiceURL.Size = new System.Drawing.Size(127, 13);
         this.labelServiceURL.TabIndex = 10;
         this.labelServiceURL.Text = "Registration Service URL";
         // 
         // textBoxServiceURL
         // 
         this.textBoxServiceURL.Location = new System.Drawing.Point(6, 301);
         this.textBoxServiceURL.Name = "textBoxServiceURL";
         this.textBoxServiceURL.ReadOnly = true;
         this.textBoxServiceURL.Size = new System.Drawing.Size(304, 20);
         this.textBoxServiceURL.TabIndex = 5;
         this.textBoxServiceURL.DoubleClick += new System.EventHandler(this.textBoxServiceURL_DoubleClick);
         // 
         // textBoxCustomerNumber
         // 
         this.textBoxCustomerNumber.Location = new System.Drawing.Point(6, 65);
         this.textBoxCustomerNumber.Name = "textBoxCustomerNumber";
         this.textBoxCustomerNumber.Size = new System.Drawing.Size(304, 20);
         this.textBoxCustomerNumber.TabIndex = 1;
         // 
         // labelNumber
         // 
         this.labelNumber.AutoSize = true;
         this.labelNumber.Location = new System.Drawing.Point(4, 48);
         this.labelNumber.Name = "labelNumber";
         this.labelNumber.Size = new System.Drawing.Size(91, 13);
         this.labelNumber.TabIndex = 7;
         this.labelNumber.Text = "Customer Number";
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(4, 245);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(63, 13);
         this.label1.TabIndex = 9;
         this.label1.Text = "Customer Id";
         // 
         // textBoxCustomerUid
         // 
         this.textBoxCustomerUid.Location = new System.Drawing.Point(6, 262);
         this.textBoxCustomerUid.Name = "textBoxCustomerUid";
         this.textBoxCustomerUid.ReadOnly = true;
         this.textBoxCustomerUid.Size = new System.Drawing.Size(304, 20);
         this.textBoxCustomerUid.TabIndex = 4;
         // 
         // labelPassword
         // 
         this.labelPassword.AutoSize = true;
         this.labelPassword.Location = new System.Drawing.Point(4, 86);
         this.labelPassword.Name = "labelPassword";
         this.labelPassword.Size = new System.Drawing.Size(53, 13);
         this.labelPassword.TabIndex = 8;
         this.labelPassword.Text = "Password";
         // 
         // textBoxPassword
         // 
         this.textBoxPassword.Location = new System.Drawing.Point(6, 103);
         this.textBoxPassword.Name = "textBoxPassword";
         this.textBoxPassword.Size = new System.Drawing.Size(304, 20);
         this.textBoxPassword.TabIndex = 2;
         this.textBoxPassword.UseSystemPasswordChar = true;
         this.textBoxPassword.DoubleClick += new System.EventHandler(this.textBoxPassword_DoubleClick);
         // 
         // checkBoxTestLicense
         // 
         this.checkBoxTestLicense.AutoSize = true;
         this.checkBoxTestLicense.Checked = true;
         this.checkBoxTestLicense.CheckState = System.Windows.Forms.CheckState.Checked;
         this.checkBoxTestLicense.Location = new System.Drawing.Point(7, 130);
         this.checkBoxTestLicense.Name = "checkBoxTestLicense";
         this.checkBoxTestLicense.Size = new System.Drawing.Size(124, 17);
         this.checkBoxTestLicense.TabIndex = 3;
         this.checkBoxTestLicense.Text = "This is a test license.";
         this.checkBoxTestLicense.UseVisualStyleBackColor = true;
         // 
         // WizardPageRegistration
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.checkBoxTestLicense);
         this.Controls.Add(this.textBoxPassword);
         this.Controls.Add(this.labelPassword);
         this.Controls.Add(this.textBoxCustomerUid);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.labelNumber);
         this.Controls.Add(this.textBoxCustomerNumber);
         this.Controls.Add(this.textBoxServiceURL);
         this.Controls.Add(this.labelServiceURL);
         this.Controls.Add(this.labelName);
         this.Controls.Add(this.textBoxCustomerName);
         this.Name = "WizardPageRegistration";
         this.Size = new System.Drawing.Size(316, 322);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
