/*
 * Base user control for wizard pages hosted by WizardBase. The host calls the virtual hooks in a
 * set order: CanSkip before showing, OnLoad once the page is added, ValidatePage before moving
 * forward, OnCancel before closing and OnClose before disposal. The defaults skip nothing, accept
 * every page and allow closing. The default OnLoad configures the host's buttons through helpers
 * that find controls by name anywhere in the parent form, so pages need no reference to the host's
 * fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DatabaseCommon;

namespace Wizard
{
    public class ucWizardPage : UserControl
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Same shared settings instance the host form uses.
        /// </summary>
        protected ApplicationSettings apps = ApplicationSettings.appSettings;

        public ucWizardPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set after InitializeComponent, which names every page "ucWizardPage", so each
            // derived page carries its own type name; OnLoad copies that name onto the host form.
            Name = this.GetType().Name;
        }
 
        /// <summary>
        /// Shows the wait cursor on a control for the span of a using block, and Dispose restores
        /// the default cursor.
        /// </summary>
        internal class WaitCursor : IDisposable
        {
            System.Windows.Forms.Control _control;

            public WaitCursor(System.Windows.Forms.Control control)
            {
                _control = control;
                _control.UseWaitCursor = true;
                _control.Cursor = Cursors.WaitCursor;
            }

        #region IDisposable Members

            public void Dispose()
            {
                _control.UseWaitCursor = false;
                _control.Cursor = Cursors.Default;
                _control = null;
            }

        #endregion
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        // MessageBox and ErrorProvider are client specific so use virutal functions in Installation Manager

        public virtual bool OnCancel()
        {
            return true;
        }
        public virtual void OnClose()
        {
        }
        public virtual bool ValidatePage()
        {
            return true;
        }

	
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucWizardPage
            // 
            this.Name = "ucWizardPage";
            this.Size = new System.Drawing.Size(482, 324);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Needs ParentForm, so it must run only after the page is placed in the host. Next becomes
        /// the Enter button and Previous the Escape button. On a WizardFinalPage, Next reads "
        /// &lt;&lt; Return" and Previous is disabled and hidden; other pages restore the Next text
        /// and show Previous again.
        /// </summary>
        public virtual void OnLoad()
        {
            ParentForm.Name = this.Name;
            SetControlEnable(ParentForm, "btnNext", true);
            SetFormAcceptButton(ParentForm, "btnNext");
            SetControlEnable(ParentForm, "btnPrevious", true);
            SetFormCancelButton(ParentForm, "btnPrevious");
            SetControlEnable(ParentForm, "btnCancel", true);
            if (this is WizardFinalPage)
            {
                SetControlText(ParentForm, "btnNext", " << Return");
                SetControlEnable(ParentForm, "btnPrevious", false);
                SetControlVisible(ParentForm, "btnPrevious", false);
            }
            else
            {
                SetControlText(ParentForm, "btnNext", "Next >");
                SetControlVisible(ParentForm, "btnPrevious", true);
            }
        }

        /// <summary>
        /// Returning true makes the host pass over this page in the current direction.
        /// </summary>
        public virtual bool CanSkip()
        {
            return false;
        }


        // control helpers

        public void SetControlEnable(Control ctrl, string Name, bool toggle)
        {
            // Searches all nested controls of the given parent. Only the first match changes, and
            // no match does nothing; the other helpers below follow the same rule.
            Control[] cArray = ctrl.Controls.Find(Name, true);
            if (cArray.Length != 0)
                if (cArray[0] != null)
                {
                    cArray[0].Enabled = toggle;
                }
        }


        public void SetControlText(Control ctrl, string Name, string NewText)
        {
            Control[] cArray = ctrl.Controls.Find(Name, true);
            if (cArray.Length != 0)
                if (cArray[0] != null)
                {
                    cArray[0].Text = NewText;
                }
        }

        public void SetControlVisible(Control ctrl, string Name, bool toggle)
        {
            Control[] cArray = ctrl.Controls.Find(Name, true);
            if (cArray.Length != 0)
                if (cArray[0] != null)
                {
                    cArray[0].Visible = toggle;
                }
        }
        public void SetFormAcceptButton(Form form, string Name)
        {
            Control[] cArray = form.Controls.Find(Name, true);
            if (cArray.Length != 0)
                if (cArray[0] != null)
                {
                    // Enter then clicks this button, and the matched control must implement
                    // IButtonControl or the cast throws.
                    form.AcceptButton = (IButtonControl) cArray[0];
                }
        }
        public void SetFormCancelButton(Form form, string Name)
        {
            Control[] cArray = form.Controls.Find(Name, true);
            if (cArray.Length != 0)
                if (cArray[0] != null)
                {
                    // Escape then clicks this button, which OnLoad sets to Previous.
                    form.CancelButton = (IButtonControl)cArray[0];
                }
        }

        public DialogResult ShowMessageBox(MessageBoxEventArgs mbe)
        {
            // Unpacks the message, buttons and icon from the event args.
            return ShowMessageBox(mbe.Msg, mbe.Buttons, mbe.Icon);
        }
        public DialogResult ShowMessageBox(string msg, MessageBoxButtons buttons, MessageBoxIcon icon)
        { 
            // The box is owned by the host form and has a fixed caption, so it stays in front of
            // the wizard.
            return MessageBox.Show(this.ParentForm, msg, "Installation Manager", buttons, icon);
        }
    }

}
