/*
 * Wraps an OpenFileDialog and passes through its settings and results. After the user presses OK,
 * ShowDialog checks each chosen file against the attachment handlers found through an object
 * context. If any handler blocks upload, it shows a message and reports Cancel. The last owner
 * window is kept so the rejection message appears over it. Disposing the wrapper disposes the
 * inner dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmOpenFileDialog : IDisposable
    {
        protected OpenFileDialog ofd;
        /// <summary>
        /// The owner from the latest ShowDialog call, reused as the owner of the rejection message
        /// box; it is null when no owner was given.
        /// </summary>
        protected IWin32Window parent;
        public PrmOpenFileDialog()
        {
            this.ofd = new OpenFileDialog();
        }

        public string Filter
        {
            get { return ofd.Filter; }
            set { ofd.Filter = value; }
        }

        public string FileName
        {
            get { return ofd.FileName; }
            set { ofd.FileName = value; }
        }
        public string[] FileNames
        {
            get { return ofd.FileNames; }
        }

        public string SafeFileName
        {
            get { return ofd.SafeFileName; }
        }

        public string[] SafeFileNames
        {
            get { return ofd.SafeFileNames; }
        }

        public string DefaultExt
        {
            get { return ofd.DefaultExt; }
            set { ofd.DefaultExt = value; }
        }

        public string InitialDirectory
        {
            get { return ofd.InitialDirectory; }
            set { ofd.InitialDirectory = value; }
        }

        public int FilterIndex
        {
            get { return ofd.FilterIndex; }
            set { ofd.FilterIndex = value; }
        }

        public bool CheckFileExists
        {
            get { return ofd.CheckFileExists; }
            set { ofd.CheckFileExists = value; }
        }

        public bool Multiselect
        {
            get { return ofd.Multiselect; }
            set { ofd.Multiselect = value; }
        }

        public string Title
        {
            get { return ofd.Title; }
            set { ofd.Title = value; }
        }

        public bool AddExtension
        {
            get { return ofd.AddExtension; }
            set { ofd.AddExtension = value; }
        }

        public bool RestoreDirectory
        {
            get { return ofd.RestoreDirectory; }
            set { ofd.RestoreDirectory = value; }
        }

        public bool ShowReadOnly
        {
            get { return ofd.ShowReadOnly; }
            set { ofd.ShowReadOnly = value; }
        }

        public bool ReadOnlyChecked
        {
            get { return ofd.ReadOnlyChecked; }
            set { ofd.ReadOnlyChecked = value; }
        }

        /// <summary>
        /// Returns OK only when the user confirmed and every file passed validation. For example,
        /// if a.txt and b.exe are chosen and b.exe's handler blocks upload, the message names that
        /// handler's wildcard and the result is Cancel, although FileNames still lists both files.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window parent)
        {
            this.parent = parent;

            DialogResult dr;
            if (parent == null)
            {
                dr = ofd.ShowDialog();
            }
            else
            {
                dr = ofd.ShowDialog(parent);
            }

            // Because of short-circuit evaluation, no object context is opened when the user
            // cancels.
            if (dr == DialogResult.OK && !this.ValidateFileNames())
            {
                return DialogResult.Cancel;
            }
            else
            {
                return dr;
            }
        }

        public DialogResult ShowDialog()
        {
            return this.ShowDialog(null);
        }

        /// <summary>
        /// Opens the selected file read-only through the inner dialog; it is only meaningful after
        /// a confirmed selection.
        /// </summary>
        public Stream OpenFile()
        {
            return ofd.OpenFile();
        }

        /// <summary>
        /// One object context serves all selected files and is disposed afterwards. Files without a
        /// handler pass. The check stops at the first blocked file, and an empty selection yields
        /// true.
        /// </summary>
        protected bool ValidateFileNames()
        {
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                foreach (string fileName in ofd.FileNames)
                {
                    BusinessObject.ListAttachmentHandler listFileHandler = BusinessObject.ListAttachmentHandler.GetAttachmentHandler(fileName, objectContext);
                    if (listFileHandler != null && listFileHandler.BlockUpload)
                    {
                        MessageBox.Show(this.parent, "This operation is not valid for files with the extension of " + listFileHandler.FileNameWildcard, "Invalid File Extension", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (ofd != null)
            {
                this.ofd.Dispose();
            }
        }

        #endregion
    }
}
