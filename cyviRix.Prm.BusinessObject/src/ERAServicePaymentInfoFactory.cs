/*
 * Typed wrapper over the generic Neo table factory for ERAServicePaymentInfo entities. Each method
 * forwards to the base factory or the context, then casts the untyped result to the entity or to
 * its typed list. Objects are looked up by their single Guid primary key, a Qualifier, a formatted
 * qualifier string, or a named stored procedure.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAServicePaymentInfoFactory : Neo.Framework.ObjectFactoryTable<ERAServicePaymentInfo>
    {
        public ERAServicePaymentInfoFactory(Neo.Core.ObjectContext context) : base(context) { }
        /// <summary>
        /// The base factory takes keys as an object array, so the Guid goes in a one-element array
        /// that matches the map's single primary key column.
        /// </summary>
        public new ERAServicePaymentInfo CreateObject(System.Guid pkvalue) { return (ERAServicePaymentInfo)base.CreateObject(new object[] { pkvalue }); }
        /// <summary>
        /// Despite its name, this calls the base ReloadObject.
        /// </summary>
        public new ERAServicePaymentInfo ReplaceObject(System.Guid arg0) { return (ERAServicePaymentInfo)base.ReloadObject(new object[] { arg0 }); }
        public new ERAServicePaymentInfo FindObject(System.Guid arg0) { return (ERAServicePaymentInfo)base.FindObject(new object[] { arg0 }); }
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> Find(Neo.Core.Qualifier q) { return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.Find(q); }
        /// <summary>
        /// The format string and parameters become a Qualifier first, then the search runs the same
        /// way as Find(Qualifier).
        /// </summary>
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.Find(q);
        }
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.FindStoredProcedure(sSPName, args); }
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> FindAllObjects() { return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.FindAllObjects(); }
        /// <summary>
        /// Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the base
        /// factory.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)Context.ReplaceEntityList(sSPName, args); }
        /// <summary>
        /// The qualifier is built as in Find, then passed with the limit to the base FindWithLimit.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.FindWithLimit(limit, q);
        }
    }
} // end of namespace cyviRix.Prm.BusinessObject
