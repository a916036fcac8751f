using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the class factory for MasterRelReimbursementRuleDiagnosis object.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class MasterRelReimbursementRuleDiagnosisFactory : ObjectFactoryTable<MasterRelReimbursementRuleDiagnosis>
	{
		/// <summary>
		///Constructor of MasterRelReimbursementRuleDiagnosisFactory.
		/// </summary> 
		public MasterRelReimbursementRuleDiagnosisFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// CreateObject of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public MasterRelReimbursementRuleDiagnosis CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid key into the key array the generic base expects; its order
			// follows the map's primary key columns.
			return CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Get a non-cached MasterRelReimbursementRuleDiagnosis object bypassing any caching.
		/// </summary>
		public MasterRelReimbursementRuleDiagnosis ReplaceObject(System.Guid arg0)
		{
			// ReloadObject is called so the object comes from the database rather than the cache.
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// FindObject of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public MasterRelReimbursementRuleDiagnosis FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Find with given qualifier.
		/// </summary>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Find an filtered object list for MasterRelReimbursementRuleDiagnosis object.
		/// </summary>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are passed into the qualifier by Qualifier.Format rather than pasted
			// into the string by this method.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Return an EntityObjectList from a stored procedure.
		/// </summary>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table.
			return (IEntityObjectList<MasterRelReimbursementRuleDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Return all objects.
		/// </summary>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<MasterRelReimbursementRuleDiagnosis>)base.FindAllObjects();
		}

		/// <summary>
		/// Return an replaced EntityObjectList from a stored procedure (no cache).
		/// </summary>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, and uses no cache.
			return (IEntityObjectList<MasterRelReimbursementRuleDiagnosis>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds the with limit.
		/// </summary>
		/// <param name="limit">The limit.</param>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many objects are returned for the qualifier.
			return (IEntityObjectList<MasterRelReimbursementRuleDiagnosis>)base.FindWithLimit(limit, q);
		}
	}
}
