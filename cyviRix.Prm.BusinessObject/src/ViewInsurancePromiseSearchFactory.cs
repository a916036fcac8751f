using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewInsurancePromiseSearch object factory class. 
	/// 
	/// Subclasses can add domain specific methods as this class is overwritten during code generation. Any custom code in this class will be lost when the object model or the base class is regenerated.
	/// 
	/// Clients should use the ObjectContext.GetFactory() method to retrieve instances of this factory (or create their own based on BusinessContext if they really want to).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseSearchFactory : ObjectFactoryView<ViewInsurancePromiseSearch>
	{
		public ViewInsurancePromiseSearchFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Replace the ViewInsurancePromiseSearch specified by key.
		/// </summary>
		/// <param name="arg0">primary key</param>
		/// <returns>constructed ViewInsurancePromiseSearch object</returns>
		public ViewInsurancePromiseSearch ReplaceObject(System.Guid arg0)
		{
			// Reloads by primary key from the store, replacing any copy already held in the
			// context, unlike FindObject which may return the cached instance.
			return (ViewInsurancePromiseSearch)ReloadObject(new object[] { arg0});
		}
		
		/// <summary>
		/// Retrieve the ViewInsurancePromiseSearch specified by key.
		/// </summary>
		/// <param name="arg0">primary key</param>
		/// <returns>constructed ViewInsurancePromiseSearch object</returns>
		public ViewInsurancePromiseSearch FindObject(System.Guid arg0)
		{
			// The single key value matches the one-column primary key InsurancePromiseUid declared
			// in the map.
			return (ViewInsurancePromiseSearch)FindObject(new object[] { arg0});
		}
		
		public IEntityObjectList<ViewInsurancePromiseSearch> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewInsurancePromiseSearch> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound into the qualifier by Qualifier.Format instead of being joined
			// into the format string by the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ViewInsurancePromiseSearch> FetchEntityList(string sSPName, params object[] args)
		{
			// sSPName names a stored procedure whose result set must carry this view's columns for
			// the rows to map.
			return (IEntityObjectList<ViewInsurancePromiseSearch>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewInsurancePromiseSearch> FindAllObjects()
		{
			return (IEntityObjectList<ViewInsurancePromiseSearch>)base.FindAllObjects();
		}
		public IEntityObjectList<ViewInsurancePromiseSearch> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory, so rows already loaded are replaced
			// by the procedure's results.
			return (IEntityObjectList<ViewInsurancePromiseSearch>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
