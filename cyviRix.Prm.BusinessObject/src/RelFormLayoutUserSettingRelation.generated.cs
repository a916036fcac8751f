using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelFormLayoutUserSettingRelation : Neo.Framework.ObjectRelationBase<RelFormLayoutUserSetting> {
 		public RelFormLayoutUserSettingRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		public RelFormLayoutUserSettingRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule,deleteRule) {
		}

		/// <summary>
		/// This will make a copy of the list returned and make that list read-only.
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> GetReadOnlyList() {
			// The list comes from the entity map factory, so it has the same list type the map
			// registers for this entity.
			Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUserSetting>();
			// The caller gets a read-only copy, so changes made to the relation later do not show
			// in it.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// This will create a new list and sort it by whatever property name is passed to the method.
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The SortDirection which specifies either ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> GetSortedList(string propName, SortDirection dir) {
			Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUserSetting>();
			// Sorting is done on a new list, and the relation's own order stays as it is.
			base.CopyToListAndSort(list , propName , dir);
			return list;
		}

		/// <summary>
		/// This will create a new list and sort it by the array of property names which are used to sort
		/// in the order they are given.
		/// </summary>
		/// <param name="propertyNames">The propertyNames to sort by in the order to sort by.</param>
		/// <param name="dir">The SortDirection which specifies either ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> GetSortedList(string[] propertyNames, SortDirection dir) {
			Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUserSetting>();
			// Properties are compared in the order given, and the single direction applies to all
			// of them.
			base.CopyToListAndSort(list , propertyNames , dir);
			return list;
		}

		/// <summary>
		/// This will create a new list and sort it by an IComparer reference that is optionally passed.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> GetSortedList(IComparer comparer) {
			Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUserSetting>();
			base.CopyToListAndSort(list , comparer);
			return list;
		}

		/// <summary>
		/// This will use a qualifier format and parameters for a query on the related objects.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format with question mark parameters in the format of { ? , ? , ? }</param>
		/// <param name="parameters">The parameters to use in the qualifier statement.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelFormLayoutUserSetting> Find(string qualifierFormat, params object[] parameters) {

			// The cast assumes the base Find returns a list typed for this entity.
			return (Neo.Core.IEntityObjectList<RelFormLayoutUserSetting>)base.Find(qualifierFormat, parameters);
		}
    }
}
