/*
 * Gives typed access to ListeRxWSAreaCode entities within one ObjectContext, built on
 * ObjectFactoryTable. Key-based methods wrap the single Guid in a one-element object array,
 * because the map declares one primary-key column. The list-returning methods cast the base's
 * untyped result to the typed list, and the format-string overloads first build a Qualifier from
 * the format and parameters.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class ListeRxWSAreaCodeFactory : ObjectFactoryTable<ListeRxWSAreaCode>
    {
        public ListeRxWSAreaCodeFactory(ObjectContext context) : base(context) { }

        public ListeRxWSAreaCode CreateObject(System.Guid pkvalue)
        {
            // The one-element array lines up with the single primary-key column, eRxWSAreaCodeUid.
            return CreateObject(new object[] { pkvalue });
        }

        public ListeRxWSAreaCode ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] { arg0 });
        }


        public ListeRxWSAreaCode FindObject(System.Guid arg0)
        {
            return FindObject(new object[] { arg0 });
        }
        
        public IEntityObjectList<ListeRxWSAreaCode> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListeRxWSAreaCode> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and parameters are combined into a Qualifier, and the search then goes
            // through the Find(Qualifier) overload above.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<ListeRxWSAreaCode> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result is cast to the typed list, so a result of any other
            // list type throws InvalidCastException here.
            return (IEntityObjectList<ListeRxWSAreaCode>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListeRxWSAreaCode> FindAllObjects()
        {
            return (IEntityObjectList<ListeRxWSAreaCode>)base.FindAllObjects();
        }

        public IEntityObjectList<ListeRxWSAreaCode> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListeRxWSAreaCode>)Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListeRxWSAreaCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The row limit and the formatted qualifier are both passed on to the base
            // FindWithLimit, and the result is cast to the typed list.
            return (IEntityObjectList<ListeRxWSAreaCode>)base.FindWithLimit(limit, q);
        }
    }
}
