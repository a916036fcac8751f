/*
 * Gives AR_RelLedgerDetailModifier a typed factory keyed by a single Guid. Each method forwards to
 * the generic ObjectFactoryTable base or to the ObjectContext, then casts the result to a typed
 * list. No state is kept here beyond the context passed to the constructor.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class AR_RelLedgerDetailModifierFactory : ObjectFactoryTable<AR_RelLedgerDetailModifier>
    {
        
        public AR_RelLedgerDetailModifierFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The caller supplies the Guid key instead of relying on an initializer.
        /// </summary>
        public AR_RelLedgerDetailModifier CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Goes through base.ReloadObject, so the object for this key is re-read rather than only
        /// looked up.
        /// </summary>
        public AR_RelLedgerDetailModifier ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }
        
        public AR_RelLedgerDetailModifier FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Hides the base Find(Qualifier) so callers get a list typed to this entity.
        /// </summary>
        public new IEntityObjectList<AR_RelLedgerDetailModifier> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format builds the qualifier from the format string and its parameters before
        /// the search.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the stored procedure's result is not a list of
        /// this entity.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_RelLedgerDetailModifier>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<AR_RelLedgerDetailModifier> FindAllObjects()
        {
            return (IEntityObjectList<AR_RelLedgerDetailModifier>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Runs through the context rather than the factory base, with the same cast as
        /// FetchEntityList.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_RelLedgerDetailModifier>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The qualifier is built as in Find, and limit caps how many objects are returned.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<AR_RelLedgerDetailModifier>) base.FindWithLimit(limit, q);
        }
    }


}
