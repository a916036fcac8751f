using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Returns RelChargeTicketCategorySO object(s) that are related to one RelChargeTicketSO.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketCategorySORelation : ObjectRelationBase<RelChargeTicketCategorySO>
	{
		/// <summary>
		/// Constructor used when related object is created for the first time.
		/// </summary>
		/// <param name="eo">Owner object</param>
		/// <param name="aRelation">Relation name from EntityMap that defines this relation</param>
        public RelChargeTicketCategorySORelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor used when related object already exists.
		/// </summary>
		/// <param name="eo">Owner object</param>
		/// <param name="aRelation">Relation name from EntityMap that defines this relation</param>
		/// <param name="updateRule">Update rule that should be applied to Parents of this relation when <see cref="EntityObject.Update"/> or <see cref="ObjectContext.Save(EntityObject)"/> method is called on owner object</param>
		/// <param name="deleteRule">Delete rule that should be applied to Parents of this relation when <see cref="EntityObject.Delete"/> or <see cref="ObjectContext.Save(EntityObject)"/> method is called on owner object</param>
        public RelChargeTicketCategorySORelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


        /// <summary>
        /// Performance improviment method that gets readonly list of objects related to eo.
        /// <para/>This read only list is cached inside Neo Object Enviroment and so no database trip is required for retrieving this readonly list next time.
        /// <para/><b>Do not</b> modify resulting list as it returns readonly object collection.
        /// </summary>		
        /// <returns>IEntityObjectList typed object of type RelChargeTicketCategorySO which holds resulting objects</returns>
		public Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> GetReadOnlyList()
		{
			// A new list is built on each call, so the copies are separate although their elements
			// are shared with the relation.
			Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySO>();
			// The list is read-only; changing it throws, so use GetSortedList or Find to get a
			// list that can be changed.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
        public Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{ 
            Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySO>();
			// Sorting works on the copy; the relation's own order stays the same.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
        public Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{ 
            Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySO>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        public Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> GetSortedList(IComparer comparer)
		{ 
            Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySO>();
			CopyToListAndSort(list, comparer);
			return list;
		}
        /// <summary>
        /// Perfomance improvement method that finds objects that are filtered by qualifier format and optional parameters.
        /// <para/>Every format item in the qualifier format is represented by {} inside which the index of the parameter also should be specified:
        /// <para/>i.e. Find("{0} > {1}", Property("OrderDate"), Date("2005-10-10");
        /// <para/>Arbitrary collection of parameters to be inserted into qualifer format can be provided and are defined in paramaters array.
        /// </summary>
        /// <param name="qualifierFormat">format of the qualifier</param>    
        /// <param name="parameters">paramaters that are inserted into format string</param>
        /// <returns>IEntityObjectList typed object of type RelChargeTicketCategorySO which holds resulting objects</returns>
        /// <seealso cref="Filter"/>
        /// <seealso cref="ObjectContext.Select{RelChargeTicketCategorySO}(string)"/>
		public Neo.Core.IEntityObjectList<RelChargeTicketCategorySO> Find(string qualifierFormat, params object[] parameters)
		{
			// The base method returns the untyped list; the cast holds only because this relation
			// holds RelChargeTicketCategorySO objects.
			return (Neo.Core.IEntityObjectList<RelChargeTicketCategorySO>)base.Find(qualifierFormat, parameters);
		}
    }
}
