namespace cyviRix.Prm.BusinessObject
{
	#region Using directives 

	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
    using NF = Neo.Framework;
    using NC = Neo.Core;

	#endregion

	/// <summary>Relation object for entity framework.</summary>
	[ExcludeFromCodeCoverage]
    public class ViewPatientResponsiblePartyRelation : NF.ObjectRelationBase<ViewPatientResponsibleParty>
	{
		#region Constructors

        /// <summary>
        /// These constructors pass straight to the base; the updateRule and deleteRule are only
        /// enforced by the base class.
        /// </summary>
        public ViewPatientResponsiblePartyRelation(NC.IEntityObject eo, string aRelation)
            : base(eo, aRelation) { }
        public ViewPatientResponsiblePartyRelation(NC.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule) { }

		#endregion

		#region Methods

		/// <summary>Load a read-only list from the parent object in the relationship.</summary>
		public new NC.IEntityObjectList<ViewPatientResponsibleParty> GetReadOnlyList()
		{
            NC.IEntityObjectList<ViewPatientResponsibleParty> list = NC.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientResponsibleParty>();
			// Items are copied into a new list, so changes to the returned list do not affect the
			// relation.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>Load a sorted list from the parent object in the relationship.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <param name="dir">The dir.</param>
		public new NC.IEntityObjectList<ViewPatientResponsibleParty> GetSortedList(string propName, NC.SortDirection dir)
		{
            NC.IEntityObjectList<ViewPatientResponsibleParty> list = NC.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientResponsibleParty>();
			// A fresh list is built on each call, so the sort does not change the order inside the
			// relation.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>Load a sorted list from the parent object in the relationship.</summary>
        /// <param name="propertyNames">The names of the properties.</param>
        /// <param name="dir">The dir.</param>
		public new NC.IEntityObjectList<ViewPatientResponsibleParty> GetSortedList(string[] propertyNames, NC.SortDirection dir)
		{
            NC.IEntityObjectList<ViewPatientResponsibleParty> list = NC.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientResponsibleParty>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>Load a sorted list from the parent object in the relationship.</summary>
        /// <param name="comparer">The comparer.</param>
		public new NC.IEntityObjectList<ViewPatientResponsibleParty> GetSortedList(IComparer comparer)
		{
            NC.IEntityObjectList<ViewPatientResponsibleParty> list = NC.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientResponsibleParty>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

        public new NC.IEntityObjectList<ViewPatientResponsibleParty> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast is correct only because this relation holds ViewPatientResponsibleParty
            // objects alone.
            return (NC.IEntityObjectList<ViewPatientResponsibleParty>)base.Find(qualifierFormat, parameters);
        }

		#endregion
	}
} // end of namespace
