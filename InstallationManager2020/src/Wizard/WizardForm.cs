/*
 * Hosts the wizard: one WizardPage at a time fills PanelAction, while WizardNavigation decides
 * which page, action and menu are current. The Previous and Install buttons and a page's own Next
 * button go through NavigatePages, which asks WizardNavigation for the next page and passes it to
 * LoadPage; the home link loads the main menu page straight into LoadPage. LoadPage closes and
 * disposes the outgoing page, shows the new one and rebuilds the action list on the right when the
 * action changes. Pages report progress through SetStatusText and SetActionList. The window
 * position is read from the application settings on load and written back when the form closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

using InstallationManager;

namespace Wizard
{
   public partial class WizardForm : System.Windows.Forms.Form
   {
      /// <summary>
      /// Opened through Process.Start when F1 help is requested or the guides link is clicked, so
      /// it has to sit next to the executable.
      /// </summary>
      private static string HelpFileName = Path.Combine(Application.StartupPath, "Dralano Installation Manager User's Guide.pdf");

      /// <summary>
      /// The page LoadPage last showed; the Exit button, form closing and the home link all ask its
      /// OnCancel before acting.
      /// </summary>
      protected WizardPage CurrentPage;
      /// <summary>
      /// Action name the list view was last filled for, so LoadPage rebuilds the list only when the
      /// action changes.
      /// </summary>
      private string listedAction;
      protected DatabaseCommon.ApplicationSettings apps = DatabaseCommon.ApplicationSettings.appSettings;

      public WizardForm()
      {
         InitializeComponent();
         Name = "MainFormLoader";
         // Set by every constructor call, so it refers to the most recently created form.
         Instance = this;
      }

      public static WizardForm Instance { get; set; }

      public void SetLabelVersion(string DBName = "")
      {
         // Invoke runs the update on the form's UI thread, so worker threads may call this; the
         // window handle must already exist, which holds from OnLoad on.
         this.Invoke((MethodInvoker)delegate
         {
            // Joins the updated version, the MigrationVersion and SqlServerName settings and the
            // database name, separated by " - ", two spaces and one space.
            labelVersion.Text = apps.GetUpdatedVersion() + " - " + apps.GetSettingByKey("MigrationVersion") + "  " + apps.GetSettingByKey("SqlServerName") + " " + DBName;
         });
      }

      protected override void OnLoad(EventArgs e)
      {
         using (Stream s = DatabaseCommon.ApplicationSettings.GetProductResource("ProductMainLogo.jpg"))
         {
            PictureBoxLogo.Image = Image.FromStream(s);
         }
         using (Stream s = DatabaseCommon.ApplicationSettings.GetProductResource("ProductIcon.ico"))
         {
            Icon = new Icon(s);
         }

         this.Text = apps.TitleBarText;
         SetLabelVersion();

         // Skipped in the designer, so only a running form restores its position and loads the
         // first page.
         if (!DesignMode)
         {
            if (!string.IsNullOrEmpty(apps.GetSettingByKey("WindowLocation")))
            {
               Location = (Point)new PointConverter().ConvertFromString(apps.GetSettingByKey("WindowLocation"));
               // Only a position past the right or bottom edge of the primary working area is
               // pulled back; e.g. with a working area starting at 0 and 1920 wide, a saved Left
               // of 2500 becomes 100. Negative positions are kept.
               if (Left > Screen.PrimaryScreen.WorkingArea.Left + Screen.PrimaryScreen.WorkingArea.Width)
               {
                  Left = Screen.PrimaryScreen.WorkingArea.Left + 100;
               }
               if (Top > Screen.PrimaryScreen.WorkingArea.Top + Screen.PrimaryScreen.WorkingArea.Height)
               {
                  Top = Screen.PrimaryScreen.WorkingArea.Top + 100;
               }
            }
            WizardPage Wizardpage = WizardNavigation.Instance.LoadMenuPage();
            LoadPage(Wizardpage);
         }
      }

      public void LoadPage(WizardPage wizardpage)
      {
         // A skippable page is never shown: NavigatePages moves on in the same direction and calls
         // LoadPage again, so a run of skippable pages is passed until one cannot be skipped.
         // Going forward, ValidatePage runs on the page still in PanelAction, not on the skipped
         // one.
         if (!wizardpage.CanSkip())
         {
            // The outgoing page gets OnClose before it is disposed, and the panel is emptied so
            // Controls[0] is always the page on show.
            if (PanelAction.Controls.Count > 0 && (WizardPage)PanelAction.Controls[0] != null)
            {
               ((WizardPage)PanelAction.Controls[0]).OnClose();
               ((WizardPage)PanelAction.Controls[0]).Dispose();
            }
            PanelAction.Controls.Clear();
            PanelAction.Controls.Add(wizardpage);
            wizardpage.Dock = DockStyle.Fill;
            // Runs after the page is parented and docked, because WizardPage.OnLoad reads
            // ParentForm and its own ClientSize.
            wizardpage.OnLoad();
            CurrentPage = wizardpage;
            LabelActionList.Text = WizardNavigation.Instance.CurrentActionName;
            if (listedAction != WizardNavigation.Instance.CurrentActionName)
            {
               LoadActionList();
            }
         }
         else
         {
            NavigatePages(WizardNavigation.Instance.CurrentDirection);
         }
      }

      /// <summary>
      /// Lists the pages of the current action (their displayName in the flow), which SetActionList
      /// marks as they are passed.
      /// </summary>
      private void LoadActionList()
      {
         // Stored before the null check, so a null action is remembered too and does not cause a
         // reload on the next page.
         listedAction = WizardNavigation.Instance.CurrentActionName;
         ListViewAction.Items.Clear();
         if (listedAction == null)
         {
            return;
         }
         // Selects the Page elements under the current menu's Choice whose displayName is the
         // action, in document order; SetActionList later indexes these items by
         // WizardNavigation's CurrentOrdinal.
         foreach (System.Xml.XmlElement page in WizardNavigation.Instance.xmlNavigation.SelectNodes("WizardFlow/MenuChoices[@name='" + WizardNavigation.Instance.CurrentMenuName
            + "']/Choice[@displayName='" + listedAction + "']/PageLayout/Page"))
         {
            ListViewAction.Items.Add(page.GetAttribute("displayName"));
         }
      }

      public void NavigatePages(WizardNavigation.Direction direction)
      {
         // Going back skips validation; going forward needs ValidatePage on the shown page, and a
         // false result leaves that page in place with nothing else done.
         if (direction == WizardNavigation.Direction.Backward)
         {
            WizardPage Wizardpage = WizardNavigation.Instance.Navigate(direction);
            LoadPage(Wizardpage);
         }
         // Are all the fields are valid on this page?
         else if (((WizardPage)PanelAction.Controls[0]).ValidatePage() == true)
         {
            WizardPage Wizardpage = WizardNavigation.Instance.Navigate(direction);
            LoadPage(Wizardpage);
         }
      }
      public bool OnCancel()
      {
         return CurrentPage.OnCancel();
      }
      private void btnPrevious_Click(object sender, EventArgs e)
      {
         NavigatePages(WizardNavigation.Direction.Backward);
      }
      public void btnNext_Click(object sender, EventArgs e)
      {
         NavigatePages(WizardNavigation.Direction.Forward);
      }
      private void btnCancel_Click(object sender, EventArgs e)
      {
         // Close raises FormClosing, which asks the page's OnCancel a second time before the form
         // closes.
         if (OnCancel() == true)
         {
            Close();
         }
      }
      private void LabelManager_DoubleClick(object sender, EventArgs e)
      {
         // Opens a modal LogViewer for each LogTracing listener in turn, each on that listener's
         // log file; with none registered nothing happens.
         for (int i = 0; i < Trace.Listeners.Count; i++)
         {
            if (Trace.Listeners[i] is DatabaseCommon.LogTracing)
            {
               using (LogViewer form = new LogViewer((Trace.Listeners[i] as DatabaseCommon.LogTracing).LogFile, LogViewer.ViewModeEnum.File))
               {
                  form.ShowDialog();
               }
            }
         }
      }
      public void WizardForm_HelpRequested(object sender, HelpEventArgs hlpevent)
      {
         ProcessStartInfo pi = new ProcessStartInfo();
         pi.WindowStyle = ProcessWindowStyle.Hidden;
         pi.CreateNoWindow = true;
         pi.FileName = HelpFileName; 
         Process.Start(pi);
      }
      private void WizardForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         // A page that refuses the cancel keeps the form open, and no settings are written.
         if (OnCancel() == false)
         {
            e.Cancel = true;
            return;
         }
         // When maximized or minimized, RestoreBounds gives the normal-state bounds, so the saved
         // size and position are those of the restored window.
         if (WindowState == FormWindowState.Normal)
         {
            apps.SetSettingByKey("WindowSize", new SizeConverter().ConvertToString(Size), true);
            apps.SetSettingByKey("WindowLocation", new PointConverter().ConvertToString(Location), true);
         }
         else
         {
            apps.SetSettingByKey("WindowSize", new SizeConverter().ConvertToString(RestoreBounds.Size), true);
            apps.SetSettingByKey("WindowLocation", new PointConverter().ConvertToString(RestoreBounds.Location), true);
         }
         // The page's OnClose runs after the window settings are set, then the user settings file
         // is saved.
         CurrentPage.OnClose();
         InstallationManager.Properties.Settings.Default.Save();
      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         return base.ProcessDialogKey(keyData);
      }

      private void LinkLabelHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         if (CurrentPage.OnCancel() == false)
         {
            return;
         }
         // Only reached when the page allows leaving; advanced mode is switched off before the
         // main menu page is loaded.
         WizardNavigation.Instance.AdvancedMode = false;
         WizardPage Wizardpage = WizardNavigation.Instance.LoadMainMenuPage();
         LoadPage(Wizardpage);
      }

      private void LinkLabelGuides_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Passes nulls, which the handler never reads.
         WizardForm_HelpRequested(null, null);
      }

      #region Public methods
      public void LocalTrace(string Text)
      {
         Trace.WriteLine(Text.Trim());
      }
      /// <summary>
      /// In advanced mode the text is only traced and the status box is left as is.
      /// </summary>
      public void SetStatusText(string Text, bool WriteTrace = true, int Color = 0)
      {
         if (WriteTrace)
         {
            Trace.WriteLine(Text.Trim());
         }
         if (WizardNavigation.Instance.AdvancedMode == true)
         {
            return;
         }
         // Reset on every call so a previous error's red fill does not carry over; a Color
         // matching neither Success nor Error gives black text.
         TextBoxStatus.BackColor = SystemColors.InactiveBorder;
         TextBoxStatus.Text = Text;
         switch (Color)
         {
            case (int)DatabaseCommon.ApplicationSettings.StatusColors.Success:
               TextBoxStatus.ForeColor = System.Drawing.Color.Green;
               break;
            case (int)DatabaseCommon.ApplicationSettings.StatusColors.Error:
               SystemSounds.Exclamation.Play();
               TextBoxStatus.ForeColor = System.Drawing.Color.White;
               TextBoxStatus.BackColor = System.Drawing.Color.IndianRed;
               break;
            default:
               TextBoxStatus.ForeColor = System.Drawing.Color.Black;
               break;
         }
      }
      public void SetActionList(bool Success)
      {
         if (WizardNavigation.Instance.AdvancedMode == true)
         {
            return;
         }
         // ImageIndex 0 and 1 are the check and cross icons keyed in ImageListAction;
         // CurrentOrdinal must be below the number of items LoadActionList added.
         if (Success)
         {
            ListViewAction.Items[WizardNavigation.Instance.CurrentOrdinal].ImageIndex = 0;
         }
         else
         {
            ListViewAction.Items[WizardNavigation.Instance.CurrentOrdinal].ImageIndex = 1;
         }
      }
      #endregion
   }
}
