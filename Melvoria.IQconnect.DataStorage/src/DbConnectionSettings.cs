/*
 * Holds the settings for an Entity Framework connection to SQL Server and turns them into
 * connection strings. Server, database name and credentials can be set directly or parsed from an
 * entity connection string. When server or database is missing, they are read lazily from the
 * connectionStrings entry named KeyName in the process config file. The entity string is rebuilt
 * from the fields on every read of ConnectionString, with model metadata named after EntityName,
 * and property changes are raised through OnPropertyChanged from BaseViewModel.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Xml;
using JallaRex;
using Melvoria.Utilities.IQLogUtility;

namespace Melvoria.IQconnect.DataStorage
{
  public class DbConnectionSettings : BaseViewModel
  {
    #region Constructors
    /// <summary>
    /// Without an entity name the metadata paths point at a model called ErrorNoEntityName, and
    /// with no KeyName no config lookup takes place.
    /// </summary>
    public DbConnectionSettings()
    {
      this.EntityName = "ErrorNoEntityName";
    }
    public DbConnectionSettings(string entityName, string keyName = null)
    {
      this.EntityName = entityName;
      this.KeyName = keyName;
    }
    public DbConnectionSettings(DbConnectionSettings settings)
    {
      this.Copy(settings);
    }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Reads the source through its getters, so a source without a server first tries its own
    /// config lookup. The connection string is then rebuilt from the copied fields.
    /// </summary>
    public void Copy(DbConnectionSettings settings)
    {
      EntityName = settings.EntityName;
      _Server = (settings.Server == null) ? null : string.Copy(settings.Server);
      _DbName = (settings.DbName == null) ? null : string.Copy(settings.DbName);
      _Username = (settings.Username == null) ? null : string.Copy(settings.Username);
      _Password = (settings.Password == null) ? null : string.Copy(settings.Password);
      _UsesWindowsAuthentication = settings.UsesWindowsAuthentication;
      _ConnectionString = makeConnectionString();
    }
    #endregion Methods

    #region Utilities
    private string makeConnectionString()
    {
      var metadataUri = string.Format("res://*/{0}.csdl|res://*/{0}.ssdl|res://*/{0}.msl", this.EntityName);

      // Set the properties for the data source.
      string sqlConnStr = makeSqlConnectionString();
      if (sqlConnStr == null)
        return null;

      EntityConnectionStringBuilder entbuilder = new EntityConnectionStringBuilder();
      entbuilder.Metadata = metadataUri;
      entbuilder.Provider = "System.Data.SqlClient";
      entbuilder.ProviderConnectionString = sqlConnStr;

      return entbuilder.ConnectionString;
    }

    /// <summary>
    /// Uses either Windows authentication or the stored user name and password, never both, and
    /// enables MultipleActiveResultSets.
    /// </summary>
    private string makeSqlConnectionString()
    {
      if (_DbName == null || _Server == null)
      {
        initFromConfig();
      }
      if (_DbName == null || _Server == null)
      {
        return null;
      }

      var sqlbuilder = new SqlConnectionStringBuilder();
      sqlbuilder.DataSource = _Server;
      sqlbuilder.InitialCatalog = _DbName;
      sqlbuilder.MultipleActiveResultSets = true;
      sqlbuilder.ApplicationName = "EntityFramework";
      sqlbuilder.IntegratedSecurity = this._UsesWindowsAuthentication;
      if (_UsesWindowsAuthentication == false)
      {
        sqlbuilder.UserID = Username;
        sqlbuilder.Password = Password;
      }

      return sqlbuilder.ConnectionString;
    }

    /// <summary>
    /// Parses an entity connection string, takes the SQL part from its provider string, and
    /// overwrites every field, including the stored string itself.
    /// </summary>
    private void setFromConnectionString(string connectionString)
    {
      EntityConnectionStringBuilder entBuilder = new EntityConnectionStringBuilder(connectionString);
      SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(entBuilder.ProviderConnectionString);

      _ConnectionString = connectionString;
      _Server = sqlBuilder.DataSource;
      _DbName = sqlBuilder.InitialCatalog;
      _UsesWindowsAuthentication = sqlBuilder.IntegratedSecurity;
      _Username = sqlBuilder.UserID;
      _Password = sqlBuilder.Password;
    }
    /// <summary>
    /// Does nothing without KeyName. Any error, such as an unreadable config file, is logged and
    /// swallowed.
    /// </summary>
    private void initFromConfig()
    {
      if (this.KeyName == null)
      {
        return;
      }

      string connectionString = null;
      try
      {

        // Reads the running process's own config file, not one tied to this assembly.
        string fileName = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

        XmlDocument xml = new XmlDocument();
        xml.Load(fileName);
        string xPath = @"//connectionStrings/add[@name='" + this.KeyName + "']";
        XmlNode connStrNode = xml.SelectSingleNode(xPath);
        if (connStrNode != null)
        {
          connectionString = connStrNode.Attributes["connectionString"].Value;
        }

        setFromConnectionString(connectionString);


      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
      }

    }
    #endregion Utilities

    #region Properties
    public string EntityName { get; set; }
    public string KeyName { get; set; }

    #region Server
    private string _Server;
    /// <summary>
    /// Reading Server when it has no value triggers the config lookup, so this getter can change
    /// the other fields too.
    /// </summary>
    public string Server
    {
      get
      {
        if (_Server == null)
        {
          initFromConfig();
        }
        return _Server;
      }
      set
      {
        if (!value.Equals(_Server))
        {
          _Server = value;
          _ConnectionString = null;
        }
      }
    }
    #endregion Server
    #region DbName
    private string _DbName;
    public string DbName
    {
      get
      {
        if (_DbName == null)
        {
          initFromConfig();
        }
        return _DbName;
      }
      set
      {
        if (!value.Equals(_DbName))
        {
          _DbName = value;
          _ConnectionString = null;
        }
      }
    }
    #endregion DbName
    #region Username
    private string _Username;
    public string Username
    {
      get
      {
        // Username and Password also load when the server is missing, since the config fills all
        // the fields together.
        if (_Server == null)
        {
          initFromConfig();
        }
        return _Username;
      }
      set
      {
        _Username = value;
        _ConnectionString = null;
        OnPropertyChanged("Username");
      }
    }
    #endregion Username
    #region Password
    private string _Password;
    public string Password
    {
      get
      {
        if (_Server == null)
        {
          initFromConfig();
        }
        return _Password;
      }
      set
      {
        _Password = value;
        _ConnectionString = null;
        OnPropertyChanged("Password");
      }
    }
    #endregion Password
    #region UsesWindowsAuthentication
    private bool _UsesWindowsAuthentication;
    public bool UsesWindowsAuthentication
    {
      get
      {
        return _UsesWindowsAuthentication;
      }
      set
      {
        if (_UsesWindowsAuthentication != value)
        {
          _UsesWindowsAuthentication = value;
          OnPropertyChanged("UsesWindowsAuthentication");
        }
      }
    }
    #endregion UsesWindowsAuthentication
    #region ConnectionString
    private string _ConnectionString;
    /// <summary>
    /// The getter builds a new string from the fields on each read and may return null. The setter
    /// parses only when the value differs from the stored string.
    /// </summary>
    public string ConnectionString
    {
      get
      {
        return makeConnectionString();
      }
      set
      {
        if (_ConnectionString != value)
        {
          setFromConnectionString(value);
          OnPropertyChanged("ConnectionString");
        }
      }
    }
    #endregion ConnectionString
    #region SqlConnectionString
    /// <summary>
    /// The SQL Server part alone, without Entity Framework metadata; null under the same conditions
    /// as ConnectionString.
    /// </summary>
    public string SqlConnectionString
    {
      get
      {
        return makeSqlConnectionString();
      }
    }
    #endregion SqlConnectionString
    #endregion Properties
  }
}
