/*
 * Provides typed HospitalRound lookups for one ObjectContext by forwarding to the generic
 * ObjectFactoryTable<HospitalRound> base and casting its results to HospitalRound lists.
 */
using System;
using System.Runtime;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HospitalRoundFactory : global::Neo.Framework.ObjectFactoryTable<HospitalRound>
    {
        public HospitalRoundFactory(ObjectContext context) : base(context){ }
        
        public HospitalRound CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }
        /// <summary>
        /// ReplaceObject delegates to base.ReloadObject for the given key.
        /// </summary>
        public HospitalRound ReplaceObject(System.Guid arg0){return base.ReloadObject(arg0);}
        public HospitalRound FindObject(System.Guid arg0){return base.FindObject(arg0);}
        public Neo.Core.IEntityObjectList<HospitalRound> Find(global::Neo.Core.Qualifier q) { return base.Find(q); }
        /// <summary>
        /// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
        /// runs the same base Find as the Qualifier overload.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<HospitalRound> Find(string qualifierFormat, params object[] parameters)
        {
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with args through the factory's FindStoredProcedure and
        /// casts the result to a HospitalRound list.
        /// </summary>
        public Neo.Core.IEntityObjectList<HospitalRound> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<HospitalRound>)base.FindStoredProcedure(sSPName, args); }
        public Neo.Core.IEntityObjectList<HospitalRound> FindAllObjects() { return (Neo.Core.IEntityObjectList<HospitalRound>)base.FindAllObjects(); }
        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory.
        /// </summary>
        public Neo.Core.IEntityObjectList<HospitalRound> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<HospitalRound>)base.Context.ReplaceEntityList(sSPName, args); }
		/// <summary>
		/// Formats the qualifier the same way Find does and passes limit along to
		/// base.FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<HospitalRound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { return (Neo.Core.IEntityObjectList<HospitalRound>)base.FindWithLimit(limit, Neo.Core.Qualifier.Format(qualifierFormat, parameters)); }
    }
}
