/*
 * Typed wrappers over the Neo framework for ListCpp entities. The relation class builds a new
 * empty entity list from the object context's entity map factory for each accessor call, then has
 * the base class fill that list as a read-only or sorted copy. The factory wraps a single Guid key
 * in an object array for the base create, reload and find calls. It also turns format strings and
 * parameters into a Qualifier before querying, and casts the base results to typed lists.
 */
using System;
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListCppRelation : ObjectRelationBase<ListCpp>
    {
        public ListCppRelation(IEntityObject eo,
                           string aRelation)
            : base(eo, aRelation) {}


        public ListCppRelation(IEntityObject eo,
                           string aRelation,
                           Rule updateRule,
                           Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) {}


        /// <summary>
        /// Every call returns a newly created list, so two calls never share a list instance.
        /// </summary>
        public IEntityObjectList<ListCpp> GetReadOnlyList()
        {
            IEntityObjectList<ListCpp> l = ObjectContext.EntityMapFactory.CreateEntityList<ListCpp>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Sorts the copied list on one property, in the direction given.
        /// </summary>
        public IEntityObjectList<ListCpp> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListCpp> l = ObjectContext.EntityMapFactory.CreateEntityList<ListCpp>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        /// <summary>
        /// Sorts the copied list on several properties, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListCpp> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListCpp> l = ObjectContext.EntityMapFactory.CreateEntityList<ListCpp>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        public IEntityObjectList<ListCpp> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListCpp> l = ObjectContext.EntityMapFactory.CreateEntityList<ListCpp>();
            CopyToListAndSort(l, comparer);
            return l;
        }

        public IEntityObjectList<ListCpp> Find(string qualifierFormat, params object[] parameters)
        {
            // If the base result is not an IEntityObjectList<ListCpp>, this cast throws
            // InvalidCastException.
            return (IEntityObjectList<ListCpp>)(base.Find(qualifierFormat, parameters) );
        }
    }

    [ExcludeFromCodeCoverage]
    public class ListCppFactory : ObjectFactoryTable<ListCpp>
    {
        public ListCppFactory(ObjectContext context)
            : base(context) {}

        public ListCpp CreateObject(System.Guid pkvalue)
        {
            // The base class takes key values as an object array, so the Guid goes in as its only
            // element.
            return base.CreateObject(new object[1] { pkvalue });
        }

        public ListCpp ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this calls the base ReloadObject with the Guid as the single key
            // value.
            return base.ReloadObject(new object[] {arg0} );
        }

        public ListCpp FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListCpp> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListCpp> Find(string qualifierFormat,
                                           params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier before the base
            // query runs.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(finalQualifier);
        }


        public IEntityObjectList<ListCpp> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListCpp>)base.FindStoredProcedure(sSPName, args) ;
        }

        public IEntityObjectList<ListCpp> FindAllObjects()
        {
            return (IEntityObjectList<ListCpp>)base.FindAllObjects();
        }

        public IEntityObjectList<ListCpp> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context, not the base factory, and passes the procedure name and
            // arguments on unchanged.
            return (IEntityObjectList<ListCpp>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListCpp> FindWithLimit(int limit, string qualifierFormat,
                                           params object[] parameters)
        {
            // The limit is passed to the base together with the formatted qualifier.
            Qualifier finalQualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListCpp>)(base.FindWithLimit(limit, finalQualifier));
        }

    }
}
