/*
 * Base control for every wizard page: WizardForm docks one in its PanelAction, asks CanSkip before
 * showing it, calls OnLoad once it is docked, ValidatePage before moving forward, OnCancel before
 * leaving or closing and OnClose when it is replaced. Subclasses override those virtual hooks; the
 * defaults show the page, accept any input and allow any cancel. In advanced mode the form's own
 * Next and Previous buttons drive navigation, otherwise the page's ButtonNext does. Helpers find
 * controls by name, show message boxes owned by the form and forward status and trace calls to the
 * hosting WizardForm.
 */
using System;
using System.Windows.Forms;

namespace Wizard
{
   public partial class WizardPage : UserControl
   {
      public WizardPage()
      {
         InitializeComponent();
         // Each subclass gets its type name, which OnLoad copies to the form.
         Name = GetType().Name;
      }

      public WizardForm MainWizardForm;
      protected DatabaseCommon.ApplicationSettings apps = DatabaseCommon.ApplicationSettings.appSettings;
      /// <summary>
      /// Snapshot taken at construction; a later change to WizardNavigation.AdvancedMode does not
      /// reach a page already built.
      /// </summary>
      public bool AdvancedMode = WizardNavigation.Instance.AdvancedMode;     

      public virtual void OnLoad()
      {
         // Null when the page is not hosted by a WizardForm; the forwarding methods below then do
         // nothing.
         MainWizardForm = ParentForm as WizardForm;
         if(MainWizardForm != null)
         {
            MainWizardForm.Name = Name;
         }
         // Advanced mode enables the form's bottom buttons, relabels Install as "Next >", makes it
         // the Enter target and hides the page's button; otherwise only the page's button is shown
         // and made the accept button, and the form's buttons are left as they were.
         if (AdvancedMode == true)
         {
            SetControlEnable(ParentForm, "btnNext", true);
            SetControlText(ParentForm, "btnNext", "Next >");
            SetFormAcceptButton(ParentForm, "btnNext");
            SetControlEnable(ParentForm, "btnPrevious", true);
            SetControlVisible(ParentForm, "btnPrevious", true);
            ButtonNext.Visible = false;
         }
         else
         {
            ButtonNext.Visible = true;
            ParentForm.AcceptButton = ButtonNext;
         }
         // Pages that scale to their font lose the button's distance to the bottom under Mono, so it
         // is put back 24 pixels above the bottom edge, where the designer placed it.
         ButtonNext.Top = ClientSize.Height - 24 - ButtonNext.Height;
         Focus();
      }

      /// <summary>
      /// Returning true makes LoadPage pass this page by navigating again in the current direction.
      /// </summary>
      public virtual bool CanSkip()
      {
         return false;
      }

      public virtual bool OnCancel()
      {
         return true;
      }

      public virtual void OnClose()
      {
      }
      /// <summary>
      /// False keeps the user on the page; only forward moves check it.
      /// </summary>
      public virtual bool ValidatePage()
      {
         return true;
      }

      public void SetControlEnable(Control ctrl, string Name, bool toggle)
      {
         /// Search for all controls by name in this form, including controls encapsulated within other controls.
         Control[] controlArray = ctrl.Controls.Find(Name, true);
         // Only the first match is changed; with no match nothing happens.
         if (controlArray.Length > 0)
         {
            if (controlArray[0] != null)
            {
               controlArray[0].Enabled = toggle;
            }
         }
      }
      public void SetControlText(Control ctrl, string Name, string NewText)
      {
         /// Search for all controls by name in this form, including controls encapsulated within other controls.
         foreach (Control item in ctrl.Controls.Find(Name, true))
         {
            // Every match gets the text, unlike the helpers around it, which touch only the first.
            item.Text = NewText;
         }
      }
      public void SetControlVisible(Control ctrl, string Name, bool toggle)
      {
         /// Search for all controls by name in this form, including controls encapsulated within other controls.
         Control[] controlArray = ctrl.Controls.Find(Name, true);
         if (controlArray.Length > 0)
         {
            if (controlArray[0] != null)
            {
               controlArray[0].Visible = toggle;
               // Showing a control also gives it focus.
               if (toggle)
               {
                  controlArray[0].Focus();
               }
            }
         }
      }
      public void SetFormAcceptButton(Form form, string Name)
      {
         /// Search for all controls by name in this form, including controls encapsulated within other controls.
         Control[] controlArray = form.Controls.Find(Name, true);
         if (controlArray.Length > 0)
         {
            if (controlArray[0] != null)
            {
               // The first match must implement IButtonControl, or the cast throws
               // InvalidCastException.
               form.AcceptButton = (IButtonControl)controlArray[0];
            }
         }
      }

      public DialogResult ShowMessageBox(DatabaseCommon.MessageBoxEventArgs mbe)
      {
         // The event args carry no default button, so the first one is used.
         return ShowMessageBox(mbe.Msg, mbe.Buttons, mbe.Icon, MessageBoxDefaultButton.Button1);
      }
      public DialogResult ShowMessageBox(string msg, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
      {
         // The hosting form owns the box and supplies its title as caption, so the page has to be
         // on a form.
         return MessageBox.Show(ParentForm, msg, ParentForm.Text, buttons, icon, defaultButton);
      }
      public DialogResult ShowMessageBox(string msg)
      {
         return MessageBox.Show(ParentForm, msg, ParentForm.Text);
      }
      public DialogResult ShowMessageBox(string msg, Exception ex)
      {
         // Two line breaks separate the message from the exception text; only an OK button is
         // offered.
         return MessageBox.Show(ParentForm, msg + Environment.NewLine + Environment.NewLine + ex.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      private void ButtonNext_Click(object sender, EventArgs e)
      {
         // Holding Ctrl while clicking goes back instead of forward.
         if (ModifierKeys.HasFlag(Keys.Control))
         {
            MainWizardForm.NavigatePages(WizardNavigation.Direction.Backward);
         }
         else
         {
            MainWizardForm.NavigatePages(WizardNavigation.Direction.Forward);
         }
      }

      #region Public methods
      public void SetLabelVersion(string Text)
      {
         // Returns quietly until OnLoad has found a hosting WizardForm.
         if (MainWizardForm == null)
         {
            return;
         }
         MainWizardForm.SetLabelVersion(Text);
      }
      public void LocalTrace(string Text)
      {
         if (MainWizardForm == null)
         {
            return;
         }
         MainWizardForm.LocalTrace(Text);
      }
      public void SetStatusText(string Text, bool WriteTrace = true, int Color = 0)
      {
         if (MainWizardForm == null)
         {
            return;
         }
         MainWizardForm.SetStatusText(Text, WriteTrace, Color);
      }
      public void SetActionList(bool Success)
      {
         if (MainWizardForm == null)
         {
            return;
         }
         MainWizardForm.SetActionList(Success);
      }
      #endregion

      /// <summary>
      /// Wrap work in a using block: the constructor turns the wait cursor on for the control, and
      /// Dispose turns it off and sets the cursor to Default rather than to whatever it was before.
      /// </summary>
      internal class WaitCursor : IDisposable
      {
         private Control _control;

         public WaitCursor(Control control)
         {
            _control = control;
            _control.UseWaitCursor = true;
            _control.Cursor = Cursors.WaitCursor;
         }

         public void Dispose()
         {
            _control.UseWaitCursor = false;
            _control.Cursor = Cursors.Default;
            _control = null;
         }
      }
   }
}
