using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewBatchProcessDetailCreditCardConsentsRelation
	/// <summary>
	/// 
	/// ViewBatchProcessDetailCreditCardConsentsEntityList.cs
	/// This file is AUTO-GENERATED.
	/// Please place non-auto-generated code in derived class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailCreditCardConsentsRelation : ObjectRelationBase<ViewBatchProcessDetailCreditCardConsents> 
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <returns></returns>
		public ViewBatchProcessDetailCreditCardConsentsRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ViewBatchProcessDetailCreditCardConsentsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			 base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// 
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> GetReadOnlyList() 
		{
			// The list is created by the map factory so it has the concrete type this view
			// registers, then copied into and made read-only.
			IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsents>();
			base.CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsents>();

			// Sorting fills a new list; the relation's own order is left as it was.
			base.CopyToListAndSort(list, propName, dir);
			return list;

		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsents>();
			// Several property names sort in the given order, all in the single direction passed.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="comparer"></param>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> GetSortedList(System.Collections.IComparer comparer) 
		{
			IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailCreditCardConsents>();

			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find a list of items
		/// </summary>
		/// <param name="qualifierFormat">qualifier format</param>
		/// <param name="parameters">Zero or more parameters - Parameter data should be long, int, boolean, double, decimal,
		/// Guid, string, DateTime or null.  Do not use DateTime.MinValue or DateTime.MaxValue inside a query.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this relies on the map creating
			// EntityObjectList of this view type, which it does.
			IEntityObjectList findList = base.Find(qualifierFormat, parameters);
			return (IEntityObjectList<ViewBatchProcessDetailCreditCardConsents>)findList;
		}
	}
	#endregion ViewBatchProcessDetailCreditCardConsents
}
