/*
 * Typed wrapper over a named relation from an entity to FDB_RoutedDrug objects. Each list method
 * creates an empty list through EntityMapFactory, has a base helper fill it read-only or sorted,
 * and returns it. Find narrows the type of the base result.
 */
using System.Collections;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class FDB_RoutedDrugRelation : ObjectRelationBase<FDB_RoutedDrug>
	{
		public FDB_RoutedDrugRelation(IEntityObject eo, string aRelation) : base (eo,aRelation)
		{
		}
		public FDB_RoutedDrugRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// The list is returned only after CopyToListAndMakeReadOnly has filled it.
		/// </summary>
		public IEntityObjectList<FDB_RoutedDrug> GetReadOnlyList()
		{
			IEntityObjectList<FDB_RoutedDrug> ret = ObjectContext.EntityMapFactory.CreateEntityList<FDB_RoutedDrug>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The string[] overload sorts by
		/// several names, and the IComparer overload uses a custom order.
		/// </summary>
		public IEntityObjectList<FDB_RoutedDrug> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<FDB_RoutedDrug> ret = ObjectContext.EntityMapFactory.CreateEntityList<FDB_RoutedDrug>();
			CopyToListAndSort(ret,propName,dir);
			return ret;
		}
		
		public IEntityObjectList<FDB_RoutedDrug> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FDB_RoutedDrug> ret = ObjectContext.EntityMapFactory.CreateEntityList<FDB_RoutedDrug>();
			CopyToListAndSort(ret,propertyNames,dir);
			return ret;
		}
		public IEntityObjectList<FDB_RoutedDrug> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FDB_RoutedDrug> ret = ObjectContext.EntityMapFactory.CreateEntityList<FDB_RoutedDrug>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Hides the base Find with a typed return. The cast throws InvalidCastException if the
		/// base result is not an IEntityObjectList&lt;FDB_RoutedDrug&gt;.
		/// </summary>
		public new IEntityObjectList<FDB_RoutedDrug> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<FDB_RoutedDrug>)base.Find(qualifierFormat,parameters);
		}//End of RelationClass
}

}//end of namespace 
