/*
 * Gives typed access to the CDSCatalog objects reached through a relation owned by another entity
 * object. Each list method asks the context's EntityMapFactory for an empty CDSCatalog list and
 * passes it to a base helper. That helper fills the list and then either makes it read-only or
 * sorts it by one property, several properties or a comparer. Each call therefore returns a newly
 * created list object. Find runs a formatted qualifier through the base and casts the result.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// 	ObjectRelation implementation for CDSCatalog
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class CDSCatalogRelation : ObjectRelationBase<CDSCatalog>
	{
		#pragma warning disable 1591
		public CDSCatalogRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public CDSCatalogRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<CDSCatalog> GetReadOnlyList()
		{
			IEntityObjectList<CDSCatalog> list = ObjectContext.EntityMapFactory.CreateEntityList<CDSCatalog>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<CDSCatalog> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CDSCatalog> list = ObjectContext.EntityMapFactory.CreateEntityList<CDSCatalog>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// The names are passed to the base in the given order, and the single direction applies to
		/// every key.
		/// </summary>
		public IEntityObjectList<CDSCatalog> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CDSCatalog> list = ObjectContext.EntityMapFactory.CreateEntityList<CDSCatalog>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// This overload covers orderings that cannot be expressed as a list of property names.
		/// </summary>
		public IEntityObjectList<CDSCatalog> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<CDSCatalog> list = ObjectContext.EntityMapFactory.CreateEntityList<CDSCatalog>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<CDSCatalog> Find(string qualifierFormat, params object[] parameters)
		{
			// The direct cast throws InvalidCastException if the base returns a list of another
			// type.
			return (IEntityObjectList<CDSCatalog>)base.Find(qualifierFormat, parameters);
		}
		#pragma warning restore 1591
	}
}
