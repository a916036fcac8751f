/*
 * Gives typed access to RelTypeofVaccineServiceSite objects on top of ObjectFactoryTable. Each
 * method packs its Guid key into a one-element object array or builds a Qualifier from a format
 * string and its parameters. It then calls the matching base or context member and casts the
 * result to the entity type or to a typed entity list. A cast fails with InvalidCastException if
 * the base returns any other type.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelTypeofVaccineServiceSiteFactory : ObjectFactoryTable<RelTypeofVaccineServiceSite>
    {
        /// <summary>
        /// The context is passed straight to the base factory, which the lookups below work
        /// through.
        /// </summary>
        public RelTypeofVaccineServiceSiteFactory(ObjectContext context) : base(context)
        {
        }
        
		/// <summary>
		/// The key is a single Guid, so it goes in as the only element of the key array.
		/// </summary>
		public RelTypeofVaccineServiceSite CreateObject(Guid pkvalue)
        {
            return (RelTypeofVaccineServiceSite)base.CreateObject(new object[]{pkvalue});
        }

		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the key.
		/// </summary>
		public RelTypeofVaccineServiceSite ReplaceObject(Guid arg0)
        {
             return (RelTypeofVaccineServiceSite)base.ReloadObject(new object[]{arg0} );
        }
        
        public RelTypeofVaccineServiceSite FindObject(Guid arg0)
        {
            return (RelTypeofVaccineServiceSite)base.FindObject(new object[]{arg0});
        }
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> Find(Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.Find(q);
        }
        
		/// <summary>
		/// The qualifier is built with Qualifier.Format from the format string and its parameters,
		/// then used exactly as Find(Qualifier) would use it.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> Find(string qualifierFormat, params object[] parameters)
        {            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.Find(qualifier);        }        				
		/// <summary>
		/// Runs the named stored procedure with args through base.FindStoredProcedure.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> FetchEntityList(string sSPName, params object[] args)
        {            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.FindStoredProcedure(sSPName, args);        }					

        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.FindAllObjects();
        }
        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> ReplaceEntityList(string sSPName, params object[] args)
        {            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.Context.ReplaceEntityList(sSPName, args);        }					

        
        /// <summary>
        /// The limit is passed unchanged, together with the formatted qualifier, to
        /// base.FindWithLimit.
        /// </summary>
        public Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<RelTypeofVaccineServiceSite>)base.FindWithLimit(limit, qualifier);
        }
    }
}
