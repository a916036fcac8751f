/*
 * Typed lookup factory for ViewIntegrationPartnerMessageType entities bound to one ObjectContext.
 * Each method forwards to the untyped ObjectFactoryView or context call and casts the result to
 * the typed entity or list. Callers can look up by Guid key, by qualifier, by stored procedure, or
 * fetch every object.
 */
using System;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public partial class ViewIntegrationPartnerMessageTypeFactory : ObjectFactoryView<ViewIntegrationPartnerMessageType>
    {
        public ViewIntegrationPartnerMessageTypeFactory(ObjectContext context)
            :
            base(context)
        {
        }
        public ViewIntegrationPartnerMessageType ReplaceObject(System.Guid arg0)
        {
            // Replace is carried out only as the base ReloadObject for this key, with no other
            // work here.
            return ReloadObject(arg0);
        }
        public ViewIntegrationPartnerMessageType FindObject(System.Guid arg0)
        {
            // The single Guid is wrapped as a one-element key array, so the lookup treats the key
            // as one column.
            return base.FindObject(new object[] { arg0 });
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<ViewIntegrationPartnerMessageType> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters become a Qualifier first, then go through the
            // typed Find above, so both overloads share one query path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> FetchEntityList(string sSPName, params object[] args)
        {
            // The explicit cast throws InvalidCastException if the stored procedure result is not
            // a typed list of this entity.
            return (IEntityObjectList<ViewIntegrationPartnerMessageType>)FindStoredProcedure(sSPName, args);
        }
        #region FindAllObject
        ///<summary>
        /// Queries ViewIntegrationPartnerMessageType
        ///</summary>
        ///<returns>ViewIntegrationPartnerMessageType Object</returns>
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> FindAllObjects()
        {
            return (IEntityObjectList<ViewIntegrationPartnerMessageType>)base.FindAllObjects();
        }
        #endregion FindAllObject
        #region Dynamic SP Fetch
        public new IEntityObjectList<ViewIntegrationPartnerMessageType> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewIntegrationPartnerMessageType>)Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
    }
}
