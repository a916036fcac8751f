/*
 * Loads and creates ListFormLayoutControlActionEvent entities for one object context. Key-based
 * methods wrap the single Guid key in a one-element object array, since the table has one primary
 * key column, and delegate to the base factory. String queries are first turned into a Qualifier
 * by Qualifier.Format. Stored-procedure queries go through the base factory or straight to the
 * context, and the typed results come from casting the base lists.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary> 
	/// Strongly typed factory for retrieving ListFormLayoutControlActionEvent objects.
	/// </summary>
    [ExcludeFromCodeCoverage()]
	public partial class ListFormLayoutControlActionEventFactory : ObjectFactoryTable<ListFormLayoutControlActionEvent>
	{
        public ListFormLayoutControlActionEventFactory(ObjectContext context) : base(context)
        { }

        public ListFormLayoutControlActionEvent CreateObject(Guid pkvalue)
        {
            // The array order must match the primary key columns; with one key column the array
            // holds just the Guid.
            return base.CreateObject(new object[] {pkvalue});
        }

        public ListFormLayoutControlActionEvent ReplaceObject(Guid arg0)
        {
            // Delegates to the base ReloadObject for the row with this key.
            return base.ReloadObject(new object[] { arg0 });
        }

        public ListFormLayoutControlActionEvent FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Gets the entities matching the qualifier.
        /// </summary>
        public IEntityObjectList<ListFormLayoutControlActionEvent> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
     
        /// <summary>
        /// Gets the entities returned by the named stored procedure with the given arguments.
        /// </summary>
        public IEntityObjectList<ListFormLayoutControlActionEvent> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListFormLayoutControlActionEvent>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> FindAllObjects()
        {
            return (IEntityObjectList<ListFormLayoutControlActionEvent>)base.FindAllObjects();
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this skips the factory and calls the context's
            // ReplaceEntityList directly.
            return (IEntityObjectList<ListFormLayoutControlActionEvent>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Gets result by enter limit , qualifier and parameters
        /// parameter limit is the limited number for the result
        /// </summary>
        public IEntityObjectList<ListFormLayoutControlActionEvent> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier the same way as Find; limit is passed through to the base and
            // caps how many entities come back.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListFormLayoutControlActionEvent>)base.FindWithLimit(limit, q);
        }


    }
}
