/*
 * Shows a dialog that asks for the path of an XML file to import an item from or export it to,
 * with a system-items checkbox that some constructors reveal. Callers set the item type, item name
 * and direction through the four-argument ShowDialog, whose stored fields OnLoad and the browse
 * handler then read. On export, OnLoad pre-fills a path in the user's Personal folder. OnClosing
 * refuses OK while the filename is empty, and the caller reads FileName and IncludeSystemObjects
 * after the dialog returns.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for FormImportExport.
	/// </summary>
    public partial class FormImportExport : PrmForm
    {
	    private string itemName;
	    private string itemType;
		private bool import;

        public FormImportExport()
		{
			// Required designer support.
            InitializeComponent();

			ShowStatusBar = false;
		}

        /// <summary>
        /// The designer leaves the checkbox hidden and unchecked; this only reveals it.
        /// </summary>
        public FormImportExport(bool includeSystemItems): this()
        {
            this.checkSystemItems.Visible = true;
        }

        public FormImportExport(bool isSystemItemsControlVisible, bool isSystemItemsChecked):this()
        {
            this.checkSystemItems.Checked = isSystemItemsChecked;
            this.checkSystemItems.Visible = isSystemItemsControlVisible;
        }

	    /// <summary>
	    /// Keeps letters, digits, '-', '_' and '.' and drops every other character. For example,
	    /// type "Report" and name "My Report/2" give "Report_My Report/2", which becomes
	    /// "Report_MyReport2". A null type or name concatenates as an empty string.
	    /// </summary>
	    private string GenerateFilename()
		{
            string name = itemType + "_" + this.itemName;
			string result = "";

			foreach (char c in name)
			{
				if (Char.IsLetterOrDigit(c))
				{
					result += c.ToString();
				}
				else if (c == '-')
				{
					result += c.ToString();
				}
				else if (c == '_')
				{
					result += c.ToString();
				}
                else if (c == '.')
                {
                    result += c.ToString();
                }
			}
			return result;
		}

        /// <summary>
        /// The fields must be set before the base ShowDialog runs, because OnLoad and the browse
        /// handler read them.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, string itemType, string itemName, bool import)
		{
			this.itemType = itemType;
			this.itemName = itemName;
			this.import = import;

			return ShowDialog(owner);
		}

        public string FileName
        {
            get { return this.textFilename.Text; }
		}

        public bool IncludeSystemObjects
        {
            get
            {
                return checkSystemItems.Checked;
            }
        }

        protected override void OnLoad(System.EventArgs e)
		{
			// On import the filename box stays empty, so the user must type or browse to a path.
			if (import)
			{
				Text = "Import " + itemType;
				label.Text = string.Format("You have selected to import a {0}.  Please select the XML containing its definition.", itemType);
			}
			else
			{
                Text = "Export " + this.itemName;
                label.Text = string.Format("You have selected to export {0}.  Please enter a filename and directory to save the XML file.  You can then import this item into another database", this.itemName);

				// Produces a path of the form Personal folder, backslash, generated name, then
				// ".xml".
				textFilename.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + 
					@"\" + GenerateFilename() + ".xml";
			}

			base.OnLoad(e);
		}

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
            // Only an OK close is checked; Cancel closes even with an empty box.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK && cyviRix.Prm.Client.UtilityLibrary.Uty.IsStringEmpty(textFilename.Text))
			{
				System.Windows.Forms.MessageBox.Show(this, "You must enter filename", "Import/Export Error");
				textFilename.Focus();
				// Cancelling the close keeps the dialog open with focus on the filename box.
				e.Cancel = true;
				return;
			}

			base.OnClosing (e);
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			using (new PrmCursor(this))
			{
				if (import)
				{ 
					openFileDialog1.Filter = "Xml File|*.xml";
					openFileDialog1.FileName = this.textFilename.Text;

                    if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						this.textFilename.Text = openFileDialog1.FileName;
					}
				}
				else
				{
                    // A whitespace-only box gives no FileInfo, so the save dialog keeps its own
                    // name and folder. Otherwise the current path seeds both of them.
                    FileInfo f = this.textFilename.Text.Trim().Length > 0 ? new FileInfo(this.textFilename.Text) : null;

					saveFileDialog.AddExtension = true;
					saveFileDialog.Filter = "Xml File|*.xml";
					saveFileDialog.DefaultExt = "xml";
					if (f != null)
					{
						saveFileDialog.FileName = f.Name;
						saveFileDialog.InitialDirectory = f.Directory.ToString();
					}

                    // The box changes only when the user confirms the save dialog.
                    if (saveFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						this.textFilename.Text = saveFileDialog.FileName;
					}
				}
			}

		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
