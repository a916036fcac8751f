using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for relationships entities related to <c>ViewERAReasonCode</c> business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERAReasonCodeRelation : ObjectRelationBase<ViewERAReasonCode>
	{
		/// <summary>
		/// Create a new <c>ViewERAReasonCodeRelation</c> instance.
		/// </summary>
		public ViewERAReasonCodeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Creates a new <c>ViewERAReasonCodeRelation</c> instance with update and delete rules.
		/// </summary>
		public ViewERAReasonCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a list containing all of the <c>ViewERAReasonCode</c> objects.
		/// This list is read-only and cannot be modified.
		/// </summary>
		public IEntityObjectList<ViewERAReasonCode> GetReadOnlyList()
		{
			// The list comes from the entity map factory so that it is the list type registered
			// for ViewERAReasonCode and not a plain collection.
			IEntityObjectList<ViewERAReasonCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAReasonCode>();
			// The relation's members are copied into the new list before it is locked, so later
			// changes to the relation do not show up in the returned list.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns a sorted list of the <c>ViewERAReasonCode</c> objects.
		/// </summary>
		/// <param name="propName">The name of the property to sort on.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <returns>Sorted list of <c>ViewERAReasonCode</c> objects.</returns>
		public IEntityObjectList<ViewERAReasonCode> GetSortedList(string propName, SortDirection dir)
		{
			// Each call builds a fresh list, so sorting it never reorders the relation's own
			// members.
			IEntityObjectList<ViewERAReasonCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAReasonCode>();
			// The sort order follows the named property's values; propName must match a mapped
			// attribute name such as "Code".
			this.CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		/// <summary>
		/// Returns a sorted list of the <c>ViewERAReasonCode</c> objects.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort on.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <returns>Sorted list of <c>ViewERAReasonCode</c> objects.</returns>
		public IEntityObjectList<ViewERAReasonCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// A fresh list is built here as well; the relation's own order stays unchanged.
			IEntityObjectList<ViewERAReasonCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAReasonCode>();
			// The properties are applied in the order given, so { "Type", "Code" } sorts by Type
			// and breaks ties by Code, all in the one direction.
			this.CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		/// <summary>
		/// Returns a sorted list of the <c>ViewERAReasonCode</c> objects.
		/// </summary>
		/// <param name="comparer">The sorted list comparer.</param>
		/// <returns>Sorted list of <c>ViewERAReasonCode</c> objects.</returns>
		public IEntityObjectList<ViewERAReasonCode> GetSortedList(System.Collections.IComparer comparer)
		{
			// A fresh list is built here too, so the caller's comparer never sees the relation's
			// own storage.
			IEntityObjectList<ViewERAReasonCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAReasonCode>();
			// The comparer is non-generic and receives the list's items as objects, so it has to
			// cast them to ViewERAReasonCode itself.
			this.CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Find entities in a to-many relation using a qualifier
		/// </summary>
		public new IEntityObjectList<ViewERAReasonCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a non-generic list; this cast relies on the map building
			// EntityObjectList<ViewERAReasonCode>.
			return (IEntityObjectList<ViewERAReasonCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
