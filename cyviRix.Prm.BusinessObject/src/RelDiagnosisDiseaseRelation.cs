/*
 * Typed view of one named relation from an owning entity to its RelDiagnosisDisease objects, with
 * list-returning helpers on top of ObjectRelationBase. Each helper creates an empty typed list
 * through the EntityMapFactory and has the base fill it from the relation, either made read-only
 * or sorted, so each call returns a new list object.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region RelDiagnosisDiseaseRelation
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDiseaseRelation : ObjectRelationBase<RelDiagnosisDisease>
	{

		#region Constructors
		/// <summary>
		/// aRelation names the relation on the owning entity eo.
		/// </summary>
		public RelDiagnosisDiseaseRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base unchanged.
		/// </summary>
		public RelDiagnosisDiseaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

        /// <summary>
        /// The base fills the new list and then makes it read-only.
        /// </summary>
        public IEntityObjectList<RelDiagnosisDisease> GetReadOnlyList()
        {
            IEntityObjectList<RelDiagnosisDisease> refobj = (IEntityObjectList<RelDiagnosisDisease>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDisease>();
			CopyToListAndMakeReadOnly(refobj);
            return refobj;
        }
		/// <summary>
		/// Sorts by one property name in the given direction; the next overload sorts by several
		/// names in the same direction.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDiagnosisDisease> refobj = (IEntityObjectList<RelDiagnosisDisease>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDisease>();
			CopyToListAndSort(refobj, propName, dir);
			return refobj;
		}
		public IEntityObjectList<RelDiagnosisDisease> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDiagnosisDisease> refobj = (IEntityObjectList<RelDiagnosisDisease>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDisease>();
			CopyToListAndSort(refobj, propertyNames, dir);
			return refobj;
		}

		/// <summary>
		/// Sorts with a comparer supplied by the caller, using the non-generic IComparer.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelDiagnosisDisease> refobj = (IEntityObjectList<RelDiagnosisDisease>)ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDisease>();
			CopyToListAndSort(refobj, comparer);
			return refobj;
		}
		/// <summary>
		/// Takes a qualifier format and its parameters, the same shape as the factory's Find, and
		/// casts the base result to the typed list.
		/// </summary>
		public IEntityObjectList<RelDiagnosisDisease> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<RelDiagnosisDisease>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
}
