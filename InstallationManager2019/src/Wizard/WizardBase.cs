/*
 * Hosts a wizard in a resizable form, with a collapsible logo panel on top, the current page in
 * the lower split panel, and Previous, Next and Close buttons beside a version label at the
 * bottom. WizardNavigation supplies the pages. LoadPage swaps the displayed ucWizardPage and
 * disposes the old one. NavigatePages validates the shown page before asking WizardNavigation for
 * the next or previous page. Window size and location are read from the shared settings on load
 * and written back on close, and each new form stores itself in the static Instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseCommon;

namespace Wizard
{
  
	public class WizardBase : System.Windows.Forms.Form
	{
        #region Components
        
        private System.Windows.Forms.Panel panelSpacer;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Panel panelBottom;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        #endregion

        #region Fields
        /// <summary>
        /// The help file path is resolved next to the executable, and F1 anywhere in the form opens
        /// it through WizardBase_HelpRequested.
        /// </summary>
        static string _helpfilename = Application.StartupPath + @"\PRM_Help.chm";
        /// <summary>
        /// Shared settings object, also used by every ucWizardPage, that supplies the version text
        /// and the saved window geometry.
        /// </summary>
        protected ApplicationSettings apps = ApplicationSettings.appSettings;
        #endregion

		public WizardBase()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            Name = "MainForm";

            // Each construction replaces Instance, so it refers to the most recently created form.
            Instance = this;


		}

        public static WizardBase Instance { get; set; }


		#region Form methods

		/// <summary>
		/// Builds the status line from settings. The server part is added only when SqlServerName
		/// is set, and "/DBName" only when a name is passed; for example, server "S1" with DBName
		/// "Db" ends the text with "   S1/Db". Invoke marshals the update to the UI thread, so the
		/// form's handle must already exist.
		/// </summary>
		public void SetLabelVersion(string DBName = "")
		{ 
			this.Invoke(new MethodInvoker(() =>labelVersion.Text =
                                        $"Build-{apps.GetUpdatedVersion()}  " +
										$"DBVer-{apps.GetSettingByKey("MigrationVersion")}  " +
                                        $"SMO-{apps.GetSettingByKey("SQLServerSMOVersion")}" +
                                        $"{ (string.IsNullOrEmpty(apps.GetSettingByKey("SqlServerName")) ? "" : "   " + apps.GetSettingByKey("SqlServerName") )}" +
                                        $"{ (string.IsNullOrEmpty(DBName) ? "" : "/"+DBName)}"));      
		}

        protected override void OnLoad(EventArgs e)
        {
            // The logo, icon and title are taken from product resources and strings at load time
            // rather than from the designer values.
            using (System.IO.Stream fs2 = ApplicationSettings.GetProductResource("ProductInstallationLogo.jpg"))
            {
                pictureBoxLogo.Image = Image.FromStream(fs2);
            }

            using (System.IO.Stream fs3 = ApplicationSettings.GetProductResource("ProductIcon.ico"))
            {
                Icon = new Icon(fs3);
            }

            Text = ApplicationSettings.GetProductString("CompanyNameShort") + " Installation Manager";
            SetLabelVersion();

            // Geometry restore and the first page load happen only at run time, not when the
            // designer hosts the form.
            if (!DesignMode)
            {
                // Get last window location and size
                if (!string.IsNullOrEmpty(apps.GetSettingByKey("WindowLocation")))
                {
                    // The location is stored as PointConverter text by FormClosing. Only the right
                    // and bottom edges of the primary working area are checked: with a working
                    // area at Left 0 and Width 1920, a saved Left of 2500 is reset to 100.
                    Location = (Point)new PointConverter().ConvertFromString(apps.GetSettingByKey("WindowLocation"));

                    // If off screen, move to default 100 pixels in
                    if (Left > Screen.PrimaryScreen.WorkingArea.Left + Screen.PrimaryScreen.WorkingArea.Width)
                    {
                        Left = Screen.PrimaryScreen.WorkingArea.Left + 100;
                    }
                    if (Top > Screen.PrimaryScreen.WorkingArea.Top + Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        Top = Screen.PrimaryScreen.WorkingArea.Top + 100;
                    }

                }                
                if (!string.IsNullOrEmpty(apps.GetSettingByKey("WindowSize")))
                {
                    // The size is restored without a screen check, but MinimumSize still keeps it
                    // at least 1032 x 762.
                    Size = (Size)new SizeConverter().ConvertFromString(apps.GetSettingByKey("WindowSize"));
                }

                // Load menu.
                ucWizardPage ucPage = WizardNavigation.Instance.LoadMenuPage();
                // The first page shown is always the menu page from WizardNavigation.
                LoadPage(ucPage);
            }
        }

        /// <summary>
        /// Replaces the shown page. The previous page gets OnClose and is disposed before the new
        /// one is added, and the new page's OnLoad runs only after it sits in Panel2, because it
        /// sets up the buttons through ParentForm. A page whose CanSkip returns true is never
        /// shown; navigation continues in WizardNavigation's current direction instead, which can
        /// recurse through several skipped pages.
        /// </summary>
        public void LoadPage(ucWizardPage wizardpage)
        {
            if (!wizardpage.CanSkip())
            {
                if (
                    (splitContainer.Panel2.Controls.Count > 0) &&
                    ((ucWizardPage)splitContainer.Panel2.Controls[0] != null)
                   )
                {
                    ((ucWizardPage)splitContainer.Panel2.Controls[0]).OnClose();
                    ((ucWizardPage)splitContainer.Panel2.Controls[0]).Dispose();
                }

                splitContainer.Panel2.Controls.Clear();
                splitContainer.Panel2.Controls.Add((Control)wizardpage);

                wizardpage.Location = new System.Drawing.Point(XLocation(wizardpage.Width),0);

                wizardpage.Dock = System.Windows.Forms.DockStyle.Fill;
                wizardpage.OnLoad();
            } else
            {
                NavigatePages(WizardNavigation.Instance.CurrentDirection);
            }    
        }

        /// <summary>
        /// Centres a page horizontally; a Panel2 width of 1000 and a page width of 482 give (1000 -
        /// 482) / 2 = 259.
        /// </summary>
        private int XLocation(int PageWidth)
        {
            return ((splitContainer.Panel2.Width-PageWidth) / 2);
        }

        /// <summary>
        /// Backward moves without validation, while Forward needs the shown page's ValidatePage to
        /// return true, otherwise nothing changes. From a WizardFinalPage, either direction returns
        /// to the menu page. A null page from WizardNavigation leaves the current page in place.
        /// </summary>
        private void NavigatePages(WizardNavigation.Direction direction)
        {            
            if (direction == (WizardNavigation.Direction.Backward) ||
                ((ucWizardPage)splitContainer.Panel2.Controls[0]).ValidatePage())
            {
                if ( ((ucWizardPage)splitContainer.Panel2.Controls[0]) is WizardFinalPage)
                {
                    // Return to menu.
                    ucWizardPage ucPage = WizardNavigation.Instance.LoadMenuPage();
                    if (ucPage != null) { LoadPage(ucPage); }                    
                } else
                { 
                    ucWizardPage ucPage2 = WizardNavigation.Instance.Navigate(direction);
                    if (ucPage2 != null) { LoadPage(ucPage2); }
                
                }
            }
            
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Lets the shown page veto closing, and expects a page to be loaded in Panel2.
        /// </summary>
        public bool OnCancel()
        {
            return ((ucWizardPage)splitContainer.Panel2.Controls[0]).OnCancel();
        }

        #endregion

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

        #endregion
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
            // The Close button closes the form only when the page agrees, and FormClosing then
            // saves the geometry.
            if (OnCancel()) this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.panelSpacer = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(912, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(812, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 24);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "&Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.Location = new System.Drawing.Point(716, 6);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(90, 24);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "< &Previous";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // panelSpacer
            // 
            this.panelSpacer.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panelSpacer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSpacer.Location = new System.Drawing.Point(0, 677);
            this.panelSpacer.Name = "panelSpacer";
            this.panelSpacer.Size = new System.Drawing.Size(1014, 5);
            this.panelSpacer.TabIndex = 3;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(1014, 164);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.AutoSize = true;
            this.panelBottom.Controls.Add(this.labelVersion);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnPrevious);
            this.panelBottom.Controls.Add(this.btnNext);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 682);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1014, 33);
            this.panelBottom.TabIndex = 7;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(2, 12);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(128, 17);
            this.labelVersion.TabIndex = 4;
            this.labelVersion.Text = "Version string here";
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.pictureBoxLogo);
            this.splitContainer.Panel1MinSize = 0;
            this.splitContainer.Size = new System.Drawing.Size(1014, 677);
            this.splitContainer.SplitterDistance = 191;
            this.splitContainer.TabIndex = 0;
            // 
            // WizardBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1014, 715);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelSpacer);
            this.Controls.Add(this.panelBottom);
            this.MinimumSize = new System.Drawing.Size(1032, 762);
            this.Name = "WizardBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Installation Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WizardBase_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.WizardBase_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void WizardBase_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string name = ((Control)sender).Name;
            // Opens the help file at its default view whichever control raised the request, and
            // marks the event handled so no further handling occurs.
            Help.ShowHelp(this, _helpfilename);
            hlpevent.Handled = true;
        }

        /// <summary>
        /// When the form is maximized or minimized, RestoreBounds holds the normal-state bounds, so
        /// those are saved instead of the current ones. Both values are written as converter
        /// strings that OnLoad parses back.
        /// </summary>
        private void WizardBase_FormClosing(object sender, FormClosingEventArgs e)
        {           
            // Record settings prior to close
            if (WindowState == FormWindowState.Normal)
            {
                apps.SetSettingByKey("WindowSize", new SizeConverter().ConvertToString(Size),true);
                apps.SetSettingByKey("WindowLocation", new PointConverter().ConvertToString(Location),true);
            } else
            {
                apps.SetSettingByKey("WindowSize", new SizeConverter().ConvertToString(RestoreBounds.Size), true);
                apps.SetSettingByKey("WindowLocation", new PointConverter().ConvertToString(RestoreBounds.Location), true);
            }
            // Persists the application's Settings.Default values after the window values are
            // recorded.
            InstallationManager.Properties.Settings.Default.Save();
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F11 shows or hides the logo panel. Masking with KeyCode ignores modifiers, so
            // Shift+F11 toggles it too, and the key is still passed to the base handler.
            if ((keyData & Keys.KeyCode) == Keys.F11)
            {
                splitContainer.Panel1Collapsed = !splitContainer.Panel1Collapsed;
            }
            
            return base.ProcessDialogKey(keyData);
        }
    }
}
