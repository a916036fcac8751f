/*
 * Shows a save-file dialog owned by a given form and returns the path the user chose. Prompt
 * builds the dialog from the default name, extension and filter. It then lets a full default path
 * replace the starting folder and the file name, and returns the file name only when the user
 * confirms. The two path helpers turn malformed paths into empty strings, so a bad default path
 * leaves the dialog's own defaults in place.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    public class PromptForFilePath: IPromptForFilePath
    {
        private readonly PrmForm _parentForm;
        private readonly string _title;

        public PromptForFilePath(PrmForm parentForm, string title)
        {
            _parentForm = parentForm;
            _title = title;
        }

        /// <summary>
        /// Returns an empty string when the dialog is cancelled or closed without OK, so callers
        /// test for empty rather than null.
        /// </summary>
        public string Prompt(string defaultFileName, string defaultExtension, string defaultFullPath, string fileNameFilter, int fileNameFilerIndex = 1)
        {
            var result = "";
            using (var saveFileDialog = CreateSaveFileDialog(defaultExtension, defaultFileName, fileNameFilter, fileNameFilerIndex))
            {
                // This runs after the dialog is created, so a name taken from defaultFullPath
                // replaces defaultFileName. For example, C:\out\report.pdf gives the folder C:\out
                // and the name report.
                SetupPathAndFileDefaults(saveFileDialog, defaultFullPath);
                if (saveFileDialog.ShowDialog(_parentForm) == DialogResult.OK)
                {
                    result = saveFileDialog.FileName;
                }
            }
            return result;
        }

        private SaveFileDialog CreateSaveFileDialog(string defaultExtension, string defaultFileName, string fileNameFilter, int fileNameFilerIndex)
        {
            var retval = new SaveFileDialog
            {
                CheckPathExists = true,
                OverwritePrompt = true,
                RestoreDirectory = true,
                DefaultExt = defaultExtension,
                FileName = defaultFileName,
                Title = _title,
            };
            // With no filter, the index is not set either. FilterIndex counts from 1, which
            // matches the parameter's default.
            if(!string.IsNullOrEmpty(fileNameFilter))
            {
                retval.Filter = fileNameFilter;
                retval.FilterIndex = fileNameFilerIndex;
            }
            return retval;
        }

        private void SetupPathAndFileDefaults(SaveFileDialog dialog, string defaultFullPath)
        {
            var directroy = InitialDirectory(defaultFullPath);
            if (!string.IsNullOrEmpty(directroy))
            {
                dialog.InitialDirectory = directroy;
            }
            var fileName = GetFileNameWithoutExtension(defaultFullPath);
            if (!string.IsNullOrEmpty(fileName))
            {
                dialog.FileName = fileName;
            }
        }

        private string InitialDirectory(string fullPathName)
        {
            // Null or empty input returns empty, and so do the path exceptions below, so
            // SetupPathAndFileDefaults never sees a failure.
            if (string.IsNullOrEmpty(fullPathName)) return "";
            try
            {
                return Path.GetDirectoryName(fullPathName);
            }
            catch (ArgumentException)
            {
                return "";
            }
            catch (SecurityException)
            {
                return "";
            }
            catch (NotSupportedException)
            {
                return "";
            }
            catch (PathTooLongException)
            {
                return "";
            }
        }

        /// <summary>
        /// Drops the extension, which leaves the extension to the dialog's own settings.
        /// </summary>
        private string GetFileNameWithoutExtension(string fullPathName)
        {
            if (string.IsNullOrEmpty(fullPathName)) return "";
            try
            {
                return Path.GetFileNameWithoutExtension(fullPathName);
            }
            catch (ArgumentException)
            {
                return "";
            }
            catch (PathTooLongException)
            {
                return "";
            }
        }
    }
}
