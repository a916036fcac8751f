using System.Data;
using System.Collections;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewCalendarAppointmentsRelation

	/// <summary>
	/// Typed wrapper over a relation whose target is ViewCalendarAppointments, returning typed
	/// lists.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewCalendarAppointmentsRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewCalendarAppointments>
	{
		#region Constructors

		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">The a relation.</param>
		public ViewCalendarAppointmentsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewCalendarAppointmentsRelation"/> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">The a relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewCalendarAppointmentsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion

		#region Find Methods
		/// <summary>
		/// Returns a new list holding the relation's objects, made read-only; the relation itself
		/// is left as is.
		/// </summary>
		public IEntityObjectList<ViewCalendarAppointments> GetReadOnlyList()
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCalendarAppointments>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		/// <param name="propName">Name of the prop.</param>
		/// <param name="dir">The dir.</param>
		public IEntityObjectList<ViewCalendarAppointments> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting happens on a new copy, so the relation keeps its own order.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCalendarAppointments>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		public IEntityObjectList<ViewCalendarAppointments> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCalendarAppointments>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		/// <param name="comparer">The comparer.</param>
		public IEntityObjectList<ViewCalendarAppointments> GetSortedList(IComparer comparer)
		{
			// The comparer receives ViewCalendarAppointments objects.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewCalendarAppointments>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		new public IEntityObjectList<ViewCalendarAppointments> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ViewCalendarAppointments>)base.Find(qualifierFormat, parameters); }
		#endregion
	}

	#endregion
}
