namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
    public class ViewMaintenanceDrugClassRelation : ObjectRelationBase<ViewMaintenanceDrugClass>
    {
        #region Constructors

        public ViewMaintenanceDrugClassRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// ViewMaintenanceDrugClassRelation constructor sets up specified update and delete rules
        /// Updaterule and Deleterule  specify what should happen to a foreign key column in a DataRow 
        /// when a primary key column in a referenced table is updated, 
        /// and what should happen to child rows when a parent row is deleted 
        /// respectively. 
        /// <code>ViewMaintenanceDrugClassRelation rel = new ViewMaintenanceDrugClassRelation(this,"rel",Rule.None, Rule.Cascade);</code>
        /// </summary>
        public ViewMaintenanceDrugClassRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion Constructors

		/// <summary>
		/// Each helper builds a new list from the entity map factory, so callers get a copy and the
		/// relation itself is not reordered or locked.
		/// </summary>
		public IEntityObjectList<ViewMaintenanceDrugClass> GetReadOnlyList()
		{
			IEntityObjectList<ViewMaintenanceDrugClass> list;
			list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMaintenanceDrugClass>();
			// The returned list is read-only; adding to or removing from it will not change the
			// relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// propName must name a property of ViewMaintenanceDrugClass for the sort to apply.
		/// </summary>
		public IEntityObjectList<ViewMaintenanceDrugClass> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMaintenanceDrugClass> list;
			list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMaintenanceDrugClass>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorting uses the names in order, so the first name is the main key and later names break
		/// ties.
		/// </summary>
		public IEntityObjectList<ViewMaintenanceDrugClass> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMaintenanceDrugClass> list;
			list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMaintenanceDrugClass>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The comparer receives the entity objects themselves, not their rows.
		/// </summary>
		public IEntityObjectList<ViewMaintenanceDrugClass> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMaintenanceDrugClass> list;
			list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMaintenanceDrugClass>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters only the objects in this relation, not the whole table.
		/// </summary>
		public IEntityObjectList<ViewMaintenanceDrugClass> Find(string qualifierFormat , params object[] parameters)
		{
			return (IEntityObjectList<ViewMaintenanceDrugClass>)base.Find(qualifierFormat, parameters);
		}

    }
}
