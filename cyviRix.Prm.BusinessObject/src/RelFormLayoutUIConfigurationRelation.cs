/*
 * Represents the RelFormLayoutUIConfiguration objects related to one entity under a named
 * relation, optionally with update and delete rules. Each list method creates a new empty list
 * from EntityMapFactory and lets a base helper fill it, either marked read-only or sorted by one
 * property, several property names or an IComparer. Callers therefore receive a separate list
 * object rather than the relation itself.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutUIConfigurationRelation : ObjectRelationBase<RelFormLayoutUIConfiguration>
	{
		public RelFormLayoutUIConfigurationRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{}
		
		/// <summary>
		/// The update and delete rules are passed to the base relation unchanged.
		/// </summary>
		public RelFormLayoutUIConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<RelFormLayoutUIConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<RelFormLayoutUIConfiguration> listCopy = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUIConfiguration>();
			CopyToListAndMakeReadOnly(listCopy);
			return listCopy;
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelFormLayoutUIConfiguration> listCopy = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUIConfiguration>();
			CopyToListAndSort(listCopy, propName, dir);
			return listCopy;
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelFormLayoutUIConfiguration> listCopy = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUIConfiguration>();
			CopyToListAndSort(listCopy, propertyNames, dir);
			return listCopy;
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelFormLayoutUIConfiguration> listCopy = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFormLayoutUIConfiguration>();
			CopyToListAndSort(listCopy, comparer);
			return listCopy;
		}

		/// <summary>
		/// Casts the result of the base Find, which takes a qualifier format string and its
		/// parameters, to the typed list.
		/// </summary>
		public IEntityObjectList<RelFormLayoutUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelFormLayoutUIConfiguration>)base.Find(qualifierFormat, parameters);
		}

	}
}
