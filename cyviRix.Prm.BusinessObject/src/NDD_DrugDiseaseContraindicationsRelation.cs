/*
 * Typed wrapper for a relation whose members are NDD_DrugDiseaseContraindications entities. Each
 * list method asks the EntityMapFactory for a new, empty typed list, then has the base relation
 * copy its members into it, either made read-only or sorted. Every call returns a separate list,
 * so changing one returned list does not affect another.
 */
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region NDD_DrugDiseaseContraindicationsRelation
	[ExcludeFromCodeCoverage]
	public class NDD_DrugDiseaseContraindicationsRelation : ObjectRelationBase<NDD_DrugDiseaseContraindications>
	{
		public NDD_DrugDiseaseContraindicationsRelation(IEntityObject eo, string aRelation):base(eo, aRelation)
		{ }
		public NDD_DrugDiseaseContraindicationsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule)
		{ }
		/// <summary>
		/// Fills a fresh list and makes it read-only before returning it.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> GetReadOnlyList()
		{
			IEntityObjectList<NDD_DrugDiseaseContraindications> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugDiseaseContraindications>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<NDD_DrugDiseaseContraindications> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugDiseaseContraindications>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several property names, all in the single given direction.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<NDD_DrugDiseaseContraindications> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugDiseaseContraindications>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<NDD_DrugDiseaseContraindications> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<NDD_DrugDiseaseContraindications> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugDiseaseContraindications>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Forwards to the base relation's Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<NDD_DrugDiseaseContraindications> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<NDD_DrugDiseaseContraindications>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion NDD_DrugDiseaseContraindicationsRelation
}
