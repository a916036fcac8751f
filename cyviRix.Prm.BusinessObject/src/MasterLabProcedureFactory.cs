/*
 * Gives typed access to MasterLabProcedure objects through an ObjectContext. Each method forwards
 * to the generic ObjectFactoryTable base or to the context. Lookups wrap the single Guid key in an
 * object array, and untyped list results are cast back to IEntityObjectList<MasterLabProcedure>.
 * String queries are first turned into a Qualifier with Qualifier.Format.
 */
using System;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterLabProcedureFactory : ObjectFactoryTable<MasterLabProcedure>
	{
		public MasterLabProcedureFactory(ObjectContext context): base(context)
		{ 
		}

		/// <summary>
		/// The key goes in a one-element array because the base takes one value per primary-key
		/// column, and the map declares only MasterLabProcedureUid.
		/// </summary>
		public MasterLabProcedure CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		public MasterLabProcedure ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public MasterLabProcedure FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<MasterLabProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<MasterLabProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q2 = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q2);
		}

		public IEntityObjectList<MasterLabProcedure> FetchEntityList(string sSPName, params object[] args)
		{
		    // The cast throws InvalidCastException if the base returns a list of another type.
		    return (IEntityObjectList<MasterLabProcedure>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MasterLabProcedure> FindAllObjects()
		{
			return (IEntityObjectList<MasterLabProcedure>)base.FindAllObjects();
		}

		public IEntityObjectList<MasterLabProcedure> ReplaceEntityList(string sSPName, params object[] args)
	    {
	        return (IEntityObjectList<MasterLabProcedure>)Context.ReplaceEntityList(sSPName, args);
	    }

		public IEntityObjectList<MasterLabProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q2 = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<MasterLabProcedure>)base.FindWithLimit(limit, q2);
		}

	}
}
