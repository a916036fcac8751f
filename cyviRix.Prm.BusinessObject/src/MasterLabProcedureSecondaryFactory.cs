/*
 * Typed factory for MasterLabProcedureSecondary entities bound to one ObjectContext. Lookups by
 * Guid key wrap it in an object array for the base ObjectFactoryTable, and string queries pass
 * through Qualifier.Format. List results from the base or from the context are cast to
 * IEntityObjectList<MasterLabProcedureSecondary>.
 */
using System;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterLabProcedureSecondaryFactory : ObjectFactoryTable<MasterLabProcedureSecondary>
	{
		public MasterLabProcedureSecondaryFactory(ObjectContext context): base(context)
		{ 
		}

		public MasterLabProcedureSecondary CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Forwards to the base ReloadObject, not FindObject, with the same one-element key array.
		/// </summary>
		public MasterLabProcedureSecondary ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public MasterLabProcedureSecondary FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		
		public IEntityObjectList<MasterLabProcedureSecondary> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<MasterLabProcedureSecondary> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q2 = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q2);
		}

		public IEntityObjectList<MasterLabProcedureSecondary> FetchEntityList(string sSPName, params object[] args)
		{
		    return (IEntityObjectList<MasterLabProcedureSecondary>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MasterLabProcedureSecondary> FindAllObjects()
		{
			return (IEntityObjectList<MasterLabProcedureSecondary>)base.FindAllObjects();
		}

		public IEntityObjectList<MasterLabProcedureSecondary> ReplaceEntityList(string sSPName, params object[] args)
	    {
	        // Unlike FetchEntityList, this goes through Context.ReplaceEntityList instead of the
	        // factory's FindStoredProcedure, and both cast the untyped result.
	        return (IEntityObjectList<MasterLabProcedureSecondary>)Context.ReplaceEntityList(sSPName, args);
	    }

		public IEntityObjectList<MasterLabProcedureSecondary> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier before the base
			// applies the limit, which is passed through unchanged.
			Qualifier q2 = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<MasterLabProcedureSecondary>)base.FindWithLimit(limit, q2);
		}

	}
}
