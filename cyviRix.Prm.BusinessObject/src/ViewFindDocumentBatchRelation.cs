/*
 * Turns a relation held by an entity object into typed lists of ViewFindDocumentBatch. Each list
 * method asks the context's entity map factory for a new empty list, and a base helper then fills
 * it, either read-only or sorted. Find passes the qualifier format and its arguments to the base
 * class and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	
	/// <summary>
	/// Relation code for the ViewFindDocumentBatch class.
	/// This class is used to represent the one-to-many relation between
	/// ViewFindDocumentBatch and ViewDocumentBatchPatient using the one-to-many foreign key constraint ViewFindDocumentBatch*ViewDocumentBatchPatient.DocumentBatchUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindDocumentBatchRelation : ObjectRelationBase<ViewFindDocumentBatch>
	{
		
		public ViewFindDocumentBatchRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation) 
		{
		}
		
		/// <summary>
		/// Use this overload to give explicit update and delete rules; the map's relation info uses
		/// Rule.None for both.
		/// </summary>
		public ViewFindDocumentBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		
		#region List place holder functions
		
		public IEntityObjectList<ViewFindDocumentBatch> GetReadOnlyList()
		{
			// Each call makes a new list, so two callers never share the same list object.
			IEntityObjectList<ViewFindDocumentBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatch>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ViewFindDocumentBatch> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindDocumentBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatch>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// The list is sorted by the named properties in the given order, all in one direction.
		/// </summary>
		public IEntityObjectList<ViewFindDocumentBatch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindDocumentBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatch>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ViewFindDocumentBatch> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindDocumentBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDocumentBatch>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		#endregion
		
		#region Entity finder convenience methods
		
		public IEntityObjectList<ViewFindDocumentBatch> Find(string qualifierFormat, params object [] parameters)
		{
			// The cast turns the base result into the typed list; a result of any other list type
			// throws InvalidCastException.
			return (IEntityObjectList<ViewFindDocumentBatch>)base.Find(qualifierFormat, parameters);
		}
		#endregion
		
	}
}
