using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

	public class NameValuePairRelation : ObjectRelationBase<NameValuePair>
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="NameValuePairRelation"/> class.
	/// </summary>
	/// <param name="eo">The eo.</param>
	/// <param name="aRelation">A relation.</param>
	public NameValuePairRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)  {}
	/// <summary>
	/// Initializes a new instance of the <see cref="NameValuePairRelation"/> class.
	/// </summary>
	/// <param name="eo">The eo.</param>
	/// <param name="aRelation">A relation.</param>
	/// <param name="updateRule">The update rule.</param>
	/// <param name="deleteRule">The delete rule.</param>
	public NameValuePairRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Returns a read only strongly typed list for NameValuePair.GetReadOnlyList()
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<NameValuePair> GetReadOnlyList()
		{
			// A fresh list is filled and then locked, so the caller cannot change the relation
			// through it.
			IEntityObjectList<NameValuePair> list = ObjectContext.EntityMapFactory.CreateEntityList<NameValuePair>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a new strongly typed list from NameValuePair.GetSortedList(System.String, Neo.Core.SortDirection)
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<NameValuePair> GetSortedList(string propName, SortDirection dir)
		{
			// The sort works on a new list; the order of the relation itself is left as it was.
			IEntityObjectList<NameValuePair> list = ObjectContext.EntityMapFactory.CreateEntityList<NameValuePair>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns a new strongly typed list from NameValuePair.GetSortedList(System.String[], Neo.Core.SortDirection)
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<NameValuePair> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NameValuePair> list = ObjectContext.EntityMapFactory.CreateEntityList<NameValuePair>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a new strongly typed list from NameValuePair.GetSortedList(System.Collections.IComparer)
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns></returns>
		public IEntityObjectList<NameValuePair> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NameValuePair> list = ObjectContext.EntityMapFactory.CreateEntityList<NameValuePair>();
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
		public IEntityObjectList<NameValuePair> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast through object lets the untyped base result be cast to the typed
			// list interface.
			return (IEntityObjectList<NameValuePair>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
