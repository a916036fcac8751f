/*
 * Uses SQL Server Management Objects to turn one database's user tables, keys, indexes, defaults,
 * triggers, stored procedures, views and functions into T-SQL script files. The constructor only
 * stores the database, target folder and file prefix, and nothing is written until one of the
 * three public methods runs. Each private Script helper either builds its own ScriptingOptions or
 * uses the caller's, asks SMO for the object's script, and passes the lines to BuildScript, which
 * counts the object and ends it with GO. WriteScript then saves the gathered text. Progress lines
 * and caught exception messages all go to Output.WriteLine.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

using Microsoft.SqlServer.Management;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Smo.Broker;

namespace DatabaseCommon
{
	public delegate bool ScriptFilterDelegate(Table table);

	/// <summary>
	/// Writes the scripts of one database's objects to files named DBPrefix plus a type suffix
	/// under ExportLocation.
	/// </summary>
	public class DBObjectScripter
	{
		/// <summary>
		/// Source of every collection that is scripted.
		/// </summary>
		Database smoDatabase;
		string sbVersion;
		/// <summary>
		/// Folder that Path.Combine joins with each file name; every file lands directly in it.
		/// </summary>
		string ExportLocation;
		/// <summary>
		/// Start of every output file name, followed by a type suffix such as _TB.sql or -CUS.sql.
		/// </summary>
		string DBPrefix;
		/// <summary>
		/// Counts non-empty scripts across all Script calls of this instance; it is never reset.
		/// </summary>
		int totalCount;

		/// <summary>
		/// Only stores the arguments; it does not connect, check the folder or validate anything.
		/// </summary>
		public DBObjectScripter(Database db, string sbversion, string exportlocation, string dbPrefix)
		{
			this.sbVersion = sbversion;
			this.smoDatabase = db;
			this.ExportLocation = exportlocation;
			this.DBPrefix = dbPrefix;
		}

		/// <summary>
		/// Only the index, trigger, procedure, view and function scripts use so; table, key and
		/// default scripts use options built inside their helpers. If anything throws, the message
		/// is logged and the remaining files are not written. Files already saved stay on disk.
		/// </summary>
		public void ScriptObjects(ScriptingOptions so)
		{
			try
			{
				// WriteScript overwrites its file, so the per-table scripts are collected here and
				// each per-table file is written once after the loop.
				StringBuilder sbTB = new StringBuilder();
				StringBuilder sbPK = new StringBuilder();
				StringBuilder sbFK = new StringBuilder();
				StringBuilder sbIX = new StringBuilder();
				StringBuilder sbDF = new StringBuilder();
				StringBuilder sbTR = new StringBuilder();
				// System tables are skipped. The six table-based files are only written after the
				// loop finishes, so a failure on any table leaves all of them unwritten.
				foreach (Table tb in this.smoDatabase.Tables)
				{
					if (!tb.IsSystemObject)
					{
						sbTB.AppendLine(ScriptTable(tb));
						sbPK.AppendLine(ScriptPrimaryKeys(tb));
						sbFK.AppendLine(ScriptForeignKeys(tb));
						sbIX.AppendLine(ScriptIndexes(tb, so));
						sbDF.AppendLine(ScriptDefaults(tb));
						sbTR.AppendLine(ScriptTriggers(tb, so));
					}
				}
				// Each file is written even when its builder holds only blank lines.
				WriteScript(this.DBPrefix + "_TB.sql", this.ExportLocation, sbTB.ToString());
				WriteScript(this.DBPrefix + "_PK.sql", this.ExportLocation, sbPK.ToString());
				WriteScript(this.DBPrefix + "_FK.sql", this.ExportLocation, sbFK.ToString());
				WriteScript(this.DBPrefix + "_IX.sql", this.ExportLocation, sbIX.ToString());
				WriteScript(this.DBPrefix + "_DF.sql", this.ExportLocation, sbDF.ToString());
				WriteScript(this.DBPrefix + "_TR.sql", this.ExportLocation, sbTR.ToString());

				WriteScript(this.DBPrefix + "_SP.sql", this.ExportLocation, ScriptStoredProcedures(this.smoDatabase.StoredProcedures, so));
				WriteScript(this.DBPrefix + "_VW.sql", this.ExportLocation, ScriptViews(this.smoDatabase.Views, so));
				WriteScript(this.DBPrefix + "_UDF.sql", this.ExportLocation, ScriptUDF(this.smoDatabase.UserDefinedFunctions, so));

				Output.WriteLine("");
			}
			catch (Exception e)
			{
				Output.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Writes the same _TB, _VW and _UDF file names as ScriptObjects, so running both with the
		/// same prefix and folder makes the later run overwrite those three files. Table scripts
		/// here also ignore so.
		/// </summary>
		public void ScriptExtendedProperties(ScriptingOptions so)
		{
			try
			{
				StringBuilder sbTB = new StringBuilder();
				foreach (Table tb in this.smoDatabase.Tables)
				{
					if (!tb.IsSystemObject)
					{
						sbTB.AppendLine(ScriptTable(tb));
					}
				}
				WriteScript(this.DBPrefix + "_TB.sql", this.ExportLocation, sbTB.ToString());
				WriteScript(this.DBPrefix + "_VW.sql", this.ExportLocation, ScriptViews(this.smoDatabase.Views, so));
				WriteScript(this.DBPrefix + "_UDF.sql", this.ExportLocation, ScriptUDF(this.smoDatabase.UserDefinedFunctions, so));

				Output.WriteLine("");
			}
			catch (Exception e)
			{
				Output.WriteLine(e.Message);
			}
		}

	    /// <summary>
	    /// Collects every object whose name starts with CUS_ (case-insensitive) into one file,
	    /// ending with a line giving the object count.
	    /// </summary>
	    public void ScriptCUS_Objects()
		{
			// Must stay upper case, because names are upper-cased before StartsWith compares them.
			string prefix = "CUS_";

			try
			{
				// These options drive the trigger, index, procedure, view and function scripts in
				// this file. SchemaQualify adds schema names, and IncludeIfNotExists wraps each
				// object in an existence check.
				ScriptingOptions so = new ScriptingOptions();
				so.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
				so.ExtendedProperties = true;
				so.SchemaQualify = true;
				so.EnforceScriptingOptions = true;
				so.IncludeIfNotExists = true;

				StringBuilder sb = new StringBuilder();
				foreach (Table tb in this.smoDatabase.Tables)
				{
					if (!tb.IsSystemObject)
					{
						string scriptData;

						// Triggers are checked on every table, since a CUS_ trigger can sit on a
						// table without the prefix.
						scriptData = ScriptTriggers(tb, so, prefix);
						if (!string.IsNullOrEmpty(scriptData))
						{
							sb.AppendLine(scriptData);
						}

						// A prefixed table is followed by its indexes, foreign keys, primary key
						// and defaults, in that order.
						if (tb.Name.ToUpper().StartsWith(prefix))
						{
							sb.AppendLine(ScriptTable(tb));

							scriptData = ScriptIndexes(tb, so);
							sb.AppendLine(scriptData);

							scriptData = ScriptForeignKeys(tb);
							if (!string.IsNullOrEmpty(scriptData))
							{
								sb.AppendLine(scriptData);
							}

							scriptData = ScriptPrimaryKeys(tb);
							if (!string.IsNullOrEmpty(scriptData))
							{
								sb.AppendLine(scriptData);
							}

							scriptData = ScriptDefaults(tb);
							if (!string.IsNullOrEmpty(scriptData))
							{
								sb.AppendLine(scriptData);
							}
						}
					}
				}
				// Procedures, views and functions come after every table section.
				sb.AppendLine(ScriptStoredProcedures(this.smoDatabase.StoredProcedures, so, prefix));
				sb.AppendLine(ScriptViews(this.smoDatabase.Views, so, prefix));
				sb.AppendLine(ScriptUDF(this.smoDatabase.UserDefinedFunctions, so, prefix));

				// Because totalCount carries over between calls, an earlier ScriptObjects run that
				// counted 40 scripts plus 3 CUS_ objects found here gives "Total Objects: 43".
				sb.AppendLine("-- Total Objects: " + this.totalCount.ToString());
				WriteScript(this.DBPrefix + "-CUS.sql", this.ExportLocation, sb.ToString());
			}
			catch (Exception e)
			{
				Output.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// Only the options set here apply, so keys, indexes and defaults come from the other
		/// helpers.
		/// </summary>
		private string ScriptTable(Table tbl)
		{
			// Table options are built here and ignore the caller's options; NoCollation keeps
			// column collations out so the target's default applies.
			ScriptingOptions so = new ScriptingOptions(ScriptOption.NoCollation | ScriptOption.PrimaryObject);
			so.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			so.ExtendedProperties = true;
			so.IncludeIfNotExists = true;

			Output.WriteLine(" Table [" + tbl.Name + "]");
			return BuildScript(tbl.Script(so));
		}

		/// <summary>
		/// Each foreign key goes through its own BuildScript call, so each one adds one to
		/// totalCount and gets its own GO.
		/// </summary>
		private string ScriptForeignKeys(Table tbl)
		{
			ScriptingOptions so = new ScriptingOptions(ScriptOption.DriForeignKeys);
			so.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			so.IncludeIfNotExists = true;
			StringBuilder sb = new StringBuilder();

			Output.WriteLine(" ForeignKeys [" + tbl.Name + "]");
			foreach (ForeignKey fk in tbl.ForeignKeys)
			{
				sb.AppendLine(BuildScript(fk.Script(so)));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Primary keys are found in the Indexes collection by their key type, not through a
		/// separate collection.
		/// </summary>
		private string ScriptPrimaryKeys(Table tbl)
		{
			ScriptingOptions so = new ScriptingOptions(ScriptOption.DriPrimaryKey);
			so.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			so.IncludeIfNotExists = true;
			StringBuilder sb = new StringBuilder();

			Output.WriteLine(" Indexes [" + tbl.Name + "]");
			for (int i = 0; i < tbl.Indexes.Count; i++)
			{
				// Primary keys are scripted separately from other indexes so they can go in the
				// _PK file.
				if (tbl.Indexes[i].IndexKeyType == IndexKeyType.DriPrimaryKey)
				{
					sb.AppendLine(BuildScript(tbl.Indexes[i].Script(so)));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Every index whose type is not the primary key is scripted here, including unique-key
		/// constraints, using the caller's options.
		/// </summary>
		private string ScriptIndexes(Table tbl, ScriptingOptions so)
		{
			StringBuilder sb = new StringBuilder();

			Output.WriteLine(" Indexes [" + tbl.Name + "]");
			for (int i = 0; i < tbl.Indexes.Count; i++)
			{
				if (tbl.Indexes[i].IndexKeyType != IndexKeyType.DriPrimaryKey)
				{
					sb.AppendLine(BuildScript(tbl.Indexes[i].Script(so)));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Looks at each column's DefaultConstraint. A table with no defaults returns an empty
		/// string.
		/// </summary>
		private string ScriptDefaults(Table tbl)
		{
			ScriptingOptions so = new ScriptingOptions(ScriptOption.DriDefaults);
			so.TargetServerVersion = DatabaseUtil.SMOSqlServerVersion;
			so.IncludeIfNotExists = true;
			StringBuilder sb = new StringBuilder();

			Output.WriteLine(" Defaults [" + tbl.Name + "]");
			for (int i = 0; i < tbl.Columns.Count; i++)
			{
				Column c = tbl.Columns[i];
				if (c.DefaultConstraint != null)
				{
					sb.AppendLine(BuildScript(c.DefaultConstraint.Script(so)));
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// With no prefix, every trigger is scripted and one log line is written per table. With a
		/// prefix, only matching trigger names are logged, so tables without a match write nothing
		/// to the log.
		/// </summary>
		private string ScriptTriggers(Table tbl, ScriptingOptions so, string CUS_Prefix = "")
		{
			StringBuilder sb = new StringBuilder();

			if (string.IsNullOrEmpty(CUS_Prefix))
			{
				Output.WriteLine(" Triggers [" + tbl.Name + "]");
			}

			foreach (Trigger t in tbl.Triggers)
			{
				// Encrypted objects are skipped because their text cannot be scripted.
				if (!t.IsEncrypted && !t.IsSystemObject)
				{
					if (string.IsNullOrEmpty(CUS_Prefix) || t.Name.ToUpper().StartsWith(CUS_Prefix))
					{
						if (!string.IsNullOrEmpty(CUS_Prefix))
						{
							Output.WriteLine(" Triggers [" + t.Name + "]");
						}

						sb.AppendLine(BuildScript(t.Script(so)));
					}
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Uses the same filter as the view and function helpers: encrypted and system procedures
		/// are dropped, then the optional prefix is applied.
		/// </summary>
		private string ScriptStoredProcedures(StoredProcedureCollection spc, ScriptingOptions so, string CUS_Prefix = "")
		{
			StringBuilder sb = new StringBuilder();

			foreach (StoredProcedure sp in spc)
			{
				if (!sp.IsEncrypted && !sp.IsSystemObject)
				{
					if (string.IsNullOrEmpty(CUS_Prefix) || sp.Name.ToUpper().StartsWith(CUS_Prefix))
					{
						Output.WriteLine(" StoredProcedure [" + sp.Name + "]");
						sb.AppendLine(BuildScript(sp.Script(so)));
					}
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// The fully qualified View type is used, which keeps it apart from any other View type in
		/// the imported namespaces.
		/// </summary>
		private string ScriptViews(ViewCollection vwc, ScriptingOptions so, string CUS_Prefix = "")
		{
			StringBuilder sb = new StringBuilder();

			foreach (Microsoft.SqlServer.Management.Smo.View vw in vwc)
			{
				if (!vw.IsEncrypted && !vw.IsSystemObject)
				{
					if (string.IsNullOrEmpty(CUS_Prefix) || vw.Name.ToUpper().StartsWith(CUS_Prefix))
					{
						Output.WriteLine(" View [" + vw.Name + "]");
						sb.AppendLine(BuildScript(vw.Script(so)));
					}
				}
			}

			return sb.ToString();
		}

		private string ScriptUDF(UserDefinedFunctionCollection udfc, ScriptingOptions so, string CUS_Prefix = "")
		{
			StringBuilder sb = new StringBuilder();

			foreach (UserDefinedFunction udf in udfc)
			{
				if (!udf.IsEncrypted && !udf.IsSystemObject)
				{
					if (string.IsNullOrEmpty(CUS_Prefix) || udf.Name.ToUpper().StartsWith(CUS_Prefix))
					{
						Output.WriteLine(" UserDefinedFunction [" + udf.Name + "]");
						sb.AppendLine(BuildScript(udf.Script(so)));
					}
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Empty collections add nothing to totalCount; null or empty lines are dropped and the
		/// object is closed with GO and a blank line.
		/// </summary>
		private string BuildScript(System.Collections.Specialized.StringCollection strCollect)
		{
			// The early return means empty collections add nothing to totalCount.
			if (strCollect.Count == 0)
				return string.Empty;

			totalCount++;

			StringBuilder sb = new StringBuilder();
			// For example, a collection of three strings with one empty gives two lines, then GO,
			// then a blank line, and adds one to totalCount.
			foreach (string s in strCollect)
			{
				if (!String.IsNullOrEmpty(s))
					sb.AppendLine(s);
			}

			sb.AppendLine("GO");
			sb.AppendLine("");

			return sb.ToString();
		}

		/// <summary>
		/// WriteLine adds a trailing newline after the script. If Location does not exist,
		/// StreamWriter throws DirectoryNotFoundException, which the calling method catches and
		/// logs.
		/// </summary>
		private void WriteScript(string FileName, string Location, string scriptData)
		{
			// The false argument truncates any existing file at this path.
			using (TextWriter tw = new StreamWriter(Path.Combine(Location, FileName), false))
			{
				tw.WriteLine(scriptData);
				tw.Flush(); tw.Close();
			}
		}
	}
}
