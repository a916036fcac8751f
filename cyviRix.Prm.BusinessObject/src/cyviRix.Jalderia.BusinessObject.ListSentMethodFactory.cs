/*
 * Typed entry point for loading and querying ListSentMethod entities. Each key-based method boxes
 * the single Guid key into an object array, calls the untyped base method and casts the result.
 * The string overloads build a Qualifier with Qualifier.Format before querying.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListSentMethodFactory : ObjectFactoryTable<ListSentMethod>
    {
        public ListSentMethodFactory(ObjectContext context) : base(context)
        {
        }

        public ListSentMethod CreateObject(Guid pkvalue)
        {
            // A one-element key array matches a table with a single Guid key column.
            return (ListSentMethod) CreateObject(new object[]{pkvalue});
        }

        public ListSentMethod ReplaceObject(Guid arg0)
        {
            // Uses ReloadObject for the given key rather than a plain lookup.
            return (ListSentMethod) ReloadObject(new object[] {arg0});
        }

        public ListSentMethod FindObject(Guid arg0)
        {
            return (ListSentMethod) FindObject(new object[] { 
               arg0});
        }
        
        public IEntityObjectList<ListSentMethod> Find(Qualifier q)
        {
            return base.Find(q);
        }		

        public IEntityObjectList<ListSentMethod> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Delegates to the Find(Qualifier) overload above, which calls the base Find.
            return Find(q);
        }

        public IEntityObjectList<ListSentMethod> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListSentMethod>) FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListSentMethod> FindAllObjects()
        {
            return (IEntityObjectList<ListSentMethod>) base.FindAllObjects();
        }

        /// Runs stored procedure to return a list of objects.
        public IEntityObjectList<ListSentMethod> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the object context rather than the factory base class.
            return (IEntityObjectList<ListSentMethod>) Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListSentMethod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed on with the formatted qualifier to the base FindWithLimit.
            return (IEntityObjectList<ListSentMethod>) FindWithLimit(limit, q);
        }
    }
}
