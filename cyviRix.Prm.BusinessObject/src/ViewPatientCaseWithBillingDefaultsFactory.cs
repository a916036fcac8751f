/*
 * A typed wrapper over the Neo view-object factory for ViewPatientCaseWithBillingDefaults. Each
 * method forwards to the generic base or to the object context and returns the result as the view
 * type, giving callers typed lookups by Guid, by qualifier, by stored procedure or of all rows.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseWithBillingDefaultsFactory : ObjectFactoryView<ViewPatientCaseWithBillingDefaults>
	{
		public ViewPatientCaseWithBillingDefaultsFactory(ObjectContext context) : base(context)
		{
		}

        /// <summary>
        /// This calls the base ReloadObject, not FindObject, so the object is reloaded for this key
        /// rather than just looked up.
        /// </summary>
        public ViewPatientCaseWithBillingDefaults ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// The base prefix is required here, because an unqualified call would resolve to this
        /// method and recurse without end.
        /// </summary>
        public ViewPatientCaseWithBillingDefaults FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ViewPatientCaseWithBillingDefaults> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(q);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored procedure result is not a list of
		/// this type.
		/// </summary>
		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> FetchEntityList(string sSPName, params object[] args)
		{			
			return (IEntityObjectList<ViewPatientCaseWithBillingDefaults>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientCaseWithBillingDefaults>) base.FindAllObjects();
		}

        /// <summary>
        /// Unlike the other lookups, this one goes through Context rather than the factory base.
        /// </summary>
        public IEntityObjectList<ViewPatientCaseWithBillingDefaults> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewPatientCaseWithBillingDefaults>) Context.ReplaceEntityList(sSPName, args);
        }

	}
}
