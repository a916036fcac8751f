#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject{
	using System.Collections;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// Represents the child relations for EntityObject: ProviderDefaultServiceOrderMessages.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderDefaultServiceOrderMessagesRelation : ObjectRelationBase<ProviderDefaultServiceOrderMessages> {
		// CODEGEN BEGIN USER <EntityObject class="ProviderDefaultServiceOrderMessages">
		// CODEGEN END USER

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo">Parent object</param>
		/// <param name="aRelation">Relation name</param>
		public ProviderDefaultServiceOrderMessagesRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)  {
		}
		
		/// <summary>
		/// Same as the two-argument constructor, but also sets the rules applied to children when
		/// the parent is updated or deleted.
		/// </summary>
		public ProviderDefaultServiceOrderMessagesRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)  {
		}
		
		/// <summary>
		/// This method returns a read-only list
		/// </summary>
		public new IEntityObjectList<ProviderDefaultServiceOrderMessages> GetReadOnlyList() {
			// Returns a new list each call, so changes made to the child collection afterwards are
			// not seen in it.
			IEntityObjectList<ProviderDefaultServiceOrderMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultServiceOrderMessages>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// This method returned a read-only list sorted based on the property name and sort direction provided
		/// </summary>
		public new IEntityObjectList<ProviderDefaultServiceOrderMessages> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ProviderDefaultServiceOrderMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultServiceOrderMessages>();
			// Sorting works on a copy; the relation's own order is left as it is.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// This method returned a read-only list sorted based on the property names and sort direction provided
		/// </summary>
		public new IEntityObjectList<ProviderDefaultServiceOrderMessages> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ProviderDefaultServiceOrderMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultServiceOrderMessages>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// This method returned a read-only list sorted based on the comparer
		/// </summary>
		public new IEntityObjectList<ProviderDefaultServiceOrderMessages> GetSortedList(IComparer comparer) {
			IEntityObjectList<ProviderDefaultServiceOrderMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultServiceOrderMessages>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		// CODEGEN BEGIN USER <EntityObject name="ProviderDefaultServiceOrderMessages">
		// CODEGEN END USER
		public new IEntityObjectList<ProviderDefaultServiceOrderMessages> Find(string qualifierFormat, params object[] parameters) {
			// The base Find returns an untyped list, so this cast relies on the base building the
			// list for this entity type.
			return (IEntityObjectList<ProviderDefaultServiceOrderMessages>) base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
