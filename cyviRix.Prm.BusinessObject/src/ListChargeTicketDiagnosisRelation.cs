namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data;

	/// <summary>
	/// Transparently contains a list of ListChargeTicketDiagnosis objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListChargeTicketDiagnosisRelation : ObjectRelationBase<ListChargeTicketDiagnosis>
	{
		#region Constructors
		///<summary>Initializes a new instance of the <see cref="ListChargeTicketDiagnosisRelation"/> class.</summary>
		public ListChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		///<summary>Initializes a new instance of the <see cref="ListChargeTicketDiagnosisRelation"/> class.</summary>
		public ListChargeTicketDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		
		/// <summary>
		/// Gets list of ListChargeTicketDiagnosis objects.
		/// </summary>
		public IEntityObjectList<ListChargeTicketDiagnosis> GetReadOnlyList()
		{
			// Each call builds a new list, so later changes to the relation do not show in a list
			// already returned.
			IEntityObjectList<ListChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketDiagnosis>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Gets a copy of sorted list of ListChargeTicketDiagnosis objects.
		/// </summary>
		public new IEntityObjectList<ListChargeTicketDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			// These overloads hide the base versions to return a typed list; the relation itself
			// is not reordered.
			IEntityObjectList<ListChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketDiagnosis>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a copy of sorted list of ListChargeTicketDiagnosis objects.
		/// </summary>
		public new IEntityObjectList<ListChargeTicketDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketDiagnosis>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a copy of sorted list of ListChargeTicketDiagnosis objects.
		/// </summary>
		public new IEntityObjectList<ListChargeTicketDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListChargeTicketDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<ListChargeTicketDiagnosis>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListChargeTicketDiagnosis> Find(String qualifierFormat, params Object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for ListChargeTicketDiagnosis;
			// any other list type throws InvalidCastException.
			return (IEntityObjectList<ListChargeTicketDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
