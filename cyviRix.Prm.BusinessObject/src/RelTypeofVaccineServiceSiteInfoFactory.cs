using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines business object RelTypeofVaccineServiceSiteInfoFactory
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelTypeofVaccineServiceSiteInfoFactory : ObjectFactoryTable<RelTypeofVaccineServiceSiteInfo>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RelTypeofVaccineServiceSiteInfoFactory(ObjectContext context) : base(context){}

				
		/// <summary>
		/// This method is used to load an object through a specific overload
		/// If the object has already been loaded, nothing happens				
		/// </summary>
		public RelTypeofVaccineServiceSiteInfo CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		
		/// <summary>
		/// This method is used to load an object through a specific overload
		/// If the object has already been loaded, it is discarded from memory 
		/// (and synchronization context) and the object is reloaded from the database			
		/// </summary>
		public RelTypeofVaccineServiceSiteInfo ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		
		/// <summary>
		/// This method is used to find an object through a specific overload
		/// If the object has already been loaded, the reference to the loaded object is returned
		/// Otherwise, the object is not loaded and null is returned
		/// </summary>
		public RelTypeofVaccineServiceSiteInfo FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}


        /// <summary>
        /// Finds the objects meeting the specified qualifier
        /// </summary>
		public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
        /// <summary>
        /// Finds the objects meeting the specified qualifier and with the specified format parameters.  This method formats directly into SQL (replaces {0}, {1}, etc. with parameter values), and uses SqlParameters.
        /// </summary>
        new public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
		/// <summary>
		/// Finds the objects for the specified static storedProc with the specified format parameters.
		/// </summary>
		/// <remarks>
		/// The attributes of the stored procedure MUST match a subset of the RelTypeofVaccineServiceSiteInfo table.
		/// </remarks>
		public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelTypeofVaccineServiceSiteInfo>)base.FindStoredProcedure(sSPName, args);
		}
				        
		/// <summary>
		/// Finds all objects of this type. Should usually be restricted by a qualifier before usage.
		/// </summary>
		public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> FindAllObjects()
		{
			return (IEntityObjectList<RelTypeofVaccineServiceSiteInfo>)base.FindAllObjects();
		}
		
	    /// <summary>
        /// Replaces the contents of the context for this object type with the objects for the specified static storedProc with the arguments
        /// </summary>
        /// <remarks>
		/// The attributes of the stored procedure MUST match a subset of the RelTypeofVaccineServiceSiteInfo table.
        /// Although this method works with modified objects in context, it is not intended to be so since it replaces the whole objects in context making the return value useless.
        /// It is preferred to call RevertChanges() prior to calling ReplaceEntityList().
        /// </remarks>
        public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelTypeofVaccineServiceSiteInfo>)Context.ReplaceEntityList(sSPName, args);
        }
		
        /// <summary>
        /// Finds the objects meeting the specified qualifier and with the specified format parameters.  This method formats directly into SQL (replaces {0}, {1}, etc. with parameter values), and uses SqlParameters. Maximum of "limit" items will be returned.
        /// </summary>
        new public IEntityObjectList<RelTypeofVaccineServiceSiteInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelTypeofVaccineServiceSiteInfo>)base.FindWithLimit(limit, q);
        }
		 
    }
}
#pragma warning restore 1591
