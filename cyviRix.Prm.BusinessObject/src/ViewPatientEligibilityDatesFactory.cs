/*
 * Typed lookup front for ViewPatientEligibilityDates rows: each method forwards to the generic
 * view factory or the object context and casts the untyped list it gets back to the entity's list
 * type.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatientEligibilityDatesFactory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientEligibilityDatesFactory : Neo.Framework.ObjectFactoryView<ViewPatientEligibilityDates>
	{
		public ViewPatientEligibilityDatesFactory(Neo.Core.ObjectContext context):base(context){}

		/// <summary>
		/// Wraps the single Guid key in an object array, the form the base reload takes for a
		/// one-column key.
		/// </summary>
		public ViewPatientEligibilityDates ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public ViewPatientEligibilityDates FindObject(System.Guid arg0)
		{
		       return base.FindObject(new object[]{arg0});
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then runs the same
			// query as the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> FetchEntityList(string sSPName, params object[] args)
		{
			IEntityObjectList rawlist = base.FindStoredProcedure(sSPName, args);
			// The explicit cast throws InvalidCastException if the procedure's result list is not
			// of this entity's list type.
			return (Neo.Core.IEntityObjectList<ViewPatientEligibilityDates>)rawlist;    
		}
		
		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> FindAllObjects()
		{
			IEntityObjectList rawlist = base.FindAllObjects();
			return (Neo.Core.IEntityObjectList<ViewPatientEligibilityDates>)rawlist;
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context rather than the factory base.
			IEntityObjectList rawlist = base.Context.ReplaceEntityList(sSPName, args);
			return (Neo.Core.IEntityObjectList<ViewPatientEligibilityDates>)rawlist;    
		}
	}
#region UDF query methods
#endregion
}
