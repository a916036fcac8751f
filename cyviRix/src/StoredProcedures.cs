/*
 * Holds SQL CLR stored procedures that report progress to the caller through SqlContext.Pipe, plus
 * attributes that record a size or type for each named procedure parameter. DeleteFiles checks its
 * inputs and builds a file-name pattern from the database name and backup kind. It then lists the
 * matching files in one folder and deletes those older than the given number of days.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using Microsoft.SqlServer.Server;


[SqlSelfRegistration]
public class StoredProcedures {

    [Microsoft.SqlServer.Server.SqlProcedure]
    [SqlStringRegistration("path", 1024)]
    [SqlStringRegistration("database", 256)]
    public static void DeleteFiles(string path, string database, bool log, int days) {
        
        if (string.IsNullOrEmpty(path))
            throw new ApplicationException("The path must be specified and cannot be empty");
        if (string.IsNullOrEmpty(database))
            throw new ApplicationException("The database must be specified and cannot be empty");
        // Rejecting file-name-invalid characters stops the database name from adding separators or
        // wildcards to the search pattern built below.
        if (database.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            throw new ApplicationException("The database name cannot contain folder separators, wildcards or other characters that are not valid in a file name");

        SqlPipe piper = SqlContext.Pipe;
        piper.Send(string.Format("DeleteFiles {0}, {1}, {2}, {3}", path, database, log.ToString(), days.ToString()));
        
        // For example, database "Sales" with log true gives "Sales-*.TRN", and with log false
        // gives "Sales-*.BAK".
        string pattern = string.Format("{0}-*.{1}", database, (log ? "TRN" : "BAK"));
        string[] files = Directory.GetFiles(path, pattern);
        // debug
        piper.Send(string.Format("Found {0} files with pattern {1}", files.Length, pattern));
        DateTime now = DateTime.Now;
        foreach (var item in files) {
            var file = new FileInfo(item);
            // debug
            piper.Send(string.Format("Checking... Filename: {0} Date: {1}", file.FullName, file.LastWriteTime));
            DateTime dt = file.CreationTime;
            // Days is whole days with the remainder dropped, and the test is strictly greater. So
            // with days 7, a file created 7 days and 23 hours ago is kept.
            if ((now.Subtract(dt).Days) > days) {
                // debug
                piper.Send(string.Format("Deleting filename: {0}", file.Name));
                file.Delete();
            }
        }
    }

    [Microsoft.SqlServer.Server.SqlProcedure]
    [SqlStringRegistration("message", 4000)]
    public static void HelloWorld(string message) {
        SqlPipe piper = SqlContext.Pipe; 
        piper.Send("Hello World from CLR: " + message);
    }

}

/// <summary>
/// AllowMultiple lets one method carry one entry per parameter, as DeleteFiles does. The derived
/// registration attributes inherit this usage.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class SqlRegistrationAttribute : Attribute {
    protected string parameterName;
    public SqlRegistrationAttribute(string parameterName) {
        this.parameterName = parameterName;
    }
    public string ParameterName {
        get {
            return parameterName;
        }
    }
}

public class SqlStringRegistrationAttribute : SqlRegistrationAttribute {
    /// <summary>
    /// Maximum character length declared for the named parameter, such as 1024 for path.
    /// </summary>
    private int length;
    public SqlStringRegistrationAttribute(string parameterName, int length) : base(parameterName) {
        this.length = length;
    }
    public int Length {
        get {
            return length;
        }
    }
}

public class SqlXmlRegistrationAttribute : SqlRegistrationAttribute {
    public SqlXmlRegistrationAttribute(string parameterName) : base(parameterName) {
    }
}

public class SqlTableRegistrationAttribute : SqlRegistrationAttribute {
    private string tableDefinition;
    public SqlTableRegistrationAttribute(string parameterName, string tableDefinition) : base(parameterName) {
        this.tableDefinition = tableDefinition;
    }
    public string TableDefinition {
        get {
            return tableDefinition;
        }
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class SqlSelfRegistration : Attribute {
    public SqlSelfRegistration() {
    }
}
