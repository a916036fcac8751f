/*
 * Holds the file name, password, folder and overwrite choice for saving documents to disk.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class SaveToFileArguments
    {
        /// <summary>
        /// Folder is not set here and starts null. A new instance saves to a folder and does not
        /// overwrite existing files.
        /// </summary>
        public SaveToFileArguments()
        {
            FileName = string.Empty;
            Password = string.Empty;
            SaveToFolder = true;
            OverwriteExistingFiles = false;
        }

        public string FileName { get; set; }

        public string Password { get; set; }

        public string Folder { get; set; }

        public bool SaveToFolder { get; set; }

        public bool OverwriteExistingFiles { get; set; }
    }
}
