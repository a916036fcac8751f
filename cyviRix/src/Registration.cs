/*
 * Creates or drops the SQL Server objects for this assembly's CLR methods when run as a stored
 * procedure. SetupReflection finds every type marked SqlSelfRegistration. For each such type,
 * RegisterFunctionProc builds one statement per method marked SqlFunction or SqlProcedure, and
 * MapToSqlType supplies the SQL types for parameters and return values. Statements run on the
 * context connection, and progress goes to the client through the SQL pipe when a context exists.
 * CreateAssemblySQLFile separately embeds a DLL as hex text into a script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.Server;

[SqlSelfRegistration]
public class Registration
{
	static void LogPipe(string str)
	{
		if (SqlContext.IsAvailable)
		{
			SqlContext.Pipe.Send(str);
		}
	}

	#region Registration! StoredProcs
	[SqlProcedure]
	public static void InstallDatabaseCLR()
	{
		SetupReflection(true);
	}

	[SqlProcedure]
	public static void UninstallDatabaseCLR()
	{
		SetupReflection(false);
	}
	#endregion
	#region Reflection Code
	protected static void SetupReflection(bool install)
	{
		// The connection is opened only inside SQL Server, where the context connection runs in
		// the caller's session.
		using (SqlConnection connection = new SqlConnection())
		{
			if (SqlContext.IsAvailable)
			{
				connection.ConnectionString = "Context Connection=true";
				connection.Open();
			}
			Assembly submitterAssembly = Assembly.GetExecutingAssembly();
			IEnumerable<Type> q = from a in
									  (from t in submitterAssembly.GetTypes()
									   select new { t, attributes = t.GetCustomAttributes(typeof(SqlSelfRegistration), false) })
								  where a.attributes != null && a.attributes.Length > 0
								  select a.t;

			foreach (Type type in q)
			{
				LogPipe("Enumerating Methods for " + type.Name);
				// For each type, functions are handled before procedures, in both install and
				// uninstall.
				RegisterFunctionProc(type, submitterAssembly.GetName().Name, typeof(SqlFunctionAttribute), install, connection);
				RegisterFunctionProc(type, submitterAssembly.GetName().Name, typeof(SqlProcedureAttribute), install, connection);
			}
			connection.Close();
		}
	}

	/// <summary>
	/// Go through every methods with the given attribute and create or drop a corresponding SQL object.
	/// </summary>
	/// <param name="type"></param>
	/// <param name="assemblyName"></param>
	/// <param name="attributeType"></param>
	/// <param name="install"></param>
	/// <param name="connection"></param>
	protected static void RegisterFunctionProc(Type type, string assemblyName, Type attributeType, bool install, SqlConnection connection)
	{
		IEnumerable<MethodInfo> methods = from a in
											  (from t in type.GetMethods()
											   select new { t, attributes = t.GetCustomAttributes(attributeType, false) })
										  where a.attributes != null && a.attributes.Length > 0
										  select a.t;
		Exception lastException = null;
		foreach (MethodInfo method in methods)
		{
			// On install the two registration procedures are skipped, so only the other methods
			// are created; on uninstall they are dropped like the rest.
			if ((method.Name == "InstallDatabaseCLR" || method.Name == "UninstallDatabaseCLR") && install)
			{
				continue;
			}
			LogPipe(String.Format("  {0} Object: {1}", install ? "Creating" : "Dropping", method.Name));
			StringBuilder sql = new StringBuilder();
			// A drop checks for existence first, e.g. for function Foo: IF EXISTS(SELECT * FROM
			// [INFORMATION_SCHEMA].[ROUTINES] WHERE [ROUTINE_NAME] = 'Foo') DROP FUNCTION [Foo].
			// Procedures are looked up in sys.procedures by name.
			if (!install)
				sql.AppendFormat(
					@"IF EXISTS(SELECT * FROM {2} WHERE {3} = '{1}') DROP {0} [{1}]",
					attributeType == typeof(SqlProcedureAttribute) ? "PROC" : "FUNCTION",
					method.Name,
					attributeType == typeof(SqlProcedureAttribute) ? "[sys].[Procedures]" : "[INFORMATION_SCHEMA].[ROUTINES]",
					attributeType == typeof(SqlProcedureAttribute) ? "[Name]" : "[ROUTINE_NAME]"
					);
			else
			{
				sql.AppendFormat(@"CREATE {0} [{1}] ",
				attributeType == typeof(SqlProcedureAttribute) ? "PROC" : "FUNCTION",
				method.Name);
				// Only a function's parameter list is wrapped in parentheses; a procedure's
				// parameters follow its name directly.
				if (attributeType == typeof(SqlFunctionAttribute))
					sql.Append(" (");
				// first stays false until a parameter has been written, so a comma goes before
				// every parameter except the first.
				bool first = false;
				foreach (ParameterInfo pi in method.GetParameters())
				{
					if (first)
						sql.Append(", ");
					// A SqlRegistrationAttribute on the method whose ParameterName equals this
					// parameter's name refines the SQL type, such as a string length; when there
					// is none, MapToSqlType receives null.
					SqlRegistrationAttribute sra = (SqlRegistrationAttribute)(from t in method.GetCustomAttributes(typeof(SqlRegistrationAttribute), true)
																			  where ((SqlRegistrationAttribute)t).ParameterName == pi.Name
																			  select t).FirstOrDefault();
					sql.AppendFormat("@{0} {1}", pi.Name, MapToSqlType(pi.ParameterType, sra));
					first = true;
				}
				if (attributeType == typeof(SqlFunctionAttribute))
					sql.Append(") ");
				if (method.ReturnType != null && method.ReturnType  != typeof(void))
				{
					// The return type's attribute is the one whose ParameterName is "returnvalue",
					// in any letter case.
					SqlRegistrationAttribute sra = (SqlRegistrationAttribute)(from t in method.GetCustomAttributes(typeof(SqlRegistrationAttribute), true)
																			  where ((SqlRegistrationAttribute)t).ParameterName.ToLower() == "returnvalue"
																			  select t).FirstOrDefault();
					sql.AppendFormat(" RETURNS {0} ", MapToSqlType(method.ReturnType,sra));
				}
				sql.AppendFormat(" WITH EXECUTE AS CALLER ");
				// A complete statement reads like CREATE FUNCTION [Foo]  (@a int)  RETURNS bit
				// WITH EXECUTE AS CALLER  AS EXTERNAL NAME Asm.[Ns.Type].Foo. The type name is
				// bracketed because it contains dots.
				sql.AppendFormat(" AS EXTERNAL NAME {0}.[{1}].{2}", assemblyName, type.FullName, method.Name); 
			}
			using (SqlCommand sc = new SqlCommand())
			{
				sc.Connection = connection;
				sc.CommandText = sql.ToString();
				// A failing statement is logged and remembered while the remaining methods still
				// run; afterwards only the last exception is rethrown.
				try
				{
					LogPipe("      " + sc.CommandText);
					sc.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					LogPipe("Exception while executing " + sc.CommandText);
					lastException = ex;
				}
			}
		}
		if (lastException != null)
			throw lastException;
	}

	protected static string MapToSqlType(Type type, System.Attribute a)
	{
		// Types match by exact equality, so any type not listed here, including nullable value
		// types, throws.
		if (type == typeof(bool) || type == typeof(SqlBoolean))
		{
			return "bit";
		}
		else if (type == typeof(string) || type == typeof(SqlString))
		{
			// An SqlXmlRegistrationAttribute turns a string into xml. Otherwise, no attribute or
			// Length -1 gives nvarchar(max), Length 50 gives nvarchar(50), and Length 0 gives
			// nvarchar(255).
			SqlXmlRegistrationAttribute xmlr = a as SqlXmlRegistrationAttribute;
			if (xmlr != null)
				return "xml";
			SqlStringRegistrationAttribute sr = a as SqlStringRegistrationAttribute;
			if (sr == null)
				return "nvarchar(max)";
			if (sr.Length == -1)
				return "nvarchar(max)";
			if (sr.Length != 0)
				return "nvarchar(" + sr.Length.ToString() + ")";
			return "nvarchar(255)";
		}
		else if (type == typeof(Int32) || type == typeof(SqlInt32))
		{
			return "int";
		}
		else if (type == typeof(Double) || type == typeof(SqlDouble))
			return "float";
		else if (type == typeof(DateTime) || type == typeof(SqlDateTime))
			return "datetime";
		else if (type == typeof(Guid) || type == typeof(SqlGuid))
			return "uniqueidentifier";
		else if (type == typeof(SqlXml))
		{
			return "xml";
		}
		else if (type == typeof(SqlChars))
		{
			// The chars are assumed to be unicode
			SqlStringRegistrationAttribute sr = a as SqlStringRegistrationAttribute;
			// With an attribute its Length is used as is, so Length 10 gives nchar(10).
			return sr == null ? "nvarchar(max)" : string.Format("nchar({0})", sr.Length.ToString());
		}
		else if (type == typeof(IEnumerable))
		{
			SqlTableRegistrationAttribute ta = a as SqlTableRegistrationAttribute;
			// Only the exact IEnumerable type maps to a table return, whose column list comes from
			// the attribute's TableDefinition.
			return string.Format("table ({0})", ta.TableDefinition);
		}
		else
			throw new ApplicationException("The Type " + type.Name + " does not have a mapping SQL mapping entry");
	}

	#endregion

	#region CLR Helper Functions

	/// <summary>
	/// Writes the DLL into the script as 0x followed by two lowercase hex digits per byte,
	/// replacing every %DLLBYTES% placeholder; bytes {0x01, 0xAB} become 0x01ab.
	/// </summary>
	private static string CreateAssemblySQLFile(string dllfilename, string scriptfilename)
	{
		const string DLLBYTES = "%DLLBYTES%";
		byte[] bytes = System.IO.File.ReadAllBytes(dllfilename);

		StringBuilder sb = new StringBuilder(bytes.Length * 2 + 100)
			;
		sb.Append("0x");

		foreach (byte b in bytes)
		{
			sb.AppendFormat("{0:x2}", b);
		}

		//Update the file with replacable text
		string content = System.IO.File.ReadAllText(scriptfilename);
		bool found = content.Contains(DLLBYTES);
		content = content.Replace(DLLBYTES, sb.ToString());

		// The script is rewritten only when the placeholder was found; otherwise the file is left
		// untouched and an exception is thrown.
		if (found)
			System.IO.File.WriteAllText(scriptfilename, content);
		else
			throw new ApplicationException("Replacement text: " + DLLBYTES + " not found in: " + scriptfilename);
		return "Modified " + scriptfilename;
	#endregion
	}
}
