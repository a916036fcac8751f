using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	/// <summary>
	/// A strongly-typed relation wrapper class for a one-to-many relation.
	/// </summary>
	public class UserTileConfigurationRelation: Neo.Framework.ObjectRelationBase< UserTileConfiguration >
	{
		public UserTileConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The rules set what happens to related records when the parent's key is updated or the
		/// parent is deleted.
		/// </summary>
		public UserTileConfigurationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#region Accessor methods

		/// <summary>
		/// Returns the related entities as a strongly-typed, cached, read-only list.
		/// </summary>
		/// <returns>
		/// A list of cyviRix.Prm.BusinessObject.UserTileConfiguration objects.
		/// </returns>
		public Neo.Core.IEntityObjectList< UserTileConfiguration > GetReadOnlyList()
		{
			// Every accessor builds a new list through the context's map factory, so changing a
			// returned list leaves the relation untouched.
			Neo.Core.IEntityObjectList<UserTileConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList< UserTileConfiguration >();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns the related entities as a strongly-typed, cached, sorted list.
		/// </summary>
		/// <param name="propName">
		/// The name of the property by which to sort the list.
		/// </param>
		/// <param name="dir">
		/// The direction in which to sort the list.
		/// </param>
		/// <returns>
		/// A list of cyviRix.Prm.BusinessObject.UserTileConfiguration objects.
		/// </returns>
		public Neo.Core.IEntityObjectList< UserTileConfiguration > GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<UserTileConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList< UserTileConfiguration >();
			// Sorting applies to the copied list only; the relation order is unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns the related entities as a strongly-typed, cached, sorted list.
		/// </summary>
		/// <param name="propertyNames">
		/// An array of property names by which to sort the list.
		/// </param>
		/// <param name="dir">
		/// The direction in which to sort the list.
		/// </param>
		/// <returns>
		/// A list of cyviRix.Prm.BusinessObject.UserTileConfiguration objects.
		/// </returns>
		public Neo.Core.IEntityObjectList< UserTileConfiguration > GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<UserTileConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList< UserTileConfiguration >();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns the related entities as a strongly-typed, cached, sorted list.
		/// </summary>
		/// <param name="comparer">
		/// The IComparer by which to sort the list.
		/// </param>
		/// <returns>
		/// A list of cyviRix.Prm.BusinessObject.UserTileConfiguration objects.
		/// </returns>
		public Neo.Core.IEntityObjectList< UserTileConfiguration > GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<UserTileConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList< UserTileConfiguration >();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns the related entities as a strongly-typed, filtered list.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A string indicating the criteria by which to filter the list. Currently supported operations include compound equals statements nested within parentheses, separated by
		/// AND boolean operators, and testing for NULL property values. Note that single-quotes which appear within the format must be escaped in the usual manner, by doubling
		/// them up. Examples include "foo = '{0}' AND bar = '{1}'", "foo = '{0}' and bar = null", "foo = '{0}'", "foo IS NULL", "foo IS NOT NULL".
		/// </param>
		/// <param name="parameters">
		/// An array of objects to be used in formatting the string.
		/// </param>
		/// <returns>
		/// A list of cyviRix.Prm.BusinessObject.UserTileConfiguration objects.
		/// </returns>
		public Neo.Core.IEntityObjectList< UserTileConfiguration > Find(string qualifierFormat, params object[] parameters)
		{
			// Filters only entities already in the relation and casts the base result to the typed
			// list.
			return (Neo.Core.IEntityObjectList< UserTileConfiguration >)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
