/*
 * Typed factory for trigger entities bound to one ObjectContext. Each method either wraps the
 * single Guid key in an object array or builds a Qualifier. It then forwards to ObjectFactoryTable
 * or to the context and casts the result to the trigger list type.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using Neo.Core;

    using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
    public class MasterReimbursementRuleTriggerFactory : ObjectFactoryTable<MasterReimbursementRuleTrigger> {

        public MasterReimbursementRuleTriggerFactory(ObjectContext context) : base(context) {
        }

        public MasterReimbursementRuleTrigger CreateObject(System.Guid pkvalue)
        {
            // The single Guid key travels as a one-element array; ReplaceObject and FindObject
            // pass it the same way.
            return base.CreateObject(new object[] {pkvalue});
        }

        public MasterReimbursementRuleTrigger ReplaceObject(System.Guid arg0)
        {
            // Delegates to the base ReloadObject with the key wrapped the same way.
            return base.ReloadObject(new object[] {arg0});
        }

        public MasterReimbursementRuleTrigger FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> Find(string qualifierFormat, params object[] parameters)
        {
            // Formats the qualifier from the pattern and its parameters, then takes the same path
            // as Find(Qualifier).
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments through the base and casts
            // the result to the trigger list type.
            return (IEntityObjectList<MasterReimbursementRuleTrigger>) base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> FindAllObjects()
        {
            return (IEntityObjectList<MasterReimbursementRuleTrigger>) base.FindAllObjects();
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other lookups, this goes to Context.ReplaceEntityList rather than to the
            // factory base.
            return (IEntityObjectList<MasterReimbursementRuleTrigger>) Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> FindWithLimit(int limit, string qualifierFormat,
            params object[] parameters)
        {
            // Builds the qualifier the same way as Find, then hands it and the limit to the base
            // FindWithLimit.
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<MasterReimbursementRuleTrigger>) base.FindWithLimit(limit, q);
        }
    }
}
