namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	/// <summary>
	/// Base ObjectRelationBase class for the UserUserGroups to support related properties
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserUserGroupsRelation : ObjectRelationBase<UserUserGroups>
	{
		/// <summary>
		/// Constructor for UserUserGroups.  
		/// </summary>
		/// <param name="eo">Entity object to which the relationship belongs</param>
		/// <param name="aRelation">Name of relation (generally the pluralized name of the other object), see XML file</param>
		public UserUserGroupsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
        /// <summary>
        /// Constructor for UserUserGroups.  
        /// </summary>
        /// <param name="eo">Entity object to which the relationship belongs</param>
        /// <param name="aRelation">Name of relation (generally the pluralized name of the other object), see XML file</param>
        public UserUserGroupsRelation (Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		// ObjectRelationBase Overrides
		public IEntityObjectList<UserUserGroups> GetReadOnlyList()
		{
			// The caller gets a read-only copy, so changes to the returned list never reach the
			// relation.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserUserGroups>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<UserUserGroups> GetSortedList(string propName, SortDirection dir)
		{
			// The sort applies only to the copy, and the relation's own order stays unchanged.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserUserGroups>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<UserUserGroups> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The list is sorted by several properties, all in the same direction.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserUserGroups>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<UserUserGroups> GetSortedList(System.Collections.IComparer comparer)
		{
			// The comparer decides the order, and the relation itself is not reordered.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserUserGroups>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<UserUserGroups> Find(string qualifierFormat, params object[] parameters)
		{
			// This narrows the base result to the typed UserUserGroups list.
			return (IEntityObjectList<UserUserGroups>) base.Find(qualifierFormat, parameters); 
		}
	}
}
