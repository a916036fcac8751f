/*
 * Typed view over one named relation of an entity, returning its ListTileConfiguration objects as
 * IEntityObjectList instances. Each getter creates a new list through EntityMapFactory and passes
 * it to a base CopyToList method that fills it and either makes it read-only or sorts it. The
 * caller therefore gets a separate list object on every call, not the relation itself.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute]
	public class
	ListTileConfigurationRelation : ObjectRelationBase<ListTileConfiguration>
	{
		public ListTileConfigurationRelation(IEntityObject eo, string aRelation)
		:
		base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base, unlike the two-argument
		/// constructor.
		/// </summary>
		public ListTileConfigurationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{

		}

		//AkaGetReadOnlyList
		public IEntityObjectList<ListTileConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<ListTileConfiguration> rval = ObjectContext.EntityMapFactory.CreateEntityList<ListTileConfiguration>();
			base.CopyToListAndMakeReadOnly(rval);
			return rval;
		}
		//AkaGetSortedList
		public IEntityObjectList<ListTileConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListTileConfiguration> rval = ObjectContext.EntityMapFactory.CreateEntityList<ListTileConfiguration>();
			base.CopyToListAndSort(rval, propName, dir);
			return rval;
		}

		/// <summary>
		/// Sorts by several properties in one direction instead of by a single property.
		/// </summary>
		public IEntityObjectList<ListTileConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListTileConfiguration> rval = ObjectContext.EntityMapFactory.CreateEntityList<ListTileConfiguration>();
			base.CopyToListAndSort(rval, propertyNames, dir);
			return rval;
		}
		//AkaGetSortedList
		public IEntityObjectList<ListTileConfiguration> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListTileConfiguration> rval = ObjectContext.EntityMapFactory.CreateEntityList<ListTileConfiguration>();
			base.CopyToListAndSort(rval, comparer);
			return rval;
		}

		//AkaFind
		public new IEntityObjectList<ListTileConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// new hides the base Find; this version only casts the base result to the typed list.
			return (IEntityObjectList<ListTileConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}

}
