using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides a strong-typed collection of <see cref="PatientHistoryDetail" /> objects accessed from a related object using a <see cref="Neo.Core.Relation.Relation" /> .
    /// </summary>
    /// <remarks>Maintainers should <strong>NOT</strong> modify this file. Neo Framework generates this file in a way that will overwrite any changes.</remarks>
    [ExcludeFromCodeCoverage]
    public class PatientHistoryDetailRelation : ObjectRelationBase<PatientHistoryDetail> 
    {

		/// <summary>
		/// Initializes an instance of <see cref="PatientHistoryDetailRelation" />.
		/// </summary>
		/// <param name="eo">Related object<see cref="Neo.Core.IEntityObject" /> from which to get the relation from.</param>
		/// <param name="aRelation">Relation name used to fetch items in the collection.</param>
		public PatientHistoryDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Initializes an instance of <see cref="PatientHistoryDetailRelation" />.
		/// </summary>
		/// <param name="eo">Related object<see cref="Neo.Core.IEntityObject" /> from which to get the relation from.</param>
		/// <param name="aRelation">Relation name used to fetch items in the collection.</param>
		/// <param name="updateRule">Update Rule</param>
		/// <param name="deleteRule">Delete Rule</param>
		public PatientHistoryDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Gets list of all members in the relation but not editable.
		/// </summary>
		/// <returns>A readonly <see cref="PatientHistoryDetail"/> list.</returns>
        public IEntityObjectList<PatientHistoryDetail> GetReadOnlyList()
        {
            // The list is made by the context's map factory, so it is the typed list class the map
            // defines. The relation's members are copied into it and it is then made read-only, so
            // adding or removing items through it does not change the relation.
            IEntityObjectList<PatientHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

		/// <summary>
		/// Get list of all members in relation sorted on a property.
		/// </summary>
		/// <param name="propName">Name of property to sort on.</param>
		/// <param name="dir">Direction of sort ascending/descending.</param>
		/// <returns>Returns a sorted<see cref="PatientHistoryDetail"/> list.</returns>
        public IEntityObjectList<PatientHistoryDetail> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a new copy, so the order of the relation itself is left as it was.
            IEntityObjectList<PatientHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryDetail>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
		/// Get list of all members in relation sorted on a set of propertys.
		/// </summary>
		/// <param name="propertyNames">Set of properties to sort with. The first property supersedes all others in importance.</param>
		/// <param name="dir">Direction of sort ascending/descending.</param>
		/// <returns>Returns a sorted <see cref="PatientHistoryDetail"/> list.</returns>
        public IEntityObjectList<PatientHistoryDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // The order of propertyNames matters: the first name decides the order, and later
            // names only break ties among items equal on the earlier ones.
            IEntityObjectList<PatientHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryDetail>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Get list of all members in relation sorted with a costom comparer.
        /// </summary>
        /// <param name="comparer">Specified sorting criteria for list.</param>
        /// <returns>Returns the sorted <see cref="PatientHistoryDetail" /> list.</returns>
        public IEntityObjectList<PatientHistoryDetail> GetSortedList(System.Collections.IComparer comparer)
        {
            // The comparer receives PatientHistoryDetail items. It sorts only the copied list, not
            // the relation.
            IEntityObjectList<PatientHistoryDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientHistoryDetail>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		/// <summary>
		/// Find <see cref="PatientHistoryDetail" /> objects in this relations using a SQL style query.
		/// </summary>
		/// <param name="qualifierFormat">SQL style qualifier format string. Note that this does not include the WHERE.</param>
		/// <param name="parameters">Objects used to format the query, following String.Format rules on the qualifierFormat string.</param>
		/// <returns><see cref="IEntityObjectList" />PatientHistoryDetail.<see cref="Neo.Core.IEntityObject" /> list of results matching query criteria. This will never be null, but the list may be empty.</returns>
		public new IEntityObjectList<PatientHistoryDetail> Find( string qualifierFormat, params object[] parameters )
		{
			// This hides the base Find with a typed return. The cast assumes the base call yields
			// a list of PatientHistoryDetail, and it throws InvalidCastException if it does not.
			return (IEntityObjectList<PatientHistoryDetail>)base.Find( qualifierFormat, parameters );
		}
    }
}
