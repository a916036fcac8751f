/*
 * Wraps one relation from a source entity to its related package-size rows. Each list method asks
 * the entity map factory for an empty typed list and fills it through a base copy helper:
 * read-only, or sorted by one property, several properties or a comparer. Find forwards to the
 * base search and casts the result.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugPackageSizesRelation: ObjectRelationBase<NDD_DrugPackageSizes> 
	{		
		/// <summary>
		/// The relation name picks which relation of eo this object represents.
		/// </summary>
		public NDD_DrugPackageSizesRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
	
		/// <summary>
		/// The update and delete rules go to the base along with the entity and relation name.
		/// </summary>
		public NDD_DrugPackageSizesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Fills a new list on each call. Callers get a read-only snapshot, not the relation
		/// itself.
		/// </summary>
		public IEntityObjectList<NDD_DrugPackageSizes> GetReadOnlyList()
		{
			IEntityObjectList<NDD_DrugPackageSizes> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugPackageSizes>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<NDD_DrugPackageSizes> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NDD_DrugPackageSizes> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugPackageSizes>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts a copy by several property names in the given direction. The relation's own order
		/// is left as it is.
		/// </summary>
		public IEntityObjectList<NDD_DrugPackageSizes> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_DrugPackageSizes> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugPackageSizes>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<NDD_DrugPackageSizes> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_DrugPackageSizes> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugPackageSizes>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to return the typed interface. The arguments are passed through
		/// unchanged.
		/// </summary>
		public new IEntityObjectList<NDD_DrugPackageSizes> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<NDD_DrugPackageSizes>)base.Find(qualifierFormat, parameters);
		}
	}
}
