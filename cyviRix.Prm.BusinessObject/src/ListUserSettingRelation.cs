namespace cyviRix.Prm.BusinessObject {
	using System.CodeDom.Compiler;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListUserSettingRelation : ObjectRelationBase<ListUserSetting> {
		/// <summary>
		/// Constructor: Create a ListUserSettingRelation 
		/// </summary>
		/// <param name="eo">EntityObject that owns this relation</param>
		/// <param name="aRelation">Name of the "object" relation</param>
		public ListUserSettingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// Constructor: Create a ListUserSettingRelation 
		/// </summary>
		/// <param name="eo">EntityObject that owns this relation</param>
		/// <param name="aRelation">Name of the "ListUserSetting" relation</param>
		public ListUserSettingRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Return a ReadOnly list of ListUserSetting objects
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<ListUserSetting> GetReadOnlyList() {
			// The list is built by the context's entity map factory, so it is a fresh list and the
			// relation's own collection is not handed out.
			IEntityObjectList<ListUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserSetting>();
			// The copy is made read-only, so callers can read the related settings but cannot add
			// to or remove from this list.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts a copy by one property name in the given direction; the relation's own order is
		/// left as it is.
		/// </summary>
		public IEntityObjectList<ListUserSetting> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserSetting>();
			base.CopyToListAndSort(list, propName, dir); 
			return list;
		}
		/// <summary>
		/// Same as the single-property overload, but sorts by several property names, all in one
		/// direction.
		/// </summary>
		public IEntityObjectList<ListUserSetting> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserSetting>();
			base.CopyToListAndSort(list, propertyNames, dir); 
			return list;
		}
		/// <summary>
		/// Sorting follows the non-generic comparer passed in, so it must accept ListUserSetting
		/// objects.
		/// </summary>
		public IEntityObjectList<ListUserSetting> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListUserSetting> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserSetting>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Override to refine signature
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string</param>
		/// <param name="parameters">Parameters or sub-formats</param>
		/// <returns>IEntityObjectList</returns>
		public new IEntityObjectList<ListUserSetting> Find(string qualifierFormat, params object[] parameters) {
			// The base result is cast to the typed list, so callers get ListUserSetting items
			// without casting.
			return (IEntityObjectList<ListUserSetting>) base.Find(qualifierFormat, parameters);
		}
	}
}
