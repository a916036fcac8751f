/*
    NOTICE: This file was machine generated, any modifications will
    be overwritten the next time it is generated.
*/

using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using RelFormTitleUserSettingObject=cyviRix.Prm.BusinessObject.RelFormTitleUserSetting;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed access to a relation's RelFormTitleUserSetting objects. Each list method returns a new
	/// list, so changing that list does not add to or remove from the relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormTitleUserSettingRelation : ObjectRelationBase<RelFormTitleUserSetting>
	{
		public RelFormTitleUserSettingRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public RelFormTitleUserSettingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a fresh list from EntityMapFactory and fills it through the base
		/// helper, which also makes it read-only.
		/// </summary>
		public IEntityObjectList<RelFormTitleUserSetting> GetReadOnlyList()
		{
			var boList = ObjectContext.EntityMapFactory.CreateEntityList<RelFormTitleUserSetting>();
			CopyToListAndMakeReadOnly(boList);
			return boList;
		}

		/// <summary>
		/// The three overloads differ only in how the order is given: one property, several
		/// properties, or a comparer.
		/// </summary>
		public IEntityObjectList<RelFormTitleUserSetting> GetSortedList(string propName, SortDirection dir)
		{
			var boList = ObjectContext.EntityMapFactory.CreateEntityList<RelFormTitleUserSetting>();
			CopyToListAndSort(boList, propName, dir);
			return boList;
		}

		public IEntityObjectList<RelFormTitleUserSetting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var boList = ObjectContext.EntityMapFactory.CreateEntityList<RelFormTitleUserSetting>();
			CopyToListAndSort(boList, propertyNames, dir);
			return boList;
		}

		public IEntityObjectList<RelFormTitleUserSetting> GetSortedList(IComparer comparer)
		{
			var boList = ObjectContext.EntityMapFactory.CreateEntityList<RelFormTitleUserSetting>();
			CopyToListAndSort(boList, comparer);
			return boList;
		}

		/// <summary>
		/// Hides the base Find and casts its untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<RelFormTitleUserSetting> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelFormTitleUserSetting>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
