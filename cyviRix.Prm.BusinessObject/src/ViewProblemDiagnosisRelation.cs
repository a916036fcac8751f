using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProblemDiagnosisRelation
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProblemDiagnosisRelation : ObjectRelationBase<ViewProblemDiagnosis>
	{
		#region Constructors
		/// <summary>
		/// Relations built on views hold records for reading only.
		/// </summary>
		public ViewProblemDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewProblemDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion
		/// <summary>
		/// Get a list that cannot be modified
		/// </summary>
		public IEntityObjectList<ViewProblemDiagnosis> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so it has the type
			// ViewProblemDiagnosisMap.CreateEntityList produces.
			IEntityObjectList<ViewProblemDiagnosis> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProblemDiagnosis>();
			// Copies the relation's current members; later changes to the relation do not alter
			// the returned list, which callers cannot modify.
			base.CopyToListAndMakeReadOnly(eolist);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProblemDiagnosis
		/// </summary>
		/// <param name="propName">Property to sort on.</param>
		/// <param name="dir">Which way to sort.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProblemDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewProblemDiagnosis> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProblemDiagnosis>();
			// Sorts a copy; the order of the relation itself is unchanged.
			base.CopyToListAndSort(eolist, propName, dir);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProblemDiagnosis
		/// </summary>
		/// <param name="propertyNames">Array of properties to sort on, in prioritized order.</param>
		/// <param name="dir">Which way to sort.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProblemDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewProblemDiagnosis> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProblemDiagnosis>();
			// Earlier names take precedence; later names only break ties, all in the one direction
			// given.
			base.CopyToListAndSort(eolist, propertyNames, dir);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProblemDiagnosis
		/// </summary>
		/// <param name="comparer">IComparer to use when sorting.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProblemDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewProblemDiagnosis> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProblemDiagnosis>();
			// The comparer receives ViewProblemDiagnosis objects and must handle any null property
			// values they contain.
			base.CopyToListAndSort(eolist, comparer);

			return eolist;
		}

		/// <summary>
		/// Returns a IEntityObjectList of ViewProblemDiagnosis contained within this relation
		/// </summary>
		/// Condition <param name="qualifierFormat">Condition qualifier</param>
		/// originally provided for compatibility with dataview.filter. Uses a format textqualifier similar to SQL. 		
		public IEntityObjectList<ViewProblemDiagnosis> Find(String qualifierFormat, params object[] parameters)
		{
    					// Filters only records already held in this relation and issues no
    					// database query; the cast relies on the base list being typed for
    					// ViewProblemDiagnosis.
    					return (IEntityObjectList<ViewProblemDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
