/*
 * Provides typed wrappers for VisitProcedureDiagnosis over the framework's generic relation and
 * table-factory base classes. VisitProcedureDiagnosisRelation creates new entity lists from the
 * map factory and has the base fill them, either read-only or sorted.
 * VisitProcedureDiagnosisFactory wraps a single Guid key into the key array the base expects and
 * casts untyped query results back to typed lists. Neither class has fields of its own.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitProcedureDiagnosisRelation : ObjectRelationBase<VisitProcedureDiagnosis>
	{
		public VisitProcedureDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public VisitProcedureDiagnosisRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a new list from the factory, and the base fills it and makes it
		/// read-only; the relation itself is not returned.
		/// </summary>
		public IEntityObjectList<VisitProcedureDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<VisitProcedureDiagnosis> rtn = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureDiagnosis>();
			CopyToListAndMakeReadOnly(rtn);
			return rtn;
		}		

		/// <summary>
		/// Sorts by one property into a new list that each call creates.
		/// </summary>
		public IEntityObjectList<VisitProcedureDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitProcedureDiagnosis> rtn = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureDiagnosis>();
			CopyToListAndSort(rtn, propName, dir);
			return rtn;
		}

		/// <summary>
		/// This overload sorts by several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<VisitProcedureDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitProcedureDiagnosis> rtn = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureDiagnosis>();
			CopyToListAndSort(rtn, propertyNames, dir);
			return rtn;
		}				

		/// <summary>
		/// This overload takes a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<VisitProcedureDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitProcedureDiagnosis> rtn = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureDiagnosis>();
			CopyToListAndSort(rtn, comparer);
			return rtn;
		}

		public IEntityObjectList<VisitProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is untyped and is cast to the typed list here.
			return (IEntityObjectList<VisitProcedureDiagnosis>)base.Find(qualifierFormat, parameters);
		}		
	}
	
	[ExcludeFromCodeCoverage]
	public class VisitProcedureDiagnosisFactory : ObjectFactoryTable<VisitProcedureDiagnosis>
	{
		public VisitProcedureDiagnosisFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The primary key is a single column, so the Guid is wrapped in a one-element array to fit
		/// the base's key-array signature.
		/// </summary>
		public VisitProcedureDiagnosis CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this forwards to ReloadObject with the same one-element key array.
		/// </summary>
		public VisitProcedureDiagnosis ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public VisitProcedureDiagnosis FindObject(System.Guid arg0)
		{
			return (VisitProcedureDiagnosis)base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<VisitProcedureDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<VisitProcedureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the query from the format string and parameters before the
			// base search runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}		

		public IEntityObjectList<VisitProcedureDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base and casts its result to a typed
			// list.
			return (IEntityObjectList<VisitProcedureDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VisitProcedureDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<VisitProcedureDiagnosis>)base.FindAllObjects();
		}

		public IEntityObjectList<VisitProcedureDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the base factory.
			return (IEntityObjectList<VisitProcedureDiagnosis>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<VisitProcedureDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed to the base together with the formatted qualifier.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitProcedureDiagnosis>)base.FindWithLimit(limit, q);
		}
	}
}
