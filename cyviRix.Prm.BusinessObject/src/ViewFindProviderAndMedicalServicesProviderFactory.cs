/*
 * Loads provider-search view entities for a context by wrapping the base view factory's untyped
 * lookups in typed ones. The single-object calls pack the Guid key into a one-element key array.
 * The list calls cast the base results to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindProviderAndMedicalServicesProviderFactory : ObjectFactoryView<ViewFindProviderAndMedicalServicesProvider>
    {

        public ViewFindProviderAndMedicalServicesProviderFactory(ObjectContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Goes through ReloadObject with the Guid as the only key value, whereas FindObject below
        /// uses the base key lookup.
        /// </summary>
        public ViewFindProviderAndMedicalServicesProvider ReplaceObject(Guid arg0)
        {
            return ReloadObject(new object[] {arg0});
        }

        public ViewFindProviderAndMedicalServicesProvider FindObject(Guid arg0)
        {
            return (ViewFindProviderAndMedicalServicesProvider)FindObject(new object[] {arg0} );
        }

        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same base
        /// query as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindProviderAndMedicalServicesProvider>)FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindProviderAndMedicalServicesProvider>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, which runs the stored procedure through this factory, this
        /// method goes through the context's ReplaceEntityList.
        /// </summary>
        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindProviderAndMedicalServicesProvider>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
