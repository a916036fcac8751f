/*
 * Gives typed access to ViewInsurancePayerContact entities. The relation class copies a related
 * set into new typed lists, read-only or sorted, and the factory loads single objects by Guid key
 * or whole lists by qualifier or stored procedure. Both classes only cast or wrap arguments and
 * delegate to the Neo base classes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewInsurancePayerContactRelation : Neo.Framework.ObjectRelationBase<ViewInsurancePayerContact>
    {
        public ViewInsurancePayerContactRelation(Neo.Core.IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {
        }
        public ViewInsurancePayerContactRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Fills a fresh typed list from the relation and makes that list read-only; the relation
        /// itself stays editable.
        /// </summary>
        public IEntityObjectList<ViewInsurancePayerContact> GetReadOnlyList()
        {
            IEntityObjectList<ViewInsurancePayerContact> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePayerContact>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts a copy on one property in the given direction, leaving the relation's own order as
        /// it was.
        /// </summary>
        public IEntityObjectList<ViewInsurancePayerContact> GetSortedList(String propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewInsurancePayerContact> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePayerContact>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<ViewInsurancePayerContact> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewInsurancePayerContact> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePayerContact>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ViewInsurancePayerContact> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewInsurancePayerContact> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePayerContact>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// Hides the base Find only to cast its result to the typed list interface.
        /// </summary>
        public new IEntityObjectList<ViewInsurancePayerContact> Find(String qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<ViewInsurancePayerContact>)base.Find(qualifierFormat, parameters);
        }
    }
    [ExcludeFromCodeCoverage]
    public class ViewInsurancePayerContactFactory : Neo.Framework.ObjectFactoryView<ViewInsurancePayerContact>
    {
        public ViewInsurancePayerContactFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }
        /// <summary>
        /// Wraps the Guid in a one-element key array and delegates to the base ReloadObject.
        /// </summary>
        public new ViewInsurancePayerContact ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public new ViewInsurancePayerContact FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public new IEntityObjectList<ViewInsurancePayerContact> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Formats the string and parameters into a Qualifier, then runs the same query as the
        /// Qualifier overload.
        /// </summary>
        public new IEntityObjectList<ViewInsurancePayerContact> Find(String qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure and casts its result to the typed list.
        /// </summary>
        public IEntityObjectList<ViewInsurancePayerContact> FetchEntityList(String sSPName, params Object[] args)
        {
            return (IEntityObjectList<ViewInsurancePayerContact>)this.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<ViewInsurancePayerContact> FindAllObjects()
        {
            return (IEntityObjectList<ViewInsurancePayerContact>)base.FindAllObjects();
        }
        /// <summary>
        /// Delegates through the context, not this factory's base class, passing name and arguments
        /// unchanged.
        /// </summary>
        public IEntityObjectList<ViewInsurancePayerContact> ReplaceEntityList(String sSPName, params Object[] args)
        {
            return (IEntityObjectList<ViewInsurancePayerContact>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
