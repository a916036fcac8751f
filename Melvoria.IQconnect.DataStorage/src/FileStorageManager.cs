/*
 * Base for plugin storage that keeps each item as a file on disk; subclasses choose the folder,
 * file name and extension through the three abstract methods. Every folder goes through
 * validatePath, which creates it and appends a trailing backslash, so paths are joined by plain
 * string concatenation. The shared RootPath defaults to an IQconnect folder under the common
 * application data folder.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;

using Melvoria.Utilities.IQLogUtility;


namespace Melvoria.IQconnect.DataStorage
{
  public abstract class FileStorageManager : JallaRex.PluginStorageManager
  {
    #region Statics
    private const string APPLICATION_NAME = "IQconnect";
    #region RootPath
    private static string _RootPath;
    public static string RootPath
    {
      get 
      {
        // Unless a value was set, each read rebuilds the default folder path and creates the
        // folder.
        return _RootPath != null ? _RootPath : getRootPath();
      }
      set
      {
        // Setting a folder creates it on disk at once and stores it with a trailing backslash.
        _RootPath = validatePath(value); 
      }
    }
    #endregion RootPath
    #region UseSharedSettings
    private static bool _UseSharedSettings;
    public static bool UseSharedSettings
    {
      get
      {
        return _UseSharedSettings;
      }
      set
      {
        _UseSharedSettings = value; 
      }
    }
    #endregion
    #endregion Statics

    #region Methods
    /// <summary>
    /// FileName overrides the derived name. With bSaveHistory, every file already in the folder is
    /// first moved into its History subfolder, replacing any archived file of the same name;
    /// subfolders are not moved. Always returns 0.
    /// </summary>
    public override int Save(string PluginID, string HardwareID, byte[] data, string SiteID = null, string UserID = null, string FileName = null, bool bSaveHistory = false)
    {
      string filePath = GetFilePath(PluginID, HardwareID, SiteID, UserID);
      string fileName = (FileName != null) ? FileName : GetFileName(HardwareID) + GetExt();

      filePath = validatePath(filePath);
      if (bSaveHistory)
      {
        string archiveDir = validatePath(Path.Combine(filePath, @"History\"));
        string[] files = Directory.GetFiles(filePath);
        foreach (string filename in files)
        {
          string archiveFileName = archiveDir + Path.GetFileName(filename);
          if (System.IO.File.Exists(archiveFileName))
          {
            System.IO.File.Delete(archiveFileName);
          }
          System.IO.File.Move(filename, archiveFileName);
        }
      }
      System.IO.File.WriteAllBytes(filePath + fileName, data);
      return 0;
    }

    public override byte[] Get(string PluginID, string HardwareID = null, string SiteID = null, string UserID = null, string FileName = null)
    {
      string filePath = GetFilePath(PluginID, HardwareID, SiteID, UserID);
      string fileName = (FileName != null) ? FileName : GetFileName(HardwareID) + GetExt();

      // fileName is used as a search pattern, and only the first match is read; returns null when
      // nothing matches.
      string[] filenames = Directory.GetFiles(validatePath(filePath), fileName);

      if (filenames.Length == 0)
      {
        return null;
      }

      return System.IO.File.ReadAllBytes(filenames[0]);
    }

    /// <summary>
    /// Directory.CreateDirectory does nothing for a folder that already exists, so this can run on
    /// every access.
    /// </summary>
    protected static string validatePath(string path)
    {
      Directory.CreateDirectory(path);
      if (!path.EndsWith(@"\"))
      {
        path += "\\";
      }
      return path;
    }

    protected static string getRootPath()
    {
      if (!string.IsNullOrWhiteSpace(_RootPath))
      {
        return _RootPath;
      }
      return validatePath(getApplicationRootPath());
    }

    protected static string getApplicationRootPath()
    {
      return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Melvoria\IQconnect\";
    }

    protected abstract string GetFilePath(string PluginID, string HardwareID, string SiteID = null, string UserID = null);
    protected abstract string GetFileName(string HardwareID);
    protected abstract string GetExt();
    #endregion Methods
  }
}
