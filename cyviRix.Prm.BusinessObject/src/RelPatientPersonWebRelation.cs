/*
 * Gives typed access to the RelPatientPersonWeb objects reached from one entity through a named
 * relation. Each list method asks ObjectContext.EntityMapFactory for a new empty typed list. It
 * then has the base class copy the relation's current members into it, made read-only or sorted,
 * and returns that list, so each call yields a separate list object. Find passes the qualifier and
 * parameters to the base Find and casts its result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    /// <summary>
    ///  This is machine generated code.  Do not change.  Any changes will be overwritten by the next code generation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("0.0.0.0", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "This is a machine generated file, and the class is used at runtime by factory methods.")]
	public class RelPatientPersonWebRelation : ObjectRelationBase<RelPatientPersonWeb>
	{
		public RelPatientPersonWebRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed through to the base; the shorter constructor
		/// passes none.
		/// </summary>
		public RelPatientPersonWebRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelPatientPersonWeb> GetReadOnlyList()
		{
			IEntityObjectList<RelPatientPersonWeb> results = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientPersonWeb>();
			base.CopyToListAndMakeReadOnly(results);
			return results;
		}

		public IEntityObjectList<RelPatientPersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPatientPersonWeb> results = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientPersonWeb>();
			base.CopyToListAndSort(results, propName, dir);
			return results;
		}

		public IEntityObjectList<RelPatientPersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientPersonWeb> results = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientPersonWeb>();
			base.CopyToListAndSort(results, propertyNames, dir);
			return results;
		}

		/// <summary>
		/// The comparer receives the items as plain objects, since IComparer is not generic.
		/// </summary>
		public IEntityObjectList<RelPatientPersonWeb> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelPatientPersonWeb> results = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientPersonWeb>();
			base.CopyToListAndSort(results, comparer);
			return results;
		}

		public IEntityObjectList<RelPatientPersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			return ((IEntityObjectList<RelPatientPersonWeb>)(base.Find(qualifierFormat, parameters)));
		}
	}
}
