// Stands in for SQL Server running the database's stored procedures. In an installed database they are T-SQL that
// ships with it; here each is a class of the program derived from StoredProcedure (049's StoredProcedures folder),
// found in the loaded assemblies as the XMap classes are, and run over the data file's rows. Every call form that
// names a procedure (GetObject(s), FetchEntityList, FetchObjectGraph, FindStoredProcedure, ReplaceEntityList,
// ISqlDataStore.FetchDataSet, a procedure command in ExecuteNonQuery/ExecuteScalar or DataStoreCommands) runs it
// through StoredProcedures.Run; a name no procedure answers throws SqlServerRequiredException naming it. A view
// (an IsView map, or a table named View... whose map calls it a table) named by such a procedure is computed by it on
// every fetch (StoredProcedures.View).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>A stored procedure of the database: its name, its parameters in declaration order, and its body.</summary>
    public abstract class StoredProcedure
    {
        protected StoredProcedure(string name, params string[] parameters)
        {
            Name = name;
            Parameters = parameters.Select(p => p.TrimStart('@')).ToArray();
        }

        public string Name { get; }

        /// <summary>The parameter names (without '@') in declaration order; a positional argument binds to the one at its place.</summary>
        public string[] Parameters { get; }

        /// <summary>Runs the procedure for one call: reads (and writes) through call.Context, adds its result sets to call.Result.</summary>
        public abstract void Run(StoredProcedureCall call);
    }

    /// <summary>One run of a stored procedure: its arguments, a context of its own on the data store, and its result sets.</summary>
    public sealed class StoredProcedureCall
    {
        private readonly Dictionary<string, object> arguments;

        internal StoredProcedureCall(ISqlDataStore store, Dictionary<string, object> arguments)
        {
            this.arguments = arguments;
            Context = new ObjectContext(store);
        }

        /// <summary>A context on the data store: the procedure's reads, and its writes when it saves them.</summary>
        public ObjectContext Context { get; }

        /// <summary>The result sets, in order; a table named after an entity table is merged into the calling context.</summary>
        public DataSet Result { get; } = new DataSet("Result") { EnforceConstraints = false };

        /// <summary>The rows the procedure reports as affected (ExecuteNonQuery's answer).</summary>
        public int RowsAffected { get; set; }

        /// <summary>True when the call passed the parameter (null and DBNull included).</summary>
        public bool Has(string parameter) => arguments.ContainsKey(parameter.TrimStart('@'));

        /// <summary>The argument of the parameter as the type; the default when it was not passed or is NULL.</summary>
        public T Get<T>(string parameter, T defaultValue = default(T))
        {
            if (!arguments.TryGetValue(parameter.TrimStart('@'), out var value) || value == null || value is DBNull) return defaultValue;
            if (value is NeoDate d && !d.HasValue) return defaultValue;
            return (T)ObjectHelper.ConvertType(value, typeof(T));
        }

        /// <summary>Adds the objects' rows as a result set of their table (one result set for each call).</summary>
        public DataTable Return<T>(IEnumerable<T> objects) where T : IEntityObject
        {
            var map = ObjectContext.EntityMapFactory.GetMap(typeof(T));
            var table = map.CreateDataTable();
            table.TableName = map.TableName;
            foreach (var o in objects.Where(o => o != null))
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => o.Row.Table.Columns.Contains(c.ColumnName) ? o.Row[c.ColumnName] : DBNull.Value).ToArray());
            return Return(table);
        }

        /// <summary>Adds a result set; its name is made unique ("Table", "Table1", ... when unnamed).</summary>
        public DataTable Return(DataTable table)
        {
            string name = string.IsNullOrEmpty(table.TableName) ? "Table" : table.TableName;
            for (int i = 1; Result.Tables.Contains(name); i++) name = (string.IsNullOrEmpty(table.TableName) ? "Table" : table.TableName) + i;
            table.TableName = name;
            table.AcceptChanges();
            Result.Tables.Add(table);
            return table;
        }
    }

    /// <summary>Finds and runs the program's stored procedures.</summary>
    public static class StoredProcedures
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, StoredProcedure> byName = new Dictionary<string, StoredProcedure>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        /// <summary>The procedure of the name ("dbo." and brackets aside), or null.</summary>
        public static StoredProcedure Find(string name)
        {
            name = Normalize(name);
            lock (sync)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) Scan(assembly);
                return byName.TryGetValue(name, out var p) ? p : null;
            }
        }

        private static string Normalize(string name)
        {
            name = (name ?? "").Trim().Replace("[", "").Replace("]", "");
            return name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? name.Substring(4) : name;
        }

        private static void Scan(Assembly assembly)
        {
            if (!scanned.Add(assembly) || assembly.IsDynamic || assembly == typeof(StoredProcedure).Assembly) return;
            if (!assembly.GetReferencedAssemblies().Any(a => a.Name == typeof(StoredProcedure).Assembly.GetName().Name)) return;
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (var t in types.Where(t => !t.IsAbstract && typeof(StoredProcedure).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var procedure = (StoredProcedure)Activator.CreateInstance(t);
                byName[Normalize(procedure.Name)] = procedure;
            }
        }

        /// <summary>Runs the procedure with its arguments: name/value pairs ("@name", value, ...; blanks around a name aside) or values in parameter order.</summary>
        public static StoredProcedureCall Run(ISqlDataStore store, string name, object[] arguments)
        {
            var procedure = Find(name) ?? throw new SqlServerRequiredException(name);
            arguments = arguments ?? new object[0];
            var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            bool named = arguments.Length > 0 && arguments.Length % 2 == 0
                && Enumerable.Range(0, arguments.Length / 2).All(i => arguments[2 * i] is string s && procedure.Parameters.Contains(s.Trim().TrimStart('@'), StringComparer.OrdinalIgnoreCase));
            if (named)
                for (int i = 0; i < arguments.Length; i += 2) bound[((string)arguments[i]).Trim().TrimStart('@')] = arguments[i + 1];
            else
            {
                if (arguments.Length > procedure.Parameters.Length)
                    throw new NeoException("Procedure or function " + procedure.Name + " has too many arguments specified.");
                for (int i = 0; i < arguments.Length; i++) bound[procedure.Parameters[i]] = arguments[i];
            }
            return Run(store, procedure, bound);
        }

        /// <summary>Runs a command: a procedure named by its text with its parameters, or "exec name @a, @b" over its parameters.</summary>
        public static StoredProcedureCall Run(ISqlDataStore store, IDataStoreCommand command)
        {
            var text = (command?.CommandText ?? "").Trim();
            var parameters = (command?.Parameters ?? new List<IDataParameter>()).ToDictionary(p => p.ParameterName.TrimStart('@'), p => p.Value, StringComparer.OrdinalIgnoreCase);
            var exec = Regex.Match(text, @"^exec(?:ute)?\s+([\w\.\[\]]+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // As the first statement of a batch, a procedure runs without EXEC ("name 'a', 2").
            if (!exec.Success && Find(text.Split(' ')[0]) != null)
                exec = Regex.Match(text, @"^([\w\.\[\]]+)\s+(.*)$", RegexOptions.Singleline);
            if (!exec.Success)
            {
                if (text.Contains(" ")) throw new SqlServerRequiredException(text);
                var procedure = Find(text) ?? throw new SqlServerRequiredException(text);
                return Run(store, procedure, parameters);
            }
            var found = Find(exec.Groups[1].Value) ?? throw new SqlServerRequiredException(exec.Groups[1].Value);
            var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var args = exec.Groups[2].Value.Trim().Length == 0 ? new string[0] : exec.Groups[2].Value.Split(',').Select(a => a.Trim()).ToArray();
            for (int i = 0; i < args.Length; i++)
            {
                var named = Regex.Match(args[i], @"^@(\w+)\s*=\s*(.+)$");
                string target = named.Success ? named.Groups[1].Value : i < found.Parameters.Length ? found.Parameters[i] : throw new NeoException("Procedure or function " + found.Name + " has too many arguments specified.");
                string value = named.Success ? named.Groups[2].Value.Trim() : args[i];
                bound[target] = Literal(value, parameters);
            }
            return Run(store, found, bound);
        }

        private static object Literal(string text, Dictionary<string, object> parameters)
        {
            if (text.StartsWith("@")) return parameters.TryGetValue(text.Substring(1), out var v) ? v : throw new NeoException("Must declare the scalar variable \"" + text + "\".");
            if (string.Equals(text, "null", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            if (text.StartsWith("'") && text.EndsWith("'") && text.Length >= 2) return text.Substring(1, text.Length - 2).Replace("''", "'");
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>Whether the table is a view of the database: its map says so, or its name begins with "View" (a view whose map calls it a table).</summary>
        internal static bool IsView(EntityMap map) => map.IsView || map.TableName.StartsWith("View", StringComparison.Ordinal);

        /// <summary>
        /// The rows of a view the program defines (a procedure named after the view, run without arguments; its first
        /// result set holds the rows), in the shape of the view's table; null for a view no procedure answers.
        /// </summary>
        internal static DataTable View(ISqlDataStore store, EntityMap map)
        {
            var procedure = Find(map.TableName);
            if (procedure == null) return null;
            var result = Run(store, procedure, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)).Result;
            var table = map.CreateDataTable();
            table.TableName = map.TableName;
            foreach (var column in table.Columns.Cast<DataColumn>().Where(c => !table.PrimaryKey.Contains(c)))
                column.AllowDBNull = true;
            if (result.Tables.Count > 0)
                foreach (DataRow r in result.Tables[0].Rows)
                    table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => r.Table.Columns.Contains(c.ColumnName) ? r[c.ColumnName] : DBNull.Value).ToArray());
            table.AcceptChanges();
            return table;
        }

        private static StoredProcedureCall Run(ISqlDataStore store, StoredProcedure procedure, Dictionary<string, object> arguments)
        {
            foreach (var name in arguments.Keys)
                if (!procedure.Parameters.Contains(name, StringComparer.OrdinalIgnoreCase))
                    throw new NeoException("@" + name + " is not a parameter for procedure " + procedure.Name + ".");
            var call = new StoredProcedureCall(store, arguments);
            try { procedure.Run(call); }
            finally { call.Context.Dispose(); }
            return call;
        }
    }
}
