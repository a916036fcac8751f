/*
 * Holds the ViewObservationOrderObservationItemMissing objects related to one owning entity and
 * hands out copies of them. Each list method creates a fresh list through the EntityMapFactory and
 * fills it with a base copy helper, either making it read-only or sorting it. Because every call
 * returns a new list, sorting or reading one result does not reorder the others.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// This component handles lists of ViewObservationOrderObservationItemMissing entity objects.
  /// </summary>
  /// <remarks>Do not modify this file because its contents is auto-generated</remarks>
  [ExcludeFromCodeCoverage]
  public class ViewObservationOrderObservationItemMissingRelation : ObjectRelationBase<ViewObservationOrderObservationItemMissing>
  {
#region constructor

  /// <summary>
  /// Both constructors pass straight to the base class. The second one also sets the update and
  /// delete rules.
  /// </summary>
  public ViewObservationOrderObservationItemMissingRelation(IEntityObject eo, string aRelation)
      : base(eo, aRelation)
  {
  }

  public ViewObservationOrderObservationItemMissingRelation(IEntityObject eo, string aRelation,
    Rule updateRule, Rule deleteRule)
    : base(eo, aRelation, updateRule, deleteRule)
  {
  }

		/// <summary>
		/// Returns a read-only list without setting the relation
		/// </summary>
		public IEntityObjectList<ViewObservationOrderObservationItemMissing> GetReadOnlyList()
		{
			// A new list is created on each call, so separate calls never share one list.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderObservationItemMissing>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The three overloads differ only in the sort key: a single property, several properties,
		/// or a comparer.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderObservationItemMissing> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderObservationItemMissing>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
    public IEntityObjectList<ViewObservationOrderObservationItemMissing> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderObservationItemMissing>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }
    public IEntityObjectList<ViewObservationOrderObservationItemMissing> GetSortedList(System.Collections.IComparer comparer)
    {
      var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderObservationItemMissing>();
      CopyToListAndSort(list, comparer);
      return list;
    }
  
#endregion

    /// <summary>
    /// Used internally because it also works if q.IsFinal = false
    /// </summary>
    public IEntityObjectList<ViewObservationOrderObservationItemMissing> Find(string qualifierFormat, params object[] parameters)
    {
      // Casts the untyped base result to the typed list interface.
      return (IEntityObjectList<ViewObservationOrderObservationItemMissing>)base.Find(qualifierFormat, parameters);
    }
  }
}
