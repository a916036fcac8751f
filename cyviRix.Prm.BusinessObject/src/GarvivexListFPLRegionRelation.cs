/*
 * Typed wrapper for a relation whose far end is region entities, built from an owning entity and a
 * relation name. Each Get method asks the EntityMapFactory for a new empty typed list and has the
 * base class fill it. The list is read-only, or sorted by property names or a comparer, and it is
 * a distinct list object from the relation itself.
 */
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListFPLRegionRelation : ObjectRelationBase<GarvivexListFPLRegion>
	{
		public GarvivexListFPLRegionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{

		}

		public GarvivexListFPLRegionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<GarvivexListFPLRegion> GetReadOnlyList() 
		{
			IEntityObjectList<GarvivexListFPLRegion> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLRegion>(); 
			// The list is made read-only after copying, so callers cannot add or remove items
			// through it.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<GarvivexListFPLRegion> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<GarvivexListFPLRegion> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLRegion>(); 
			base.CopyToListAndSort(list, propName, dir); 
			return list;
		}
		 
		/// <summary>
		/// The array lets the sort use several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<GarvivexListFPLRegion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListFPLRegion> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLRegion>(); 
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<GarvivexListFPLRegion> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<GarvivexListFPLRegion> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListFPLRegion>(); 
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Declared with new to hide the base method; it casts the base result to the typed list.
		/// </summary>
		new public IEntityObjectList<GarvivexListFPLRegion> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexListFPLRegion>)base.Find(qualifierFormat, parameters);
		}
	}
}
