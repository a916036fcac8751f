/*
 * Provides typed lookups for AR_ViewPatientCollectionStatusByAccount objects in one ObjectContext
 * by wrapping the ObjectFactoryView base. The single-Guid methods pack the Guid into a one-element
 * key array. The string Find formats a Qualifier and hands it to Find(Qualifier), and the list
 * methods cast the base results to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    using cyviRix.Prm.BusinessObject;
    [ExcludeFromCodeCoverage]
    public class AR_ViewPatientCollectionStatusByAccountFactory : ObjectFactoryView<AR_ViewPatientCollectionStatusByAccount>
    {
    
        public AR_ViewPatientCollectionStatusByAccountFactory(ObjectContext context) : base(context)
        {
        }
    
        /// <summary>
        /// Calls ReloadObject, not FindObject, with the Guid as a one-element key array.
        /// </summary>
        public AR_ViewPatientCollectionStatusByAccount ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] {arg0});
        }
    
        public AR_ViewPatientCollectionStatusByAccount FindObject(Guid arg0)
        {
            return FindObject(new object[] {arg0});
        }
    
        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> Find(Qualifier q)
        {
            return base.Find(q);
        }
    
        /// <summary>
        /// qualifierFormat and parameters go to Qualifier.Format first, so a formatting error
        /// surfaces before any lookup.
        /// </summary>
        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
    
    
        /// <summary>
        /// The cast throws InvalidCastException if the stored procedure's result is a non-null
        /// object that is not a list of this type.
        /// </summary>
        public IEntityObjectList<cyviRix.Prm.BusinessObject.AR_ViewPatientCollectionStatusByAccount> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.AR_ViewPatientCollectionStatusByAccount>)FindStoredProcedure(sSPName, args);
        }
    
    
        public IEntityObjectList<cyviRix.Prm.BusinessObject.AR_ViewPatientCollectionStatusByAccount> FindAllObjects()
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.AR_ViewPatientCollectionStatusByAccount>)base.FindAllObjects();
        }
    
        public IEntityObjectList<AR_ViewPatientCollectionStatusByAccount> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<AR_ViewPatientCollectionStatusByAccount>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
