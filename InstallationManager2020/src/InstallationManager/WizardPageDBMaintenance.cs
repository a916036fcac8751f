/*
 * A wizard page for maintaining one installed database: it shows which server, database and
 * version it works on, lists pending updates and lets the user pick the common database. The
 * constructor reads the server, database and version once, and every handler uses those same
 * values. Each OnLoad disables Next and runs the refresh handler, which fills the update text and
 * the common database list. Run Updates sets the module flags in ListProductParameter, calls
 * PRMUpdates.dll through reflection and then refreshes again. Synonyms and CLR each run a stored
 * procedure call in a LogViewer dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DatabaseCommon;
using System.Reflection;

namespace InstallationManager
{	
	/// <summary>
	/// Summary description for WizardPageDBMaintenance.
	/// </summary>
	public class WizardPageDBMaintenance : Wizard.WizardPage
	{		
        /// <summary>
        /// Assigned only in the constructor, so settings changed after the page is built are not
        /// seen by any handler.
        /// </summary>
        string SQLServerName;
        string DatabaseName;
        string PRMDBVer;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.TextBox textboxUpdateInfo;
        private System.Windows.Forms.ComboBox comboBoxCommonDB;
        private System.Windows.Forms.Label labelCommon;
        private System.Windows.Forms.Button buttonRunUpdates;
        private System.Windows.Forms.Button buttonRunSynonyms;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.TextBox textBoxDownloadURL;
        private System.Windows.Forms.Button buttonForceSQLModule;
        private System.Windows.Forms.Button buttonDatabaseCLR;

		public WizardPageDBMaintenance()
		{
            this.SQLServerName = apps.GetSettingByKey("SqlServerName");
            this.DatabaseName = apps.GetSettingByKey("DatabaseName");

            this.PRMDBVer = apps.GetSettingByKey("DatabaseVersion");
			
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // A non-empty ServiceURL S gives S + "/Updates/{0}", and that text is added as it
            // stands.
            DatabaseCommon.RegistrationInfo regInfo = new DatabaseCommon.DatabaseUtil("").GetRegistrationInfo();
            if (!String.IsNullOrEmpty(regInfo.ServiceURL))
            {
                // The {0} placeholder is left in and the text is passed unchanged to the updates
                // module.
                textBoxDownloadURL.Text = regInfo.ServiceURL + @"/Updates/{0}";
            }
            else
            {
                // Used when ServiceURL is null or empty.
                textBoxDownloadURL.Text = @"https://services.vendor.example/Updates/{0}";
            }

            // Hidden when the page is built. The designer leaves it visible and still wires up its
            // Click handler.
            buttonForceSQLModule.Visible = false;
        }

        public override void OnLoad()
        {
            base.OnLoad();

            // Next stays disabled on this page.
            SetControlEnable(this.ParentForm, "btnNext", false);

            // For example, server SQL01, database PRM and version 15.2 show as "SQL01/PRM - 15.2".
            labelDatabase.Text = string.Format("{0}/{1} - {2}", this.SQLServerName, this.DatabaseName, this.PRMDBVer);

            // Runs on every OnLoad, so coming back to the page reloads the update list and the
            // common database list.
            buttonRefresh_Click(this, new EventArgs());
        }

        /// <summary>
        /// The version check compares prefixes: "14.2" stops here, while "114.0" and "1.14" go on
        /// to query the database.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // The 14.x and 11.x database versions stop here with only a notice.
            if (this.PRMDBVer.StartsWith("14.") || this.PRMDBVer.StartsWith("11."))
            {
                textboxUpdateInfo.Text = "Not supported on this version.";
                return;
            }

            // The cursor is restored when the using block exits, also on the early return for an
            // empty list.
            using (new Wizard.WizardPage.WaitCursor(this))
            {
                // Lets the wait cursor paint before the blocking database calls.
                Application.DoEvents();

                // Updates
                textboxUpdateInfo.Text = DatabaseCommon.DatabaseUtil.GetUpdatesInformation(this.SQLServerName, this.DatabaseName);
                // Pending updates that touch these common objects need the synonyms rebuilt
                // against the common database.
                if (textboxUpdateInfo.Text.Contains("ListProductCommon") || textboxUpdateInfo.Text.Contains("VersionCommonFormulary"))
                {
                    textboxUpdateInfo.Text += Environment.NewLine + "Select the Common Database and Run Synonyms.";	
                }

                // Common Database
                DataTable dt = DatabaseCommon.DatabaseUtil.GetCommonDatabaseList(apps.GetSettingByKey("SqlServerName"));
                // This returns before the combo is cleared, so it keeps whatever items it already
                // had.
                if (dt.Rows.Count == 0)
                {
                    // Shown while the wait cursor is still active. The update text set above stays
                    // in place.
                    MessageBox.Show("There are no Common databases installed on this SQL Server.", "Installation Manager");
                    return;
                }

                // Read before the combo is cleared so the stored choice can be selected again once
                // the items are rebuilt.
                string selected = DatabaseCommon.DatabaseUtil.GetCommonDatabaseName(this.SQLServerName, this.DatabaseName);

                comboBoxCommonDB.Items.Clear();
                // Matches the index of each Add, because the combo is not sorted and each item is
                // added at the end.
                int x = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // A null Name formats as an empty string instead of throwing.
                    string name = string.Format("{0}", dr["Name"] as string);
                    comboBoxCommonDB.Items.Add(name);

                    // Matching is exact and case-sensitive. With no match, nothing stays selected
                    // after the Clear above.
                    if (selected == name)
                    {
                        // If two rows have the same name, the later one ends up selected.
                        comboBoxCommonDB.SelectedIndex = x;
                    }
                    x++;
                }
            }
        }

        /// <summary>
        /// Runs CreateSynonyms against this page's database in a LogViewer dialog. Any exception
        /// from building or showing the dialog is shown in an error box.
        /// </summary>
        private void buttonRunSynonyms_Click(object sender, EventArgs e)
        {
            try
            {
                using (LogViewer lv = new LogViewer("EXEC CreateSynonyms", LogViewer.ViewModeEnum.Query,
                    this.SQLServerName, this.DatabaseName))
                {
                    lv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Installation Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the user's choice as the common database for this database, then prompts them to
        /// rebuild synonyms. A failed save shows the exception text and no prompt.
        /// </summary>
        private void comboBoxCommonDB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectionChangeCommitted fires only on a user's choice, not when the refresh
                // sets SelectedIndex, so loading the list never rewrites the stored setting.
                DatabaseCommon.DatabaseUtil.SetCommonDatabaseName(this.SQLServerName, this.DatabaseName, comboBoxCommonDB.SelectedItem.ToString());
                MessageBox.Show("The Common database setting was changed. Please Run Synonyms now.", "Installation Manager");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Installation Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets only the SQLModule flag. The Run Updates handler it then calls sets both module
        /// flags again before it runs.
        /// </summary>
        private void buttonForceSQLModule_Click(object sender, EventArgs e)
        {
            // The text has no placeholders, so Format returns it as it stands.
            string sql = string.Format
                (
                    " UPDATE ListProductParameter SET IntegerValue = 1, LastModifiedDate = GETUTCDATE() " +
                    " WHERE ParameterName = 'Update' AND StringValue = 'SQLModule' "
                );

            DatabaseCommon.DatabaseUtil.ExecuteNonQuery(this.SQLServerName, this.DatabaseName, sql, false);

            // The handler ignores both arguments, so it can be called with nulls.
            buttonRunUpdates_Click(null, null);
        }

        /// <summary>
        /// Same pattern as Run Synonyms, but it executes CreateDatabaseCLR.
        /// </summary>
        private void buttonDatabaseCLR_Click(object sender, EventArgs e)
        {
            try
            {
                using (LogViewer lv = new LogViewer("EXEC CreateDatabaseCLR", LogViewer.ViewModeEnum.Query, 
                    this.SQLServerName, this.DatabaseName))
                {
                    lv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Installation Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The box starts read-only, and there is no code here that makes it read-only again.
        /// </summary>
        private void textBoxDownloadURL_DoubleClick(object sender, EventArgs e)
        {
            // Unlocks the URL for editing; the edited text is what the next Run Updates passes on.
            textBoxDownloadURL.ReadOnly = false;
        }

        /// <summary>
        /// The order is: set the flags, load and run the updates module, then refresh. If any step
        /// throws, the later steps are skipped and the list keeps its earlier contents.
        /// </summary>
        private void buttonRunUpdates_Click(object sender, EventArgs e)
        {
            try
            {
                // The text has no placeholders, so Format returns it as it stands.
                string sql = string.Format
                    (
                        " UPDATE ListProductParameter SET IntegerValue = 1, LastModifiedDate = GETUTCDATE() " +
                        " WHERE ParameterName = 'Update' AND (StringValue = 'SQLModule' OR StringValue = 'CQMModule') "
                    );

                // Both module update flags are set to 1 before the updates module runs.
                DatabaseCommon.DatabaseUtil.ExecuteNonQuery(this.SQLServerName, this.DatabaseName, sql, false);

                // The assembly path is relative, so it is found only when the working directory
                // holds PRMUpdates.dll; a missing type or method throws and ends in the error box
                // below.
                Assembly asm = Assembly.LoadFrom(@"PRMUpdates.dll");
                Type t = asm.GetType("InstallationManager.PRMUpdatesUI");
                // Only a public static method with this name is found. An instance method would
                // leave mi null, so Invoke would throw.
                MethodInfo mi = t.GetMethod("PublicCustomRunUpdates", BindingFlags.Public | BindingFlags.Static);
                // The string array is wrapped in an object array so reflection passes it as the
                // method's single parameter instead of spreading it into four arguments. Its order
                // is fixed: version, server, database, download URL.
                mi.Invoke(null, new object[] { new string[] { this.PRMDBVer, this.SQLServerName, this.DatabaseName, this.textBoxDownloadURL.Text } });
                
                // Reloads the pending list so it shows what the run changed. Passing null is fine
                // because the handler ignores sender and e.
                buttonRefresh_Click(null, null);
            }
            catch (Exception ex)
            {
                // Reflection errors from the invoked method reach here wrapped in a
                // TargetInvocationException, so the text shows the outer exception and the inner
                // one.
                MessageBox.Show(ex.ToString(), "Installation Manager", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called from Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base disposes the page itself, including the child controls added in
			// InitializeComponent.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labelDatabase = new System.Windows.Forms.Label();
            this.textboxUpdateInfo = new System.Windows.Forms.TextBox();
            this.comboBoxCommonDB = new System.Windows.Forms.ComboBox();
            this.labelCommon = new System.Windows.Forms.Label();
            this.buttonRunUpdates = new System.Windows.Forms.Button();
            this.buttonRunSynonyms = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.textBoxDownloadURL = new System.Windows.Forms.TextBox();
            this.buttonForceSQLModule = new System.Windows.Forms.Button();
            this.buttonDatabaseCLR = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDatabase.Location = new System.Drawing.Point(16, 16);
            this.labelDatabase.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(159, 16);
            this.labelDatabase.TabIndex = 2;
            this.labelDatabase.Text = "Database Name Here";
            this.labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxUpdateInfo
            // 
            this.textboxUpdateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textboxUpdateInfo.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textboxUpdateInfo.Font = new System.Drawing.Font("Courier New", 10F);
            this.textboxUpdateInfo.Location = new System.Drawing.Point(16, 54);
            this.textboxUpdateInfo.Margin = new System.Windows.Forms.Padding(2);
            this.textboxUpdateInfo.Multiline = true;
            this.textboxUpdateInfo.Name = "textboxUpdateInfo";
            this.textboxUpdateInfo.ReadOnly = true;
            this.textboxUpdateInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textboxUpdateInfo.Size = new System.Drawing.Size(716, 333);
            this.textboxUpdateInfo.TabIndex = 0;
            // 
            // comboBoxCommonDB
            // 
            this.comboBoxCommonDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxCommonDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommonDB.FormattingEnabled = true;
            this.comboBoxCommonDB.Location = new System.Drawing.Point(16, 453);
            this.comboBoxCommonDB.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxCommonDB.Name = "comboBoxCommonDB";
            this.comboBoxCommonDB.Size = new System.Drawing.Size(227, 23);
            this.comboBoxCommonDB.TabIndex = 32;
            this.comboBoxCommonDB.SelectionChangeCommitted += new System.EventHandler(this.comboBoxCommonDB_SelectionChangeCommitted);
            // 
            // labelCommon
            // 
            this.labelCommon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCommon.Location = new System.Drawing.Point(13, 433);
            this.labelCommon.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCommon.Name = "labelCommon";
            this.labelCommon.Size = new System.Drawing.Size(100, 18);
            this.labelCommon.TabIndex = 33;
            this.labelCommon.Text = "Common Database";
            this.labelCommon.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // buttonRunUpdates
            // 
            this.buttonRunUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunUpdates.Location = new System.Drawing.Point(124, 406);
            this.buttonRunUpdates.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRunUpdates.Name = "buttonRunUpdates";
            this.buttonRunUpdates.Size = new System.Drawing.Size(119, 25);
            this.buttonRunUpdates.TabIndex = 34;
            this.buttonRunUpdates.Text = "Run Updates";
            this.buttonRunUpdates.UseVisualStyleBackColor = true;
            this.buttonRunUpdates.Click += new System.EventHandler(this.buttonRunUpdates_Click);
            // 
            // buttonRunSynonyms
            // 
            this.buttonRunSynonyms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRunSynonyms.Location = new System.Drawing.Point(268, 453);
            this.buttonRunSynonyms.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRunSynonyms.Name = "buttonRunSynonyms";
            this.buttonRunSynonyms.Size = new System.Drawing.Size(119, 25);
            this.buttonRunSynonyms.TabIndex = 35;
            this.buttonRunSynonyms.Text = "Run Synonyms";
            this.buttonRunSynonyms.UseVisualStyleBackColor = true;
            this.buttonRunSynonyms.Click += new System.EventHandler(this.buttonRunSynonyms_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRefresh.Location = new System.Drawing.Point(16, 406);
            this.buttonRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(74, 25);
            this.buttonRefresh.TabIndex = 36;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // textBoxDownloadURL
            // 
            this.textBoxDownloadURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDownloadURL.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBoxDownloadURL.Location = new System.Drawing.Point(416, 16);
            this.textBoxDownloadURL.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDownloadURL.Name = "textBoxDownloadURL";
            this.textBoxDownloadURL.ReadOnly = true;
            this.textBoxDownloadURL.Size = new System.Drawing.Size(316, 21);
            this.textBoxDownloadURL.TabIndex = 37;
            this.textBoxDownloadURL.DoubleClick += new System.EventHandler(this.textBoxDownloadURL_DoubleClick);
            // 
            // buttonForceSQLModule
            // 
            this.buttonForceSQLModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonForceSQLModule.Location = new System.Drawing.Point(268, 406);
            this.buttonForceSQLModule.Margin = new System.Windows.Forms.Padding(2);
            this.buttonForceSQLModule.Name = "buttonForceSQLModule";
            this.buttonForceSQLModule.Size = new System.Drawing.Size(119, 25);
            this.buttonForceSQLModule.TabIndex = 38;
            this.buttonForceSQLModule.Text = "Force SQLModule";
            this.buttonForceSQLModule.UseVisualStyleBackColor = true;
            this.buttonForceSQLModule.Click += new System.EventHandler(this.buttonForceSQLModule_Click);
            // 
            // buttonDatabaseCLR
            // 
            this.buttonDatabaseCLR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDatabaseCLR.Location = new System.Drawing.Point(416, 453);
            this.buttonDatabaseCLR.Margin = new System.Windows.Forms.Padding(2);
            this.buttonDatabaseCLR.Name = "buttonDatabaseCLR";
            this.buttonDatabaseCLR.Size = new System.Drawing.Size(119, 25);
            this.buttonDatabaseCLR.TabIndex = 39;
            this.buttonDatabaseCLR.Text = "Run DatabaseCLR";
            this.buttonDatabaseCLR.UseVisualStyleBackColor = true;
            this.buttonDatabaseCLR.Click += new System.EventHandler(this.buttonDatabaseCLR_Click);
            // 
            // WizardPageDBMaintenance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonDatabaseCLR);
            this.Controls.Add(this.buttonForceSQLModule);
            this.Controls.Add(this.textBoxDownloadURL);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonRunSynonyms);
            this.Controls.Add(this.buttonRunUpdates);
            this.Controls.Add(this.labelCommon);
            this.Controls.Add(this.comboBoxCommonDB);
            this.Controls.Add(this.textboxUpdateInfo);
            this.Controls.Add(this.labelDatabase);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WizardPageDBMaintenance";
            this.Controls.SetChildIndex(this.labelDatabase, 0);
            this.Controls.SetChildIndex(this.textboxUpdateInfo, 0);
            this.Controls.SetChildIndex(this.comboBoxCommonDB, 0);
            this.Controls.SetChildIndex(this.labelCommon, 0);
            this.Controls.SetChildIndex(this.buttonRunUpdates, 0);
            this.Controls.SetChildIndex(this.buttonRunSynonyms, 0);
            this.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.Controls.SetChildIndex(this.textBoxDownloadURL, 0);
            this.Controls.SetChildIndex(this.buttonForceSQLModule, 0);
            this.Controls.SetChildIndex(this.buttonDatabaseCLR, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
