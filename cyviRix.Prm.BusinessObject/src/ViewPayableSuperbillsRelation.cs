/*
 * Typed relation collection for ViewPayableSuperbills objects that belong to an owning entity
 * under a named relation. Each list method creates a new empty list through
 * ObjectContext.EntityMapFactory and passes it to a base helper to fill. Callers therefore get a
 * separate list object on every call rather than the relation itself.
 */
using System.Data;
using System.Collections ;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework ;
using Neo.Core; 

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class @ViewPayableSuperbillsRelation : ObjectRelationBase<ViewPayableSuperbills>
	{
		public @ViewPayableSuperbillsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		public @ViewPayableSuperbillsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		public IEntityObjectList<ViewPayableSuperbills> GetReadOnlyList()
		{
			IEntityObjectList<ViewPayableSuperbills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayableSuperbills>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ViewPayableSuperbills> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPayableSuperbills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayableSuperbills>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
       /// <summary>
       /// Takes several property names and sorts by all of them in the one given direction.
       /// </summary>
       public IEntityObjectList<ViewPayableSuperbills> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewPayableSuperbills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayableSuperbills>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
		public IEntityObjectList<ViewPayableSuperbills> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPayableSuperbills> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPayableSuperbills>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<ViewPayableSuperbills> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list; a result of another type throws
			// InvalidCastException, and null passes through unchanged.
			return (IEntityObjectList<ViewPayableSuperbills>)base.Find(qualifierFormat, parameters);
		}
	}
}
