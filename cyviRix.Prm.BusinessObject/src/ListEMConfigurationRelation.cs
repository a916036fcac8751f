/*
 * Typed access to the ListEMConfiguration objects reached from one owning entity through the
 * relation named at construction. Each list method first creates a new empty list from the
 * context's EntityMapFactory. It then has the base copy the related objects into that list and
 * either lock it read-only or sort it, by one property, several properties or an IComparer. Every
 * call returns a fresh container, so results from earlier calls are separate lists.
 */
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary Description for ListEMConfigurationRelation.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEMConfigurationRelation : Neo.Framework.ObjectRelationBase<ListEMConfiguration>
	{
		public ListEMConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed to the base along with
		/// the relation.
		/// </summary>
		public ListEMConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#region Public Functions
		
		public IEntityObjectList<ListEMConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<ListEMConfiguration> results = ObjectContext.EntityMapFactory.CreateEntityList<ListEMConfiguration>();
			base.CopyToListAndMakeReadOnly(results);
			return results;
		}

		public IEntityObjectList<ListEMConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEMConfiguration> results = ObjectContext.EntityMapFactory.CreateEntityList<ListEMConfiguration>();
			base.CopyToListAndSort(results, propName, dir);
			return results;
		}

		public IEntityObjectList<ListEMConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEMConfiguration> results = ObjectContext.EntityMapFactory.CreateEntityList<ListEMConfiguration>();
			base.CopyToListAndSort(results, propertyNames, dir);
			return results;
		}

		public IEntityObjectList<ListEMConfiguration> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEMConfiguration> results = ObjectContext.EntityMapFactory.CreateEntityList<ListEMConfiguration>();
			base.CopyToListAndSort(results, comparer);
			return results;
		}


		public IEntityObjectList<ListEMConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is untyped, and the cast throws InvalidCastException unless it
			// implements the typed list interface.
			return (IEntityObjectList<ListEMConfiguration>)base.Find(qualifierFormat, parameters);
		}

		#endregion
		
	}
}
