/*
 * Typed wrapper over ObjectRelationBase for a set of ViewFNDConfiguration objects reached through
 * a named relation of another entity object. Each list method asks the EntityMapFactory for a
 * fresh empty typed list, lets the base copy the relation's members into it, and returns it, so
 * every call yields a new list object. Find only casts the base result to the typed list.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFNDConfigurationRelation : Neo.Framework.ObjectRelationBase<ViewFNDConfiguration>
	{
		public ViewFNDConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		/// <summary>
		/// The update and delete System.Data.Rule values go to the base; the two-argument overload
		/// leaves that choice to the base.
		/// </summary>
		public ViewFNDConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, 
				System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<ViewFNDConfiguration> GetReadOnlyList()
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFNDConfiguration>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Sorts by one property in the given direction. The string-array overload sorts on several
		/// properties, and the IComparer overload uses the comparer's order instead.
		/// </summary>
		public IEntityObjectList<ViewFNDConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFNDConfiguration>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<ViewFNDConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFNDConfiguration>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<ViewFNDConfiguration> GetSortedList(IComparer comparer)
		{
			var l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFNDConfiguration>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		public new IEntityObjectList<ViewFNDConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFNDConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}
}
