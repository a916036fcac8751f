/*
 * Exposes typed lists of the PatientProcedureHistory objects reached through one named relation of
 * an entity object. Each list method asks the context's EntityMapFactory for a new empty typed
 * list and has the base copy the related objects into it. The base then makes the list read-only
 * or sorts it, and the method returns it, so every call yields a separate list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientProcedureHistoryRelation : ObjectRelationBase<PatientProcedureHistory>
	{
		public PatientProcedureHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules on to the base; the two-argument constructor passes
		/// none.
		/// </summary>
		public PatientProcedureHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<PatientProcedureHistory> GetReadOnlyList()
		{
			IEntityObjectList<PatientProcedureHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedureHistory>();
			// The base fills the list and makes it read-only, so callers cannot change the
			// relation through it.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<PatientProcedureHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientProcedureHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedureHistory>();
			// Sorts on a single property name in the given direction.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<PatientProcedureHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientProcedureHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedureHistory>();
			// Same as the single-property overload, but orders by several property names.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<PatientProcedureHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientProcedureHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedureHistory>();
			// Ordering comes from the caller's IComparer instead of property names.
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<PatientProcedureHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find; it only narrows the return type by casting.
			return (IEntityObjectList<PatientProcedureHistory>)(base.Find(qualifierFormat, parameters));
		}
	} // class PatientProcedureHistoryRelation
} // namespace cyviRix.Prm.BusinessObject
