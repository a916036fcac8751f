/*
 * Wraps a one-to-many relation whose members are diagnosis entries and returns typed lists of
 * those members. Each accessor asks the entity map factory for an empty typed list, lets the base
 * class copy the relation's members into it, either made read-only or sorted, and returns it.
 * Every call therefore returns a newly created list and not the relation itself. Find narrows the
 * base search result to the typed list interface.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ChargeCaptureDiagnosisRelation : ObjectRelationBase<ChargeCaptureDiagnosis>
	{
		public ChargeCaptureDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base class unchanged; the two-argument
		/// constructor leaves them to the base class defaults.
		/// </summary>
		public ChargeCaptureDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ChargeCaptureDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<ChargeCaptureDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureDiagnosis>();
			// The copy is made read-only, so callers cannot change the relation's membership
			// through the returned list.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ChargeCaptureDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ChargeCaptureDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureDiagnosis>();
			// Sorting applies to the returned copy only; the relation's own order is left as it
			// is.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ChargeCaptureDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ChargeCaptureDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureDiagnosis>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ChargeCaptureDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ChargeCaptureDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ChargeCaptureDiagnosis>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ChargeCaptureDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast, so it must be a list of diagnosis entries for this call to
			// succeed.
			return (IEntityObjectList<ChargeCaptureDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
