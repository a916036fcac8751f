/*
 * Gives typed access to ListTimespan entities by forwarding each call to the ObjectFactoryTable
 * base or to the context and casting the untyped result to the ListTimespan list type. The
 * overloads taking a format string first build a Qualifier from it and the parameters.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// The EntityFactory for the ListTimespan business object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListTimespanFactory : ObjectFactoryTable<ListTimespan>
    {
        public ListTimespanFactory(ObjectContext context)
            : base(context)
        {
        }

        public ListTimespan CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Forwards to ReloadObject with the key, so replacing here means reloading the object for
        /// that primary key.
        /// </summary>
        public ListTimespan ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ListTimespan FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ListTimespan> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListTimespan> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListTimespan> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments; the cast throws
            // InvalidCastException if the result is not a ListTimespan list.
            return (IEntityObjectList<ListTimespan>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListTimespan> FindAllObjects()
        {
            return (IEntityObjectList<ListTimespan>)base.FindAllObjects();
        }

        public IEntityObjectList<ListTimespan> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListTimespan>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListTimespan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed on unchanged with the qualifier built from the format and
            // parameters.
            return (IEntityObjectList<ListTimespan>)base.FindWithLimit(limit, q);
        }
    }
}
