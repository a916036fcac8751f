using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for relationships entities related to <c>ViewERARemarkCode</c> business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewERARemarkCodeRelation : ObjectRelationBase<ViewERARemarkCode>
	{
		/// <summary>
		/// Create a new <c>ViewERARemarkCodeRelation</c> instance.
		/// </summary>
		public ViewERARemarkCodeRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Creates a new <c>ViewERARemarkCodeRelation</c> instance with update and delete rules.
		/// </summary>
		public ViewERARemarkCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a list containing all of the <c>ViewERARemarkCode</c> objects.
		/// This list is read-only and cannot be modified.
		/// </summary>
		public IEntityObjectList<ViewERARemarkCode> GetReadOnlyList()
		{
			// The list type comes from the entity map factory and is filled before it is locked,
			// so later changes to the relation do not show up in it.
			IEntityObjectList<ViewERARemarkCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewERARemarkCode>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns a sorted list of the <c>ViewERARemarkCode</c> objects.
		/// </summary>
		/// <param name="propName">The name of the property to sort on.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <returns>Sorted list of <c>ViewERARemarkCode</c> objects.</returns>
		public IEntityObjectList<ViewERARemarkCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewERARemarkCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERARemarkCode>();
			// The relation's members are copied into a fresh list and then sorted, so the
			// relation's own order is kept.
			this.CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		/// <summary>
		/// Returns a sorted list of the <c>ViewERARemarkCode</c> objects.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort on.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <returns>Sorted list of <c>ViewERARemarkCode</c> objects.</returns>
		public IEntityObjectList<ViewERARemarkCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewERARemarkCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERARemarkCode>();
			// Properties are applied in the order given, all in one direction.
			this.CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		/// <summary>
		/// Returns a sorted list of the <c>ViewERARemarkCode</c> objects.
		/// </summary>
		/// <param name="comparer">The sorted list comparer.</param>
		/// <returns>Sorted list of <c>ViewERARemarkCode</c> objects.</returns>
		public IEntityObjectList<ViewERARemarkCode> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewERARemarkCode> ret = ObjectContext.EntityMapFactory.CreateEntityList<ViewERARemarkCode>();
			// The comparer is non-generic and receives ViewERARemarkCode items as objects.
			this.CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Find entities in a to-many relation using a qualifier
		/// </summary>
		public new IEntityObjectList<ViewERARemarkCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the map building EntityObjectList<ViewERARemarkCode>.
			return (IEntityObjectList<ViewERARemarkCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
