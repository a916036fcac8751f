/*
 * Strongly typed collection of RelFormLayoutClinicalNoteType entities that belong to one relation
 * of an owning entity. Each list method creates a new empty typed list through the
 * EntityMapFactory and lets the base class copy the related objects into it, read-only or sorted
 * by property names or a comparer. The returned lists are separate from the relation's own
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutClinicalNoteTypeRelation : ObjectRelationBase<RelFormLayoutClinicalNoteType>
	{
		#region Constructor
		public RelFormLayoutClinicalNoteTypeRelation( IEntityObject eo, string aRelation) 
			: base( eo, aRelation)
		{
		}
        public RelFormLayoutClinicalNoteTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
		#endregion

		public IEntityObjectList<RelFormLayoutClinicalNoteType> GetReadOnlyList()
		{
			IEntityObjectList<RelFormLayoutClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutClinicalNoteType>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelFormLayoutClinicalNoteType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelFormLayoutClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutClinicalNoteType>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelFormLayoutClinicalNoteType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFormLayoutClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutClinicalNoteType>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        
		public IEntityObjectList<RelFormLayoutClinicalNoteType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelFormLayoutClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutClinicalNoteType>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Passes the format and parameters to the base Find and casts the result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<RelFormLayoutClinicalNoteType> Find(string qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<RelFormLayoutClinicalNoteType>)base.Find(qualifierFormat, parameters);
		}
	}
}
