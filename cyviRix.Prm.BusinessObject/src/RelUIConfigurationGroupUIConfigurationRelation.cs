/*
 * Gives a typed view of one named relation from a given entity to its
 * RelUIConfigurationGroupUIConfiguration objects. Each list method asks EntityMapFactory for a
 * new, empty typed list, lets a base-class helper fill it, and returns that new list. Sorting and
 * read-only marking are applied to the returned list, which the base helper receives as its
 * target.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelUIConfigurationGroupUIConfigurationRelation : Neo.Framework.ObjectRelationBase<RelUIConfigurationGroupUIConfiguration> {
		public RelUIConfigurationGroupUIConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// This overload also passes update and delete rules through to the base class.
		/// </summary>
		public RelUIConfigurationGroupUIConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The returned list is a filled copy that CopyToListAndMakeReadOnly marks read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> GetReadOnlyList() {
			IEntityObjectList<RelUIConfigurationGroupUIConfiguration> new_list = (IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationGroupUIConfiguration>();
			CopyToListAndMakeReadOnly(new_list);
			return new_list;
		}

		/// <summary>
		/// Sorts on a single property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelUIConfigurationGroupUIConfiguration> new_list = (IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationGroupUIConfiguration>();
			CopyToListAndSort(new_list, propName, dir);
			return new_list;
		}

		/// <summary>
		/// Sorts on several property names, all in the one given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelUIConfigurationGroupUIConfiguration> new_list = (IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationGroupUIConfiguration>();
			CopyToListAndSort(new_list, propertyNames, dir);
			return new_list;
		}

		/// <summary>
		/// Sorting is left entirely to the supplied comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelUIConfigurationGroupUIConfiguration> new_list = (IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelUIConfigurationGroupUIConfiguration>();
			CopyToListAndSort(new_list, comparer);
			return new_list;
		}
		/// <summary>
		/// The format string and parameters go to the base Find, and the result is cast to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}
}
