/*
 * Typed wrapper over ObjectRelationBase for relations whose targets are ListContractTypeCode
 * objects. Each list method first creates a new empty typed list through the context's
 * EntityMapFactory. A base helper then copies the related objects into it, either making it
 * read-only or sorting it, and the method returns that new list. Find hides the base method only
 * to cast its result to the typed list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListContractTypeCodeRelation
	/// <summary>
	/// A relation wrapper for cyviRix.Prm.BusinessObject.ListContractTypeCode.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListContractTypeCodeRelation : ObjectRelationBase<ListContractTypeCode>
	{
		#region Constructors
		/// <summary>
		/// cyviRix.Prm.BusinessObject.ListContractTypeCode constructor.
		/// </summary>
		public ListContractTypeCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also passes the update and delete rules to the base; the other constructor
		/// leaves them to the base's default.
		/// </summary>
		public ListContractTypeCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		/// <summary>
		/// Returns all of the child objects as a non-modifiable list. 
		/// </summary>
		public IEntityObjectList<ListContractTypeCode> GetReadOnlyList()
		{
			// Each call creates a fresh list, so separate calls return separate lists.
			IEntityObjectList<ListContractTypeCode> result = ObjectContext.EntityMapFactory.CreateEntityList<ListContractTypeCode>();

			CopyToListAndMakeReadOnly(result);

			return result;
		}

		public IEntityObjectList<ListContractTypeCode> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ListContractTypeCode> result =  ObjectContext.EntityMapFactory.CreateEntityList<ListContractTypeCode>();

			// Sorts the copy by one property name in the given direction.
			CopyToListAndSort(result, propName, dir);
		
			return result;
		}

		public IEntityObjectList<ListContractTypeCode> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListContractTypeCode> result =  ObjectContext.EntityMapFactory.CreateEntityList<ListContractTypeCode>();

			// Sorts by several property names, all in the same direction.
			CopyToListAndSort(result, propertyNames, dir);
		
			return result;
		}

		public IEntityObjectList<ListContractTypeCode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListContractTypeCode> result =  ObjectContext.EntityMapFactory.CreateEntityList<ListContractTypeCode>();

			// Sorting is done by the supplied non-generic IComparer.
			CopyToListAndSort(result, comparer);
		
			return result;
		}

		public new IEntityObjectList<ListContractTypeCode> Find(String qualifierFormat, params object[] parameters)
		{
			// The base does the search; this method only casts the result to the typed list.
			return (IEntityObjectList<ListContractTypeCode>) base.Find(qualifierFormat, parameters); 
		}
	}
	#endregion
}
