using System;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    
    /// <summary>
    /// Query entry point for the view, bound to a single ObjectContext.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindUserAndUserGroupAndPremiumPortalPersonFactory : Neo.Framework.ObjectFactoryView<ViewFindUserAndUserGroupAndPremiumPortalPerson> { 

		/// <summary>
		/// Creates a ViewFindUserAndUserGroupAndPremiumPortalPersonFactory for the given context.
		/// </summary>
		/// <param name="context"></param>
		public ViewFindUserAndUserGroupAndPremiumPortalPersonFactory(ObjectContext context) : base(context) { }

        #region ObjectFactory overrides

        /// <summary>
        /// Refreshes a ViewFindUserAndUserGroupAndPremiumPortalPerson in the current cache by removing the
        /// original object for that id and creating a new one.
        /// 
        /// Note: If the desired object was dirty, any changes that existed 
        /// on that object will be lost. You should check for the existence
        /// of changes with GetChanges before calling this.
        /// </summary>
        /// <returns>the new object</returns>
		public ViewFindUserAndUserGroupAndPremiumPortalPerson ReplaceObject(System.Guid arg0) {
            // Discards the cached instance for this key and loads it again. Any unsaved changes on
            // the old instance are lost.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Fetches an object from the database by its pk.
        /// </summary>
        /// <returns>the object, or null if not found</returns>
		public ViewFindUserAndUserGroupAndPremiumPortalPerson FindObject(System.Guid arg0) {
            // The key is wrapped in a one-element array because the view has the single key column
            // UId.
            return base.FindObject(new object[] { arg0 });
        }

		/// <summary>
		/// Finds ViewFindUserAndUserGroupAndPremiumPortalPerson for a Qualifier. Returns a List that is empty if none were found.
		/// </summary>
		/// <param name="q">qualifier to match</param>
		/// <returns>list of found ViewFindUserAndUserGroupAndPremiumPortalPerson</returns>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Finds ViewFindUserAndUserGroupAndPremiumPortalPerson for a Qualifier format string and optional params
		/// Returns a List that is empty if none were found.
		/// </summary>
		/// <param name="qualifierFormat">qualifier format string</param>
		/// <param name="parameters">params to qualifier format string</param>
		/// <returns>list of found ViewFindUserAndUserGroupAndPremiumPortalPerson</returns>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> Find(string qualifierFormat, params object[] parameters) {
			// Builds the qualifier from the format and parameters before the query, rather than
			// joining the text by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        /// <summary>
        /// Executes a ViewFindUserAndUserGroupAndPremiumPortalPerson stored procedure for this context
        /// and returns an EntityObjectList with the results.
        /// </summary>
        /// <param name="sSPName">name of the sp</param>
        /// <param name="args"> proc args</param>
        /// <returns>EntityObjectList filled with from the fetched rows</returns>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> FetchEntityList(string sSPName, params object[] args) {
            // The cast assumes the stored procedure returns rows shaped like this view.
            return (IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Fetches all ViewFindUserAndUserGroupAndPremiumPortalPersons from database
        /// </summary>
        /// <returns>EntityObjectList filled with all ViewFindUserAndUserGroupAndPremiumPortalPerson found</returns>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> FindAllObjects() {
            return (IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>)base.FindAllObjects();
        }

        /// <summary>
        /// Executes a stored procedure through the context and returns the replaced
        /// ViewFindUserAndUserGroupAndPremiumPortalPerson objects.
        /// </summary>
        /// <param name="sSPName">name of the sp</param>
        /// <param name="args"> proc args</param>
		public IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson> ReplaceEntityList(string sSPName, params object[] args) {
            // Replaced objects take the place of the cached ones in the context, in the same way
            // as ReplaceObject.
            return (IEntityObjectList<ViewFindUserAndUserGroupAndPremiumPortalPerson>)base.Context.ReplaceEntityList(sSPName, args);
        }
		#endregion
   }
}
