using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	#region IcMessageLogRelation Class
	/// <summary>
	/// IcMessageLogRelation.
	/// This object represents a relation between IcMessageLogs and some other relatable Neo objects.
	/// 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class IcMessageLogRelation: ObjectRelationBase<IcMessageLog>
	{
		#region Constructors
		/// <summary>
		/// Constructs an IcMessageLogRelation
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public IcMessageLogRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
			
		}
		/// <summary>
		/// Constructs an IcMessageLogRelation with specified Delete and Update rules
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public IcMessageLogRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
			
		}
	#endregion
		/// <summary>
		/// GetReadOnlyList
		/// </summary>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> GetReadOnlyList()
		{
			// Each call builds a new list; the relation itself is not changed.
			IEntityObjectList<IcMessageLog> eList = (IEntityObjectList<IcMessageLog>)ObjectContext.EntityMapFactory.CreateEntityList<IcMessageLog>();
			// The copy is read-only, so callers cannot add or remove entries through it.
			base.CopyToListAndMakeReadOnly(eList);
			return eList;
		}

		/// <summary>
		/// GetSortedList
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<IcMessageLog> eList = (IEntityObjectList<IcMessageLog>)ObjectContext.EntityMapFactory.CreateEntityList<IcMessageLog>();
			// Sorting applies to the copy; the relation keeps its own order.
			base.CopyToListAndSort(eList, propName, dir);
			return eList;
		}

		/// <summary>
		/// GetSortedList
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<IcMessageLog> eList = (IEntityObjectList<IcMessageLog>)ObjectContext.EntityMapFactory.CreateEntityList<IcMessageLog>();
			base.CopyToListAndSort(eList, propertyNames, dir);
			return eList;
		}

		/// <summary>
		/// GetSortedList
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<IcMessageLog> eList = (IEntityObjectList<IcMessageLog>)ObjectContext.EntityMapFactory.CreateEntityList<IcMessageLog>();
			base.CopyToListAndSort(eList, comparer);
			return eList;
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>IEntityObjectList of IcMessageLog</returns>
		public IEntityObjectList<IcMessageLog> Find(string qualifierFormat, params object[] parameters)
		{
			// Searches only within this relation's objects, and the result is cast to the typed
			// list.
			return (IEntityObjectList<IcMessageLog>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
