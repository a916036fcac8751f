/*
 * Looks up and loads ViewPatientCareManagementReviewAcceptedWithNoSuperbill entities within one
 * ObjectContext. It passes each request to the ObjectFactoryView base or to the context and casts
 * the results to the typed entity or list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewPatientCareManagementReviewAcceptedWithNoSuperbillFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientCareManagementReviewAcceptedWithNoSuperbillFactory : ObjectFactoryView<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>
	{                
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbillFactory(Neo.Core.ObjectContext context)
			: base( context )  { }

		/// <summary>
		/// Reloads one entity by its key. The three values are packed into an object array by
		/// position, so they must come in the map's pkcolumns order: PatientUid, CareTypeUid, then
		/// LogMonth.
		/// </summary>
		public ViewPatientCareManagementReviewAcceptedWithNoSuperbill ReplaceObject(System.Guid arg0,System.Guid arg1,System.Int32 arg2)
		{
			return base.ReloadObject(new object[] { arg0,arg1,arg2 });
		}

		#region FindObject
        /// <summary>
        /// Same positional key as ReplaceObject, but goes through base.FindObject and casts the
        /// result.
        /// </summary>
        public ViewPatientCareManagementReviewAcceptedWithNoSuperbill FindObject(System.Guid arg0,System.Guid arg1,System.Int32 arg2)
		{
			return (ViewPatientCareManagementReviewAcceptedWithNoSuperbill)base.FindObject(new object[] { arg0,arg1,arg2 });
		}
		#endregion



		#region Find
		public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>)base.Find(q);
		}
		#endregion

		#region FetchEntityList
		/// <summary>
		/// Runs the named stored procedure with args and casts its rows to the typed list.
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other lookups, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientCareManagementReviewAcceptedWithNoSuperbill>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
