/*
 * Gives typed access to the generic table factory for RelInsurancePlanProviderInNetworkStatus
 * objects in one ObjectContext. Each method forwards to a base factory or context method and casts
 * the untyped result to the entity or to IEntityObjectList of it. The string-format overloads
 * first build a Qualifier with Qualifier.Format. If a base call returns some other type, the
 * explicit cast throws InvalidCastException.
 */
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelInsurancePlanProviderInNetworkStatusFactory : ObjectFactoryTable<RelInsurancePlanProviderInNetworkStatus>
    {
        
        public RelInsurancePlanProviderInNetworkStatusFactory(ObjectContext context):base(context) {}
		
        
        public new RelInsurancePlanProviderInNetworkStatus CreateObject(Guid pkvalue) {
            return (RelInsurancePlanProviderInNetworkStatus)base.CreateObject(pkvalue);
        }
		
        
        /// <summary>
        /// Despite its name, this reloads the object by key through base.ReloadObject.
        /// </summary>
        public new RelInsurancePlanProviderInNetworkStatus ReplaceObject(Guid arg0) {
            return (RelInsurancePlanProviderInNetworkStatus)base.ReloadObject(arg0);
        }
				
		
        public new RelInsurancePlanProviderInNetworkStatus FindObject(Guid arg0) {
            return (RelInsurancePlanProviderInNetworkStatus)base.FindObject(arg0);
        }
		
		
		public new IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> Find(Qualifier q) {
			return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.Find(q);
		}

        public new IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> Find( string qualifierFormat, params object[] parameters ) {
        		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with the given arguments, and its rows are returned as
		/// entities of this type.
		/// </summary>
		public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.FindStoredProcedure(sSPName, args);
		}
		
		
		
		
		
        public new IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> FindAllObjects() {
            return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.FindAllObjects();
        }
		
		
		
		
				/// <summary>
				/// Unlike the other methods, this goes through the context's ReplaceEntityList
				/// rather than the factory base.
				/// </summary>
				public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.Context.ReplaceEntityList(sSPName, args);
		}
      
				/// <summary>
				/// The limit is passed to the base together with the formatted qualifier, so the
				/// number of rows returned is capped by that count.
				/// </summary>
				public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
				Qualifier q = Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.FindWithLimit(limit, q);
		}
		      

	}
}
