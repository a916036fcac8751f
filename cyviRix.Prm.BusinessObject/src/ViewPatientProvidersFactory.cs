using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewPatientProvidersFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientProvidersFactory : ObjectFactoryView<ViewPatientProviders>
	{                
		public ViewPatientProvidersFactory(Neo.Core.ObjectContext context)
			: base( context )  { }

		/// <summary>
		/// Reloads by the four key values, in the order of the map's key columns.
		/// </summary>
		public ViewPatientProviders ReplaceObject(System.Guid arg0, string arg1, string arg2, string arg3)
		{
			return base.ReloadObject(new object[] { arg0, arg1, arg2, arg3 });
		}

		#region FindObject
        /// <summary>
        /// Looks up by the patient, last name, first name and role, the whole key; the view lists
        /// several providers per patient.
        /// </summary>
        public ViewPatientProviders FindObject(System.Guid arg0, string arg1, string arg2, string arg3)
		{
			return (ViewPatientProviders)base.FindObject(new object[] { arg0, arg1, arg2, arg3 });
		}
		#endregion



		#region Find
		public IEntityObjectList<ViewPatientProviders> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewPatientProviders> Find(string qualifierFormat, params object[] parameters)
		{
			// The format placeholders must match the parameters, since they are formatted into a
			// Qualifier before the search runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewPatientProviders>)base.Find(q);
		}
		#endregion

		#region FetchEntityList
		public IEntityObjectList<ViewPatientProviders> FetchEntityList(String sSPName, params object[] args)
		{
			// The stored procedure's result columns must match this view's columns.
			return (IEntityObjectList<ViewPatientProviders>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		public IEntityObjectList<ViewPatientProviders> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientProviders>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes directly to the context, so cached objects are replaced by the stored procedure's
		/// results.
		/// </summary>
		public IEntityObjectList<ViewPatientProviders> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientProviders>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
