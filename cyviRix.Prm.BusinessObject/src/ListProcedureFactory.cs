/*
 * Typed factory for ListProcedure objects over ObjectFactoryTable<ListProcedure>, bound to the
 * ObjectContext passed to the constructor. Each method forwards to a base lookup, create, reload
 * or stored-procedure call and returns the result as ListProcedure or
 * IEntityObjectList<ListProcedure>. The format-string overloads first build a Qualifier with
 * Qualifier.Format, then run the same query as the Qualifier overload.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureFactory : ObjectFactoryTable<ListProcedure>
    {
        public ListProcedureFactory(ObjectContext context) : base(context) { }
        public ListProcedure CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        public ListProcedure ReplaceObject(Guid arg0)
        {
            // Delegates to base ReloadObject for the given key and adds no step of its own.
            return base.ReloadObject(arg0);
        }

        public ListProcedure FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListProcedure> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListProcedure> FetchEntityList(string sSPName, params object[] args)
        {
            // An explicit cast throws InvalidCastException if the base result does not implement
            // IEntityObjectList<ListProcedure>.
            return (IEntityObjectList<ListProcedure>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListProcedure> FindAllObjects()
        {
            return (IEntityObjectList<ListProcedure>)base.FindAllObjects();
        }

        public IEntityObjectList<ListProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other methods, this goes through the shared ObjectContext rather than the
            // factory base, and casts the result to the typed list.
            return (IEntityObjectList<ListProcedure>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListProcedure>)base.FindWithLimit(limit, q);
        }
    }
}
