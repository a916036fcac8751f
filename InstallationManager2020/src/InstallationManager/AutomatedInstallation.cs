/*
 * Runs WizardPageProcess inside a resizable form with a single Close button. On load, the form
 * passes the quiet and answer-file flags into it and then starts it through its OnLoad. The Close
 * button, and every other way of closing, asks WizardPageProcess.OnCancel before the form actually
 * closes.
 */
using DatabaseCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace InstallationManager
{
	/// <summary>
	/// Hosts WizardPageProcess in answer-file mode. QuietMode must be set before load and keeps the
	/// window hidden.
	/// </summary>
	public class AutomatedInstallation : Form
	{
		public bool QuietMode = false;
		public int ExitCode = 0;
		public Exception InnerEx = null;
		private System.ComponentModel.IContainer components;
		private InstallationManager.WizardPageProcess WizardPageProcess;
		private System.Windows.Forms.Button btnCancel;


		public AutomatedInstallation()
		{
			InitializeComponent();
			using (Stream src = ApplicationSettings.GetProductResource("ProductIcon.ico"))
			{
				this.Icon = new Icon(src);
			}
		}

		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Changes before the handle exists or after disposal are ignored. In quiet mode every
			// attempt to show is undone.
			if (this.IsHandleCreated && !IsDisposed)
			{
				base.OnVisibleChanged(e);

				if (QuietMode)
				{
					Visible = false;
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// Both flags are copied before WizardPageProcess.OnLoad runs, so QuietMode changed
			// after load has no effect on the wizard.
			this.WindowState = QuietMode ? FormWindowState.Minimized : FormWindowState.Normal;
			WizardPageProcess.automatedInstall = QuietMode;
			WizardPageProcess.AnswerFileMode = true;

			// base.OnLoad is not called, so handlers attached to this form's Load event never run.
			WizardPageProcess.OnLoad();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (!WizardPageProcess.OnCancel())
			{
				return;
			}

			// Close raises FormClosing, which calls OnCancel a second time; a false answer there
			// still keeps the form open.
			Close();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		private void AutomatedInstallation_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Any close route asks WizardPageProcess first, and a false answer keeps the form
			// open.
			if (!WizardPageProcess.OnCancel())
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// Since AcceptButton is the Close button, pressing Enter goes through the same OnCancel
		/// checks.
		/// </summary>
		private void InitializeComponent()
		{
			this.WizardPageProcess = new InstallationManager.WizardPageProcess();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// WizardPageProcess
			// 
			this.WizardPageProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.WizardPageProcess.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.WizardPageProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WizardPageProcess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WizardPageProcess.ForeColor = System.Drawing.SystemColors.WindowText;
			this.WizardPageProcess.Location = new System.Drawing.Point(0, 0);
			this.WizardPageProcess.Name = "WizardPageProcess";
			this.WizardPageProcess.Padding = new System.Windows.Forms.Padding(16);
			this.WizardPageProcess.Size = new System.Drawing.Size(784, 529);
			this.WizardPageProcess.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(707, 535);
			this.btnCancel.Name = "buttonCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Close";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// AutomatedInstallation
			// 
			this.AcceptButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.WizardPageProcess);
			this.MinimumSize = new System.Drawing.Size(480, 440);
			this.Name = "AutomatedInstallation";
			this.Text = "Installation Manager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AutomatedInstallation_FormClosing);
			this.ResumeLayout(false);

		}
	}
}
