namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	/// <summary>
	/// Base ObjectRelationBase class for the UserSession to support related properties
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserSessionRelation : ObjectRelationBase<UserSession>
	{
		/// <summary>
		/// Constructor for UserSession.  
		/// </summary>
		/// <param name="eo">Entity object to which the relationship belongs</param>
		/// <param name="aRelation">Name of relation (generally the pluralized name of the other object), see XML file</param>
		public UserSessionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
        /// <summary>
        /// Constructor for UserSession.  
        /// </summary>
        /// <param name="eo">Entity object to which the relationship belongs</param>
        /// <param name="aRelation">Name of relation (generally the pluralized name of the other object), see XML file</param>
        public UserSessionRelation (IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		// ObjectRelationBase Overrides
		public IEntityObjectList<UserSession> GetReadOnlyList()
		{
			// The list is created through the entity-map factory so that it has the list type
			// registered for UserSession.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserSession>();
			// The caller gets a read-only copy, so changing the returned list never alters the
			// relation itself.
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<UserSession> GetSortedList(string propName, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserSession>();
			// The sort applies only to the copy, and the relation's own order stays unchanged.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<UserSession> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserSession>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<UserSession> GetSortedList(System.Collections.IComparer comparer)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<UserSession>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public new IEntityObjectList<UserSession> Find(string qualifierFormat, params object[] parameters)
		{
			// This narrows the base result to the typed list. The cast relies on the base
			// returning a list of UserSession.
			return (IEntityObjectList<UserSession>) base.Find(qualifierFormat, parameters); 
		}
	}
}
