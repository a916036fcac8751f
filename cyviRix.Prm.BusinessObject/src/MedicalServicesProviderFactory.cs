/*
 * Gives typed access to the MedicalServicesProvider table by forwarding each call to the
 * ObjectFactoryTable base, using the ObjectContext given to the constructor. Single-key methods
 * wrap their Guid in a one-element object array, and format-string queries are turned into a
 * Qualifier first. List results from the base are cast to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// EntityObject factory class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MedicalServicesProviderFactory : ObjectFactoryTable<MedicalServicesProvider>
	{
		/// <exclude/>
		public MedicalServicesProviderFactory(ObjectContext context) : base(context) { }

		public MedicalServicesProvider CreateObject(Guid pkvalue)
		{
			// The key becomes the first and only element of the key-value array.
			return base.CreateObject(new object[] { pkvalue });
		}


		public MedicalServicesProvider ReplaceObject(Guid arg0)
		{
			// This reloads through ReloadObject rather than creating a new object.
			return base.ReloadObject(new object[] { arg0 });
		}

		public MedicalServicesProvider FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<MedicalServicesProvider> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<MedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into one Qualifier before the
			// query runs.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<MedicalServicesProvider> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MedicalServicesProvider>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Return all MedicalServicesProvider objects.
		/// </summary>
		/// <returns>List of all objects.</returns>
		public IEntityObjectList<MedicalServicesProvider> FindAllObjects()
		{
			return (IEntityObjectList<MedicalServicesProvider>)base.FindAllObjects();
		}

		public IEntityObjectList<MedicalServicesProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This runs through the shared context rather than this factory's own lookup, and the
			// result is cast to the typed list.
			return (IEntityObjectList<MedicalServicesProvider>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<MedicalServicesProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed to the base along with the formatted qualifier.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MedicalServicesProvider>)base.FindWithLimit(limit, qualifier);
		}
	}
}
