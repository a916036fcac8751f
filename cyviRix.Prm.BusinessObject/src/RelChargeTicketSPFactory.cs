/*
 * Gives typed access to RelChargeTicketSP records by forwarding each call to the
 * ObjectFactoryTable base or the object context and casting the untyped result to the
 * RelChargeTicketSP list or object type. The string-based Find overloads first build a Qualifier
 * with Qualifier.Format and then run the same base query as the Qualifier overload.
 */
using System;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketSPFactory : ObjectFactoryTable<RelChargeTicketSP>
    {
        public RelChargeTicketSPFactory(ObjectContext context) : base(context) { }
        public RelChargeTicketSP CreateObject(Guid pkvalue) { return base.CreateObject(pkvalue); }
        /// <summary>
        /// Despite the name, this calls base.ReloadObject for the given key; there is no separate
        /// replace path.
        /// </summary>
        public RelChargeTicketSP ReplaceObject(Guid arg0) { return base.ReloadObject(arg0); }
		public RelChargeTicketSP FindObject(Guid arg0) { return base.FindObject(arg0); }
        public new IEntityObjectList<RelChargeTicketSP> Find(Qualifier q) { return base.Find(q); }
        public new IEntityObjectList<RelChargeTicketSP> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// The cast goes through object so the compiler accepts it; if the stored procedure result
        /// is not the typed list at runtime, the cast throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<RelChargeTicketSP> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<RelChargeTicketSP>)(object)FindStoredProcedure(sSPName, args); }
        /// <summary>
        /// Uses "as", so a result of another list type comes back as null instead of throwing,
        /// unlike the casts used by the other list methods.
        /// </summary>
        public IEntityObjectList<RelChargeTicketSP> FindAllObjects() { return base.FindAllObjects() as IEntityObjectList<RelChargeTicketSP>; }
        /// <summary>
        /// Runs through this.Context.ReplaceEntityList rather than the factory base, with the same
        /// object cast as FetchEntityList.
        /// </summary>
        public IEntityObjectList<RelChargeTicketSP> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<RelChargeTicketSP>)(object)this.Context.ReplaceEntityList(sSPName, args); }
        public IEntityObjectList<RelChargeTicketSP> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelChargeTicketSP>)(object)base.FindWithLimit(limit, q);
        }
    }
}
