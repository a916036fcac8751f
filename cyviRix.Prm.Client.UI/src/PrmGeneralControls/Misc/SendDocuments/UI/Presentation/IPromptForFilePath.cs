/*
 * Asks for a file path from a default name, extension, path and filter; the filter index defaults
 * to 1.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    internal interface IPromptForFilePath
    {
        string Prompt(string defaultFileName, string defaultExtension, string defaultFullPath, string fileNameFilter, int fileNameFilerIndex = 1);
    }
}
