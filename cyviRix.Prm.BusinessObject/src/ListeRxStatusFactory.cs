/*
 * A typed front over the generic object factory for ListeRxStatus objects, tied to one
 * ObjectContext. Each method either packs a single Guid key into an object array or casts a base
 * result to IEntityObjectList<ListeRxStatus>. The qualifier-string overloads build a Qualifier
 * with Qualifier.Format before querying.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Core.Util;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxStatusFactory : Neo.Framework.ObjectFactoryTable<ListeRxStatus>
    {
        public ListeRxStatusFactory(Neo.Core.ObjectContext context) : base(context)
        {}

        /// <summary>
        /// The key is wrapped in a one-element array because the base call takes the key as a list
        /// of values.
        /// </summary>
        public ListeRxStatus CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Despite its name, this forwards to the base ReloadObject.
        /// </summary>
        public ListeRxStatus ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// A null from the base passes through the cast as null.
        /// </summary>
        public new ListeRxStatus FindObject(System.Guid arg0)
        {
            return (ListeRxStatus)base.FindObject(arg0);
        }

        public new Neo.Core.IEntityObjectList<ListeRxStatus> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Formats the qualifier, then goes through the Find(Qualifier) overload above, so both
        /// overloads share one query path.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListeRxStatus> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return Find(q); 
        }

        /// <summary>
        /// Casting through object defers the type check to run time; a result of another list type
        /// throws InvalidCastException.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListeRxStatus> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListeRxStatus>)(object)FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ListeRxStatus> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListeRxStatus>)(object)base.FindAllObjects();
        }

        /// <summary>
        /// Goes to the owning context rather than the base factory.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListeRxStatus> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ListeRxStatus>)(object)this.Context.ReplaceEntityList(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<ListeRxStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListeRxStatus>)(object)base.FindWithLimit(limit, q); 
        }
    }
}
