/*
 * A typed factory for ViewMedicalServicesProvider bound to an ObjectContext. Each method forwards
 * to the base ObjectFactoryView or to the context and casts the result to the typed list
 * interface. Lookups by key wrap the single Guid in a one-element object array.
 */
using System;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ObjectFactory for ViewMedicalServicesProvider
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewMedicalServicesProviderFactory : ObjectFactoryView<ViewMedicalServicesProvider>
	{
		#region Constructors

		public ViewMedicalServicesProviderFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region ObjectFactory Methods

		public ViewMedicalServicesProvider ReplaceObject(System.Guid arg0)
		{
			// Forwards to ReloadObject, not to a replace method, passing the Guid as a one-element
			// key array.
			return base.ReloadObject(new object[] {arg0});
		}

		public ViewMedicalServicesProvider FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ViewMedicalServicesProvider> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewMedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then follows the same path
			// as Find(Qualifier).
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewMedicalServicesProvider> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the base returns a list that does
			// not implement the typed interface.
			return (IEntityObjectList<ViewMedicalServicesProvider>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion

		#region FindAllObjects

		public IEntityObjectList<ViewMedicalServicesProvider> FindAllObjects()
		{
			return (IEntityObjectList<ViewMedicalServicesProvider>)base.FindAllObjects();
		}
		#endregion

		#region ReplaceEntityList

		public IEntityObjectList<ViewMedicalServicesProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The call goes to the context rather than the base factory; the result is cast the
			// same way.
			return (IEntityObjectList<ViewMedicalServicesProvider>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

	}
}
