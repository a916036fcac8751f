/*
 * Lists hotfix updates from an XML file in a read-only grid and records the row the user picks.
 * OnLoad reads the file and passes its HF nodes to LoadUpdatesGrid. LoadUpdatesGrid keeps only
 * updates whose version suffix is at least the installed one, binds them to the grid, hooks
 * SelectionChanged and runs it once, so the first row's version is stored under HotfixVersion. The
 * label is set after that, so it shows the stored value. ValidatePage calls SetActionList(true)
 * before the base validation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Deployment.Application;

namespace InstallationManager
{
    public class WizardPageSelectUpdate : Wizard.WizardPage
    {
        private IContainer components;
        private DataGridView DataGridViewUpdates;
        private Label LabelUpdates;

        public WizardPageSelectUpdate()
        {
            InitializeComponent();
        }

        public override void OnLoad()
        {
            base.OnLoad();

            SetStatusText("Checking for Hotfix Updates", true);

            // The first Parent is the assembly's folder and the second is the folder above it; for
            // C:\A\B\app.exe the file looked for is C:\A\HFUpdates.xml.
            string path = Path.Combine(new DirectoryInfo(Assembly.GetExecutingAssembly().Location).Parent.Parent.FullName, "HFUpdates.xml");
            XmlDocument xmlDoc = new System.Xml.XmlDocument();
            if (File.Exists(path))
            {
                xmlDoc.Load(path);

                // Selects the HF children of the root Updates element.
                XmlNodeList xnodes = xmlDoc.SelectNodes("Updates/HF");
                LoadUpdatesGrid(xnodes);
            }
            else
            {
                SetStatusText("No Hotfix Updates were Found", true);
            }
            // This runs after LoadUpdatesGrid, so it reads the version the first selection stored,
            // if the grid got any rows.
            LabelUpdates.Text = "Hotfix updates available for " + apps.GetSettingByKey("HotfixVersion");
        }

        public override void OnClose()
        {
            base.OnClose();
        }

        public override bool ValidatePage()
        {
            //Add the actions to the list
            SetActionList(true);

            //return validate success
            return base.ValidatePage();
        }


        private void LoadUpdatesGrid(XmlNodeList xnodes)
        {
            try
            {
                // Without Version.txt the suffix stays 1, so only updates whose suffix is 0 are
                // left out.
                int versionSuffix = 1;
                DataTable dt = new DataTable("Updates");
                DataColumn dc = null;

                dc = new DataColumn("Name", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Comment", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);
                dc = new DataColumn("Version", System.Type.GetType("System.String"));
                dt.Columns.Add(dc);

                //Get the version suffix
                string path = Path.Combine(new DirectoryInfo(Assembly.GetExecutingAssembly().Location).Parent.Parent.FullName, "Version.txt");
                if (File.Exists(path))
                {
                    // For "2020-3" this gives "2020.3", and the text after the last dot parses to
                    // 3.
                    string fileVersion = File.ReadAllText(path).Replace('-', '.');
                    versionSuffix = Convert.ToInt32(fileVersion.Substring(fileVersion.LastIndexOf('.') + 1));
                }

                foreach (XmlElement xnode in xnodes)
                {
                    if (xnode.NodeType != XmlNodeType.Comment)
                    {
                        // A missing Name, Comment or Version attribute, or a non-numeric suffix,
                        // throws here; the catch below shows it and the grid is never bound.
                        int updateVersionSuffix = Convert.ToInt32(xnode.Attributes["Version"].Value.Substring(xnode.Attributes["Version"].Value.LastIndexOf('.') + 1));
                        // An update with the same suffix as the installed one is still listed, so
                        // with suffix 3 both "x.3" and "x.4" appear.
                        if (versionSuffix <= updateVersionSuffix)
                        {
                            object[] row = { xnode.Attributes["Name"].Value, xnode.Attributes["Comment"].Value, xnode.Attributes["Version"].Value };
                            dt.Rows.Add(row);
                        }
                    }
                }

                BindingSource source = new BindingSource();
                DataView dViewGrid = new DataView(dt);

                source.DataSource = dViewGrid;
                DataGridViewUpdates.DataSource = source;

                DataGridViewUpdates.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                // The columns come from the bound table, so Contains guards against the column
                // being absent.
                if (DataGridViewUpdates.Columns.Contains("Version")) DataGridViewUpdates.Columns["Version"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                DataGridViewUpdates.MultiSelect = false;

                DataGridViewUpdates.SelectionChanged += new EventHandler(DataGridViewUpdates_SelectionChanged);
                // Calling the handler directly stores the grid's initial selection without waiting
                // for the user to click.
                DataGridViewUpdates_SelectionChanged(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error occured while trying to load the Hotfix list:\r\n" + ex.Message, "Installation Manager");
            }
        }

        /// <summary>
        /// ColumnAdded also fires for columns generated from the data source, so rows keep the
        /// order they have in the file.
        /// </summary>
        private void DataGridViewUpdates_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            //Make sure that the columns are not sortable
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void DataGridViewUpdates_SelectionChanged(object sender, EventArgs e)
        {
            if (DataGridViewUpdates.SelectedRows.Count > 0)
            {
                // If the cell value isn't a string, version is null and that null is stored as the
                // setting.
                string version = DataGridViewUpdates.Rows[DataGridViewUpdates.SelectedRows[0].Index].Cells["Version"].Value as string;

                SetStatusText("Update to Selected Version: " + version, true);
                apps.SetSettingByKey("HotfixVersion", version, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both controls are sent to child index 0 in turn, so the label ends up in front of the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewUpdates = new DataGridView();
            LabelUpdates = new Label();
            ((ISupportInitialize)(DataGridViewUpdates)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewUpdates
            // 
            DataGridViewUpdates.AllowUserToAddRows = false;
            DataGridViewUpdates.AllowUserToDeleteRows = false;
            DataGridViewUpdates.AllowUserToResizeRows = false;
            DataGridViewUpdates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DataGridViewUpdates.BackgroundColor = SystemColors.InactiveBorder;
            DataGridViewUpdates.BorderStyle = BorderStyle.None;
            DataGridViewUpdates.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridViewUpdates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewUpdates.Location = new Point(20, 39);
            DataGridViewUpdates.MultiSelect = false;
            DataGridViewUpdates.Name = "DataGridViewUpdates";
            DataGridViewUpdates.ReadOnly = true;
            DataGridViewUpdates.RowHeadersVisible = false;
            DataGridViewUpdates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridViewUpdates.ShowEditingIcon = false;
            DataGridViewUpdates.Size = new Size(711, 390);
            DataGridViewUpdates.TabIndex = 0;
            DataGridViewUpdates.ColumnAdded += new DataGridViewColumnEventHandler(DataGridViewUpdates_ColumnAdded);
            // 
            // LabelUpdates
            // 
            LabelUpdates.AutoSize = true;
            LabelUpdates.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelUpdates.Location = new Point(16, 16);
            LabelUpdates.Name = "LabelUpdates";
            LabelUpdates.Size = new Size(121, 20);
            LabelUpdates.TabIndex = 1;
            LabelUpdates.Text = "LabelUpdates";
            // 
            // WizardPageSelectUpdate
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveBorder;
            this.Controls.Add(LabelUpdates);
            this.Controls.Add(DataGridViewUpdates);
            this.Name = "WizardPageSelectUpdate";
            this.Controls.SetChildIndex(DataGridViewUpdates, 0);
            this.Controls.SetChildIndex(LabelUpdates, 0);
            ((ISupportInitialize)(DataGridViewUpdates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
