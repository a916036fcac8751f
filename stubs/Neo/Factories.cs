// Stands in for the Neo ORM: object factories, the per-table finders the generated XFactory classes derive from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Framework
{
    public class ObjectFactory
    {
        public ObjectFactory(ObjectContext context, Type objectType)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            EntityMap = context.MapOf(objectType);
        }

        public ObjectContext Context { get; }
        public EntityMap EntityMap { get; }

        protected ObjectContext context => Context;

        public IEntityObject CreateObject() => Context.CreateObject(EntityMap.ObjectType, null);
        public IEntityObject CreateObject(object primaryKey) => Context.CreateObject(EntityMap.ObjectType, primaryKey);
        public IEntityObject CreateObject(object[] primaryKey) => Context.CreateObject(EntityMap.ObjectType, primaryKey);

        public IEntityObject FindObject(object primaryKey) => FindObject(new[] { primaryKey });
        public IEntityObject FindObject(object[] primaryKey) => Context.GetObjectFromTable(EntityMap, primaryKey, ObjectContext.LoadRules.Preferred);

        public IEntityObject ReloadObject(object primaryKey) => ReloadObject(new[] { primaryKey });
        public IEntityObject ReloadObject(object[] primaryKey) => Context.GetObjectFromTable(EntityMap, primaryKey, ObjectContext.LoadRules.ForceReload);

        public IEntityObjectList Find(Qualifier qualifier) => Context.GetObjects(new FetchSpecification(EntityMap, qualifier));
        public IEntityObjectList Find(string qualifierFormat, params object[] parameters) => Find(Qualifier.Format(qualifierFormat, parameters));

        public IEntityObjectList Find(FetchSpecification fetchSpec)
        {
            if (fetchSpec.EntityMap == null) fetchSpec.EntityMap = EntityMap;
            return Context.GetObjects(fetchSpec);
        }

        /// <summary>Fetches again from the data store, overwriting the objects already in the context.</summary>
        public IEntityObjectList Replace(FetchSpecification fetchSpec)
        {
            if (fetchSpec.EntityMap == null) fetchSpec.EntityMap = EntityMap;
            var list = Context.GetObjects(fetchSpec);
            foreach (IEntityObject eo in list) Context.GetObjectFromTable(EntityMap, eo.PrimaryKeyValues, ObjectContext.LoadRules.ForceReload);
            return list;
        }

        public IEntityObjectList FindAllObjects() => Find(new FetchSpecification(EntityMap));

        public IEntityObjectList FindWithLimit(int limit, Qualifier qualifier) => Context.GetObjects(new FetchSpecification(EntityMap, qualifier) { FetchLimit = limit });

        public IEntityObject FindFirst(string qualifierFormat, params object[] parameters) => FindFirst(Qualifier.Format(qualifierFormat, parameters));

        public IEntityObject FindFirst(Qualifier qualifier)
        {
            var list = FindWithLimit(1, qualifier);
            return list.Count == 0 ? null : (IEntityObject)list[0];
        }

        /// <summary>The first object of the specification (its sort orderings apply), or null.</summary>
        public IEntityObject FindFirst(FetchSpecification fetchSpec)
        {
            if (fetchSpec.EntityMap == null) fetchSpec.EntityMap = EntityMap;
            var limited = new FetchSpecification(fetchSpec.EntityMap, fetchSpec.Qualifier, fetchSpec.SortOrderings) { FetchLimit = 1, Joins = fetchSpec.Joins };
            var list = Context.GetObjects(limited);
            return list.Count == 0 ? null : (IEntityObject)list[0];
        }

        public IEntityObject FindUnique(string qualifierFormat, params object[] parameters)
        {
            var list = Find(Qualifier.Format(qualifierFormat, parameters));
            if (list.Count > 1) throw new NeoException("More than one " + EntityMap.TableName + " matches \"" + qualifierFormat + "\".");
            return list.Count == 0 ? null : (IEntityObject)list[0];
        }

        /// <summary>The objects of this factory's table that a stored procedure answers (see StoredProcedure.cs).</summary>
        public IEntityObjectList FindStoredProcedure(string storedProcedure, params object[] nameValuePairs) => Context.RunProcedure(storedProcedure, nameValuePairs, EntityMap, false);

        public IEntityObjectList FetchEntityList(string storedProcedure, params object[] nameValuePairs) => FindStoredProcedure(storedProcedure, nameValuePairs);

        public IEntityObjectList ReplaceEntityList(string storedProcedure, params object[] nameValuePairs) => Context.RunProcedure(storedProcedure, nameValuePairs, EntityMap, true);

        /// <summary>The exception of a failed find, with the table named.</summary>
        protected Exception WriteFindDebugInfo(Exception e)
        {
            return new NeoException("Find in " + EntityMap.TableName + " failed: " + e.Message, e);
        }
    }

    /// <summary>The typed finders of an entity type (a view; ObjectFactoryTable is the factory of a table).</summary>
    public class ObjectFactoryView<T> : ObjectFactory
    {
        public ObjectFactoryView(ObjectContext context) : base(context, typeof(T)) { }

        private static IEntityObjectList<T> Typed(IEntityObjectList list)
        {
            if (list is IEntityObjectList<T> typed) return typed;
            var result = new EntityObjectList<T>();
            foreach (var o in list) result.Add((T)o);
            return result;
        }

        public new T CreateObject() => (T)base.CreateObject();
        public new T CreateObject(object primaryKey) => (T)base.CreateObject(primaryKey);
        public new T CreateObject(object[] primaryKey) => (T)base.CreateObject(primaryKey);
        public new virtual T FindObject(object primaryKey) => (T)base.FindObject(primaryKey);
        public new virtual T FindObject(object[] primaryKey) => (T)base.FindObject(primaryKey);
        public TObject FindObject<TObject>(object[] primaryKey) => (TObject)base.FindObject(primaryKey);
        public new T ReloadObject(object primaryKey) => (T)base.ReloadObject(primaryKey);
        public new T ReloadObject(object[] primaryKey) => (T)base.ReloadObject(primaryKey);

        /// <summary>A user-defined function's row: the arguments of the function have no stand-in, so the key alone finds it.</summary>
        public T ReloadObject(object[] functionArguments, object[] primaryKey) => ReloadObject(primaryKey);
        public T ReloadObject(object[] functionArguments, object primaryKey) => ReloadObject(primaryKey);

        public new virtual IEntityObjectList<T> Find(Qualifier qualifier) => Typed(base.Find(qualifier));
        public new virtual IEntityObjectList<T> Find(FetchSpecification fetchSpec) => Typed(base.Find(fetchSpec));
        public new IEntityObjectList<T> Find(string qualifierFormat, params object[] parameters) => Typed(base.Find(qualifierFormat, parameters));
        public new virtual IEntityObjectList<T> FindAllObjects() => Typed(base.FindAllObjects());
        public new virtual IEntityObjectList<T> FindWithLimit(int limit, Qualifier qualifier) => Typed(base.FindWithLimit(limit, qualifier));
        public new T FindFirst(string qualifierFormat, params object[] parameters) => (T)base.FindFirst(qualifierFormat, parameters);
        public new T FindFirst(FetchSpecification fetchSpec) => (T)base.FindFirst(fetchSpec);
        public new T FindFirst(Qualifier qualifier) => (T)base.FindFirst(qualifier);
        public new T FindUnique(string qualifierFormat, params object[] parameters) => (T)base.FindUnique(qualifierFormat, parameters);
        public new IEntityObjectList<T> FindStoredProcedure(string storedProcedure, params object[] nameValuePairs) => Typed(base.FindStoredProcedure(storedProcedure, nameValuePairs));

        /// <summary>The qualifier as given; sorting is set on a FetchSpecification.</summary>
        public Qualifier GetSortedQualifier(Qualifier qualifier) => qualifier;
    }

    public class ObjectFactoryView<T, TList> : ObjectFactoryView<T>
    {
        public ObjectFactoryView(ObjectContext context) : base(context) { }
    }

    public class ObjectFactoryTable<T> : ObjectFactoryView<T>
    {
        public ObjectFactoryTable(ObjectContext context) : base(context) { }
    }

    public class ObjectFactoryTable<T, TList> : ObjectFactoryTable<T>
    {
        public ObjectFactoryTable(ObjectContext context) : base(context) { }
    }

    public class ObjectFactoryUDFView<T> : ObjectFactoryView<T>
    {
        public ObjectFactoryUDFView(ObjectContext context) : base(context) { }

        /// <summary>The first row of the view matching the qualifier; the function's arguments have no stand-in (a UDF view is a plain table here).</summary>
        public T FindFirst(object[] functionArguments, string qualifierFormat, params object[] parameters) => FindFirst(qualifierFormat, parameters);
    }

    public class ObjectFactoryUDFTable<T> : ObjectFactoryTable<T>
    {
        public ObjectFactoryUDFTable(ObjectContext context) : base(context) { }
    }
}
