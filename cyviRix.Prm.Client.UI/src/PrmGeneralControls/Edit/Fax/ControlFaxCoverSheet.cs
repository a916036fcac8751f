/*
 * Lets the user pick a cover sheet document from disk, read it, and store its name, extension and
 * bytes on the fax cover sheet entity. Finding a file puts its full path in the text box and
 * enables Upload. Upload asks before replacing an existing document, checks that the path exists,
 * then reads the file. The uploaded flag is set after a successful read and cleared by each new
 * pick. SaveData uses it to refuse a file that was chosen but never read. InitDOControl must run
 * before Upload or Save, because both read fcs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;
using Neo;
using System.IO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Fax
{
    /// <summary>
    /// General Purpose General Control
    /// </summary>
    public partial class ControlFaxCoverSheet : PrmDOUserControl
    {
        /// <summary>
        /// True only between a successful UploadCoverSheet and the next pick in the find dialog.
        /// </summary>
        private bool uploaded = false;
        private ListFaxCoverSheet fcs;

        public ControlFaxCoverSheet()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            this.fcs = (ListFaxCoverSheet)dataObject.EO;
        }

        private void UploadCoverSheet(string fileName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The whole file is read into memory in one call and then assigned to DocData.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    byte[] docData = br.ReadBytes((int)fs.Length);

                    br.Close();
                    fs.Close();

                    ListFaxCoverSheet fcs = (ListFaxCoverSheet)this.DataObject.GO;
                    // The full path is replaced by the bare name, so "C:\docs\cover.docx" becomes
                    // "cover.docx". That makes the text box equal DocName, which SaveData compares
                    // against.
                    this.prmTextBoxCoverSheetFileName.Text = Path.GetFileName(fileName);
                    fcs.DocName = this.prmTextBoxCoverSheetFileName.Text;
                    // Drops the dot from the extension, so "cover.docx" gives "docx". A file with
                    // no extension gives an empty string.
                    fcs.DocType = Path.GetExtension(fileName).Replace(".", "");
                    fcs.DocData = docData;

                    // Modified flags the control for saving. Disabling Upload stops the same file
                    // being read twice.
                    this.Modified = true;
                    uploaded = true;
                    this.prmButtonUpload.Enabled = false;
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show("Upload completed!", "Upload File", MessageBoxButtons.OK);
            }
            catch
            {
                // Any exception from opening or reading lands here, not only a locked file.
                // Modified and uploaded keep their previous values.
                MessageBox.Show("The file - " + fileName + ", cannot be accessed because it may be in use by another process. Please end the other process and try again.", "Cannot Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The save is blocked only when nothing was uploaded in this session, the text box is
            // not empty, and the entity either has no data or a different name. Example: a loaded
            // record named "cover.docx" with its text unchanged passes. After picking
            // "C:\x\new.pdf" without uploading, the names differ, so the warning shows and
            // base.SaveData is never called.
            if (!this.uploaded && 
                this.prmTextBoxCoverSheetFileName.Text.Length > 0 && 
                (this.fcs.DocData == null || 
                 this.fcs.DocName != this.prmTextBoxCoverSheetFileName.Text))
            {
                MessageBox.Show("A file has been specified but not uploaded!", "Upload File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        private void prmButtonFindFiles_Click(object sender, EventArgs e)
        {
            using ( PrmCursor cursor = new PrmCursor(this) )
            {
                using ( OpenFileDialog openFileDialog = new OpenFileDialog() )
                {
                    openFileDialog.Filter = "Word Documents(*.doc,*.docx,*.dot)|*.doc;*.docx;*.dot|PDF File (*.pdf)|*.pdf|Rich Text Format|*.rtf|JPEG|*.jpg;*.jpeg|GIF|*.gif|HTML Files|*.htm;*.html";
                    // Clears the file name so the dialog opens without a preselected file.
                    openFileDialog.FileName = "";

                    if ( openFileDialog.ShowDialog(this) == DialogResult.OK )
                    {
                        this.prmTextBoxCoverSheetFileName.Text = openFileDialog.FileName;
                        this.prmButtonUpload.Enabled = true;
                        // A new pick must be uploaded again before SaveData will accept it.
                        this.uploaded = false;
                    }
                }
            }
        }

        private void prmButtonUpload_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the entity already holds a non-empty document and
            // nothing has been uploaded in this session.
            if (fcs.DocData != null && fcs.DocData.Length > 0 && fcs.DocName.Length > 0 && !uploaded)
            {
                DialogResult dr = MessageBox.Show("The file- '" + fcs.DocName + "' is currently defined as the cover sheet. Do you wish to replace it?", "Replace Cover Sheet", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No) 
                {
                    // Declining disables Upload, so the user has to pick a file again to retry.
                    this.prmButtonUpload.Enabled = false;
                    return;
                }
            }

            // An empty text box also fails File.Exists and gets the "does not exist" warning.
            if (File.Exists(this.prmTextBoxCoverSheetFileName.Text))
            {
                if (this.prmTextBoxCoverSheetFileName.Text != String.Empty && this.prmButtonUpload.Enabled) 
                {
                    UploadCoverSheet(this.prmTextBoxCoverSheetFileName.Text);
                }
            }
            else
            {
                MessageBox.Show("The file - " + this.prmTextBoxCoverSheetFileName.Text + " does not exist!", "Invalid File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
