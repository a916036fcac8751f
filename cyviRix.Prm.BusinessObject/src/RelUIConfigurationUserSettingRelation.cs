/*
 * Presents the entities reached through one named relation of a given entity as typed lists. Each
 * getter asks the entity map factory for a fresh empty list and has a base routine fill it, either
 * made read-only or sorted by property names or a comparer.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Neo.Framework;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	//Automatically generated class please do not modify
	[ExcludeFromCodeCoverage]
	public class RelUIConfigurationUserSettingRelation : ObjectRelationBase<RelUIConfigurationUserSetting>
	{
		public RelUIConfigurationUserSettingRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go unchanged to the base relation.
		/// </summary>
		public RelUIConfigurationUserSettingRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Every call creates a new list, so each caller gets its own instance, which the base
		/// routine fills and marks read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationUserSetting>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Sorts by one property name; the next overload takes several names, applied with a single
		/// shared direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationUserSetting>();
			CopyToListAndSort( list, propName , dir );
			return list;
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationUserSetting>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationUserSetting>();
			CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// The base result is cast explicitly, so an InvalidCastException follows if it is not a
		/// list of this entity type.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<RelUIConfigurationUserSetting>) base.Find(qualifierFormat, parameters);
		}
	}
}
