/*
 * Gives typed access to Deposit entities in one ObjectContext by wrapping the generic
 * ObjectFactoryTable<Deposit> base class. Each key-based method wraps its single Guid in a
 * one-element object array, which is the key form the base methods take. Query methods either pass
 * a Qualifier straight through or first build one from a format string and its arguments with
 * Qualifier.Format. Base calls that return an untyped list have their result cast to
 * IEntityObjectList<Deposit>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    [ExcludeFromCodeCoverage]
    public class DepositFactory : ObjectFactoryTable<Deposit>
    {
        public DepositFactory(ObjectContext context) : base(context)
        {
        }

        public Deposit CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Calls the base ReloadObject, not a separate replace operation, with the Guid as a
        /// one-element key array.
        /// </summary>
        public Deposit ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        public Deposit FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<Deposit> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<Deposit> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<Deposit> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<Deposit>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<Deposit> FindAllObjects()
        {
            return (IEntityObjectList<Deposit>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this runs the stored procedure through the shared Context rather
        /// than through the factory's own lookup. The direct cast throws InvalidCastException if
        /// the result is not a Deposit list.
        /// </summary>
        public IEntityObjectList<Deposit> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<Deposit>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<Deposit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<Deposit>)base.FindWithLimit(limit, q);
        }
    }
}
