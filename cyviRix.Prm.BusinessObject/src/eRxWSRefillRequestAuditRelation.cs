namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System.Data;     
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Typed view of a relation to refill request audit records, built on the Neo relation base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSRefillRequestAuditRelation : ObjectRelationBase< eRxWSRefillRequestAudit >
	{
		public eRxWSRefillRequestAuditRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public eRxWSRefillRequestAuditRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read-only copy; changes to the relation later are not reflected in it.
		/// </summary>
		public IEntityObjectList< eRxWSRefillRequestAudit > GetReadOnlyList()
		{
			IEntityObjectList< eRxWSRefillRequestAudit > list = ObjectContext.EntityMapFactory.CreateEntityList< eRxWSRefillRequestAudit >();
				CopyToListAndMakeReadOnly( list );
			return list;
		}

        /// <summary>
        /// Copies the related objects into a new list and sorts that list by one property, so the
        /// relation itself stays in its order.
        /// </summary>
        public IEntityObjectList<eRxWSRefillRequestAudit> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eRxWSRefillRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRefillRequestAudit>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
		/// Returns a sorted list based on a priority sorted list of column names.  A string[] is passed in so you can sort on multiple columns.
		/// </summary>
        public IEntityObjectList<eRxWSRefillRequestAudit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eRxWSRefillRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRefillRequestAudit>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// Returns a sorted list based on an IComparer implementation.  This allows complete control in the way the list is sorted by supplying a custom
		/// compare method. Useful when you want to run specialized sorting and you can implement your own IComparer.
		/// </summary>
        public IEntityObjectList<eRxWSRefillRequestAudit> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<eRxWSRefillRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRefillRequestAudit>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Narrows the base result to the typed list; the cast fails if the base returns another
		/// list type.
		/// </summary>
		public IEntityObjectList< eRxWSRefillRequestAudit > Find( string qualifierFormat, params object[] parameters )
        {
            return (IEntityObjectList<eRxWSRefillRequestAudit>) base.Find( qualifierFormat, parameters );
		}
	}
}
