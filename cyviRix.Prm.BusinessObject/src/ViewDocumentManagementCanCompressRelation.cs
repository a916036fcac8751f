using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation that lists ViewDocumentManagementCanCompress objects of an entity object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentManagementCanCompressRelation : Neo.Framework.ObjectRelationBase<ViewDocumentManagementCanCompress>
	{
		/// <summary>
		/// Constructor that takes an eo, and a relname for map lookup
		/// </summary>
		/// <param name="eo">EntityObject to search from</param>
		/// <param name="aRelation">Relation to search with</param>
		public ViewDocumentManagementCanCompressRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}
		/// <summary>
		/// Constructor that takes an eo and a relname referenced in map, and update and delete rule for database action
		/// </summary>
		/// <param name="eo">EntityObject to search from</param>
		/// <param name="aRelation">Relation to search with</param>
		/// <param name="updateRule">Update rule</param>
		/// <param name="deleteRule">Delete rule</param>
		public ViewDocumentManagementCanCompressRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{}
		/// <summary>
		/// Return a Read-only list of objects in this role
		/// </summary>
		/// <returns>A ReadOnly list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> GetReadOnlyList()
		{
			// A fresh list is made on each call, so changes to the relation after this call do not
			// show in lists already returned.
			IEntityObjectList<ViewDocumentManagementCanCompress> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagementCanCompress>();
			// The copy is made read-only, so callers cannot add to or remove from the relation
			// through it.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Return a sorted list of objects in this role
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>A sorted (in memory) list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewDocumentManagementCanCompress> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagementCanCompress>();
			// The sort happens in memory over the objects already loaded for this relation,
			// without a new database query.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Return a sorted list of objects in this role
		/// </summary>
		/// <param name="propertyNames">Property names, typically in the order that they should be sorted</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>A sorted (in memory) list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> GetSortedList(string [] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewDocumentManagementCanCompress> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagementCanCompress>();
			// Sorts by several properties, in the order the names are given.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Return a sorted list of objects in this role
		/// </summary>
		/// <param name="comparer">An IComparer implementation</param>
		/// <returns>A sorted (in memory) list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewDocumentManagementCanCompress> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentManagementCanCompress>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Return a list of ViewDocumentManagementCanCompress by searching database, via this role
		/// </summary>
		/// <param name="qualifierFormat">Format that creates a qualifier</param>
		/// <param name="parameters">parameters to e inserted into the formatted string</param>
		/// <returns>A database found list of ViewDocumentManagementCanCompress</returns>
		public IEntityObjectList<ViewDocumentManagementCanCompress> Find(string qualifierFormat, params object [] parameters)
		{
			// Unlike the sorted lists this queries the database, limited to the objects reached
			// through this relation; the cast relies on the base returning a list typed for this
			// view.
			return (IEntityObjectList<ViewDocumentManagementCanCompress>)base.Find(qualifierFormat, parameters);
		}
	}
}
