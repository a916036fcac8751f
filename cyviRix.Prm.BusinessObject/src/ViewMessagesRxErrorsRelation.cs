/*
 * Hands out, as typed lists, the ViewMessagesRxErrors objects reached through one named relation
 * of a source entity. Each list accessor asks the context's entity map factory for a new empty
 * list, lets a base-class helper fill it, and returns it. A caller therefore gets a separate list
 * object on every call, in the state the helper leaves it: read-only or sorted.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{ 
	/// <summary>
	/// Class that is used when one is getting an EntityObjectList to signify all relations that involve a particular object.
	/// </summary>
	/// <history>
	///		Created : Mar.31, 2016
	/// </history>
	[ExcludeFromCodeCoverage]      
	public class ViewMessagesRxErrorsRelation : ObjectRelationBase<ViewMessagesRxErrors>
	{
		/// <summary>
		/// Both constructors only pass the source entity and relation name to the base; the second
		/// also passes the update and delete rules.
		/// </summary>
		public ViewMessagesRxErrorsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public ViewMessagesRxErrorsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		#region GetReadOnlyList method
		/// <summary>
		/// The list is created first and then filled and locked by the base helper, so the returned
		/// list is read-only.
		/// </summary>
		public IEntityObjectList<ViewMessagesRxErrors> GetReadOnlyList()
		{
			IEntityObjectList<ViewMessagesRxErrors> tmpEntityList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRxErrors>();
			CopyToListAndMakeReadOnly(tmpEntityList);
			return tmpEntityList;
		}
		#endregion //GetReadOnlyList method
		#region GetSortedList method
		/// <summary>
		/// Sorts the copied objects by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewMessagesRxErrors> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesRxErrors> tmpEntityList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRxErrors>();
			CopyToListAndSort(tmpEntityList, propName, dir);
			return tmpEntityList;
		}

		/// <summary>
		/// Sorts by several property names; the array order sets which property decides first.
		/// </summary>
		public IEntityObjectList<ViewMessagesRxErrors> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesRxErrors> tmpEntityList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRxErrors>();
			CopyToListAndSort(tmpEntityList, propertyNames, dir);
			return tmpEntityList;
		}
		#endregion //GetSortedList method
		#region GetSortedList method
		/// <summary>
		/// Uses a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ViewMessagesRxErrors> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMessagesRxErrors> tmpEntityList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesRxErrors>();
			CopyToListAndSort(tmpEntityList, comparer);
			return tmpEntityList;
		}
		#endregion //GetSortedList method
		#region Find method
		/// <summary>
		/// The explicit cast throws InvalidCastException if the base result does not implement the
		/// typed list interface.
		/// </summary>
		public IEntityObjectList<ViewMessagesRxErrors> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMessagesRxErrors>)base.Find(qualifierFormat, parameters);
		}
		#endregion //Find method

	}
}
