// Stand-in for the Windows Script Host shell object (COM class WshShell, ProgId "WScript.Shell"):
// the special folders and the shortcuts its callers use. A shortcut is saved as a small text file
// naming its target, since there is no Windows shell link format here.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        IWshCollection SpecialFolders { get; }
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        public IWshCollection SpecialFolders { get; } = new IWshCollection();

        public object CreateShortcut(string PathLink)
        {
            return new IWshShortcut(PathLink);
        }
    }

    public class IWshCollection
    {
        /// <summary>
        /// The path of a special folder named as WScript names it (AllUsersDesktop, Desktop, ...).
        /// </summary>
        public object Item(ref object Index)
        {
            switch (Index as string)
            {
                case "AllUsersDesktop": return Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                case "Desktop": return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                case "AllUsersPrograms": return Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
                case "Programs": return Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                default: return "";
            }
        }
    }

    public class IWshShortcut
    {
        public IWshShortcut(string fullName) { FullName = fullName; }

        public string FullName { get; }
        public string TargetPath { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            File.WriteAllText(FullName, "[Shortcut]\r\nTarget=" + TargetPath + "\r\nDescription=" + Description + "\r\n");
        }
    }
}
