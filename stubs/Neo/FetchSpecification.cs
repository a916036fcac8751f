// Stands in for the Neo ORM: fetch specifications (entity, qualifier, joins, sort orderings, fetch limit) and sort comparers.
using System;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public interface IFetchSpecification
    {
        IEntityMap EntityMap { get; }
        Qualifier Qualifier { get; }
        PropertyComparer[] SortOrderings { get; }
        int FetchLimit { get; }
        FetchSpecification.FetchSpecificationJoin[] Joins { get; }
    }

    public class FetchSpecification : IFetchSpecification
    {
        /// <summary>Restricts a fetch to objects that have a related object (through the named relation or table) matching the qualifier.</summary>
        public class FetchSpecificationJoin
        {
            public FetchSpecificationJoin(string relationOrTable, Qualifier qualifier) : this(relationOrTable, qualifier, false) { }

            public FetchSpecificationJoin(string relationOrTable, Qualifier qualifier, bool outerJoin)
            {
                RelationOrTable = relationOrTable;
                Qualifier = qualifier;
                OuterJoin = outerJoin;
            }

            public string RelationOrTable { get; }
            public Qualifier Qualifier { get; }
            public bool OuterJoin { get; }
        }

        public FetchSpecification() { FetchLimit = -1; }

        public FetchSpecification(IEntityMap entityMap) : this() { EntityMap = entityMap; }

        public FetchSpecification(Type objectType) : this(ObjectContext.EntityMapFactory.GetMap(objectType)) { }

        public FetchSpecification(IEntityMap entityMap, Qualifier qualifier) : this(entityMap) { Qualifier = qualifier; }

        public FetchSpecification(Type objectType, Qualifier qualifier) : this(objectType) { Qualifier = qualifier; }

        public FetchSpecification(IEntityMap entityMap, Qualifier qualifier, PropertyComparer[] sortOrderings) : this(entityMap, qualifier) { SortOrderings = sortOrderings; }

        public FetchSpecification(IEntityMap entityMap, Qualifier qualifier, int fetchLimit) : this(entityMap, qualifier) { FetchLimit = fetchLimit; }

        /// <summary>A fetch of a user-defined function's view with the function's arguments.</summary>
        public FetchSpecification(IEntityMap entityMap, object[] eMapArgs) : this(entityMap) { this.eMapArgs = eMapArgs; }

        public IEntityMap EntityMap { get; set; }
        public Qualifier Qualifier { get; set; }
        public PropertyComparer[] SortOrderings { get; set; }
        /// <summary>The most objects to fetch; 0 or less: no limit.</summary>
        public int FetchLimit { get; set; }
        /// <summary>Relations to prefetch; related objects load on first use here, so this only names them.</summary>
        public string[] Spans { get; set; }
        public FetchSpecificationJoin[] Joins { get; set; }
        public bool NoLock { get; set; }
        public string[] IncludeLargeProperties { get; set; }
        public object[] eMapArgs { get; set; }
        /// <summary>The context GetObjects uses.</summary>
        public ObjectContext Context { get; set; }

        public void AddSortOrdering(PropertyComparer comparer)
        {
            SortOrderings = (SortOrderings ?? new PropertyComparer[0]).Concat(new[] { comparer }).ToArray();
        }

        public void AddSortOrdering(string propName, SortDirection direction) => AddSortOrdering(new PropertyComparer(propName, direction));

        public IEntityObjectList GetObjects() => GetObjects(false);

        public IEntityObjectList GetObjects(bool fetchTotalRecordCount)
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetObjects(this, fetchTotalRecordCount);
        }

        public IEntityObjectList GetLocalObjects()
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetLocalObjects(this);
        }

        public override string ToString() => (EntityMap?.TableName ?? "?") + " where " + (Qualifier?.ToString() ?? "(all)");

        internal static bool JoinsMatch(IFetchSpecification spec, QualifierEvaluation ev, EntityMap map, DataRow row)
        {
            if (spec.Joins == null) return true;
            foreach (var join in spec.Joins)
            {
                if (join == null || join.OuterJoin) continue;
                string relationName = join.RelationOrTable;
                var info = map.GetRelationInfoOrNull(relationName);
                if (info == null)
                {
                    var pair = map.AllRelationInfos.FirstOrDefault(r =>
                        string.Equals((r.Value.IsToOneFrom(map, r.Key) ? r.Value.ParentMap : r.Value.ChildMap).TableName, relationName, StringComparison.OrdinalIgnoreCase));
                    if (pair.Value == null) throw new EntityPropertyNotFoundException(map.TableName + " has no relation to " + relationName + ".");
                    relationName = pair.Key;
                    info = pair.Value;
                }
                bool toOne = info.IsToOneFrom(map, relationName);
                var other = toOne ? info.ParentMap : info.ChildMap;
                var key = row[toOne ? info.ChildKey : info.ParentKey];
                var related = key is DBNull ? Enumerable.Empty<DataRow>() : ev.Navigator.FindRows(other, toOne ? info.ParentKey : info.ChildKey, key);
                var q = join.Qualifier ?? new TrueQualifier();
                if (!related.Any(r => q.Evaluate(ev, other, r))) return false;
            }
            return true;
        }

        internal static List<DataRow> SortAndLimit(IFetchSpecification spec, RowNavigator navigator, EntityMap map, List<DataRow> rows)
        {
            var orderings = spec.SortOrderings;
            if (orderings != null && orderings.Length > 0)
            {
                var indexed = rows.Select((r, i) => new { r, i }).ToList();
                indexed.Sort((a, b) =>
                {
                    foreach (var o in orderings)
                    {
                        int c = o.CompareRows(navigator, map, a.r, b.r);
                        if (c != 0) return c;
                    }
                    return a.i.CompareTo(b.i);
                });
                rows = indexed.Select(x => x.r).ToList();
            }
            if (spec.FetchLimit > 0 && rows.Count > spec.FetchLimit) rows = rows.Take(spec.FetchLimit).ToList();
            return rows;
        }
    }

    public class FetchSpecification<T> : FetchSpecification
    {
        public FetchSpecification() : base(typeof(T)) { }

        public FetchSpecification(ObjectContext context) : base(typeof(T)) { Context = context; }

        public FetchSpecification(ObjectContext context, Qualifier qualifier) : base(typeof(T), qualifier) { Context = context; }

        public new IEntityObjectList<T> GetObjects() => GetObjects(false);

        public new IEntityObjectList<T> GetObjects(bool fetchTotalRecordCount)
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetObjects<T>(this, fetchTotalRecordCount);
        }

        public T GetObject()
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetObject<T>(this);
        }

        /// <summary>The object with the primary key.</summary>
        public T GetObject(Guid primaryKey)
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetObjectFromTable<T>(primaryKey);
        }

        public new IEntityObjectList<T> GetLocalObjects()
        {
            if (Context == null) throw new ObjectContextException("The fetch specification has no context.");
            return Context.GetLocalObjects<T>(this);
        }

        public FetchSpecification<T> Clone() => (FetchSpecification<T>)MemberwiseClone();
    }

    /// <summary>Orders objects (or rows of a fetch) by a property path, or several, in one direction.</summary>
    public class PropertyComparer : IComparer, IComparer<IEntityObject>
    {
        private readonly string[] properties;

        public PropertyComparer(string property) : this(property, SortDirection.Ascending) { }

        public PropertyComparer(string property, SortDirection direction) : this(new[] { property }, direction) { }

        public PropertyComparer(string[] properties, SortDirection direction)
        {
            this.properties = properties;
            SortDirection = direction;
        }

        public string Property => properties[0];
        public string[] Properties => properties;
        public SortDirection SortDirection { get; }

        protected virtual string PathOf(string property) => property;

        public int Compare(object x, object y)
        {
            foreach (var p in properties)
            {
                var a = ValueOf(x, PathOf(p));
                var b = ValueOf(y, PathOf(p));
                int c = ValueComparer.CompareValues(a, b);
                if (c != 0) return SortDirection == SortDirection.Descending ? -c : c;
            }
            return 0;
        }

        public int Compare(IEntityObject x, IEntityObject y) => Compare((object)x, (object)y);

        private static object ValueOf(object o, string path)
        {
            switch (o)
            {
                case null: return null;
                case IGeneralObject g: return g.GetPropertyPath(path, false);
                default: return o.GetType().GetProperty(path)?.GetValue(o);
            }
        }

        internal int CompareRows(RowNavigator navigator, EntityMap map, DataRow x, DataRow y)
        {
            foreach (var p in properties)
            {
                var a = navigator.GetValues(map, x, PathOf(p)).FirstOrDefault();
                var b = navigator.GetValues(map, y, PathOf(p)).FirstOrDefault();
                int c = ValueComparer.CompareValues(a, b);
                if (c != 0) return SortDirection == SortDirection.Descending ? -c : c;
            }
            return 0;
        }
    }
}

namespace Neo.Core.Qualifiers
{
    /// <summary>Orders by a property of the objects reached through a relation (the first one).</summary>
    public class JoinPropertyComparer : PropertyComparer
    {
        public JoinPropertyComparer(string relation, string property, SortDirection direction) : base(property, direction)
        {
            Relation = relation;
        }

        public string Relation { get; }

        protected override string PathOf(string property) => Relation + "." + property;
    }
}
