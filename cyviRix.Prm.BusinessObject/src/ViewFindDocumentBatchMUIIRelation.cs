/*
 * Gives typed access to the ViewFindDocumentBatchMUII objects on one named relation of an entity
 * object. Each list method gets an empty typed list from the ObjectContext's entity map factory,
 * has the base class copy the related objects into it (made read-only or sorted), and returns it.
 * Find casts the base search result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchMUIIRelation : ObjectRelationBase<ViewFindDocumentBatchMUII>
	{
		
		public ViewFindDocumentBatchMUIIRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation) 
		{
		}
		
		/// <summary>
		/// The given update and delete rules go to the base constructor; the two-argument form
		/// passes none.
		/// </summary>
		public ViewFindDocumentBatchMUIIRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		
		#region List place holder functions
		
		/// <summary>
		/// Each call returns a new read-only copy of the related ViewFindDocumentBatchMUII objects.
		/// </summary>
		public IEntityObjectList<ViewFindDocumentBatchMUII> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindDocumentBatchMUII> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatchMUII>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ViewFindDocumentBatchMUII> GetSortedList(string propName, SortDirection dir)
		{
			// A new list is made on each call, so sorting it does not reorder lists returned
			// earlier.
			IEntityObjectList<ViewFindDocumentBatchMUII> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatchMUII>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ViewFindDocumentBatchMUII> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Every name in propertyNames is sorted in the same direction, dir.
			IEntityObjectList<ViewFindDocumentBatchMUII> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatchMUII>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ViewFindDocumentBatchMUII> GetSortedList(System.Collections.IComparer comparer)
		{
			// The order comes only from the given comparer.
			IEntityObjectList<ViewFindDocumentBatchMUII> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatchMUII>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		#endregion
		
		#region Entity finder convenience methods
		
		/// <summary>
		/// The result is cast to the typed list, so the qualifier must select
		/// ViewFindDocumentBatchMUII rows.
		/// </summary>
		public IEntityObjectList<ViewFindDocumentBatchMUII> Find(string qualifierFormat, params object [] parameters)
		{
			// If base.Find returns a list of another type, this cast throws InvalidCastException.
			return (IEntityObjectList<ViewFindDocumentBatchMUII>)base.Find(qualifierFormat, parameters);
		}
		#endregion
		
	}
}
