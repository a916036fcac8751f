/*
 * Produces T-SQL script files from a SQL Server database through SMO. The Create and Generate
 * methods gather object URNs or per-object scripts from newDatabase, pass them to
 * ScriptsSmo.ScriptUrn or to SMO Script calls, and write the text under the export path through
 * SaveScriptFile. newServer and newDatabase are set by a constructor or by the caller, and
 * ScriptFilter, when set, narrows which tables are scripted. ScriptTableChanges compares
 * newDatabase with a second database named by CompareSQLServer and CompareDatabase and writes
 * in-place ALTER scripts or rebuild scripts that copy data through a migtemp_ table, plus a
 * messages file, a reasons script and an XML schema script. Both comparison names must be set
 * before ValidateDBNames or ScriptTableChanges run, and Path must be set before anything is saved.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using System.Reflection;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace DatabaseCommon
{
	/// <summary>
	/// Holds the source server and database, the comparison names and the export folder. An
	/// instance is configured once and then called method by method. Each Create method writes its
	/// own file, so they do not depend on each other's order.
	/// </summary>
	public class GenerateScriptsSmo
    {
        /// <summary>
        /// Optional per-table predicate. When it is null, every table that passes the name and
        /// system checks is scripted; otherwise only tables for which it returns true are scripted.
        /// CreateDefaults, GenerateTableScript and GenerateTable read it, and ScriptTableChanges
        /// does not.
        /// </summary>
        public ScriptFilterDelegate ScriptFilter = null;
		/// <summary>
		/// Server and database names of the older database. ValidateDBNames and ScriptTableChanges
		/// open it by name, so both stay null until they are set through the properties.
		/// </summary>
		string compareSqlServer;
		string compareDatabase;
		/// <summary>
		/// Folder that SaveScriptFile combines with each file name. It stays null after the
		/// parameterless constructor until Path is assigned.
		/// </summary>
		string path;
        /// <summary>
        /// Progress sink. Every use is null-checked, so leaving it unset turns progress reporting
        /// off.
        /// </summary>
        private IProcessingEvents _coreProcessor = null;

		/// <summary>
		/// Leaves newServer, newDatabase and the export path unset. The caller must assign the
		/// public fields and Path before any scripting method runs, because those methods
		/// dereference newDatabase and combine path.
		/// </summary>
		public GenerateScriptsSmo()
        {
		}
		
        /// <summary>
        /// Uses an existing SMO server and database object as the source for all later scripting.
        /// </summary>
        public GenerateScriptsSmo(Server sqlServer, Database sqlDatabase, string ExportPath) 
        {
			newServer = sqlServer;
			newDatabase = sqlDatabase;
			path = ExportPath;
		}
		
        /// <summary>
        /// Builds its own Server from the given name and resolves the database from that server's
        /// Databases collection.
        /// </summary>
        public GenerateScriptsSmo(string sqlServer, string sqlDatabase, string ExportPath) 
        {
            Server server = new Server(new ServerConnection(sqlServer));
            Database database = server.Databases[sqlDatabase];
			newServer = server;
			newDatabase = database;
			path = ExportPath;
		}
		
        /// <summary>
        /// Checks only the comparison database, not newDatabase. Calling it after the comparison
        /// names are set and before ScriptTableChanges fails early with a readable message.
        /// </summary>
        public void ValidateDBNames()
        {
            Server server = new Server(compareSqlServer);
            if (!server.Databases.Contains(compareDatabase)) {
                throw new ApplicationException(string.Format("The database called {0} cannot be found.  Check the name for spaces and case sensitivity.  Chack the primary (PRM) database name as well.", compareDatabase));
            }		
        }

        /// <summary>
        /// Functions, views and stored procedures expose IsSystemObject, so these wrappers ask
        /// GenerateDatabaseScript to skip system objects and to pass true as the dependency flag.
        /// </summary>
        public void CreateUDFs(string FileName)
        {
            GenerateDatabaseScript(typeof(UserDefinedFunction), "UserDefinedFunctions", FileName, true, true);
        }
		
        /// <summary>
        /// Data types are scripted without the IsSystemObject check, so every entry of the
        /// collection is written to the file.
        /// </summary>
        public void CreateUDDTypes(string FileName)
        {
            GenerateDatabaseScript(typeof(UserDefinedDataType), "UserDefinedDataTypes", FileName, true, false);
        }

        public void CreateUDTTypes(string FileName)
        {
            GenerateDatabaseScript(typeof(UserDefinedTableType), "UserDefinedTableTypes", FileName, true, false);
        }
		
        public void CreateViews(string FileName)
        {
            GenerateDatabaseScript(typeof(Microsoft.SqlServer.Management.Smo.View), "Views", FileName, true, true);
        }
		
        public void CreateStoredProcs(string FileName)
        {
            GenerateDatabaseScript(typeof(StoredProcedure), "StoredProcedures", FileName, true, true);
        }
		
		/// <summary>
		/// Scripts whole qualifying tables with the DriPrimaryKey option and IF NOT EXISTS guards
		/// into prefix + "PK". For example, prefix "App" writes AppPK.sql.
		/// </summary>
		public void CreatePrimaryKeys(string DBPreFix)
        {
            ScriptingOptions pkoptions = new ScriptingOptions(ScriptOption.DriPrimaryKey);
			pkoptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
            pkoptions.IncludeIfNotExists = true;
            GenerateTable(DBPreFix + "PK", pkoptions);
        }
		
        /// <summary>
        /// Collects every index of each qualifying table into prefix + "IX", except primary-key
        /// indexes, which GenerateTableScript skips. Views are left out because includeViews is
        /// false.
        /// </summary>
        public void CreateIndexes(string DBPreFix)
        {
            GenerateTableScript("Indexes", DBPreFix + "IX", true, false, false);
        }
		
		/// <summary>
		/// Passes includeViews true, so triggers defined on views go into the same TR file as table
		/// triggers.
		/// </summary>
		public void CreateTriggers(string DBPreFix)
        {
            GenerateTableScript("Triggers", DBPreFix + "TR", true, true, false);
        }

		/// <summary>
		/// Needs a stored procedure named AlterXmlSchema in newDatabase. Without it, only a message
		/// is printed and no file is written.
		/// </summary>
		public void CreateXmlSchemas(string DBPreFix)
		{
 			string schemaCheckSP = "AlterXmlSchema";
			// Prefetch loads stored procedure metadata in bulk before the Contains lookup and the
			// Urn read.
			newDatabase.PrefetchObjects(typeof(Microsoft.SqlServer.Management.Smo.StoredProcedure));

			UrnCollection urnColUDF = new UrnCollection();
			if (newDatabase.StoredProcedures.Contains(schemaCheckSP))
			{
				urnColUDF.Add(newDatabase.StoredProcedures[schemaCheckSP].Urn);
			}
			else
			{
				Output.WriteLine("The " + DBPreFix + " does not containe the stored procedure called " + schemaCheckSP + " used to generate the XmlSchema. " +
				"Skipping XmlSchema generation.");
				return;
			}
			System.Text.StringBuilder sb = new StringBuilder();
 			// The last ScriptUrn argument here is true, the same value GenerateObjectScript uses
 			// for its Drop_ file. The second call below reuses the same URN list after the schema
 			// collections are added, so the procedure is scripted again together with every
 			// collection.
 			sb.Append(ScriptsSmo.ScriptUrn(newServer, urnColUDF, false, true).ToString());

			foreach (XmlSchemaCollection schema in newDatabase.XmlSchemaCollections)
			{
				// Each collection is looked up again by name to get its Urn. The procedure URN
				// added earlier stays first in the list.
				urnColUDF.Add(newDatabase.XmlSchemaCollections[schema.Name].Urn);	
			}

			sb.Append(ScriptsSmo.ScriptUrn(newServer, urnColUDF, false, false).ToString());
			SaveScriptFile(sb, DBPreFix + "XmlSchema");
		}

        /// <summary>
        /// Scripts each column's default constraint on its own rather than whole tables, so the DF
        /// file holds only default definitions, each followed by GO.
        /// </summary>
        public void CreateDefaults(string DBPreFix)
        {
			// The count is read once and tables are then accessed by position.
			int TableCount = newDatabase.Tables.Count;
			StringBuilder sb = new StringBuilder();
            ScriptingOptions options = new ScriptingOptions();
			options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
            options.IncludeIfNotExists = true;            
            options.DriDefaults = true;            
			for (int i = 0; i < TableCount; i++)
			{
                Table table = newDatabase.Tables[i];
                // Skips system tables and names starting with cus_. The cus_ check is
                // case-sensitive here, while ScriptTableChanges lowercases names first.
                if (!table.Name.StartsWith("cus_") && table.IsSystemObject == false)
                {
                    if (ScriptFilter == null || ScriptFilter(table))
                    {
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            Column col = table.Columns[j];
                            if (col.DefaultConstraint != null)
                            {
                                // A constraint can return several batches, and each one is
                                // followed by GO so the batches run separately when the file is
                                // executed.
                                StringCollection defaultStrings = col.DefaultConstraint.Script(options);
                                for (int k = 0; k < defaultStrings.Count; k++)
                                {
                                    sb.Append(defaultStrings[k]);
                                    sb.AppendLine("GO");
                                }
                            }
                        }
                    }
                }
			}
			SaveScriptFile(sb, DBPreFix + "DF");
		}
        
		/// <summary>
		/// Same table selection as CreatePrimaryKeys, with the DriForeignKeys option, written to
		/// prefix + "FK".
		/// </summary>
		public void CreateForeignKeys(string DBPreFix)
        {
            ScriptingOptions fkOptions = new ScriptingOptions(ScriptOption.DriForeignKeys);
			fkOptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			fkOptions.IncludeIfNotExists = true;
            GenerateTable(DBPreFix + "FK", fkOptions);
        }
        
        /// <summary>
        /// Table bodies are scripted without collation clauses, with extended properties and IF NOT
        /// EXISTS guards, into prefix + "TB".
        /// </summary>
        public void CreateTables(string DBPreFix)
        {
			ScriptingOptions ddOptions = new ScriptingOptions(ScriptOption.NoCollation | ScriptOption.PrimaryObject);
			ddOptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			ddOptions.ExtendedProperties = true;
			ddOptions.IncludeIfNotExists = true;
            GenerateTable(DBPreFix + "TB", ddOptions);
        }
		
		/// <summary>
		/// Returns the script instead of saving it. The table's defaults and primary key are
		/// included, and an ApplicationException is thrown when no index on the table has
		/// IndexKeyType DriPrimaryKey.
		/// </summary>
		public string CreateTableScript(string TableName)
        {
			Table table = newDatabase.Tables[TableName];
			 if (!CheckForPKIndex(table))
			 {
				 throw new ApplicationException(string.Format("The table named {0} does not have a Primary Key and cannot be scripted.", table.Name));
			 }
			ScriptingOptions ddOptions = new ScriptingOptions(ScriptOption.NoCollation | ScriptOption.PrimaryObject);
			ddOptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			ddOptions.ExtendedProperties = true;
			ddOptions.IncludeIfNotExists = true;
            ddOptions.DriDefaults = true;
            ddOptions.DriPrimaryKey = true;
            return GenerateTableScriptString(table, ddOptions);
        }

        /// <summary>
        /// Ignores newServer and newDatabase and opens its own connection from the arguments. The
        /// Transfer is configured for schema only, with a destination database named temp on the
        /// same server that is to be created and have objects dropped first. ScriptTransfer returns
        /// those statements as strings.
        /// </summary>
        public string ScriptEntireDatabase(string serverName, string database)
        {
			Server newServer = new Server(serverName);
			// The connection is set to execute and also capture the SQL it sends.
			newServer.ConnectionContext.SqlExecutionModes = SqlExecutionModes.ExecuteAndCaptureSql;
			Database newDb = newServer.Databases[database];

            var transfer = new Transfer(newDb);
            transfer.CopyAllObjects = true;
            transfer.DropDestinationObjectsFirst = true;
            transfer.CopySchema = true;
            transfer.CopyData = false;
            transfer.DestinationServer = serverName;
            transfer.DestinationDatabase = "temp";
            transfer.Options.IncludeIfNotExists = true;
            transfer.CreateTargetDatabase = true;
            transfer.Options.DriAll = true;
            var script = transfer.ScriptTransfer();

            var sb = new System.Text.StringBuilder();
            foreach (string str in script)
            {
                sb.AppendLine(str);
            }

            // Turn isolated line feeds into CRLF line endings
            sb = sb.Replace("\r\n", "zzzzz");
            sb = sb.Replace("\n", "\r\n");
            sb = sb.Replace("zzzzz", "\r\n");
			return sb.ToString();
		}
		
        /// <summary>
        /// Writes the builder's text and a trailing line break to path/filename+ext. With append
        /// false, an existing file is overwritten; ext defaults to .sql.
        /// </summary>
        protected void SaveScriptFile(StringBuilder script, string filename, string ext = ".sql", bool append = false)
        {

            // Path is qualified because, inside this class, the Path property would hide
            // System.IO.Path.
            using (TextWriter streamWriter = new StreamWriter(System.IO.Path.Combine(path, filename + ext), append))
            {
                streamWriter.WriteLine(script.ToString());
                streamWriter.Flush();
                streamWriter.Close();
            }
		}
		
        /// <summary>
        /// Reads an integer-indexed item through reflection, using the public indexer named Item
        /// with one Int32 parameter. This lets GenerateDatabaseScript walk any SMO collection by
        /// position without knowing its concrete type.
        /// </summary>
        protected object GetIndex(object o, int index)
        {
            Type prop = o.GetType();
            BindingFlags bFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
			return prop.GetProperty("Item", new Type[]{typeof(Int32)}).GetValue(o, bFlags, null, new object[]{index}, System.Globalization.CultureInfo.InvariantCulture);
		}
		
        /// <summary>
        /// Reads a public instance property by name through reflection. Callers can therefore name
        /// collections such as "Views" or "Indexes", or flags such as "IsSystemObject", as strings;
        /// an unknown name gives a null PropertyInfo and a NullReferenceException.
        /// </summary>
        protected object GetProperty(object o, string property)
        {
            Type prop = o.GetType();
            BindingFlags bFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
			PropertyInfo pb = prop.GetProperty(property, bFlags);
			PropertyInfo[] pbs = prop.GetProperties();
			return pb.GetValue(o, bFlags, null, null, System.Globalization.CultureInfo.InvariantCulture);
		}
		
        /// <summary>
        /// Writes two files from one URN list: Drop_ + filename with the last ScriptUrn argument
        /// true, and filename with it false. When names is null, every non-system object is taken;
        /// otherwise only objects whose name is in names, matched case-sensitively by
        /// StringCollection.Contains.
        /// </summary>
        public void GenerateObjectScript(string property, string filename, bool checkDependencies, StringCollection names)
        {
            UrnCollection c = new UrnCollection();

			// The as cast gives null when the property is not an SmoCollectionBase, and the method
			// then returns without writing either file.
			SmoCollectionBase smoObjects = GetProperty(newDatabase, property) as SmoCollectionBase;
			if (smoObjects == null) return;
			
            foreach (SqlSmoObject smoObject in smoObjects)
            {
                // Every object must expose a boolean IsSystemObject and be a NamedSmoObject;
                // otherwise the unboxing cast or the NamedSmoObject cast throws.
                bool isSystemObject = (bool)GetProperty(smoObject, "IsSystemObject");
                string objectName = ((NamedSmoObject)smoObject).Name;
                if (!isSystemObject)
                {
                    if (names == null)
                    {
                        c.Add(smoObject.Urn);
                    }
                    else if (names.Contains(objectName))
                    {
                        c.Add(smoObject.Urn);
                    }
                }
            }
			SaveScriptFile(ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, true), "Drop_" + filename);
			SaveScriptFile(ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, false), filename);
		}

        /// <summary>
        /// Selects objects exactly like GenerateObjectScript, but joins both scripts in one file:
        /// the output with the last argument true comes first, then the output with false.
        /// </summary>
        public void GenerateSingleObjectScript(string property, string filename, bool checkDependencies, StringCollection name)
        {
            UrnCollection c = new UrnCollection();
            SmoCollectionBase smoObjects = GetProperty(newDatabase, property) as SmoCollectionBase;
            if (smoObjects == null) return;
            foreach (SqlSmoObject smoObject in smoObjects)
            {
                bool isSystemObject = (bool)GetProperty(smoObject, "IsSystemObject");
                string objectName = ((NamedSmoObject)smoObject).Name;
                if (!isSystemObject)
                {
                    if (name == null)
                    {
                        c.Add(smoObject.Urn);
                    }
                    else if (name.Contains(objectName))
                    {
                        c.Add(smoObject.Urn);
                    }
                }
            }
            StringBuilder sb = ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, true);
            sb.Append(ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, false));
            SaveScriptFile(sb, filename);						
        }
		
        /// <summary>
        /// Prefetches the given type, then walks the named collection by position through GetIndex
        /// and adds each URN, skipping system objects only when checkIsSystemObject is true. Only
        /// the output with the last ScriptUrn argument false is written.
        /// </summary>
        public void GenerateDatabaseScript(Type type, string property, string filename, bool checkDependencies, bool checkIsSystemObject)
        {
            UrnCollection c = new UrnCollection();
            newDatabase.PrefetchObjects(type);
			SmoCollectionBase smoObjects = GetProperty(newDatabase, property) as SmoCollectionBase;
			if (smoObjects == null) return;
			
			int count = smoObjects.Count;
            for (int i = 0; i < count; i++)
            {
                SqlSmoObject smoObject = GetIndex(smoObjects, i) as SqlSmoObject;
                bool isSystemObject = false;
                if (checkIsSystemObject)
                {
                    isSystemObject = (bool)GetProperty(smoObject, "IsSystemObject");
                }
				// With checkIsSystemObject false, isSystemObject stays false, so every item is
				// added.
				if (!isSystemObject)
                {
                    c.Add(smoObject.Urn);
                }
            }
			SaveScriptFile(ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, false), filename);
		}

        /// <summary>
        /// Scripts each index of each named table as a drop followed by a create, one index at a
        /// time. Each table gets its own tablename_IX file, and all of them are joined into
        /// ScriptAll_IX. For a table with indexes A and B the order is drop A, create A, drop B,
        /// create B.
        /// </summary>
        public void GenerateIndexScript(string exportLocation, StringCollection namesofTables)
        {
            // Assigning Path changes the shared path field, so every later SaveScriptFile call on
            // this instance also writes to exportLocation.
            Path = exportLocation;

            ScriptingOptions options = new ScriptingOptions();
            options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
            options.SchemaQualify = true;
            options.EnforceScriptingOptions = true;
            options.IncludeIfNotExists = true;
            options.ScriptDrops = false;
            // This scripter and scripterd below differ only in ScriptDrops, so the same URN yields
            // a CREATE from this one and a DROP from scripterd, each guarded by an existence
            // check.
            Scripter scripter = new Scripter(newServer);
            scripter.Options = options;

            ScriptingOptions dropoptions = new ScriptingOptions();
            dropoptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
            dropoptions.SchemaQualify = true;
            dropoptions.EnforceScriptingOptions = true;
            dropoptions.IncludeIfNotExists = true;
            dropoptions.ScriptDrops = true;
            Scripter scripterd = new Scripter(newServer);
            scripterd.Options = dropoptions;
            
            StringBuilder sbAll = new StringBuilder();

            UrnCollection c = new UrnCollection();
            foreach (string tablename in namesofTables)
            {
                StringBuilder sb = new StringBuilder();

                SmoCollectionBase tableSMOCollection = GetProperty(newDatabase.Tables[tablename], "Indexes") as SmoCollectionBase;
                foreach (SqlSmoObject smoObject in tableSMOCollection)
                {                        
                    // The URN list is cleared and reused for each index, so each Script call
                    // covers exactly one index.
                    c.Clear();
                    c.Add(smoObject.Urn);

                    StringCollection stringCollection = scripterd.Script(c);
                    for (int i = 0; i < stringCollection.Count; i++)
                    {
                        // Each batch is followed by GO and a line break, so the batches run one
                        // after another when the file is executed.
                        sb.AppendFormat("{0}{1}{2}", stringCollection[i], "GO", Environment.NewLine);
                    }

                    stringCollection = scripter.Script(c);
                    for (int i = 0; i < stringCollection.Count; i++)
                    {
                        sb.AppendFormat("{0}{1}{2}", stringCollection[i], "GO", Environment.NewLine);
                    }                        
                }
                SaveScriptFile(sb, tablename + "_IX");
                // AppendLine leaves a line break between tables in the combined file.
                sbAll.AppendLine(sb.ToString());
            }
            SaveScriptFile(sbAll, "ScriptAll_IX");
        }
		
        /// <summary>
        /// Collects the child objects named by property, such as Indexes or Triggers, from every
        /// qualifying table and, when includeViews is set, from every view. It then writes one file
        /// from the ScriptUrn output with the last argument false.
        /// </summary>
        public void GenerateTableScript(string property, string filename, bool checkSystemObject, bool includeViews, bool checkDependencies)
        {
            UrnCollection c = new UrnCollection();

            // Table and view metadata is prefetched in bulk before the per-table property reads
            // below.
            newDatabase.PrefetchObjects(typeof(Microsoft.SqlServer.Management.Smo.Table));
            newDatabase.PrefetchObjects(typeof(Microsoft.SqlServer.Management.Smo.View));

            int tableCount = newDatabase.Tables.Count;
            for (int i = 0; i < tableCount; i++)
            {
                Table table = newDatabase.Tables[i];
                // Excludes dtproperties and sysdiagrams in any letter case, and names starting
                // with cus_ case-sensitively. Unlike GenerateTable, it does not test
                // IsSystemObject.
                if (!(table.Name.ToLower() == "dtproperties") && !(table.Name.ToLower() == "sysdiagrams") && !table.Name.StartsWith("cus_"))
                {
                    if (ScriptFilter == null || ScriptFilter(table))
                    {
                        SmoCollectionBase tableSMOCollection = GetProperty(table, property) as SmoCollectionBase;
                        foreach (SqlSmoObject smoObject in tableSMOCollection)
                        {
                            //primary key indexes are not scripted as they are created by the PK.
                            if (property == "Indexes" && (IndexKeyType)GetProperty(smoObject, "IndexKeyType") == IndexKeyType.DriPrimaryKey)
                            {
                                continue;
                            }
                            c.Add(smoObject.Urn);
                        }
                    }
                }
            }

            // Views bypass ScriptFilter and the name checks, so every view's child collection is
            // added.
            if (includeViews)
            {
                tableCount = newDatabase.Views.Count;
                for (int i = 0; i < tableCount; i++)
                {
                    Microsoft.SqlServer.Management.Smo.View table = newDatabase.Views[i];
                    SmoCollectionBase tableSMOCollection = GetProperty(table, property) as SmoCollectionBase;
                    foreach (SqlSmoObject smoObject in tableSMOCollection)
                    {
                        c.Add(smoObject.Urn);
                    }
                }
            }
            SaveScriptFile(ScriptsSmo.ScriptUrn(newServer, c, checkDependencies, false), filename);
        }
		
        /// <summary>
        /// Scripts whole qualifying tables with options chosen by the caller. CreatePrimaryKeys,
        /// CreateForeignKeys and CreateTables vary only those options to split one table set into
        /// PK, FK and TB files.
        /// </summary>
        public void GenerateTable(string filename, ScriptingOptions scriptingOptions)
        {
            UrnCollection c = new UrnCollection();
			
            int tableCount = newDatabase.Tables.Count;
            for (int i = 0; i < tableCount; i++)
            {
				Table table = newDatabase.Tables[i];
				// Same exclusions as CreateDefaults: names starting with cus_ (case-sensitive) and
				// system tables.
				if (!table.Name.StartsWith("cus_") && table.IsSystemObject == false)
				{
                    if (ScriptFilter == null || ScriptFilter(table))
                    {
                        c.Add(table.Urn);
                    }
                }
            }
			SaveScriptFile(ScriptsSmo.ScriptUrn(newServer, c, scriptingOptions, false), filename);
		}
		
		/// <summary>
		/// Compares each qualifying table of newDatabase with the same-named table of the
		/// comparison database. A table either takes the rebuild route, where
		/// ScriptTableChangeToString copies its data through migtemp_ and swaps it in, or the
		/// in-place route with ALTER COLUMN, ADD, DROP COLUMN and extended property batches. Tables
		/// that exist only in the old database get a guarded DROP. It writes AllTableChanges,
		/// Messages, the pre-AllTableChanges reasons script and the _XmlSchema script.
		/// </summary>
		public void ScriptTableChanges(string DBPrefix, string scriptSuffix)
		{
			Stopwatch timer = Stopwatch.StartNew();
			StringBuilder sbMessages = new StringBuilder();
			
			ScriptingOptions options = new ScriptingOptions();
			options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			options.PrimaryObject = true;
			options.NoCollation = true;
			options.Statistics = false;
			options.ExtendedProperties = true;
			options.DriDefaults = true;
			options.DriForeignKeys = true;
			options.PrimaryObject = true;
			options.DriAllKeys = true;
			options.Triggers = true;
			options.ScriptSchema = true;
			
			// The options object is copied for each prefetch, so both databases load table and XML
			// schema metadata with the same scripting settings.
			newDatabase.PrefetchObjects(typeof(Table), new ScriptingOptions(options));
			newDatabase.PrefetchObjects(typeof(XmlSchemaCollection), new ScriptingOptions(options));
			// The old side is opened from CompareSQLServer and CompareDatabase, so both must be
			// set before this call.
			Server oldServer = new Server(compareSqlServer);

			Database oldDatabase = oldServer.Databases[compareDatabase];

			oldDatabase.PrefetchObjects(typeof(Table), new ScriptingOptions(options));
			oldDatabase.PrefetchObjects(typeof(XmlSchemaCollection), new ScriptingOptions(options));

			// Names of tables sent down the rebuild route. The old-table loop skips these names,
			// so a rebuilt table is not also checked for a drop.
			StringCollection cols = new StringCollection();
			
			// tableScriptReason maps a table name to the first reason found and becomes active
			// INSERT entries in the pre-file. tableComments holds reasons that are only written as
			// commented-out entries. The ContainsKey checks keep the first reason per table.
			Dictionary<string, string> tableScriptReason = new Dictionary<string, string>();
			Dictionary<string, string> tableComments = new Dictionary<string, string>();
			
			// The total is the sum of both table counts, an upper bound on the started/completed
			// pairs the two loops raise for the tables they process.
			int totCount = newDatabase.Tables.Count + oldDatabase.Tables.Count;
			if (CoreProcessor != null)
			{
				NumberofTasksEventArgs noeTask = new NumberofTasksEventArgs(totCount);        
				CoreProcessor.RaiseNumberofTasksChanged(noeTask);            
			}
			
			StringBuilder sb = new StringBuilder();
			
			foreach (Table newTable in newDatabase.Tables)
			{
				// These in-place accumulators are recreated for each table, so nothing carries
				// over between tables.
				StringCollection droppedColumns = new StringCollection();
				Collection<Column> changedColumns = new Collection<Column>();
				Collection<Column> addededColumns = new Collection<Column>();
				
				// Skips system tables and, case-insensitively, names starting with cus_, temp_ or
				// migtemp_. The migtemp_ exclusion keeps the staging tables that rebuild scripts
				// create out of the comparison.
				if (!newTable.IsSystemObject && !newTable.Name.ToLower().StartsWith("cus_") && !newTable.Name.ToLower().StartsWith("temp_") && !newTable.Name.ToLower().StartsWith("migtemp_"))
				{
					if (CoreProcessor != null)
					{
						CoreProcessor.RaiseTaskStartedWithTrace(new EventArgs(), newTable.Name);
					}
					bool hasTableChanged = false;
					string hasTableReason = "";
					bool hasColumnNameChange = false;
					Table oldTable = null;
					bool hasExtendedPropertyChanged = false;
					
					if (oldDatabase.Tables.Contains(newTable.Name))
					{
						oldTable = oldDatabase.Tables[newTable.Name];
					}
					// A table missing from the old database is rebuilt with reason "new".
					// ScriptTableChangeToString then creates it under its own name without a data
					// copy, and the later reason check keeps "new" out of the reasons file.
					if (oldTable == null)
					{
						hasTableChanged = true;
						string tableStr = newTable.Name + " 	New table found\r\n";
						sbMessages.Append(tableStr);
						hasTableReason = "new";
					}
					else if (String.Compare(newTable.Name, oldTable.Name, false) != 0)
					{
						// Reached when Contains found the old table but the names differ only by
						// letter case. Such a table is rebuilt.
						hasTableChanged = true;
						string tableStr = newTable.Name + " 	Table names differ by case. old: " + oldTable.Name + " \r\n";
						sbMessages.Append(tableStr);
						hasTableReason = tableStr;
					}
					else
					{
						// For each column, the old column is found by name and compared for name
						// case, type, length, nullability, defaults, identity and RowGuidCol. Most
						// differences set hasTableChanged and break out of the loop, because one
						// rebuild covers all remaining columns; the remaining differences collect
						// the column for in-place scripts.
						foreach (Column newColumn in newTable.Columns)
						{
							try
							{
								Column oldColumn = null;
								if (oldTable.Columns.Contains(newColumn.Name))
								{
									oldColumn = oldTable.Columns[newColumn.Name];
								}
								else if (!hasTableChanged && newColumn.ID > oldTable.Columns.Count)
								{
									// A column ID larger than the old column count means the
									// column lies after every old position. For example, with 5
									// old columns and a new column ID of 6, it is added in place
									// with ALTER TABLE ADD. This route is open only while no
									// earlier column has forced a rebuild.
									sbMessages.AppendFormat(newTable.Name + " 	New Column added at the end. NewColumn: " + newColumn.Name + "\r\n");
									addededColumns.Add(newColumn);
								}
								else
								{
									sbMessages.AppendFormat(newTable.Name + " 	New Column added. NewColumn: " + newColumn.Name + "\r\n");
									// A new name in any other position cannot be added in place,
									// so the table is rebuilt. The block below still logs rename
									// details for it.
									hasTableChanged = true;
								}
								if (oldColumn == null)
								{
									// With equal column counts, the unmatched column is located by
									// position, and the match is logged as a rename, with or
									// without an oldname extended property pointing at the old
									// column. This block only writes messages.
									if (oldTable.Columns.Count == newTable.Columns.Count)
									{
										for (int i = 0; i < newTable.Columns.Count; i++)
										{
											if (newTable.Columns[i].Name == newColumn.Name && newColumn.ExtendedProperties.Contains("oldname"))
											{
												string oldName = newColumn.ExtendedProperties["oldname"].Value.ToString();
												if (oldTable.Columns[i].Name == oldName)
												{
													sbMessages.AppendFormat("{0} 	Column Renamed  newColumn: {1}, oldName: {2}\r\n", newTable.Name, newColumn.Name, oldName);
													break;
												}
												else if (oldTable.Columns.Contains(oldName))
												{
													break;
												}
												else
												{
													sbMessages.AppendFormat("{0} 	Column Name changed with oldname flag, but oldcolumn not found. TnewColumn:{1}, oldName: {2}\r\n", newTable.Name, newColumn.Name, oldName);
													break;
												}
											}
											else if (newTable.Columns[i].Name == newColumn.Name)
											{
												sbMessages.AppendFormat("{0} 	Column Name changed without oldname flag. NewColumn:{1}\r\n", newTable.Name, newColumn.Name);
												break;
											}
										}
									}
									// There is no old column to compare with, so processing moves
									// on to the next column.
									continue;
								}
								// Reached only when Contains matched the name, so a difference
								// here is in letter case only.
								if (String.Compare(newColumn.Name, oldColumn.Name, false) != 0)
								{
									sbMessages.AppendFormat("{0} 	Column Name changed  Column:{1}\r\n", newTable.Name, newColumn.Name);
									// This flag gathers name-case, data type, length and
									// nullability differences for the current column and is
									// cleared below once they are handled.
									hasColumnNameChange = true;
								}
								if (newColumn.DataType.SqlDataType != oldColumn.DataType.SqlDataType)
								{
									sbMessages.AppendFormat("{0} 	Column DataType changed  Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasColumnNameChange = true;
								}
								if (newColumn.DataType.MaximumLength != oldColumn.DataType.MaximumLength)
								{
									sbMessages.AppendFormat("{0} 	Column Length changed  Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasColumnNameChange = true;
								}
								if (newColumn.Nullable != oldColumn.Nullable)
								{
									sbMessages.AppendFormat("{0} 	Column Nullable changed  Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasColumnNameChange = true;
								}
								if (hasColumnNameChange)
								{
									// Changes from datetime to PRMDateTimeUnconverted or to date,
									// and any change involving a computed column, force a rebuild;
									// the rebuild copy converts the two datetime cases through
									// ConvertTimeByTimezone. Any other difference puts the column
									// into changedColumns for ALTER COLUMN, and its message
									// becomes the table's reason if the table has none yet.
									if (newColumn.DataType.Name == "PRMDateTimeUnconverted" && oldColumn.DataType.Name == "datetime")
									{
										sbMessages.AppendFormat("{0} 	Column DateTime 1 changed Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
									else if (newColumn.DataType.Name == "date" && oldColumn.DataType.Name == "datetime")
									{
										sbMessages.AppendFormat("{0} 	Column DateTime 2 changed Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
									else if (oldColumn.Computed || newColumn.Computed)
									{
										sbMessages.AppendFormat("{0} 	Column Computed changed Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
									else
									{
										if (!changedColumns.Contains(newColumn))
										{
											string logmessage = newTable.Name + " 	Column added to changedColumns changed Column:" + newColumn.Name + "\r\n";
											sbMessages.Append(logmessage);
											changedColumns.Add(newColumn);
											if (!tableScriptReason.ContainsKey(newTable.Name))
											{
												tableScriptReason.Add(newTable.Name, logmessage);
											}
										}
									}
									// Cleared so the next column starts without this column's
									// differences.
									hasColumnNameChange = false;
								}
								// Two xml columns whose DataType names differ force a rebuild, and
								// the log reports this as an XML schema change.
								if (newColumn.DataType.SqlDataType == SqlDataType.Xml && oldColumn.DataType.SqlDataType == SqlDataType.Xml)
								{
									if (newColumn.DataType.Name != oldColumn.DataType.Name)
									{
										sbMessages.AppendFormat("{0} 	Column DataType XMLSchema Name changed  Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
								}
								// Column.Default holds the name of a bound default. Any difference
								// between the two sides forces a rebuild.
								if (newColumn.Default != oldColumn.Default)
								{
									sbMessages.AppendFormat("{0} 	Column Default changed Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasTableChanged = true;
									break;
								}
								// Adding or removing a default constraint forces a rebuild.
								if ((newColumn.DefaultConstraint == null && oldColumn.DefaultConstraint != null) || (newColumn.DefaultConstraint != null && oldColumn.DefaultConstraint == null))
								{
									sbMessages.AppendFormat("{0} 	Column DefaultConstraint 1 changed Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasTableChanged = true;
									break;
								}
								if ((newColumn.DefaultConstraint != null && oldColumn.DefaultConstraint != null))
								{
									if (newColumn.DefaultConstraint.Name != oldColumn.DefaultConstraint.Name)
									{
										sbMessages.AppendFormat("{0} 	Column DefaultConstraint 2 changed Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
									else if (newColumn.DefaultConstraint.Text != oldColumn.DefaultConstraint.Text && string.Format("({0})", newColumn.DefaultConstraint.Text) != oldColumn.DefaultConstraint.Text && string.Format("({0})", oldColumn.DefaultConstraint.Text) != newColumn.DefaultConstraint.Text)
									{
										// Text differences are ignored when one side equals the
										// other wrapped in one pair of parentheses. For example,
										// "0" against "(0)" passes, while "((0))" against "0"
										// counts as a change.
										sbMessages.AppendFormat("{0} 	Column DefaultConstraint 3 changed Column:{1}\r\n", newTable.Name, newColumn.Name);
										hasTableChanged = true;
										break;
									}
								}
								if (newColumn.Identity != oldColumn.Identity)
								{
									sbMessages.AppendFormat("{0} 	Column Identity changed Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasTableChanged = true;
									break;
								}
								if (newColumn.RowGuidCol != oldColumn.RowGuidCol)
								{
									sbMessages.AppendFormat("{0} 	Column RowGuidCol changed Column:{1}\r\n", newTable.Name, newColumn.Name);
									hasTableChanged = true;
									break;
								}
								// Extended property differences never force a rebuild; they only
								// mark the table so that all its extended properties are dropped
								// and re-added. Properties are compared by position, so a
								// reordering also counts as a change.
								if (newColumn.ExtendedProperties.Count != oldColumn.ExtendedProperties.Count)
								{
									hasExtendedPropertyChanged = true;
								}
								else
								{
									// Value as string gives null for non-string values, so two
									// non-string values always compare as equal here.
									for (int x = 0; x < newColumn.ExtendedProperties.Count; x++)
									{
										if (newColumn.ExtendedProperties[x].Name != oldColumn.ExtendedProperties[x].Name)
										{
											hasExtendedPropertyChanged = true;
										}
										else if (newColumn.ExtendedProperties[x].Value as string != oldColumn.ExtendedProperties[x].Value as string)
										{
											hasExtendedPropertyChanged = true;
										}
									}
								}
							} // try
							catch (Exception ex)
							{
								// Any exception while comparing a column is logged with its text
								// and sends the table to the rebuild route.
								sbMessages.AppendFormat("{0} 	Column parsing error. Column: {1} Error: {2}\r\n", newTable, newColumn, ex.ToString());
								hasTableChanged = true;
								break;
							}
						} // foreach column
						if (hasTableChanged)
						{
							sbMessages.AppendFormat(newTable.Name + " 	hasTableChanged = true to to column change above.\r\n");
						}
						// Dropped columns and column order are checked only when no rebuild is
						// pending. Old columns missing from the new table are queued for DROP
						// COLUMN, and the surviving old names are compared in order with the new
						// columns.
						if (!hasTableChanged)
						{
							StringCollection oldColumns = new StringCollection();
							for (int i = 0; i < oldTable.Columns.Count; i++)
							{
								if (!newTable.Columns.Contains(oldTable.Columns[i].Name))
								{
									string logmessage = newTable.Name + " 	Column Dropped Column:" + oldTable.Columns[i].Name + "\r\n";
									sbMessages.Append(logmessage);
									droppedColumns.Add(oldTable.Columns[i].Name);
									if (!tableScriptReason.ContainsKey(oldTable.Name))
									{
										tableScriptReason.Add(oldTable.Name, logmessage);
									}
								}
								else
								{
									oldColumns.Add(oldTable.Columns[i].Name);
								}
							}
							// For example, old [A,B,C] against new [A,C,B] gives oldColumns
							// [A,B,C]; position 1 holds C in the new table and B in the old one,
							// so a move is logged and the table is rebuilt. Old [A,B,C] against
							// new [A,B,C,D] matches on the first three positions and passes.
							for (int i = 0; i < oldColumns.Count && i < newTable.Columns.Count; i++)
							{
								if (newTable.Columns[i].Name != oldColumns[i])
								{
									sbMessages.AppendFormat("{0} 	Column Moved Column:{1}\r\n", newTable.Name, oldColumns[i]);
									hasTableChanged = true;
									break;
								}
							}
						}
						
						// Table-level extended properties are compared only when no column-level
						// property difference and no rebuild has been found.
						if (!hasTableChanged && !hasExtendedPropertyChanged)
						{
							if (newTable.ExtendedProperties.Count != oldTable.ExtendedProperties.Count)
							{
								hasExtendedPropertyChanged = true;
							}
							else
							{
								for (int x = 0; x < newTable.ExtendedProperties.Count; x++)
								{
									if (newTable.ExtendedProperties[x].Name != oldTable.ExtendedProperties[x].Name)
									{
										hasExtendedPropertyChanged = true;
									}
									else if (newTable.ExtendedProperties[x].Value as string != oldTable.ExtendedProperties[x].Value as string)
									{
										hasExtendedPropertyChanged = true;
									}
								}
							}
						}

						// Index and foreign key checks run only on the in-place route. They add
						// reasons but never set hasTableChanged, so the table still gets only its
						// in-place scripts.
						if (!hasTableChanged)
						{
							int ixDiff = 0;
							string ixtext = "";
							if (newTable.Indexes.Count != oldTable.Indexes.Count)
							{
								// Code 1 means the new table has more indexes and 2 means fewer.
								// The position loop can then overwrite the code with 3 to 7,
								// keeping the last difference, while ixtext gathers every label.
								// For example, one added index plus a name difference at position
								// 0 ends as code 3 with "added name change ".
								ixDiff = (newTable.Indexes.Count > oldTable.Indexes.Count) ? 1 : 2;
								ixtext = (newTable.Indexes.Count > oldTable.Indexes.Count) ? "added " : "dropped ";
							}
							for (int i = 0; i < newTable.Indexes.Count && i < oldTable.Indexes.Count; i++)
							{
								if (newTable.Indexes[i].Name != oldTable.Indexes[i].Name)
								{
									ixDiff = 3;
									ixtext += "name change ";
								}
								else if (newTable.Indexes[i].IndexKeyType != oldTable.Indexes[i].IndexKeyType)
								{
									ixDiff = 4;
									ixtext += "index type ";
								}
								else if (newTable.Indexes[i].IndexedColumns.Count != oldTable.Indexes[i].IndexedColumns.Count)
								{
									ixDiff = 5;
									ixtext += "column count ";
								}
								else
								{
									for (int j = 0; j < newTable.Indexes[i].IndexedColumns.Count; j++)
									{
										if (newTable.Indexes[i].IndexedColumns[j].Name != oldTable.Indexes[i].IndexedColumns[j].Name)
										{
											ixDiff = 6;
											ixtext += "column name ";
										}
										if (newTable.Indexes[i].IndexedColumns[j].Descending != oldTable.Indexes[i].IndexedColumns[j].Descending)
										{
											ixDiff = 7;
											ixtext += "Desc/Asc ";
										}
									}
								}
							}
							if (ixDiff > 0)
							{
								string logmessage = string.Format("{0} 	Table changed due to Index change: #{1} {2}\r\n", newTable.Name, ixDiff, ixtext);
								sbMessages.Append(logmessage);
								// Only code 1, where the count grew and no position differed, goes
								// to tableComments as a commented-out entry. Every other code
								// becomes an active reason.
								if (ixDiff == 1)
								{
									if (!tableComments.ContainsKey(newTable.Name))
									{
										tableComments.Add(newTable.Name, logmessage);
									}
								}
								else
								{
									if (!tableScriptReason.ContainsKey(newTable.Name))
									{
										tableScriptReason.Add(newTable.Name, logmessage);
									}
								}
							}
							int fkDiff = 0;
							ixtext = "";
							// Foreign keys follow the same coding as indexes, with two
							// differences: positions are compared only when the counts are equal,
							// and ixtext is overwritten rather than extended, so it keeps only the
							// last label.
							if (newTable.ForeignKeys.Count != oldTable.ForeignKeys.Count)
							{
								fkDiff = (newTable.ForeignKeys.Count > oldTable.ForeignKeys.Count) ? 1 : 2;
								ixtext = (newTable.ForeignKeys.Count > oldTable.ForeignKeys.Count) ? "added" : "dropped";
							}
							else
							{
								for (int i = 0; i < oldTable.ForeignKeys.Count && i < newTable.ForeignKeys.Count; i++)
								{
									if (newTable.ForeignKeys[i].Name != oldTable.ForeignKeys[i].Name)
									{
										fkDiff = 3;
										ixtext = "name change";
									}
									else if (newTable.ForeignKeys[i].DeleteAction != oldTable.ForeignKeys[i].DeleteAction)
									{
										fkDiff = 4;
										ixtext = "DeleteAction";
									}
									else if (newTable.ForeignKeys[i].UpdateAction != oldTable.ForeignKeys[i].UpdateAction)
									{
										fkDiff = 5;
										ixtext = "UpdateAction";
									}
									else if (newTable.ForeignKeys[i].ReferencedTable != oldTable.ForeignKeys[i].ReferencedTable)
									{
										fkDiff = 6;
										ixtext = "ReferencedTable";
									}
									else if (newTable.ForeignKeys[i].Columns.Count != oldTable.ForeignKeys[i].Columns.Count)
									{
										fkDiff = 7;
										ixtext = "column count";
									}
									else
									{
										for (int j = 0; j < newTable.ForeignKeys[i].Columns.Count; j++)
										{
											if (newTable.ForeignKeys[i].Columns[j].Name != oldTable.ForeignKeys[i].Columns[j].Name)
											{
												fkDiff = 8;
												ixtext = "column name";
											}
											else if (newTable.ForeignKeys[i].Columns[j].ReferencedColumn != oldTable.ForeignKeys[i].Columns[j].ReferencedColumn)
											{
												fkDiff = 9;
												ixtext = "ReferencedColumn";
											}
										}
									}
								}
							}
							if (fkDiff > 0)
							{
								string logmessage = string.Format("{0} 	Table changed due to FK change: #{1} {2}\r\n", newTable.Name, fkDiff, ixtext);
								sbMessages.Append(logmessage);
								if (fkDiff == 1)
								{
									if (!tableComments.ContainsKey(newTable.Name))
									{
										tableComments.Add(newTable.Name, logmessage);
									}
								}
								else
								{
									if (!tableScriptReason.ContainsKey(newTable.Name))
									{
										tableScriptReason.Add(newTable.Name, logmessage);
									}
								}
							}
						}
					}
					// On the rebuild route, the table is recorded so the drop pass skips it, and a
					// generic reason is stored unless the table is new or already has one. The
					// rebuild script is then appended.
					if (hasTableChanged)
					{
						cols.Add(newTable.Name);
						if (hasTableReason != "new" && !tableScriptReason.ContainsKey(newTable.Name))
						{
							tableScriptReason.Add(newTable.Name, "hasTableChanged = true");
						}
						// With createKeys false, the rebuild adds no constraint-drop, key,
						// referencing-key or trigger scripts.
						sb.Append(ScriptTableChangeToString(oldTable, newTable, newDatabase, false));
					}
					else
					{
						// On the in-place route, the batches are appended in this order: ALTER
						// COLUMN, ADD, DROP COLUMN, then extended properties. Each batch runs in
						// its own transaction.
						if (changedColumns.Count > 0)
						{
							sb.Append(ScriptChangedColumnsToString(newTable, changedColumns));
						}
						if (addededColumns.Count > 0)
						{
							sb.Append(ScriptAddededColumnsToString(newTable, addededColumns));
						}
						if (droppedColumns.Count > 0)
						{
							sb.Append(ScriptDroppedColumnsToString(oldTable, droppedColumns));
						}
						if (hasExtendedPropertyChanged)
						{
							sb.Append(ScriptExtendedPropertiesToString(newTable, oldTable));
						}
					}
					if (CoreProcessor != null)
					{
						CoreProcessor.RaiseTaskCompleted(new EventArgs());
					}
				}
			} // foreach newtable

			// Second pass over the old database. Any qualifying table that was not rebuilt and no
			// longer exists in newDatabase gets a drop script and a "table dropped" reason.
			foreach (Table oldTable in oldDatabase.Tables)
			{
				if (!oldTable.IsSystemObject && !oldTable.Name.ToLower().StartsWith("cus_") && !oldTable.Name.ToLower().StartsWith("temp_") && !oldTable.Name.ToLower().StartsWith("migtemp_") && !cols.Contains(oldTable.Name))
				{
					if (CoreProcessor != null)
					{
						CoreProcessor.RaiseTaskStartedWithTrace(new EventArgs(), oldTable.Name);
					}
					if (!newDatabase.Tables.Contains(oldTable.Name))
					{
						sb.Append(ScriptTableChangeToString(oldTable, null, newDatabase, false));
						tableScriptReason.Add(oldTable.Name, "table dropped");
					}
					if (CoreProcessor != null)
					{
						CoreProcessor.RaiseTaskCompleted(new EventArgs());
					}
				}
			}

			// Removes the TEXTIMAGE_ON clause from the scripted table definitions, so "ON
			// [PRIMARY] TEXTIMAGE_ON [PRIMARY]" becomes "ON [PRIMARY]".
			sb = sb.Replace("ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]", "ON [PRIMARY]");
			SaveScriptFile(sb, DBPrefix + "AllTableChanges" + scriptSuffix);
			// Messages are saved here and again at the end after the timing line is added. The
			// second save overwrites this file with the same text plus the timing.
			if (sbMessages.Length > 0)
			{
				SaveScriptFile(sbMessages, DBPrefix + "Messages" + scriptSuffix, ".txt");
			}
			StringBuilder sbReasons = new StringBuilder();
			foreach (KeyValuePair<string, string> sr in tableScriptReason)
			{
				// Each reason becomes an INSERT of the table name into _migtemp_AllTableChanges,
				// guarded by IF NOT EXISTS, followed by the reason as an SQL comment.
				sbReasons.AppendFormat("IF NOT EXISTS (SELECT * FROM _migtemp_AllTableChanges WHERE TableName = '" + sr.Key + "')" + Environment.NewLine +
				"   INSERT INTO _migtemp_AllTableChanges(TableName) VALUES ('" + sr.Key + "')" + Environment.NewLine +
				"   --Reason - " + sr.Value + Environment.NewLine);
			}
			foreach (KeyValuePair<string, string> sr in tableComments)
			{
				// The same entries are written fully commented out for tables whose only
				// difference was added indexes or foreign keys.
				sbReasons.AppendFormat("-- IF NOT EXISTS (SELECT * FROM _migtemp_AllTableChanges WHERE TableName = '" + sr.Key + "')" + Environment.NewLine +
				"   -- INSERT INTO _migtemp_AllTableChanges(TableName) VALUES ('" + sr.Key + "')" + Environment.NewLine +
				"   --Reason - " + sr.Value + Environment.NewLine);
			}
			SaveScriptFile(sbReasons, "pre" + DBPrefix + "AllTableChanges" + scriptSuffix);

			StringBuilder sbXMLSchema = new StringBuilder();
			// Each XML schema collection that is new or whose Text differs is re-applied by
			// running AlterXmlSchema with its name and text. Collections that exist only in the
			// old database get no script.
			foreach (XmlSchemaCollection xmlSchema in newDatabase.XmlSchemaCollections)
			{
				if (!oldDatabase.XmlSchemaCollections.Contains(xmlSchema.Name) || xmlSchema.Text != oldDatabase.XmlSchemaCollections[xmlSchema.Name].Text)
				{
					sbXMLSchema.AppendFormat("BEGIN{0}", Environment.NewLine);
					sbXMLSchema.AppendFormat("EXEC dbo.sp_executesql @statement = N'AlterXmlSchema ''{0}'', ''{1}'''{2}", xmlSchema.Name, xmlSchema.Text, Environment.NewLine);
					sbXMLSchema.AppendFormat("END{0}GO{0}{0}", Environment.NewLine);
				}
			}
			SaveScriptFile(sbXMLSchema, DBPrefix + "_XmlSchema" + scriptSuffix);
			timer.Stop();
			// The elapsed time is written as hours:minutes:seconds without zero padding; for
			// example, three minutes seven seconds gives 0:3:7.
			sbMessages.AppendFormat("ScriptTableChanges Process took {0}:{1}:{2} (Hms)", timer.Elapsed.Hours, timer.Elapsed.Minutes, timer.Elapsed.Seconds);
			if (sbMessages.Length > 0)
			{
				SaveScriptFile(sbMessages, DBPrefix + "Messages" + scriptSuffix, ".txt");
			}

		}
		
		/// <summary>
		/// Builds one transaction with an ALTER COLUMN per changed column. Each statement is
		/// guarded by an INFORMATION_SCHEMA check on the table and column names, so a column that
		/// is no longer present is skipped.
		/// </summary>
		protected StringBuilder ScriptChangedColumnsToString(Table newTable, Collection<Column> changedColumns)
		{
			StringBuilder sb = new StringBuilder();
			
			sb.Append("BEGIN TRAN\r\n");
			
			foreach (Column column in changedColumns)
			{
				sb.Append("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + newTable.Name + "' AND COLUMN_NAME = '" + column.Name + "')\r\n");
				// The column object is joined through its ToString, followed by the type and
				// nullability. For example, a non-nullable nvarchar column of length 50 ends with
				// "nvarchar(50) NOT NULL".
				sb.Append("ALTER TABLE [" + newTable.Name + "]  ALTER COLUMN " + column + " " + ColumnDataTypeString(column) + " " + ColumnNullString(column) + " \r\n");
			}
			sb.Append("COMMIT TRAN\r\n");
			sb.Append("GO\r\n\r\n");
			return sb;
		}
		
		/// <summary>
		/// Fixed-size types, and the two PRM types, are written without a length. Decimal and numeric
		/// get precision and scale, datetime2 gets its scale. Everything else
		/// gets a length, and a MaximumLength of -1 becomes "(max)". Example: nvarchar with length
		/// 50 gives "nvarchar(50)".
		/// </summary>
		protected string ColumnDataTypeString(Column col)
		{
			// xml columns are written as plain XML, so a bound schema collection is not carried
			// into ALTER COLUMN or ADD.
			if (col.DataType.SqlDataType == SqlDataType.Xml)
			{
				return "XML";
			}
			else if (col.DataType.SqlDataType == SqlDataType.Int || col.DataType.SqlDataType == SqlDataType.Bit || 
			col.DataType.SqlDataType == SqlDataType.Date || col.DataType.SqlDataType == SqlDataType.Image || 
			col.DataType.SqlDataType == SqlDataType.Text || col.DataType.SqlDataType == SqlDataType.UniqueIdentifier || 
			col.DataType.SqlDataType == SqlDataType.DateTime || col.DataType.SqlDataType == SqlDataType.Float || 
			col.DataType.SqlDataType == SqlDataType.TinyInt || col.DataType.SqlDataType == SqlDataType.BigInt || 
			col.DataType.SqlDataType == SqlDataType.SmallInt || col.DataType.SqlDataType == SqlDataType.Money ||
			col.DataType.SqlDataType == SqlDataType.Real)
			{
				return col.DataType.Name;
			}
			else if (col.DataType.SqlDataType == SqlDataType.Decimal || col.DataType.SqlDataType == SqlDataType.Numeric)
			{
				// For example, decimal with precision 18 and scale 2 gives decimal(18,2).
				return col.DataType.Name + "(" + col.DataType.NumericPrecision.ToString() + "," + col.DataType.NumericScale.ToString() + ")";
			}
			else if (col.DataType.SqlDataType == SqlDataType.DateTime2)
			{
				return col.DataType.Name + "(" + col.DataType.NumericScale.ToString() + ")";
			}
			else if (col.DataType.Name == "PRMDateTimeUnconverted" || col.DataType.Name == "PRMDate")
			{
				return col.DataType.Name;
			}
			else if (col.DataType.MaximumLength == -1)
			{
				return col.DataType.Name + "(max)";
			}
			else
			{
				return col.DataType.Name + "(" + col.DataType.MaximumLength.ToString() + ")";
			}
		}
		
		protected string ColumnNullString(Column col)
		{
			if (!col.Nullable)
				return "NOT NULL";
			else
				return "NULL";
		}
		
		/// <summary>
		/// Returns a named default clause only for non-nullable columns that have a default
		/// constraint, for example " CONSTRAINT DF_X DEFAULT ((0))". The leading space lets callers
		/// append it directly after NOT NULL; nullable columns get an empty string.
		/// </summary>
		protected string ColumnDefaultString(Column col)
		{
			if (!col.Nullable)
			{
				if (col.DefaultConstraint != null)
				{
					return " CONSTRAINT " + col.DefaultConstraint.Name + " DEFAULT " + col.DefaultConstraint.Text;
				}
				else
				{
					return "";
				}
			}
			else
			{
				return "";
			}
		}
		
		/// <summary>
		/// Adds each column inside one transaction, guarded by a syscolumns check so that a column
		/// already present is skipped when the batch runs again.
		/// </summary>
		protected StringBuilder ScriptAddededColumnsToString(Table newTable, Collection<Column> AddededColumns)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("BEGIN TRAN\r\n");

			foreach (Column column in AddededColumns)
			{
				sb.Append("IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = OBJECT_ID(N'[" + newTable.Name + "]') AND name = '" + column.Name + "')\r\n");
                sb.Append("    ALTER TABLE [" + newTable.Name + "] ADD " + column + " " + ColumnDataTypeString(column) + " " + ColumnNullString(column) + ColumnDefaultString(column) + " \r\n");
			}
			// sp_dropDF runs inside the same transaction, after all the ADD statements.
			sb.Append("exec sp_dropDF\r\n");
			sb.Append("COMMIT TRAN\r\n");
			sb.Append("GO\r\n\r\n");
			return sb;
		}
		
		/// <summary>
		/// Drops each queued column from the old table's name inside one transaction, each guarded
		/// by a syscolumns existence check.
		/// </summary>
		protected StringBuilder ScriptDroppedColumnsToString(Table oldTable, StringCollection droppedColumns)
		{
			StringBuilder sb = new StringBuilder();
			
			sb.Append("BEGIN TRAN\r\n");

			foreach (string strcol in droppedColumns)
			{
				sb.Append("IF EXISTS (SELECT * FROM syscolumns WHERE id = OBJECT_ID(N'[" + oldTable.Name + "]') AND name = '" + strcol + "')\r\n");
				sb.Append("    ALTER TABLE [" + oldTable.Name + "] DROP COLUMN [" + strcol + "] \r\n");
			}
	
			sb.Append("COMMIT TRAN\r\n");
			sb.Append("GO\r\n\r\n");
			return sb;
		}
		
		/// <summary>
		/// Rewrites every extended property rather than only the ones that differ. It first scripts
		/// drops for all table and column properties of the old table, then creates for all of the
		/// new table's. Both sets carry IF NOT EXISTS style guards.
		/// </summary>
		protected StringBuilder ScriptExtendedPropertiesToString(Table newTable, Table oldTable)
		{
			StringBuilder sb = new StringBuilder();
			
			ScriptingOptions dropOptions = new ScriptingOptions();
			dropOptions.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			dropOptions.IncludeIfNotExists = true;
			dropOptions.ScriptDrops = true;
			
			ScriptingOptions options = new ScriptingOptions();
			options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			options.IncludeIfNotExists = true;
			
			// Drop batches come first so that the creates below do not meet properties that
			// already exist.
			for (int i = 0; i < oldTable.ExtendedProperties.Count; i++)
			{
				StringCollection sc = oldTable.ExtendedProperties[i].Script(dropOptions);
				for (int j = 0; j < sc.Count; j++)
				{
					sb.Append(sc[j]);
					sb.AppendLine("GO");
				}
			}
			foreach (Column col in oldTable.Columns)
			{
				for (int i = 0; i < col.ExtendedProperties.Count; i++)
				{
					StringCollection sc = col.ExtendedProperties[i].Script(dropOptions);
					for (int j = 0; j < sc.Count; j++)
					{
						sb.Append(sc[j]);
						sb.AppendLine("GO");
					}
				}
			}
			for (int i = 0; i < newTable.ExtendedProperties.Count; i++)
			{
				StringCollection sc = newTable.ExtendedProperties[i].Script(options);
				foreach (string s in sc)
				{
					sb.AppendLine(s);
					sb.AppendLine("GO");
				}
			}
			foreach (Column col in newTable.Columns)
			{
				for (int i = 0; i < col.ExtendedProperties.Count; i++)
				{
					StringCollection sc = col.ExtendedProperties[i].Script(options);
					foreach (string s in sc)
					{
						sb.AppendLine(s);
						sb.AppendLine("GO");
					}
				}
			}
			return sb;
		}
		
		/// <summary>
		/// Has three shapes. A null newTable gives a guarded DROP TABLE. A null oldTable creates
		/// the new table under its own name. With both present, it creates migtemp_&lt;name&gt;,
		/// copies the old rows into it column by column, drops the old table and renames the
		/// staging table. Everything except the optional trailing trigger batch runs in one
		/// transaction with XACT_ABORT ON.
		/// </summary>
		protected StringBuilder ScriptTableChangeToString(Table oldTable, Table newTable, Database newDatabase, bool createKeys)
		{
			StringBuilder sb = new StringBuilder();
			
			if (newTable == null)
			{
				sb.Append("BEGIN TRAN\r\n\r\n");
				sb.Append("IF EXISTS (SELECT * FROM sysobjects WHERE id = OBJECT_ID(N'[" + oldTable.Name + "]') AND type in (N'U'))\r\n");
				sb.Append("DROP TABLE [" + oldTable.Name + "]\r\n");
				sb.Append("COMMIT TRAN\r\n\r\n");
				sb.Append("GO\r\n\r\n");
				return sb;
			}
			
			string tablename = newTable.Name;
			// For example, a table Orders with an old version is built as migtemp_Orders, while a
			// brand-new table is built directly as Orders.
			string ntablename = (oldTable == null) ? tablename : "migtemp_" + tablename;
			
			sb.Append("SET XACT_ABORT ON;\r\nGO\r\nBEGIN TRAN\r\n\r\n");
			
			// With createKeys, the old table's constraints are dropped first through generated
			// cursors: D for defaults, F for its foreign keys, R for foreign keys in other tables
			// that reference it, and PK for the primary key.
			if (oldTable != null && createKeys)
			{
				AddDropScript(sb, "D", tablename);
				AddDropScript(sb, "F", tablename);
				AddDropScript(sb, "R", tablename);
				AddDropScript(sb, "PK", tablename);
			}
			
			ScriptingOptions options = null;
			
			// The whole CREATE block is skipped when the target table already exists.
			sb.AppendFormat("IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[{0}].[{1}]') AND type in (N'U'))", newTable.Schema, ntablename);
			sb.Append("BEGIN\r\n");
			
			options = new ScriptingOptions();
			options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			options.PrimaryObject = true;
			options.NoCollation = true;
			options.Statistics = false;
			options.ExtendedProperties = true;
			
			// The scripted CREATE names the real table, so for a rebuild the three Replace calls
			// point the existence check, the CREATE TABLE and the extended-property level-1 name
			// at migtemp_.
			string tableScript = GenerateTableScriptString(newTable, options);
			if (oldTable != null)
			{
				tableScript = tableScript.Replace("OBJECT_ID(N'[" + newTable.Schema + "].[" + tablename + "]')", "OBJECT_ID(N'[" + newTable.Schema + "].[" + ntablename + "]')");
				tableScript = tableScript.Replace("CREATE TABLE [" + newTable.Schema + "].[" + tablename + "]", "CREATE TABLE [" + newTable.Schema + "].[" + ntablename + "]");
				tableScript = tableScript.Replace("@level1name=N'" + tablename + "'", "@level1name=N'" + ntablename + "'");
			}
			
			// GO lines are removed because this text sits inside BEGIN ... END and an open
			// transaction, and GO would split the batch.
			sb.AppendLine(RemoveGO(tableScript));
			// Defaults are scripted separately and, for a rebuild, retargeted by replacing the
			// form ALTER TABLE [name].
			options = new ScriptingOptions(ScriptOption.DriDefaults);
			options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			tableScript = GenerateTableScriptString(newTable, options);
			if (oldTable != null)
			{
				tableScript = tableScript.Replace("ALTER TABLE [" + tablename + "]", "ALTER TABLE [" + ntablename + "]");
			}
			
			sb.AppendLine(RemoveGO(tableScript));
			
			sb.Append("END\r\n");

			if (createKeys)
			{
				options = new ScriptingOptions(ScriptOption.DriAllKeys | ScriptOption.IncludeIfNotExists);
				options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
				tableScript = GenerateTableScriptString(newTable, options);
				sb.AppendLine(RemoveGO(tableScript));
			}

			if (oldTable != null)
			{
				// The CREATE above is skipped when migtemp_ already exists, so truncating first
				// makes the copy start from an empty table.
				sb.AppendFormat("Truncate Table {0}\r\n", ntablename);

				StringBuilder keys = new StringBuilder();
				StringBuilder values = new StringBuilder();
				bool identityInsert = false;

				// Builds matching column and value lists. Keys use the new names; values use the
				// old table's column, taken from the oldname extended property when the old table
				// has that column and otherwise the same name. Computed columns and columns the
				// old table lacks are left out. For example, CustomerId with oldname CustId gives
				// key [CustomerId] and value [CustId].
				foreach (Column col in newTable.Columns)
				{
					bool addColumn = false;
					string columnName = col.Name;
					if (!col.Computed)
					{
						// use the oldname attribute if the old table has that column, otherwise fall back to the current name
						if (col.ExtendedProperties.Contains("oldname"))
						{
							columnName = col.ExtendedProperties["oldname"].Value.ToString();
							if (IsColumnName(oldTable.Columns, columnName))
							{
								addColumn = true;
							}							
							else if(IsColumnName(oldTable.Columns, col.Name))
							{
								addColumn = true;
								columnName = col.Name;
							}
								
						}
						//there is no old name attribute, so check if column name exists in old table
						else if (IsColumnName(oldTable.Columns, col.Name))
                        {
							addColumn = true;
						}
							
						if (addColumn)
						{
							if (keys.Length > 0)
                            {
                                keys.Append(",");
								values.Append(",");
							}
							keys.AppendFormat("[{0}]", col.Name);
							// If any copied column is an identity column, IDENTITY_INSERT is
							// switched on around the insert so the old identity values are kept.
							identityInsert |= col.Identity;
							if (col.DataType.SqlDataType == SqlDataType.Xml)
							{
								// xml values pass through nvarchar(max) on the way into the new
								// column.
								values.AppendFormat("CONVERT(nvarchar(max), [{0}])", columnName);
							}
							else if (col.DataType.Name == "PRMDateTimeUnconverted" && oldTable.Columns[columnName].DataType.Name == "datetime")
							{
								// Converts datetime values through dbo.ConvertTimeByTimezone,
								// using the TimeZoneString row read from ListProductParameter.
								// These are the same two type pairs that forced a rebuild during
								// the comparison.
								values.AppendFormat("(SELECT dbo.ConvertTimeByTimezone({0}, (SELECT TOP 1 StringValue FROM ListProductParameter WHERE ParameterName = 'TimeZoneString')))", columnName);
							}
							else if (col.DataType.Name == "date" && oldTable.Columns[columnName].DataType.Name == "datetime")
							{
								values.AppendFormat("(SELECT dbo.ConvertTimeByTimezone({0}, (SELECT TOP 1 StringValue FROM ListProductParameter WHERE ParameterName = 'TimeZoneString')))", columnName);
							}
							else
							{
								values.AppendFormat("[{0}]", columnName);
							}
						}
					}
				}

                // copy the data of the old table into the new table, with identity insert where needed.
                if (identityInsert)
                {
                    sb.Append("SET IDENTITY_INSERT " + ntablename + " ON");
                    sb.Append(Environment.NewLine);
                }

				// For example, this produces INSERT [migtemp_Orders]([Id],[Qty]) followed by
				// SELECT [Id],[Qty] FROM [Orders].
				sb.AppendFormat("INSERT [{0}]({1}){2}", ntablename, keys.ToString(), Environment.NewLine);
				sb.AppendFormat("SELECT {0}\r\nFROM [{1}]{2}", values.ToString(), tablename, Environment.NewLine);
				sb.Append(Environment.NewLine);

				if (identityInsert)
				{
					sb.Append("SET IDENTITY_INSERT " + ntablename + " OFF");
					sb.Append(Environment.NewLine);
				}

				// The drop and the rename run inside the transaction, so with XACT_ABORT ON an
				// error rolls the database back to the old table.
				sb.AppendFormat("DROP TABLE [{0}]{1}", tablename, Environment.NewLine);
				sb.Append(Environment.NewLine);
				sb.AppendFormat("exec  sp_rename '{0}', '{1}'{2}", ntablename, tablename, Environment.NewLine);
				sb.Append(Environment.NewLine);
			}
		
            // run the drop script to delete any old default constraints.
			sb.Append("exec sp_dropDF");
			sb.Append(Environment.NewLine);

			// Re-creates foreign keys that other tables hold against this table, which the R
			// cursor dropped earlier.
			if (createKeys)
			{
                AddReferencedKeys(sb, newDatabase, newTable);
			}
			
			sb.Append("COMMIT TRAN\r\n");
			// Triggers are scripted after COMMIT and a GO because CREATE TRIGGER must start its
			// own batch.
			if (createKeys)
			{
				sb.AppendFormat("{0}GO{0}", Environment.NewLine);
				options = new ScriptingOptions(ScriptOption.Triggers);
				options.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
				tableScript = GenerateTableScriptString(newTable, options);
				sb.AppendLine(tableScript);
			}
			sb.Append("GO\r\n\r\n");
			return sb;
		}
		
		protected void AddDropScript(StringBuilder sb, string objectType, string tableName)
		{
			sb.AppendFormat("BEGIN{0}", Environment.NewLine);
			sb.AppendFormat("	DECLARE @name{0} varchar(255){1}", objectType, Environment.NewLine);
			sb.AppendFormat("	DECLARE @key{0} varchar(255){1}", objectType, Environment.NewLine);
			sb.AppendFormat("	DECLARE @cmd{0} varchar(1024){1}", objectType, Environment.NewLine);
			// For R, the cursor reads sysreferences rows whose referenced table is tableName and
			// drops each constraint from the referencing table. The other kinds read sysobjects
			// children of tableName with that xtype.
			if (objectType == "R")
			{
				sb.AppendFormat("	DECLARE cur{0} CURSOR FOR SELECT object_name(fkeyid) AS [Name], object_name(constid) AS [Key] FROM sysreferences WHERE rkeyid=object_id('{1}'){2}", objectType, tableName, Environment.NewLine);
			}
			else
			{
				sb.AppendFormat("	DECLARE cur{0} CURSOR FOR SELECT Name FROM sysobjects WHERE xtype='{0}' AND parent_obj=object_id('{1}'){2}", objectType, tableName, Environment.NewLine);
			}
			sb.AppendFormat("{0}", Environment.NewLine);
			sb.AppendFormat("	OPEN cur{0}{1}", objectType, Environment.NewLine);
			if (objectType == "R")
			{
				sb.AppendFormat("	FETCH NEXT FROM cur{0} INTO @name{0}, @key{0}{1}", objectType, Environment.NewLine);
			}
			else
			{
				sb.AppendFormat("	FETCH NEXT FROM cur{0} INTO @name{0}{1}", objectType, Environment.NewLine);
			}
			sb.AppendFormat("	WHILE @@FETCH_STATUS = 0{0}", Environment.NewLine);
			sb.AppendFormat("	BEGIN{0}", Environment.NewLine);
			if (objectType == "R")
			{
				sb.AppendFormat("		SET @cmd{0} = 'ALTER TABLE ' + @name{0} + ' DROP CONSTRAINT ' + @key{0}{1}", objectType, Environment.NewLine);
			}
			else
			{
				sb.AppendFormat("		SET @cmd{0} = 'ALTER TABLE {1} DROP CONSTRAINT ' + @name{0}{2}", objectType, tableName, Environment.NewLine);
			}
			sb.AppendFormat("		execute(@cmd{0}){1}", objectType, Environment.NewLine);
			if (objectType == "R")
			{
				sb.AppendFormat("		FETCH NEXT FROM cur{0} INTO @name{0}, @key{0}{1}", objectType, Environment.NewLine);
			}
			else
			{
				sb.AppendFormat("		FETCH NEXT FROM cur{0} INTO @name{0}{1}", objectType, Environment.NewLine);
			}
			sb.AppendFormat("	END{0}", Environment.NewLine);
			sb.AppendFormat("	CLOSE cur{0}{1}", objectType, Environment.NewLine);
			sb.AppendFormat("	DEALLOCATE cur{0}{1}", objectType, Environment.NewLine);
			sb.AppendFormat("END{0}", Environment.NewLine);
			sb.AppendFormat("{0}", Environment.NewLine);
		}
		
		/// <summary>
		/// Case-insensitive name match by lowercasing both sides; for example, custid matches
		/// CustId.
		/// </summary>
		protected bool IsColumnName(ColumnCollection columns, string name)
		{
			foreach (Column column in columns)
			{
				if (column.Name.ToLower() == name.ToLower())
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Each SMO script string is followed by a line break, so separate batches land on separate
		/// lines.
		/// </summary>
		public string GenerateTableScriptString(Table table, ScriptingOptions scriptOption)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string s in table.Script(scriptOption))
			{
				sb.AppendLine(s);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Removes each GO line together with the line breaks on both sides. For example,
		/// "A\r\nGO\r\nB" becomes "AB".
		/// </summary>
		protected string RemoveGO(string s)
		{
			return s.Replace("\r\nGO\r\n", "");
		}
		
		/// <summary>
		/// For each foreign key that points at newTable, looks up the referencing table in database
		/// and appends that key's create script, scripted with default options.
		/// </summary>
		protected void AddReferencedKeys(StringBuilder sb, Database database, Table newTable)
		{
			foreach (System.Data.DataRow dr in newTable.EnumForeignKeys().Rows)
			{
				string tablename = dr["Table_Name"].ToString();
				string keyname = dr["Name"].ToString();
				Table t = database.Tables[tablename];
				
				foreach (string s in t.ForeignKeys[keyname].Script())
				{
					sb.AppendLine(s);
				}
				
			}
			
		}
		
		/// <summary>
		/// Writes one data-sync statement into sb.
		/// </summary>
		private void ScriptTableData(string tableName, string primaryColumnName, object o, string[] columns, ref StringBuilder sb)
		{
			// A DataRow gives an upsert: an UPDATE of the listed columns when a row with that
			// primary value exists, otherwise an INSERT of the primary value followed by the
			// listed columns. Any other object is taken as a primary value for a guarded DELETE,
			// written in single quotes.
			if (o is System.Data.DataRow)
			{
				// update/insert
				System.Data.DataRow row = (System.Data.DataRow)o;
				
				sb.AppendFormat("IF EXISTS(SELECT * FROM {0} WHERE {1} ={2}){3}", tableName, primaryColumnName, GetColumnValue(row[primaryColumnName]), Environment.NewLine);
				
				sb.AppendFormat("	UPDATE	{0}{1}", tableName, Environment.NewLine);
				sb.Append("	SET").Append(Environment.NewLine);
				
				for (int i = 0; i < columns.Length; i++)
				{
					if (i > 0)
					{
						sb.Append(",").Append(Environment.NewLine);
					}
					sb.AppendFormat("		{0}={1}", columns[i], GetColumnValue(row[columns[i]]));
				}
				
				sb.AppendFormat("	WHERE	{0}={1}{2}", primaryColumnName, GetColumnValue(row[primaryColumnName]), Environment.NewLine);
				sb.Append("ELSE").Append(Environment.NewLine);
				
				sb.AppendFormat("	INSERT {0}({1}", tableName, primaryColumnName);
				for (int i = 0; i < columns.Length; i++)
				{
					sb.Append(", ");
					sb.Append(columns[i]);
				}
				sb.Append(")").Append(Environment.NewLine);
				
				// Argument {1} is the line break and {0} is the primary value, so "VALUES(" ends
				// its line and the value starts the next one.
				sb.AppendFormat("	VALUES({1}		{0}", GetColumnValue(row[primaryColumnName]), Environment.NewLine);
				for (int i = 0; i < columns.Length; i++)
				{
					sb.Append(",").Append(Environment.NewLine);
					sb.Append("		").Append(GetColumnValue(row[columns[i]]));
				}
				
				sb.Append(Environment.NewLine).Append("	)").Append(Environment.NewLine);
			}
			else
			{
				// delete
				sb.AppendFormat("IF EXISTS(SELECT * FROM {0} WHERE {1}='{2}'){3}", tableName, primaryColumnName, o, Environment.NewLine);
				sb.AppendFormat("	DELETE FROM {0} WHERE {1}='{2}'{3}", tableName, primaryColumnName, o, Environment.NewLine);
			}
		}
		
		/// <summary>
		/// Renders a value as a SQL literal. Null and DBNull give NULL, bool gives 1 or 0, and
		/// string, Guid and DateTime are quoted through ToString in the current culture; anything
		/// else uses plain ToString. For example, true gives 1 and 42 gives 42.
		/// </summary>
		private string GetColumnValue(object o)
		{
			if (o == null || o == System.DBNull.Value)
			{
				return "NULL";
			}
			else if (o is bool)
			{
				return (bool)o ? "1" : "0";
			}
			else if (o is string || o is Guid || o is DateTime)
			{
				return string.Format("'{0}'", o);
			}
			else
			{
				return o.ToString();
			}
		}
		
		/// <summary>
		/// True when any index is a primary key index. CreateTableScript uses it to refuse tables
		/// without one.
		/// </summary>
		private bool CheckForPKIndex(Table table)
		{
			foreach (Index index in table.Indexes)
			{
				if (index.IndexKeyType == IndexKeyType.DriPrimaryKey)
					return true;
			}
			return false;
		}

		public string CompareSQLServer
		{
			get
			{
				return this.compareSqlServer;
			}
			set
			{
				compareSqlServer = value;
			}
		}

		public string CompareDatabase
		{
			get
			{
				return this.compareDatabase;
			}
			set
			{
				compareDatabase = value;
			}
		}

		/// <summary>
		/// Export folder read by SaveScriptFile. GenerateIndexScript also reassigns it.
		/// </summary>
		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				path = value;
			}
		}

		/// <summary>
		/// Optional progress sink. ScriptTableChanges reports the task total first, then a started
		/// and completed pair for each table it processes.
		/// </summary>
		public IProcessingEvents CoreProcessor
		{
			get
			{
				return this._coreProcessor;
			}
			set
			{
				this._coreProcessor = value;
			}
		}

		/// <summary>
		/// Use this variable to set the sql server of the destintion database
		/// where the scipt will be run.
		/// </summary>
		public Server newServer;

		/// <summary>
		/// Use this variable to set the destination database to grab the information needed to create the scripts.
		/// </summary>
		public Database newDatabase;
	}
}
