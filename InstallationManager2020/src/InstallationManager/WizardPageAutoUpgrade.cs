/*
 * Loads auto-upgrade rows from a stored procedure on a background thread and shows them in a
 * read-only grid that the text boxes filter. Clicking a row's Command cell opens a popup list, and
 * the chosen item is written back to that row's XML and saved through a second procedure. OnLoad
 * disables Next and calls LoadData, which fills default settings, starts LoadDataAsync and builds
 * the popup. LoadDataAsync fills dsData and dvDataSource, then marshals RefreshData onto the UI
 * thread to bind the grid and apply the filter. OnClose releases the data set and view.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatabaseCommon;
using System.Xml;
using System.IO;

namespace InstallationManager
{
  public partial class WizardPageAutoUpgrade : Wizard.WizardPage
  {
    /// <summary>
    /// Created in LoadDataAsync and reused by CmdListBox_Click, so saving a command depends on a
    /// load having run first.
    /// </summary>
    DatabaseUtil dbu;
    DataSet dsData;
    DataView dvDataSource;

    /// <summary>
    /// Stays 0 until DataGridView_ColumnAdded sees a column named "Command", so clicks on the first
    /// column open the popup until then.
    /// </summary>
    int CommandColumnIndex = 0;
    /// <summary>
    /// These three are rebuilt on every LoadData call, including each Refresh click.
    /// </summary>
    ListBox CmdListBox;
    ToolStripControlHost CmdControlHost;
    ToolStripDropDown CmdPopup;

    public WizardPageAutoUpgrade()
    {
      InitializeComponent();
    }


    #region WizardPage Overrides
    /// <summary>
    /// Nulling the fields after disposal makes a later RefreshData skip rebinding the grid.
    /// </summary>
    public override void OnClose()
    {
      if (dsData != null)
      {
        dsData.Dispose();
        dsData = null;
      }
      if (dvDataSource != null)
      {
        dvDataSource.Dispose();
        dvDataSource = null;
      }
      base.OnClose();
    }

    public override void OnLoad()
    {
      base.OnLoad();

      // disable the Next button on this wizard page
      SetControlEnable(this.ParentForm, "btnNext", false);

      // LoadData runs the data load on a separate thread so that the wizard UI will
      // continue to operate while the data loads
      if (!this.DesignMode)
      {
        LoadData();
      }
    }
    #endregion

    #region User Defined Methods

    /// <summary>
    /// Fills in missing settings that CmdListBox_Click later stamps into the row XML. An empty
    /// HotfixVersion copies InstallVersion, and the download folder defaults to a subfolder of the
    /// common application data folder.
    /// </summary>
    public void LoadData()
    {
      if (String.IsNullOrEmpty(apps.GetSettingByKey("HotfixVersion")))
      {
        apps.SetSettingByKey("HotfixVersion", apps.GetSettingByKey("InstallVersion"));
      }
      if (String.IsNullOrEmpty(apps.GetSettingByKey("DownloadFolder")))
      {
        string DralanoPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Dralano");
        string InstallerPath = Path.Combine(DralanoPath, "Installation");
        apps.SetSettingByKey("DownloadFolder", InstallerPath);
      }
      if (String.IsNullOrEmpty(apps.GetSettingByKey("ClientInstallPath")))
      {
        apps.SetSettingByKey("ClientInstallPath", @"C:\Program Files (x86)\Dralano\Client");
      }
      // execute LoadDataAsync in a separate thread.
      FormSpinningProgress splash = new FormSpinningProgress(this);
      // The target is passed by name as a string, so it must keep matching the LoadDataAsync
      // method name.
      splash.Start(this, "LoadDataAsync");

      DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      // Replaces the CellSelect mode set in InitializeComponent.
      DataGridView.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
      DataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;

      // setup the command picklist
      CmdListBox = new ListBox();
      CmdListBox.Click += CmdListBox_Click;

      // The ListBox is hosted in a ToolStripDropDown so it shows as a popup that closes on a click
      // elsewhere. Zero padding and AutoSize false keep the size that DataGridView_CellMouseClick
      // sets.
      CmdControlHost = new ToolStripControlHost(CmdListBox);
      CmdControlHost.Padding = Padding.Empty;
      CmdControlHost.Margin = Padding.Empty;
      CmdControlHost.AutoSize = false;

      CmdPopup = new ToolStripDropDown();
      CmdPopup.Padding = Padding.Empty;
      CmdPopup.Items.Add(CmdControlHost);

      CmdListBox.Items.Clear();
      // Item order is significant: CmdListBox_Click writes SelectedIndex as the server command
      // code, so "Pause" sends 0 and "Upgrade" sends 2. Reordering changes the codes sent.
      CmdListBox.Items.Add("Pause");
      CmdListBox.Items.Add("Download");
      CmdListBox.Items.Add("Upgrade");
      CmdListBox.Items.Add("Run Test");
      CmdListBox.Items.Add("Reset Download");

    }

    /// <summary>
    /// Runs off the UI thread and builds the text "EXEC [PRMAutoUpgrade] 500" from TopRow. On an
    /// exception the message box is shown from this thread and RefreshData is not invoked.
    /// </summary>
    public void LoadDataAsync()
    {
      try
      {
        dbu = new DatabaseUtil("");
        int TopRow = 500;
        string cmdExec = string.Format( string.Format("EXEC [PRMAutoUpgrade] {0}", TopRow));
        dsData = dbu.ExecuteCommandWithResults(cmdExec);      // we use ds so that the table name is carried along
        if (dsData != null)
        {
          // Relies on the rows arriving in a table named "Table", the name a data adapter gives
          // the first result set by default.
          string tableName = "Table";
          dvDataSource = new DataView();
          dvDataSource.Table = dsData.Tables[tableName];
          dvDataSource.AllowNew = false;
          // Edits must be allowed so that CmdListBox_Click can write the command, XML and date
          // back into the bound row.
          dvDataSource.AllowEdit = true;
          dvDataSource.AllowDelete = false;
        }
        // we need to update the form's controls now that we're back on the main thread
        this.BeginInvoke((MethodInvoker)RefreshData);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Exception: " + ExceptionWriter.WriteExceptionString(ex, false));
      }
    }


    /// <summary>
    /// If the load produced no view, the grid keeps whatever it was bound to before.
    /// ChangeSearchFilter then replaces the row label with the count after filtering.
    /// </summary>
    public void RefreshData()
    {
      if (dvDataSource != null)
      {
        DataGridView.DataSource = dvDataSource;
      }

      this.labelRows.Text = string.Format("Rows {0}", DataGridView.Rows.Count);
      textBoxName.Focus();
      ChangeSearchFilter();
    }


    public override bool ValidatePage()
    {
      return base.ValidatePage();
    }



    /// <summary>
    /// Acts only when the picked item differs from the cell's current text, so choosing the current
    /// command just closes the popup. The new command goes into the cell, and if the row has XML it
    /// is stamped with the settings, command index and time. The result is sent with the row's Name
    /// and stored back from the procedure's return value.
    /// </summary>
    private void CmdListBox_Click(Object sender, EventArgs e)
    {
      try
      {
        ListBox listbox = sender as ListBox;
        if (DataGridView.CurrentCell.Value.ToString() != listbox.SelectedItem.ToString())
        {
          DataGridView.CurrentCell.Value = listbox.SelectedItem.ToString();
          string xml = DataGridView.CurrentRow.Cells["XMLValue"].Value.ToString();
          //Add to the XML
          if (!String.IsNullOrEmpty(xml))
          {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(xml);
            // SetAttribute overwrites any existing attribute of the same name, so repeated picks
            // keep only the latest settings.
            xmldoc.DocumentElement.SetAttribute("hotfixversion", apps.GetSettingByKey("HotfixVersion"));
            xmldoc.DocumentElement.SetAttribute("emailto", apps.GetSettingByKey("EmailTo"));
            xmldoc.DocumentElement.SetAttribute("downloadfolder", apps.GetSettingByKey("DownloadFolder"));
            xmldoc.DocumentElement.SetAttribute("clientinstallpath", apps.GetSettingByKey("ClientInstallPath"));
            // The XPath "//server" matches the first server element anywhere in the document, not
            // only a child of the root.
            XmlElement xmlServer = xmldoc.DocumentElement.SelectSingleNode("//server") as XmlElement;
            xmlServer.SetAttribute("command", listbox.SelectedIndex.ToString());
            xmlServer.SetAttribute("date", DateTime.Now.ToString());
            xml = xmldoc.DocumentElement.OuterXml;
          }
          string servername = DataGridView.CurrentRow.Cells["Name"].Value.ToString();
          // Single quotes are doubled for the SQL literals, so a name like O'Hara becomes
          // 'O''Hara'.
          string cmdExec = "EXEC [PRMAutoUpgradeXML] '" + servername.Replace("'", "''") + "', '" + xml.Replace("'", "''") + "', 2";

          //Save the SP to the database and get the XML from it.
          xml = dbu.ExecuteScalar(cmdExec) as string;
          // The "as string" cast leaves the hidden XMLValue cell null if the procedure returns a
          // non-string.
          DataGridView.CurrentRow.Cells["XMLValue"].Value = xml;
          DataGridView.CurrentRow.Cells["Date Sent"].Value = DateTime.Now.ToString();
        }
        CmdPopup.Close();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Exception: " + ExceptionWriter.WriteExceptionString(ex, false));
      }
    }

    /// <summary>
    /// Row index -1 is the column header row.
    /// </summary>
    private void DataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {

      if (e.RowIndex == -1) return;

      //on a valid cell, show the picklist
      if (e.RowIndex >= 0 &&
          e.ColumnIndex == this.CommandColumnIndex)
      {
        DataGridView.CurrentCell = DataGridView[e.ColumnIndex, e.RowIndex];
        string cellValue = DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

        // Five items give 5 * 14 + 4 = 74 pixels, capped at 300 for longer lists.
        int height = CmdListBox.Items.Count * 14 + 4;
        CmdListBox.Height = (height < 300 ? height : 300);
        CmdListBox.Width = 200;

        // Adding the mouse offset within the cell to the cell's origin opens the popup at the
        // click point, converted to screen coordinates.
        System.Drawing.Point cellLocation = this.DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Location;
        CmdPopup.Show(this.DataGridView.PointToScreen(new Point(cellLocation.X + e.X, cellLocation.Y + e.Y)));
      }
    }

    /// <summary>
    /// The Double Click shows the text of the selected cell in the log viewer
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DataGridView_CellMouseDoubleClick( object sender, DataGridViewCellMouseEventArgs e )
    {
      // check to see if we clicked a valid cell
      int columnIndex = e.ColumnIndex;
      int rowIndex = e.RowIndex;
      if (e.RowIndex != -1 && e.ColumnIndex != -1)
      {
        // The "as string" cast yields null for non-text values such as numbers or DBNull, so those
        // cells open nothing.
        string cellValue = DataGridView[columnIndex, rowIndex].Value as string;
        if (!String.IsNullOrEmpty(cellValue))
        {
          using (LogViewer LogViewer = new LogViewer(cellValue, LogViewer.ViewModeEnum.Text))
          {
            LogViewer.ShowDialog();
          }
        }
        return;
      }
    }

    /// <summary>
    /// Fires as binding generates each column. XMLValue is hidden rather than removed so that
    /// CmdListBox_Click can still read and write it.
    /// </summary>
    private void DataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
    {
      if (e.Column.Name == "Command")
      {
        CommandColumnIndex = e.Column.Index;
      }

      if (e.Column.Name == "XMLValue")
      {
        e.Column.Visible = false;
      }
    }

    /// <summary>
    /// Joins a contains-match clause for each non-empty box with "and". Name "ab" plus Status "OK"
    /// gives "Name like '%ab%' and Status like '%OK%'". With every box empty the filter is "",
    /// which shows all rows.
    /// </summary>
    private void ChangeSearchFilter()
    {
      string filter = "";
      try
      {
        DataView dvGridViewSource = (DataView)DataGridView.DataSource;

        string value = this.textBoxName.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          filter += "Name like '%" + value + "%'";
        }
        value = this.textBoxNotes.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          if (!String.IsNullOrEmpty(filter))
            filter += " and ";
          filter += "Notes like '%" + value + "%'";
        }
        value = this.textBoxState.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          if (!String.IsNullOrEmpty(filter))
            filter += " and ";
          filter += "State like '%" + value + "%'";
        }

        value = this.textBoxStatus.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          if (!String.IsNullOrEmpty(filter))
            filter += " and ";
          filter += "Status like '%" + value + "%'";
        }

        value = this.textBoxVersion.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          if (!String.IsNullOrEmpty(filter))
            filter += " and ";
          filter += "Version like '%" + value + "%'";
        }

        value = this.textBoxCommand.Text;
        if (!String.IsNullOrEmpty(value))
        {
          value = value.Replace("'", "''");
          if (!String.IsNullOrEmpty(filter))
            filter += " and ";
          filter += "Command like '%" + value + "%'";
        }

        dvGridViewSource.RowFilter = filter;
        this.labelRows.Text = "Rows - " + this.DataGridView.Rows.Count.ToString();
      }
      catch (Exception ex)
      {
        // Shows the filter text that was built, so a malformed expression can be seen.
        MessageBox.Show("Filter: " + filter + System.Environment.NewLine + "Message: " + ex.Message);
      }
    }

    /// <summary>
    /// Marking Enter as an input key lets the text box's KeyDown receive it instead of the form
    /// handling it first.
    /// </summary>
    private void filters_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
      {
        e.IsInputKey = true;
      }
    }

    private void filters_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
      {
        e.Handled = true;
        // SuppressKeyPress stops Enter from also producing a KeyPress in the text box.
        e.SuppressKeyPress = true;

        ChangeSearchFilter();
      }
    }

    private void reload_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
      {
        e.Handled = true;

        LoadData();
      }
    }

    #endregion

    private void buttonReload_Click(object sender, EventArgs e)
    {
      LoadData();
    }

    private void buttonFilter_Click(object sender, EventArgs e)
    {
      ChangeSearchFilter();
    }

    private void buttonExport_Click(object sender, EventArgs e)
    {
      try
      {
        SaveFileDialog exportDialog = new SaveFileDialog();
        exportDialog.Filter = "XML File|*.xml";
        exportDialog.Title = "Save the XML Export";
        exportDialog.ShowDialog();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Exception: " + ExceptionWriter.WriteExceptionString(ex, false));
      }
    }



    private void DataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
    }


    //---------------------------------------------------------------------------
    /// <summary>
    /// Show the Settings Dialog for the Upgrade
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonSettings_Click(object sender, EventArgs e)
    {
      // Passes the same apps settings store that LoadData and CmdListBox_Click read, so changes
      // here apply to the next command sent.
      AutoUpgradeSettings ShowSettingsDialog = new AutoUpgradeSettings( apps );
      ShowSettingsDialog.ShowDialog();
    }
  }
}
