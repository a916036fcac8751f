using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// RelAppointmentUserHistory's class relation class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAppointmentUserHistoryRelation : ObjectRelationBase<RelAppointmentUserHistory>
	{
		/// <summary>
		/// Must be called with a valid RelAppointmentUserHistory entity and relation name
		/// </summary>
		/// <param name="eo">RelAppointmentUserHistory entity</param>
		/// <param name="aRelation">Relation name</param>
		public RelAppointmentUserHistoryRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Must be called with a valid RelAppointmentUserHistory entity and relation name
		/// </summary>
		/// <param name="eo">RelAppointmentUserHistory entity</param>
		/// <param name="aRelation">Relation name</param>
		/// <param name="updateRule">Update rule</param>
		/// <param name="deleteRule">Delete rule</param>
		public RelAppointmentUserHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a read-only copy, so changes to it do not reach the relation.
		/// </summary>
		public IEntityObjectList<RelAppointmentUserHistory> GetReadOnlyList()
		{
			IEntityObjectList<RelAppointmentUserHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentUserHistory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each sorted list is a new copy; the relation's own order stays the same.
		/// </summary>
		public IEntityObjectList<RelAppointmentUserHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelAppointmentUserHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentUserHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<RelAppointmentUserHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelAppointmentUserHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentUserHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<RelAppointmentUserHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelAppointmentUserHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentUserHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Find a EntityObjectList of RelAppointmentUserHistory with raw format.
		///		Only qualifier can be passed in, Order by and Limit Count can't be specified.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format like in Qualifier.Format method.</param>
		/// <param name="parameters">Qualifier formatting parameters like in Qualifier.Format method.</param>
		/// <returns>EntityObjectList of RelAppointmentUserHistory.</returns>
		public IEntityObjectList<RelAppointmentUserHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelAppointmentUserHistory>)base.Find(qualifierFormat, parameters);
		}
	}
}
