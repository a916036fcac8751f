using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class NDD_AllergyAlertRelation : ObjectRelationBase<NDD_AllergyAlert>
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="NDD_AllergyAlertRelation"/> class.
	/// </summary>
	/// <param name="eo">The eo.</param>
	/// <param name="aRelation">A relation.</param>
	public NDD_AllergyAlertRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)  {}
	/// <summary>
	/// Initializes a new instance of the <see cref="NDD_AllergyAlertRelation"/> class.
	/// </summary>
	/// <param name="eo">The eo.</param>
	/// <param name="aRelation">A relation.</param>
	/// <param name="updateRule">The update rule.</param>
	/// <param name="deleteRule">The delete rule.</param>
	public NDD_AllergyAlertRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Returns a read only strongly typed list for NDD_AllergyAlert.GetReadOnlyList()
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<NDD_AllergyAlert> GetReadOnlyList()
		{
			// A fresh list is filled and then locked, so the caller cannot change the relation
			// through it.
			IEntityObjectList<NDD_AllergyAlert> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_AllergyAlert>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a new strongly typed list from NDD_AllergyAlert.GetSortedList(System.String, Neo.Core.SortDirection)
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<NDD_AllergyAlert> GetSortedList(string propName, SortDirection dir)
		{
			// The sort works on a new list; the relation's own order is left as it was.
			IEntityObjectList<NDD_AllergyAlert> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_AllergyAlert>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns a new strongly typed list from NDD_AllergyAlert.GetSortedList(System.String[], Neo.Core.SortDirection)
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<NDD_AllergyAlert> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_AllergyAlert> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_AllergyAlert>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a new strongly typed list from NDD_AllergyAlert.GetSortedList(System.Collections.IComparer)
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns></returns>
		public IEntityObjectList<NDD_AllergyAlert> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_AllergyAlert> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_AllergyAlert>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// A strongly typed find method on the relationship. If the object that owns the relationship
		/// is in a new state, the query will be performed on the client without going
		/// to the database.
		/// </summary>
		/// <param name="qualifierFormat">Format of the qualifier.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns></returns>
		public IEntityObjectList<NDD_AllergyAlert> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast through object lets the untyped base result be cast to the typed
			// list interface.
			return (IEntityObjectList<NDD_AllergyAlert>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
