/*
 * Gives callers a ListUserDefinedControl-typed way to create, reload, find and list these entities
 * within one ObjectContext. Each method forwards to the generic base factory, a stored procedure
 * or the context itself, then casts the untyped result back to ListUserDefinedControl or its list
 * interface. The string-based finders first build a Qualifier with Qualifier.Format and then reuse
 * the Qualifier-based search.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlFactory : ObjectFactoryTable<ListUserDefinedControl>
    {
        public ListUserDefinedControlFactory(ObjectContext context) : base(context){}

        public ListUserDefinedControl CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }


        /// <summary>
        /// Forwards to the base ReloadObject for this key, so the result is whatever that reload
        /// returns in the current context.
        /// </summary>
        public   new ListUserDefinedControl ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);

        }

        public new ListUserDefinedControl FindObject(System.Guid arg0)
        {
            return (ListUserDefinedControl) base.FindObject(arg0);

        }

        public new IEntityObjectList<ListUserDefinedControl> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the qualifier from the marker string and its parameters, then hands it to the
        /// typed Find(Qualifier) overload above.
        /// </summary>
        public new IEntityObjectList<ListUserDefinedControl> Find(string qualifierFormat, params object[] parameters)
        {
             Qualifier q = Qualifier.Format(qualifierFormat, parameters);
             return Find(q);
        }
        public new IEntityObjectList<ListUserDefinedControl> FetchEntityList(string sSPName, params object[] args)
        {
            // A stored procedure whose result is a list of another entity type makes this cast
            // throw InvalidCastException.
            return (IEntityObjectList<ListUserDefinedControl>)FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<ListUserDefinedControl> FindAllObjects()
        {
            return (IEntityObjectList<ListUserDefinedControl>)base.FindAllObjects();
        }
        public new IEntityObjectList<ListUserDefinedControl> ReplaceEntityList(string sSPName,  params object[] args)
        {
            // Goes through the context's ReplaceEntityList instead of the factory, unlike
            // FetchEntityList.
            return (IEntityObjectList<ListUserDefinedControl>)Context.ReplaceEntityList(sSPName, args);
        }

         #region Hierarchical Queries
        /// <summary>
        /// Find a limited number of objects in the database.
        /// </summary>
        /// <param name="limit">Maximum number of itmes to return.</param>
        /// <param name="qualifierFormat">qualifier string with parameter markers.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public new IEntityObjectList<ListUserDefinedControl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
             Qualifier q = Qualifier.Format(qualifierFormat, parameters);
             // No FindWithLimit taking a Qualifier is declared here, so this reaches the inherited
             // overload with the limit and the built qualifier.
             return (IEntityObjectList<ListUserDefinedControl>) FindWithLimit(limit, q);
        }


        #endregion


    }
}
