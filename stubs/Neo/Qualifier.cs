// Stands in for the Neo ORM: qualifiers (the WHERE clause of a fetch), parsed from Qualifier.Format strings
// and evaluated over DataRows, in place of the SQL that Neo generated for SQL Server.
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>
    /// A condition on the properties of an entity. Grammar of Format strings: comparisons
    /// <c>path op value</c> with op one of = == != &lt;&gt; &lt; &gt; &lt;= &gt;= like, not like, in, not in, is [not] null;
    /// joined by and/or, grouped by parentheses, negated by not. A path is a property or a dotted relation path
    /// (Patient.Person.LastName); a value is {n} (a parameter), 'text', a number, true/false, NULL or another path. A bare path
    /// with one parameter is the path equal to it.
    /// Like SQL Server: a comparison with NULL (other than = NULL / != NULL) is false, and text compares ignoring case.
    /// </summary>
    public abstract class Qualifier
    {
        public static Qualifier Format(string format, params object[] parameters)
        {
            // A bare path with one value (FindFirst("ExternalID", id)) is the path equal to the value.
            if (parameters != null && parameters.Length == 1 && Regex.IsMatch(format ?? string.Empty, @"^\s*[A-Za-z_][A-Za-z0-9_.]*\s*$"))
                format = format.Trim() + " = {0}";
            return QualifierParser.Parse(format, parameters ?? new object[] { null });
        }

        public static Qualifier And(params Qualifier[] qualifiers)
        {
            var parts = qualifiers.Where(q => q != null).ToList();
            return parts.Count == 1 ? parts[0] : new ConjunctionQualifier(true, parts);
        }

        public static Qualifier Or(params Qualifier[] qualifiers)
        {
            var parts = qualifiers.Where(q => q != null).ToList();
            return parts.Count == 1 ? parts[0] : new ConjunctionQualifier(false, parts);
        }

        /// <summary>True when the qualifier fixes every primary key column of the map with '='.</summary>
        public static bool ContainsPrimaryKey(Qualifier qualifier, IEntityMap map)
        {
            var equal = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            qualifier?.CollectEqualities(equal);
            return map.PrimaryKeyColumns.All(equal.Contains);
        }

        /// <summary>Evaluates the qualifier against an object of a context (its relations load as needed).</summary>
        public bool EvaluateWithObject(IEntityObject entity)
        {
            if (entity?.Row == null) return false;
            var navigator = entity.Context != null ? entity.Context.CreateNavigator(true) : (RowNavigator)new DataSetNavigator(entity.Row.Table.DataSet);
            return Evaluate(new QualifierEvaluation(navigator), entity.EntityMap, entity.Row);
        }

        internal abstract bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row);

        internal virtual void CollectEqualities(HashSet<string> columns) { }

        internal virtual IEnumerable<string> Paths => Enumerable.Empty<string>();
    }

    internal sealed class TrueQualifier : Qualifier
    {
        internal override bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row) => true;
        public override string ToString() => "(all)";
    }

    internal sealed class NotQualifier : Qualifier
    {
        private readonly Qualifier inner;
        public NotQualifier(Qualifier inner) { this.inner = inner; }
        /// <summary>
        /// Negation here only flips the result, so not (Name = 'x') is true for a row whose Name is
        /// NULL. In SQL Server the comparison with NULL is unknown, NOT of unknown stays unknown,
        /// and the row is left out.
        /// </summary>
        internal override bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row) => !inner.Evaluate(ev, map, row);
        internal override IEnumerable<string> Paths => inner.Paths;
        public override string ToString() => "not (" + inner + ")";
    }

    internal sealed class ConjunctionQualifier : Qualifier
    {
        private readonly bool isAnd;
        private readonly List<Qualifier> parts;

        public ConjunctionQualifier(bool isAnd, IEnumerable<Qualifier> parts)
        {
            this.isAnd = isAnd;
            this.parts = parts.ToList();
        }

        internal bool IsAnd => isAnd;
        internal IEnumerable<Qualifier> Parts => parts;

        internal override bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row)
        {
            return isAnd ? parts.All(p => p.Evaluate(ev, map, row)) : parts.Any(p => p.Evaluate(ev, map, row));
        }

        internal override void CollectEqualities(HashSet<string> columns)
        {
            if (isAnd) foreach (var p in parts) p.CollectEqualities(columns);
        }

        internal override IEnumerable<string> Paths => parts.SelectMany(p => p.Paths);

        public override string ToString() => "(" + string.Join(isAnd ? " and " : " or ", parts) + ")";
    }

    internal enum QualifierOperator
    {
        Equal, NotEqual, Less, Greater, LessOrEqual, GreaterOrEqual, Like, NotLike, In, NotIn
    }

    /// <summary>path op value, or path op path.</summary>
    internal sealed class PropertyQualifier : Qualifier
    {
        private readonly string path;
        private readonly QualifierOperator op;
        private readonly object value;
        private readonly string valuePath;

        public PropertyQualifier(string path, QualifierOperator op, object value, string valuePath = null)
        {
            this.path = path;
            this.op = op;
            this.value = value;
            this.valuePath = valuePath;
        }

        internal override IEnumerable<string> Paths => valuePath == null ? new[] { path } : new[] { path, valuePath };

        internal bool SimpleEquality(out string column, out object equalTo)
        {
            column = path;
            equalTo = value;
            return op == QualifierOperator.Equal && valuePath == null && path.IndexOf('.') < 0 && !ValueComparer.IsNull(value) && !(value is ICollection) && !(value is IEntityObject);
        }

        internal override void CollectEqualities(HashSet<string> columns)
        {
            if (op == QualifierOperator.Equal && valuePath == null && !ValueComparer.IsNull(value)) columns.Add(path);
        }

        internal override bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row)
        {
            var left = ev.Navigator.GetValues(map, row, path);
            if (valuePath != null)
            {
                var right = ev.Navigator.GetValues(map, row, valuePath);
                return left.Any(l => right.Any(r => Compare(l, r)));
            }
            if (left.Count == 0) left = new List<object> { null };
            return left.Any(l => Compare(l, value));
        }

        private bool Compare(object actual, object expected)
        {
            bool actualNull = ValueComparer.IsNull(actual);
            switch (op)
            {
                case QualifierOperator.In:
                case QualifierOperator.NotIn:
                    {
                        if (actualNull) return false;
                        // NULL entries of the list are skipped, so x NOT IN (1, NULL) is true here
                        // when x is 2. In SQL Server that test is unknown and the row is left out.
                        bool found = ValueComparer.Expand(expected).Any(e => !ValueComparer.IsNull(e) && ValueComparer.CompareValues(actual, e) == 0);
                        return op == QualifierOperator.In ? found : !found;
                    }
                case QualifierOperator.Like:
                case QualifierOperator.NotLike:
                    {
                        if (actualNull || ValueComparer.IsNull(expected)) return false;
                        bool match = ValueComparer.Like(Convert.ToString(actual, CultureInfo.InvariantCulture), Convert.ToString(expected, CultureInfo.InvariantCulture));
                        return op == QualifierOperator.Like ? match : !match;
                    }
            }
            bool expectedNull = ValueComparer.IsNull(expected);
            if (expectedNull || actualNull)
            {
                // "= NULL" and "!= NULL" test for NULL, as Neo wrote them as IS [NOT] NULL.
                if (op == QualifierOperator.Equal) return actualNull && expectedNull;
                if (op == QualifierOperator.NotEqual) return expectedNull ? !actualNull : false;
                return false;
            }
            int c = ValueComparer.CompareValues(actual, expected);
            switch (op)
            {
                case QualifierOperator.Equal: return c == 0;
                case QualifierOperator.NotEqual: return c != 0;
                case QualifierOperator.Less: return c < 0;
                case QualifierOperator.Greater: return c > 0;
                case QualifierOperator.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }

        public override string ToString()
        {
            string v = valuePath ?? (value is string s ? "'" + s + "'" : ValueComparer.IsNull(value) ? "NULL" : value is ICollection ? "(" + string.Join(", ", ValueComparer.Expand(value)) + ")" : Convert.ToString(value, CultureInfo.InvariantCulture));
            return path + " " + op + " " + v;
        }
    }

    /// <summary>Compares column values with parameters the way SQL Server would (text ignoring case, Guids from text, ...).</summary>
    internal static class ValueComparer
    {
        /// <summary>Guid.Empty counts as NULL: the code reads an empty reference column as Guid.Empty and passes Guid.Empty to find rows with none.</summary>
        public static bool IsNull(object v) => v == null || v is DBNull || (v is NeoDate n && !n.HasValue) || (v is Guid g && g == Guid.Empty);

        public static IEnumerable<object> Expand(object v)
        {
            if (v is string || !(v is IEnumerable e)) return new[] { v };
            return e.Cast<object>();
        }

        public static object Normalize(object v)
        {
            switch (v)
            {
                case NeoDate n: return n.HasValue ? (object)n.DateTime : null;
                case IEntityObject eo:
                    var pk = eo.PrimaryKeyValues;
                    return pk != null && pk.Length > 0 ? pk[0] : null;
                case Enum en: return Convert.ToInt64(en, CultureInfo.InvariantCulture);
                case DateTimeOffset o: return o.DateTime;
                default: return v;
            }
        }

        public static int CompareValues(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (IsNull(a)) return IsNull(b) ? 0 : -1;
            if (IsNull(b)) return 1;
            // OrdinalIgnoreCase counts trailing spaces, so 'abc' and 'abc ' differ here. SQL
            // Server's comparison pads the shorter string with spaces and finds them equal.
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
            if (a is bool boolA && IsNumber(b)) a = boolA ? 1m : 0m;
            if (b is bool boolB && IsNumber(a)) b = boolB ? 1m : 0m;
            if (IsNumber(a) && IsNumber(b)) return CompareNumbers(a, b);
            var target = a.GetType();
            if (b.GetType() != target)
            {
                // Converts the parameter to the column's type (a Guid from text, a bit from 0/1, ...).
                object converted;
                if (TryConvert(b, target, out converted)) b = converted;
                else if (TryConvert(a, b.GetType(), out converted)) a = converted;
                else return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            }
            if (a is string s1 && b is string s2) return string.Compare(s1, s2, StringComparison.OrdinalIgnoreCase);
            if (IsNumber(a) && IsNumber(b)) return CompareNumbers(a, b);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            if (a is byte[] bytesA && b is byte[] bytesB) return bytesA.SequenceEqual(bytesB) ? 0 : 1;
            return a.Equals(b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public static bool TryConvert(object value, Type target, out object result)
        {
            result = null;
            try
            {
                if (target.IsInstanceOfType(value)) { result = value; return true; }
                if (target == typeof(Guid))
                {
                    if (value is string s && Guid.TryParse(s, out var g)) { result = g; return true; }
                    if (value is byte[] bytes && bytes.Length == 16) { result = new Guid(bytes); return true; }
                    return false;
                }
                if (target == typeof(bool))
                {
                    if (value is string s)
                    {
                        s = s.Trim();
                        if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) { result = true; return true; }
                        if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) { result = false; return true; }
                        return false;
                    }
                    if (IsNumber(value)) { result = Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0; return true; }
                    return false;
                }
                if (target == typeof(DateTime))
                {
                    if (value is string s && DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) { result = d; return true; }
                    return false;
                }
                if (IsNumber(target))
                {
                    if (value is bool b) value = b ? 1 : 0;
                    if (IsNumber(value) || value is string)
                    {
                        // Numbers compare as decimals, so an int column matches a long or decimal parameter.
                        result = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                        return true;
                    }
                    return false;
                }
                if (target == typeof(string)) { result = Convert.ToString(value, CultureInfo.InvariantCulture); return true; }
                result = Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static int CompareNumbers(object a, object b)
        {
            if (a is double || a is float || b is double || b is float)
                return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
            return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
        }

        public static bool IsNumber(object v) => v != null && IsNumber(v.GetType());

        public static bool IsNumber(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>SQL LIKE: % any run, _ one character, [abc] a set; ignoring case.</summary>
        public static bool Like(string text, string pattern)
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int end = pattern.IndexOf(']', i + 1);
                    if (end < 0) { sb.Append("\\["); continue; }
                    string set = pattern.Substring(i + 1, end - i - 1);
                    sb.Append('[').Append(set.StartsWith("^") ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append('$');
            return Regex.IsMatch(text, sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }

    internal sealed class QualifierEvaluation
    {
        public QualifierEvaluation(RowNavigator navigator) { Navigator = navigator; }
        public RowNavigator Navigator { get; }
    }

    /// <summary>Reads property paths of a row: the column, or the rows reached through the map's relations.</summary>
    internal abstract class RowNavigator
    {
        /// <summary>The rows of the parent table whose column holds the value (a to-one step).</summary>
        public abstract IEnumerable<DataRow> FindRows(EntityMap map, string column, object value);

        public List<object> GetValues(EntityMap map, DataRow row, string path)
        {
            var result = new List<object>();
            Collect(map, row, path.Split('.'), 0, result);
            return result;
        }

        private void Collect(EntityMap map, DataRow row, string[] segments, int index, List<object> result)
        {
            string name = segments[index];
            bool last = index == segments.Length - 1;
            var column = FindColumn(row.Table, name);
            if (column != null && (last || map.GetRelationInfoOrNull(name) == null))
            {
                if (last) result.Add(Read(row, column));
                return;
            }
            var relation = map.GetRelationInfoOrNull(name);
            if (relation == null)
                throw new EntityPropertyNotFoundException("'" + name + "' is neither a column nor a relation of " + map.TableName + ".");
            bool toOne = relation.IsToOneFrom(map, name);
            if (last && toOne)
            {
                // The relation itself compares as its foreign key (a parameter may be the related object).
                result.Add(Read(row, FindColumn(row.Table, relation.ChildColumns[0])));
                return;
            }
            EntityMap other = toOne ? relation.ParentMap : relation.ChildMap;
            string[] fromCols = toOne ? relation.ChildColumns : relation.ParentColumns;
            string[] toCols = toOne ? relation.ParentColumns : relation.ChildColumns;
            var key = Read(row, FindColumn(row.Table, fromCols[0]));
            if (ValueComparer.IsNull(key)) return;
            foreach (var related in FindRows(other, toCols[0], key))
            {
                if (last) result.Add(related);
                else Collect(other, related, segments, index + 1, result);
            }
        }

        internal static DataColumn FindColumn(DataTable table, string name)
        {
            return name != null && table.Columns.Contains(name) ? table.Columns[name] : null;
        }

        private static object Read(DataRow row, DataColumn column)
        {
            if (column == null) return null;
            var version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            var v = row[column, version];
            return v is DBNull ? null : v;
        }
    }

    /// <summary>Navigates the tables of one DataSet (the data store's rows).</summary>
    internal sealed class DataSetNavigator : RowNavigator
    {
        private readonly DataSet dataSet;
        private readonly Func<EntityMap, DataTable> tableOf;
        private readonly Dictionary<string, ILookup<object, DataRow>> indexes = new Dictionary<string, ILookup<object, DataRow>>();

        public DataSetNavigator(DataSet dataSet, Func<EntityMap, DataTable> tableOf = null)
        {
            this.dataSet = dataSet;
            this.tableOf = tableOf ?? (m => dataSet.Tables.Contains(m.TableName) ? dataSet.Tables[m.TableName] : null);
        }

        public override IEnumerable<DataRow> FindRows(EntityMap map, string column, object value)
        {
            var table = tableOf(map);
            if (table == null || !table.Columns.Contains(column)) return Enumerable.Empty<DataRow>();
            string key = table.TableName + "\u0001" + column;
            if (!indexes.TryGetValue(key, out var index))
            {
                var col = table.Columns[column];
                index = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached && !(r[col] is DBNull))
                    .ToLookup(r => KeyOf(r[col]));
                indexes[key] = index;
            }
            // The value is looked up as the column's type (a Guid column found by its text), as CompareValues compares.
            object typed = ValueComparer.Normalize(value);
            if (typed != null && ValueComparer.TryConvert(typed, table.Columns[column].DataType, out var converted)) typed = converted;
            return index[KeyOf(typed)];
        }

        internal static object KeyOf(object v)
        {
            switch (v)
            {
                case string s: return s.ToUpperInvariant();
                case null: return DBNull.Value;
                // a bit column matches the parameters 0 and 1 as SQL Server does
                case bool b: return b ? 1m : 0m;
                default:
                    return ValueComparer.IsNumber(v) ? (object)Convert.ToDecimal(v, CultureInfo.InvariantCulture) : v;
            }
        }
    }

    /// <summary>Parses Qualifier.Format strings.</summary>
    internal sealed class QualifierParser
    {
        private enum Kind { Ident, Param, String, Number, Op, LParen, RParen, Comma, End }

        private struct Token
        {
            public Kind Kind;
            public string Text;
            public object Value;
            public override string ToString() => Kind + ":" + Text;
        }

        private readonly List<Token> tokens = new List<Token>();
        private int pos;
        private readonly string source;

        private QualifierParser(string format, object[] parameters)
        {
            source = format;
            Tokenize(format ?? string.Empty, parameters);
        }

        public static Qualifier Parse(string format, object[] parameters)
        {
            var p = new QualifierParser(format, parameters);
            if (p.Peek.Kind == Kind.End) return new TrueQualifier();
            var q = p.ParseOr();
            if (p.Peek.Kind != Kind.End) throw p.Error("unexpected '" + p.Peek.Text + "'");
            return q;
        }

        private Token Peek => tokens[pos];
        private Token Next() => tokens[pos++];

        private NeoException Error(string what) => new NeoException("Qualifier \"" + source + "\": " + what + ".");

        private bool IsWord(string word) => Peek.Kind == Kind.Ident && Peek.Text.Equals(word, StringComparison.OrdinalIgnoreCase);

        private Qualifier ParseOr()
        {
            var parts = new List<Qualifier> { ParseAnd() };
            while (IsWord("or") || (Peek.Kind == Kind.Op && Peek.Text == "||")) { Next(); parts.Add(ParseAnd()); }
            return parts.Count == 1 ? parts[0] : new ConjunctionQualifier(false, parts);
        }

        private Qualifier ParseAnd()
        {
            var parts = new List<Qualifier> { ParseUnary() };
            while (IsWord("and") || (Peek.Kind == Kind.Op && Peek.Text == "&&")) { Next(); parts.Add(ParseUnary()); }
            return parts.Count == 1 ? parts[0] : new ConjunctionQualifier(true, parts);
        }

        private Qualifier ParseUnary()
        {
            if (IsWord("not")) { Next(); return new NotQualifier(ParseUnary()); }
            if (Peek.Kind == Kind.LParen)
            {
                Next();
                var q = ParseOr();
                if (Next().Kind != Kind.RParen) throw Error("missing ')'");
                return q;
            }
            return ParseComparison();
        }

        private Qualifier ParseComparison()
        {
            var left = Next();
            // A parameter may name the property ("{0} = {1}" with the name as the first parameter).
            if (left.Kind == Kind.Param && left.Value is string name) left = new Token { Kind = Kind.Ident, Text = name };
            if (left.Kind != Kind.Ident) throw Error("a property name was expected, found '" + left.Text + "'");
            string path = left.Text;
            if (IsWord("is"))
            {
                Next();
                bool not = false;
                if (IsWord("not")) { Next(); not = true; }
                if (!IsWord("null")) throw Error("NULL was expected after IS");
                Next();
                return new PropertyQualifier(path, not ? QualifierOperator.NotEqual : QualifierOperator.Equal, null);
            }
            bool negate = false;
            if (IsWord("not")) { Next(); negate = true; }
            QualifierOperator op;
            if (IsWord("like")) { Next(); op = negate ? QualifierOperator.NotLike : QualifierOperator.Like; }
            else if (IsWord("in")) { Next(); op = negate ? QualifierOperator.NotIn : QualifierOperator.In; }
            else
            {
                if (negate) throw Error("LIKE or IN was expected after NOT");
                var t = Next();
                if (t.Kind != Kind.Op) throw Error("an operator was expected after '" + path + "'");
                switch (t.Text)
                {
                    case "=": case "==": op = QualifierOperator.Equal; break;
                    case "!=": case "<>": op = QualifierOperator.NotEqual; break;
                    case "<": op = QualifierOperator.Less; break;
                    case ">": op = QualifierOperator.Greater; break;
                    case "<=": op = QualifierOperator.LessOrEqual; break;
                    case ">=": op = QualifierOperator.GreaterOrEqual; break;
                    default: throw Error("unknown operator '" + t.Text + "'");
                }
            }
            if (op == QualifierOperator.In || op == QualifierOperator.NotIn)
            {
                if (Peek.Kind == Kind.LParen)
                {
                    Next();
                    var values = new List<object>();
                    while (Peek.Kind != Kind.RParen)
                    {
                        values.AddRange(ValueComparer.Expand(ParseValue(out _)));
                        if (Peek.Kind == Kind.Comma) Next();
                        else if (Peek.Kind != Kind.RParen) throw Error("',' or ')' was expected in the IN list");
                    }
                    Next();
                    return new PropertyQualifier(path, op, values);
                }
                return new PropertyQualifier(path, op, ParseValue(out _));
            }
            var value = ParseValue(out string valuePath);
            return new PropertyQualifier(path, op, value, valuePath);
        }

        private object ParseValue(out string valuePath)
        {
            valuePath = null;
            var t = Next();
            switch (t.Kind)
            {
                case Kind.Param:
                case Kind.String:
                case Kind.Number:
                    return t.Value;
                case Kind.Ident:
                    if (t.Text.Equals("null", StringComparison.OrdinalIgnoreCase)) return null;
                    if (t.Text.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (t.Text.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                    valuePath = t.Text;
                    return null;
                case Kind.Op when t.Text == "-" && Peek.Kind == Kind.Number:
                    var n = Next();
                    return -(decimal)n.Value;
                default:
                    throw Error("a value was expected, found '" + t.Text + "'");
            }
        }

        private void Tokenize(string s, object[] parameters)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '{' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
                {
                    int end = s.IndexOf('}', i);
                    int n = int.Parse(s.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture);
                    if (n >= parameters.Length) throw Error("parameter {" + n + "} is missing");
                    tokens.Add(new Token { Kind = Kind.Param, Text = s.Substring(i, end - i + 1), Value = parameters[n] });
                    i = end + 1;
                    continue;
                }
                if (c == '\'' || c == '"')
                {
                    var sb = new StringBuilder();
                    int j = i + 1;
                    while (j < s.Length)
                    {
                        if (s[j] == c)
                        {
                            if (j + 1 < s.Length && s[j + 1] == c) { sb.Append(c); j += 2; continue; }
                            break;
                        }
                        sb.Append(s[j]);
                        j++;
                    }
                    // A parameter inside quotes is put into the text, as string.Format would.
                    string text = Regex.Replace(sb.ToString(), @"\{(\d+)\}", m =>
                    {
                        int n = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                        return n < parameters.Length ? Convert.ToString(ValueComparer.Normalize(parameters[n]), CultureInfo.InvariantCulture) : m.Value;
                    });
                    tokens.Add(new Token { Kind = Kind.String, Text = text, Value = text });
                    i = j + 1;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    int j = i;
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    string num = s.Substring(i, j - i);
                    tokens.Add(new Token { Kind = Kind.Number, Text = num, Value = decimal.Parse(num, CultureInfo.InvariantCulture) });
                    i = j;
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '$' || c == '@' || c == '[')
                {
                    int j = i;
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '.' || s[j] == '$' || s[j] == '@' || s[j] == '[' || s[j] == ']')) j++;
                    string word = s.Substring(i, j - i).Replace("[", "").Replace("]", "").TrimStart('$', '@');
                    tokens.Add(new Token { Kind = Kind.Ident, Text = word });
                    i = j;
                    continue;
                }
                if (c == '(') { tokens.Add(new Token { Kind = Kind.LParen, Text = "(" }); i++; continue; }
                if (c == ')') { tokens.Add(new Token { Kind = Kind.RParen, Text = ")" }); i++; continue; }
                if (c == ',') { tokens.Add(new Token { Kind = Kind.Comma, Text = "," }); i++; continue; }
                string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                if (two == "<=" || two == ">=" || two == "!=" || two == "<>" || two == "==" || two == "&&" || two == "||")
                {
                    tokens.Add(new Token { Kind = Kind.Op, Text = two });
                    i += 2;
                    continue;
                }
                if ("=<>-".IndexOf(c) >= 0) { tokens.Add(new Token { Kind = Kind.Op, Text = c.ToString() }); i++; continue; }
                throw Error("unexpected character '" + c + "'");
            }
            tokens.Add(new Token { Kind = Kind.End, Text = "end" });
        }
    }
}
