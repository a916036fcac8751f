using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// The generated part of business relation class <b>ListProcedureGroup</b> represents a wrapper for 
	/// instances of the related type.
	/// You <B>should not</B> make changes to the generated file as all changes will be lost 
	/// when the file gets regenerated!
	/// Please add all non-generated additional methods by extending this class instead.
	///</summary>	
	[ExcludeFromCodeCoverage]
	public class ListProcedureGroupRelation : ObjectRelationBase<ListProcedureGroup> 
	{
		// constructors
		public ListProcedureGroupRelation( IEntityObject eo, string aRelation) : base (eo, aRelation) {}

		public ListProcedureGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// The result is a new list; the relation itself is not changed by sorting or making
		/// read-only.
		/// </summary>
		public IEntityObjectList<ListProcedureGroup> GetReadOnlyList()
		{
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureGroup>();
            this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<ListProcedureGroup> GetSortedList(string propName, SortDirection dir)
		{
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureGroup>();
            this.CopyToListAndSort(aList, propName, dir);
			return aList;		
		}

		public IEntityObjectList<ListProcedureGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureGroup>();
            this.CopyToListAndSort(aList, propertyNames, dir);
			return aList;		
		}

		public IEntityObjectList<ListProcedureGroup> GetSortedList(IComparer comparer)
		{
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureGroup>();
            this.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Filters the related objects by a qualifier format string with positional parameters.
		/// </summary>
		public IEntityObjectList<ListProcedureGroup> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListProcedureGroup>)base.Find(qualifierFormat, parameters);
		}
	}
}
