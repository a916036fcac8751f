// Stands in for the Neo ORM: DynamicQualifier and FluentDynamicQualifier, builders of qualifiers from conditions.
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Neo.Framework;

namespace Neo.Core
{
    /// <summary>True when a row related through the relation matches the inner qualifier.</summary>
    internal sealed class RelatedQualifier : Qualifier
    {
        private readonly string relationName;
        private readonly Qualifier inner;

        public RelatedQualifier(string relationName, Qualifier inner)
        {
            this.relationName = relationName;
            this.inner = inner;
        }

        internal override bool Evaluate(QualifierEvaluation ev, EntityMap map, DataRow row)
        {
            var info = map.GetRelationInfo(relationName);
            bool toOne = info.IsToOneFrom(map, relationName);
            var other = toOne ? info.ParentMap : info.ChildMap;
            var key = row[toOne ? info.ChildKey : info.ParentKey];
            if (key is DBNull) return false;
            return ev.Navigator.FindRows(other, toOne ? info.ParentKey : info.ChildKey, key).Any(r => inner.Evaluate(ev, other, r));
        }

        public override string ToString() => relationName + ".(" + inner + ")";
    }
}

namespace Neo.Core.Qualifiers
{
    /// <summary>
    /// Builds a qualifier condition by condition. Conditions join by the conjunctor of their group (And at the top);
    /// BeginInSubQuery(relation) makes the following conditions apply to the objects related through the relation.
    /// </summary>
    public class DynamicQualifier
    {
        public enum ComparisonType
        {
            Equal,
            NotEqual,
            LessThan,
            LessThanOrEqual,
            GreaterThan,
            GreaterThanOrEqual,
            Like,
            Contains,
            IsNull,
            IsNotNull
        }

        public enum ConjunctorType
        {
            And,
            Or
        }

        private sealed class Group
        {
            public ConjunctorType Conjunctor;
            public string SubQueryRelation;
            public readonly List<Qualifier> Items = new List<Qualifier>();
            public readonly List<string> Texts = new List<string>();
        }

        private readonly Stack<Group> open = new Stack<Group>();
        private readonly List<object> parameters = new List<object>();
        private Group root;

        public DynamicQualifier()
        {
            Clear();
        }

        /// <summary>The appended conditions are joined with the conjunctor.</summary>
        public DynamicQualifier(ConjunctorType conjunctor)
        {
            Clear();
            root.Conjunctor = conjunctor;
        }

        public void Clear()
        {
            open.Clear();
            parameters.Clear();
            root = new Group { Conjunctor = ConjunctorType.And };
            open.Push(root);
        }

        private Group Current => open.Peek();

        /// <summary>The qualifier of the conditions appended so far (all objects when there are none).</summary>
        public Qualifier Qualifer => Build(root) ?? new TrueQualifier();

        public Qualifier Qualifier => Qualifer;

        /// <summary>The conditions as a Qualifier.Format string over Parameters.</summary>
        public string QualifierFormat => Text(root);

        public string Predicates => Text(root);

        public object[] Parameters => parameters.ToArray();

        private static Qualifier Build(Group g)
        {
            if (g.Items.Count == 0) return null;
            Qualifier q = g.Items.Count == 1 ? g.Items[0] : new ConjunctionQualifier(g.Conjunctor == ConjunctorType.And, g.Items);
            return g.SubQueryRelation != null ? new RelatedQualifier(g.SubQueryRelation, q) : q;
        }

        private static string Text(Group g)
        {
            if (g.Texts.Count == 0) return string.Empty;
            string inner = string.Join(g.Conjunctor == ConjunctorType.And ? " and " : " or ", g.Texts);
            return g.SubQueryRelation != null ? g.SubQueryRelation + ".(" + inner + ")" : inner;
        }

        private string Param(object value)
        {
            parameters.Add(value);
            return "{" + (parameters.Count - 1) + "}";
        }

        private void Add(Qualifier q, string text)
        {
            Current.Items.Add(q);
            Current.Texts.Add(text);
        }

        private static QualifierOperator OperatorOf(ComparisonType type)
        {
            switch (type)
            {
                case ComparisonType.NotEqual:
                case ComparisonType.IsNotNull: return QualifierOperator.NotEqual;
                case ComparisonType.LessThan: return QualifierOperator.Less;
                case ComparisonType.LessThanOrEqual: return QualifierOperator.LessOrEqual;
                case ComparisonType.GreaterThan: return QualifierOperator.Greater;
                case ComparisonType.GreaterThanOrEqual: return QualifierOperator.GreaterOrEqual;
                case ComparisonType.Like:
                case ComparisonType.Contains: return QualifierOperator.Like;
                default: return QualifierOperator.Equal;
            }
        }

        private static readonly string[] OperatorText = { "=", "!=", "<", ">", "<=", ">=", "like", "not like", "in", "not in" };

        private KeyValuePair<Qualifier, string> Condition(string property, ComparisonType type, object value)
        {
            if (type == ComparisonType.IsNull || type == ComparisonType.IsNotNull) value = null;
            if (type == ComparisonType.Contains && value != null) value = "%" + value + "%";
            var op = OperatorOf(type);
            string text = property + " " + OperatorText[(int)op] + " " + (value == null ? "NULL" : Param(value));
            return new KeyValuePair<Qualifier, string>(new PropertyQualifier(property, op, value), text);
        }

        public void AppendCondition(string property, object value) => AppendCondition(property, ComparisonType.Equal, value);

        public void AppendCondition(string property, ComparisonType type, object value)
        {
            var c = Condition(property, type, value);
            Add(c.Key, c.Value);
        }

        /// <summary>The condition, or the property is NULL.</summary>
        public void AppendConditionOrNull(string property, ComparisonType type, object value)
        {
            var c = Condition(property, type, value);
            Add(new ConjunctionQualifier(false, new[] { c.Key, new PropertyQualifier(property, QualifierOperator.Equal, null) }), "(" + c.Value + " or " + property + " = NULL)");
        }

        public void AppendInCondition(string property, IEnumerable values) => AppendIn(property, values, QualifierOperator.In);

        public void AppendNotInCondition(string property, IEnumerable values) => AppendIn(property, values, QualifierOperator.NotIn);

        private void AppendIn(string property, IEnumerable values, QualifierOperator op)
        {
            var list = values == null ? new List<object>() : values is string ? new List<object> { values } : values.Cast<object>().ToList();
            Add(new PropertyQualifier(property, op, list), property + " " + OperatorText[(int)op] + " " + Param(list));
        }

        /// <summary>property = v1 or property = v2 ... (with the comparison given, NULL values as NULL tests).</summary>
        public void AppendMultipleOrCondition(string property, IEnumerable values) => AppendMultipleOrCondition(property, ComparisonType.Equal, values);

        public void AppendMultipleOrCondition(string property, ComparisonType type, IEnumerable values)
        {
            var parts = (values is string ? new object[] { values } : values ?? new object[0]).Cast<object>().Select(v => Condition(property, type, v)).ToList();
            if (parts.Count == 0) return;
            Add(new ConjunctionQualifier(false, parts.Select(p => p.Key)), "(" + string.Join(" or ", parts.Select(p => p.Value)) + ")");
        }

        public void AppendMultipleOrCondition(string property, ComparisonType type, params object[] values) => AppendMultipleOrCondition(property, type, (IEnumerable)values);

        public void AppendConditionLike(string property, string value) => AppendConditionLike(property, value, false, true);

        /// <summary>property like value, with % before (beginWildcard) and after (endWildcard).</summary>
        public void AppendConditionLike(string property, string value, bool beginWildcard, bool endWildcard)
        {
            AppendCondition(property, ComparisonType.Like, (beginWildcard ? "%" : "") + value + (endWildcard ? "%" : ""));
        }

        public void AppendConditionMultiLike(string property, string[] values, bool beginWildcard, bool endWildcard)
        {
            var parts = (values ?? new string[0]).Where(v => v != null).Select(v => Condition(property, ComparisonType.Like, (beginWildcard ? "%" : "") + v.Trim() + (endWildcard ? "%" : ""))).ToList();
            if (parts.Count == 0) return;
            Add(new ConjunctionQualifier(false, parts.Select(p => p.Key)), "(" + string.Join(" or ", parts.Select(p => p.Value)) + ")");
        }

        /// <summary>Adds a Qualifier.Format string (without parameters) as one condition.</summary>
        public void AppendPredicate(string predicate)
        {
            if (string.IsNullOrWhiteSpace(predicate)) return;
            Add(Neo.Core.Qualifier.Format(predicate), "(" + predicate + ")");
        }

        public void BeginGroupCondition() => BeginGroupCondition(ConjunctorType.And);

        public void BeginGroupCondition(ConjunctorType conjunctor)
        {
            open.Push(new Group { Conjunctor = conjunctor });
        }

        public void EndGroupCondition() => CloseGroup();

        /// <summary>The conditions up to EndInSubQuery apply to the objects related through the relation (any of them).</summary>
        public void BeginInSubQuery(string relationName)
        {
            open.Push(new Group { Conjunctor = ConjunctorType.And, SubQueryRelation = relationName });
        }

        public void EndInSubQuery() => CloseGroup();

        private void CloseGroup()
        {
            if (open.Count <= 1) throw new InvalidOperationException("No condition group is open.");
            var g = open.Pop();
            var q = Build(g);
            if (q == null) return;
            Add(q, "(" + Text(g) + ")");
        }

        public override string ToString() => QualifierFormat;
    }

    /// <summary>DynamicQualifier with chained calls.</summary>
    public class FluentDynamicQualifier
    {
        private readonly DynamicQualifier inner = new DynamicQualifier();

        public Qualifier Qualifier => inner.Qualifer;
        public Qualifier Qualifer => inner.Qualifer;
        public string QualifierFormat => inner.QualifierFormat;
        public object[] Parameters => inner.Parameters;

        public FluentDynamicQualifier AppendCondition(string property, object value) { inner.AppendCondition(property, value); return this; }
        public FluentDynamicQualifier AppendCondition(string property, DynamicQualifier.ComparisonType type, object value) { inner.AppendCondition(property, type, value); return this; }
        public FluentDynamicQualifier AppendInCondition(string property, IEnumerable values) { inner.AppendInCondition(property, values); return this; }
        public FluentDynamicQualifier AppendNotInCondition(string property, IEnumerable values) { inner.AppendNotInCondition(property, values); return this; }
        public FluentDynamicQualifier AppendConditionLike(string property, string value) { inner.AppendConditionLike(property, value); return this; }
        public FluentDynamicQualifier AppendConditionLike(string property, string value, bool beginWildcard, bool endWildcard) { inner.AppendConditionLike(property, value, beginWildcard, endWildcard); return this; }
        public FluentDynamicQualifier AppendPredicate(string predicate) { inner.AppendPredicate(predicate); return this; }
        public FluentDynamicQualifier BeginOr() { inner.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or); return this; }
        public FluentDynamicQualifier EndOr() { inner.EndGroupCondition(); return this; }
        public FluentDynamicQualifier BeginAnd() { inner.BeginGroupCondition(DynamicQualifier.ConjunctorType.And); return this; }
        public FluentDynamicQualifier EndAnd() { inner.EndGroupCondition(); return this; }
        public FluentDynamicQualifier BeginGroupCondition() { inner.BeginGroupCondition(); return this; }
        public FluentDynamicQualifier BeginGroupCondition(DynamicQualifier.ConjunctorType conjunctor) { inner.BeginGroupCondition(conjunctor); return this; }
        public FluentDynamicQualifier EndGroupCondition() { inner.EndGroupCondition(); return this; }

        public override string ToString() => inner.ToString();
    }
}
