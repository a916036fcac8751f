/*
 * Compares a SQL Server database's catalog of objects and indexes against a snapshot saved as XML,
 * reporting objects missing from or added to the database. GenerateSchema queries the database and
 * writes the result to a file named from its current version and sequence. ValidateSchema reads
 * that file back as the master, queries the same database again as the target, and compares the
 * two. Both sets live in instance fields, so CompareSchemas depends on both being loaded first.
 * The result is a table whose rows are flagged "M" for missing or "A" for additional.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;


namespace DatabaseCommon
{

    class DatabaseSchemaValidation
    {

        private DataSet MasterSchema;
        private DataSet TargetSchema;
        /// <summary>
        /// Relative default, so the schema files resolve against the process's working directory.
        /// </summary>
        private string SchemaPath = "DBScript";

        private string ServerName = "";
        private string DatabaseName = "";



        public DatabaseSchemaValidation(string ServerName, string DatabaseName)
        {
            this.ServerName = ServerName;
            this.DatabaseName = DatabaseName;
            PRMDBSynk.CheckDirectory(SchemaPath);
        }

        public DatabaseSchemaValidation(string ServerName, string DatabaseName, string pSchemaPath)
        {
            SchemaPath = pSchemaPath;
            this.ServerName = ServerName;
            this.DatabaseName = DatabaseName;
            PRMDBSynk.CheckDirectory(SchemaPath);
        }

        public void GenerateSchema()
        {
            // Load the Master Schema
            MasterSchema = LoadSchemaFromDatabase();
            // The file name comes from the database version at the time of saving, so a later
            // validation finds it only while the version and sequence still match.
            SaveDatabaseSchema();
        }

        public DataTable ValidateSchema()
        {
            // The master comes from the file and the target from the live database; CompareSchemas
            // needs both set.
            LoadSchemafromFile();
            TargetSchema = LoadSchemaFromDatabase();
            return CompareSchemas();

        }

        /// <summary>
        /// For example, Version "5.2" with PrmSequence 14 gives "DataSchema_5.2_14.xml".
        /// </summary>
        public string GetSchemaName()
        {
            PrmVersion CurrentVersion = DatabaseUtil.GetDatabaseVersion(ServerName, DatabaseName, false);
            return "DataSchema_" + CurrentVersion.Version + "_" + CurrentVersion.PrmSequence.ToString() + ".xml";

        }

        /// <summary>
        /// Doubles single quotes for DataTable.Select filter syntax, so "a'b" becomes "a''b"; null
        /// becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Each master row is matched on Name, Type, ParentName and ParentType (FullName is
        /// ignored). An unmatched master row is recorded as "M", and matched target rows are
        /// removed, so whatever stays in TargetSchema afterwards is recorded as "A". This changes
        /// TargetSchema, so running it twice without reloading would report everything as missing.
        /// If either set is null, an empty table is returned.
        /// </summary>
        DataTable CompareSchemas()
        {
            DataTable ResultData = CreateResultsDataTable();

            if (MasterSchema != null && TargetSchema != null)
            {
                Output.WriteLine("Detecting Missing Objects");
                for (int i = 0; i < MasterSchema.Tables[0].Rows.Count; i++)
                {

                    // Integer truncation: row 3 of 12 gives 25; it never reaches 100 because i
                    // stays below the count.
                    int PercentDone = (int)((float)i / (float)(MasterSchema.Tables[0].Rows.Count) * 100);

                    if (Output.Consolemode)
                    {
                        // Setting CursorLeft throws IOException when output is redirected; it is
                        // swallowed so that progress text is still written.
                        try
                        {
                            Console.CursorLeft = 0;
                        }
                        catch (System.IO.IOException) { }
                        Output.Write("{0} {1} {2}%", i, MasterSchema.Tables[0].Rows.Count, PercentDone);
                    }

                    StringBuilder SelString = new StringBuilder();

                    SelString.AppendFormat(@"Name = '{0}' AND Type = '{1}' AND ParentName = '{2}' AND ParentType = '{3}'",
                        EscapeFilterValue(MasterSchema.Tables[0].Rows[i]["Name"]),
                        EscapeFilterValue(MasterSchema.Tables[0].Rows[i]["Type"]),
                        EscapeFilterValue(MasterSchema.Tables[0].Rows[i]["ParentName"]),
                        EscapeFilterValue(MasterSchema.Tables[0].Rows[i]["ParentType"]));

                    DataRow[] SelRows = TargetSchema.Tables[0].Select(SelString.ToString());

                    if (SelRows.Length == 0)
                    {
                        ResultData.Rows.Add(new object[] { MasterSchema.Tables[0].Rows[i]["Name"],
                                                          MasterSchema.Tables[0].Rows[i]["Type"],
                                                          MasterSchema.Tables[0].Rows[i]["ParentName"],
                                                          MasterSchema.Tables[0].Rows[i]["ParentType"],
                                                          "M" });
                    }
                    else
                    {
                        // Every matching target row is removed, so one master row consumes all
                        // duplicates. An identical second master row then finds nothing and is
                        // reported as "M".
                        for (int j = 0; j < SelRows.Length; j++)
                        {
                            TargetSchema.Tables[0].Rows.Remove(SelRows[j]);
                        }
                    }
                    SelString.Length = 0;
                }
                Output.WriteLine("");

                Output.WriteLine("Detecting Additional Objects");
                for (int i = 0; i < TargetSchema.Tables[0].Rows.Count; i++)
                {

                    ResultData.Rows.Add(new object[] { TargetSchema.Tables[0].Rows[i]["Name"],
                                                          TargetSchema.Tables[0].Rows[i]["Type"],
                                                          TargetSchema.Tables[0].Rows[i]["ParentName"],
                                                          TargetSchema.Tables[0].Rows[i]["ParentType"],
                                                          "A" });
                }
            }
            
          return ResultData;
        }


        /// <summary>
        /// Five string columns; NM holds "M" or "A" for each reported object.
        /// </summary>
        private DataTable CreateResultsDataTable()
        {
            DataTable results = new DataTable();

            DataColumn dc;
            dc = new DataColumn();
            dc.ColumnName = "Name";
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = false;
            results.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "Type";
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = false;
            results.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ParentName";
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = false;
            results.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "ParentType";
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = false;
            results.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "NM"; // NM = Not matching
            dc.DataType = System.Type.GetType("System.String");
            dc.ReadOnly = false;
            results.Columns.Add(dc);
            return results;
        }

        private void LoadSchemafromFile()
        {
            // A new DataSet each time: reading into an existing one would merge with rows already
            // loaded, such as from GenerateSchema on this instance, so those rows would appear twice.
            MasterSchema = new DataSet();
            string path2 = this.GetSchemaName();

            // Load the Master Schema
            MasterSchema.ReadXml(Path.Combine(SchemaPath, path2));
        }

        /// <summary>
        /// The query unions sys.objects (without types S, PK and IT) with named indexes, each
        /// tagged with its parent's name and type_desc. ISNULL turns a missing parent into '',
        /// which the comparison filter can match. The '!' escape makes the underscore literal,
        /// because _ is otherwise a one-character wildcard in LIKE. Primary keys dropped here still
        /// appear as indexes in the second half. UNION removes duplicate rows.
        /// </summary>
        private DataSet LoadSchemaFromDatabase()
        {
            StringBuilder Command = new StringBuilder();
            Command.Append("Select\n");
            Command.Append("   Case ISNULL(so2.[Name], '') when '' then so1.[Name] else so2.[Name] + '..' + so1.[Name] end as [FullName],\n");
            Command.Append("\tso1.[Name],\n");
            Command.Append("\tso1.[type_desc] AS [Type],\n");
            Command.Append("\tISNULL(so2.[Name], '') AS [ParentName],\n");
            Command.Append("\tISNULL(so2.[type_desc], '') AS [ParentType]\n");
            Command.Append("from sys.objects AS so1\n");
            Command.Append("Left Join sys.objects AS so2 ON so2.[object_id] = so1.[Parent_Object_Id] AND so1.Type <> 'S'\n");
            Command.Append("Where so1.[Type] NOT IN ('S', 'PK', 'IT') AND so1.[Name] not like 'cus!_%' escape '!'\n");

            Command.Append("UNION\n");

            Command.Append("Select\n");
            Command.Append("\tCase ISNULL(so.[Name], '') when '' then si.[Name] else so.[Name] + '..' + si.[Name] end as [FullName],\n");
            Command.Append("\tsi.[Name],\n");
            Command.Append("\tsi.[type_desc] AS [Type],\n");
            Command.Append("\tISNULL(so.[Name], '') AS [ParentName],\n");
            Command.Append("\tISNULL(so.[type_desc], '') AS [ParentType]\n");
            Command.Append("from sys.indexes si\n");
            // A heap's sys.indexes entry has a NULL name, so this check skips it.
            Command.Append("Inner Join sys.objects AS so ON so.[object_id] = si.[object_id] AND so.Type <> 'S' AND si.[Name] IS NOT NULL\n");
            Command.Append("Where so.[Type] NOT IN ('IT') AND si.[Name] not like 'cus!_%' escape '!'\n");

            return DatabaseUtil.ExecuteCommandWithResults(ServerName, DatabaseName, Command.ToString());
        }


        /// <summary>
        /// WriteSchema embeds the XSD so that ReadXml restores the column definitions; an earlier
        /// file for the same version and sequence is overwritten.
        /// </summary>
        private void SaveDatabaseSchema()
        {
            string SchemaName = GetSchemaName();

            MasterSchema.WriteXml(Path.Combine(SchemaPath, SchemaName), XmlWriteMode.WriteSchema);
        }
    }
}
