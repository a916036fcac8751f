using System.Collections;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region cyviRix.Prm.BusinessObject.ListSymptom
	/// <summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.ListSymptom in the schema.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSymptomRelation : ObjectRelationBase<ListSymptom>
	{
		public ListSymptomRelation(IEntityObject eo, string aRelation)
			 : base(eo, aRelation)
		{ }
		public ListSymptomRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			 : base(eo, aRelation, updateRule, deleteRule)
		{ }
		
		public IEntityObjectList<ListSymptom> GetReadOnlyList()
		{
			// The list is built by the shared factory so its type matches the entity map.
			IEntityObjectList<ListSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSymptom>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Each call fills a new list; the relation itself keeps its order.
		/// </summary>
		public IEntityObjectList<ListSymptom> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSymptom>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted and cached collection of the related objects, by using one or more properties.
		/// </summary>
		/// <param name="propertyNames">An ordered array of the name of the properties to sort the objects by.</param>
		/// <param name="dir">The direction to sort.</param>
		public IEntityObjectList<ListSymptom> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSymptom>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted and cached collection of the related objects, by using one or more properties.
		/// </summary>
		/// <param name="comparer">A comparison method that implements <see cref="System.Collections.IComparer"/>.</param>
		public IEntityObjectList<ListSymptom> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSymptom>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The purpose is type safety only, to avoid users from doing a cast.
		/// </summary>
		public IEntityObjectList<ListSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSymptom>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
