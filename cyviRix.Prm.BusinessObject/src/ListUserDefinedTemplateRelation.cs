/*
 * Typed collection of ListUserDefinedTemplate objects on one side of a relation from an owning
 * entity. The constructors pass the owner, the relation name and, optionally, update and delete
 * rules to ObjectRelationBase. Each list method creates a new typed list through the context's
 * EntityMapFactory, has the base class copy the related objects into it, and returns it.
 */
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListUserDefinedTemplateRelation : Neo.Framework.ObjectRelationBase<ListUserDefinedTemplate>
	{
		public ListUserDefinedTemplateRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed unchanged to the base class.
		/// </summary>
		public ListUserDefinedTemplateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}	

		#region Methods

		/// <summary>
		/// The list is created fresh on each call and made read-only after the copy, so every call
		/// returns a separate list.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> GetReadOnlyList()
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate>();
			this.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// The three sort overloads differ only in what they sort by: one property name, several
		/// property names, or a comparer.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate>();
			this.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

        public IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate>();
            this.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate>();
			this.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Passes the format and parameters to the base Find and casts its result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListUserDefinedTemplate>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
