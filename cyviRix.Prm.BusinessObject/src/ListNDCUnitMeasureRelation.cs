/*
 * Gives a typed view over the ListNDCUnitMeasure objects reached through a named relation of
 * another entity. Each list helper creates an empty typed list through the context's
 * EntityMapFactory, lets the base class copy the related objects into it, and returns it.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage()]
	public class ListNDCUnitMeasureRelation : Neo.Framework.ObjectRelationBase<ListNDCUnitMeasure>
	{
		public ListNDCUnitMeasureRelation(Neo.Core.IEntityObject eo, string aRelation): base (eo, aRelation) {
        }
        /// <summary>
        /// Unlike the two-argument constructor, this one passes explicit update and delete rules to
        /// the base relation.
        /// </summary>
        public ListNDCUnitMeasureRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base (eo, aRelation, updateRule, deleteRule) {
        }
		public IEntityObjectList<ListNDCUnitMeasure> GetReadOnlyList()
		{
			IEntityObjectList<ListNDCUnitMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNDCUnitMeasure>();
			// The base class fills the new list and makes it read-only before it is returned.
			CopyToListAndMakeReadOnly(list);
			return list;
		}//End of GetReadOnlyList
		public IEntityObjectList<ListNDCUnitMeasure> GetSortedList(string propName, SortDirection dir)
        {
			IEntityObjectList<ListNDCUnitMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNDCUnitMeasure>();
			// Sorts on one property name in the given direction. The overloads below take several
			// property names or a custom comparer.
			CopyToListAndSort(list, propName, dir);
			return list;
		}//End of GetSortedList
		public IEntityObjectList<ListNDCUnitMeasure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ListNDCUnitMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNDCUnitMeasure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}//End of GetSortedList
		public IEntityObjectList<ListNDCUnitMeasure> GetSortedList(System.Collections.IComparer comparer)
        {
			IEntityObjectList<ListNDCUnitMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNDCUnitMeasure>();
			CopyToListAndSort(list, comparer);
			return list;
		}//End of GetSortedList
        public IEntityObjectList<ListNDCUnitMeasure> Find(string qualifierFormat, params object[] parameters)
        {
			// The base query takes the format and parameters, and its result is cast to a typed
			// list of this entity.
			return (IEntityObjectList<ListNDCUnitMeasure>)base.Find(qualifierFormat, parameters);
		}
    }//Enf of Relation Class
}
