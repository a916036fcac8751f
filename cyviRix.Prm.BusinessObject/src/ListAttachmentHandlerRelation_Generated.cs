using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable CS1591
    /// <summary>
    /// This object represents a navigatable relation of the 'ListAttachmentHandler_Lis_Attachment_Fk1'  relation.<br />
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAttachmentHandlerRelation : ObjectRelationBase<ListAttachmentHandler>
    {
        /// <summary>
        /// Navigable list of handlers reached from another entity through the named relation.
        /// </summary>
        public ListAttachmentHandlerRelation (Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }
        /// <summary>
        /// Same, with explicit update and delete rules for the relation.
        /// </summary>
        public ListAttachmentHandlerRelation (Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }
        /// <summary>
        /// Returns a copy of the related objects that callers cannot add to or remove from.
        /// </summary>
        public IEntityObjectList<ListAttachmentHandler> GetReadOnlyList()
        {
            IEntityObjectList<ListAttachmentHandler> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentHandler>();
            base.CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        /// <summary>
        /// Sorted copy; the relation's own order is not changed.
        /// </summary>
        public IEntityObjectList<ListAttachmentHandler> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListAttachmentHandler> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentHandler>();
            base.CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        /// <summary>
        /// Sorts by several properties in the given order, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListAttachmentHandler> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListAttachmentHandler> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentHandler>();
            base.CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        public IEntityObjectList<ListAttachmentHandler> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListAttachmentHandler> ret = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListAttachmentHandler>();
            base.CopyToListAndSort(ret, comparer);
            return ret;
        }
        /// <summary>
        /// Gets a IEntityObjectList having objects of type ListAttachmentHandler being related to this entity.<br />
        /// The objects in the result list are filtered using a qualifier string built using the qualifierFormat and parameters arguments.<br />
        /// See Neo.Core.Qualifier.Format for details on how to format qualify strings.<br />
        /// </summary>
        /// <param name="qualifierFormat">The expression to evaluate.</param>
        /// <param name="parameters">Optional. A list of parameters to insert into the qualifier format.</param>
        /// <returns></returns>        
        public new IEntityObjectList<ListAttachmentHandler> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast with "as", so a list of another type comes back as null
            // rather than throwing.
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListAttachmentHandler>;
        }

    }
    /// <summary>
    /// This class is a factory for ListAttachmentHandler objects. The factory provides convenience methods for retrieving 
    /// objects using Neo.Core.Qualifier and stored procedures.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAttachmentHandlerFactory : Neo.Framework.ObjectFactoryTable<ListAttachmentHandler>
    {
        /// <summary>
        /// Factory bound to one object context; everything it finds or creates belongs to that
        /// context.
        /// </summary>
        public ListAttachmentHandlerFactory(Neo.Core.ObjectContext context): base(context)
        {
        }
        /// <summary>
        /// This overload of the Neo.Core.ObjectContext.CreateObject`1 method creates a ListAttachmentHandler object with the specified
        /// primary key column values.
        /// </summary>
        public ListAttachmentHandler CreateObject(System.Guid pkvalue)
        {
            // The single primary key column is AttachmentHandlerUid, so the key array always has
            // one element.
            return CreateObject(new object[]{ pkvalue });
        }
        /// <summary>
        /// Loads the object from the table and replaces the values with the values in the table.
        /// </summary>
        /// <param name="arg0">Value of AttachmentHandlerUid.</param>
        /// <returns>An 'overwritten' object.</returns>
        public ListAttachmentHandler ReplaceObject(System.Guid arg0)
        {
            // Unlike FindObject, this reloads from the table and overwrites in-memory values,
            // discarding unsaved changes to that object.
            return ReloadObject(new object[]{ arg0 });
        }
        public ListAttachmentHandler FindObject(System.Guid arg0)
        {
            return FindObject(new object[]{arg0});
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having ListAttachmentHandler objects with the specified qualifier.
        /// </summary>
        /// <param name="q">The expression to evaluate.</param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentHandler> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having the objects with the specified qualifier built from the format and parameters specified.
        /// The format should follow the rules prescribed by the Neo.Core.Qualifier.Format method.
        /// </summary>
        /// <param name="qualifierFormat">The expression to evaluate.</param>
        /// <param name="parameters">Optional. A list of parameters to insert into the qualifier format.</param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentHandler> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string is parsed into a Qualifier before the search; parameters are
            // filled into the format rather than pasted into it as text.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having the objects retrieved from the specified SP and arguments.
        /// </summary>
        /// <param name="sSPName">The name of the stored to invoke.</param>
        /// <param name="args">Optional. The parameters to supply on the invoke.</param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentHandler> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure's result is cast with "as", so a result of another list type comes
            // back as null.
            return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListAttachmentHandler>;
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having all the ListAttachmentHandler objects in the ListAttachmentHandler table.
        /// </summary>
        public new IEntityObjectList<ListAttachmentHandler> FindAllObjects()
        {
            return base.FindAllObjects() as IEntityObjectList<ListAttachmentHandler>;
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having ListAttachmentHandler while merging the objects' content with objects in the object context.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to invoke.</param>
        /// <param name="args">Zero or more arguments.</param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentHandler> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Objects already in the context are merged with the procedure's rows rather than kept
            // as they were.
            return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListAttachmentHandler>;
        }
        /// <summary>
        /// Retrieve a IEntityObjectList having the objects with the specified qualifier built from the format and parameters specified.
        /// The format should follow the rules prescribed by the Neo.Core.Qualifier.Format method.<br/>
        /// Any filtering is applied in the database.
        /// </summary>
        /// <param name="limit">The maximum number of objects to retrieve. Supplying zero or a negative value will retrieve all the objects matching the criteria.</param>
        /// <param name="qualifierFormat">The expression to evaluate.</param>
        /// <param name="parameters">Optional. A list of parameters to insert into the qualifier format.</param>
        /// <returns></returns>
        public IEntityObjectList<ListAttachmentHandler> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // Zero or a negative limit retrieves every matching row.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, q) as IEntityObjectList<ListAttachmentHandler>;
        }
    }
    #pragma warning restore CS1591
}
