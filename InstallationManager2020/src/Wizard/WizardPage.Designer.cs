using System;
using System.ComponentModel;

namespace Wizard
{
   partial class WizardPage
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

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
         this.ButtonNext = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // ButtonNext
         // 
         this.ButtonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.ButtonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ButtonNext.Location = new System.Drawing.Point(16, 440);
         this.ButtonNext.Name = "ButtonNext";
         this.ButtonNext.Size = new System.Drawing.Size(70, 26);
         this.ButtonNext.TabIndex = 0;
         this.ButtonNext.Text = "Next";
         this.ButtonNext.UseVisualStyleBackColor = true;
         this.ButtonNext.Click += new System.EventHandler(this.ButtonNext_Click);
         // 
         // WizardPage
         // 
         this.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.Controls.Add(this.ButtonNext);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Name = "WizardPage";
         this.Padding = new System.Windows.Forms.Padding(16);
         this.Size = new System.Drawing.Size(750, 490);
         this.ResumeLayout(false);

      }

      #endregion

      protected System.Windows.Forms.Button ButtonNext;
   }
}
