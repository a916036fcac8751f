using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Specialized object relation for ViewListCacheMachine.
	/// </summary>
	/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
	/*===============================================================*\
	|| Do not change the contents of this file. Any changes made to  ||
	|| this file will be overwritten the next time the Entity Object  ||
	|| code is generated.                                            ||
	\*===============================================================*/
	[ExcludeFromCodeCoverage] 
	public class ViewListCacheMachineRelation : ObjectRelationBase<ViewListCacheMachine>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">The entity object this relation is for.</param>
		/// <param name="aRelation">The database specific name of the relation.</param>
		public ViewListCacheMachineRelation( IEntityObject eo, string aRelation) : base( eo, aRelation )
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">The entity object this relation is for.</param>
		/// <param name="aRelation">The database specific name of the relation.</param>
		/// <param name="updateRule">The System.Data.Rule of update.</param>
		/// <param name="deleteRule">The System.Data.Rule of delete</param>
		public ViewListCacheMachineRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Returns a read-only IEntityObjectList.
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public IEntityObjectList<ViewListCacheMachine> GetReadOnlyList()
		{
			// Creates a new list from the entity map factory and copies the related objects into
			// it, so the related set itself is left untouched.
			IEntityObjectList<ViewListCacheMachine> returnCollection = ObjectContext.EntityMapFactory.CreateEntityList<ViewListCacheMachine>();
			// The copy is frozen after filling, so the list must be fully populated before this
			// call returns it.
			CopyToListAndMakeReadOnly( returnCollection );
			return returnCollection;
		}

		/// <summary>
		/// Returns a sorted list ascending by column name.
		/// </summary>
		/// <param name="propName">The name of the property to be sorted by.</param>
		/// <param name="dir">The System.ComponentModel.ListSortDirection.</param>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public IEntityObjectList<ViewListCacheMachine> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewListCacheMachine> returnCollection = ObjectContext.EntityMapFactory.CreateEntityList<ViewListCacheMachine>();
			// Sorting is done on the copy; the order of the related set itself is not changed.
			CopyToListAndSort( returnCollection, propName, dir );
			return returnCollection;
		}

		/// <summary>
		/// Returns a sorted list ascending by column name.
		/// </summary>
		/// <param name="propertyNames">The array of names of the property to be sorted by.</param>
		/// <param name="dir">The System.ComponentModel.ListSortDirection.</param>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationMT>COMPARER_BASE</pdmGenerationMT>
		public IEntityObjectList<ViewListCacheMachine> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewListCacheMachine> returnCollection = ObjectContext.EntityMapFactory.CreateEntityList<ViewListCacheMachine>();
			// With several property names, the names are passed in order to CopyToListAndSort, and
			// dir applies to all of them.
			CopyToListAndSort( returnCollection, propertyNames, dir);
			return returnCollection;
		}

		/// <summary>
		/// Returns a sorted list ascending based on a custom comparison.
		/// </summary>
		/// <param name="comparer">The custom comparer used to sort the collection.</param>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.290</pdmGenerationDT>
		public IEntityObjectList<ViewListCacheMachine> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewListCacheMachine> returnCollection = ObjectContext.EntityMapFactory.CreateEntityList<ViewListCacheMachine>();
			// The comparer receives the entity objects themselves and decides the full order.
			CopyToListAndSort( returnCollection, comparer );
			return returnCollection;
		}
		
		/// <summary>
		/// Specialized method to provide a strongly typed method to retrieve the related objects.
		/// Returns an IEntityObjectList of ViewListCacheMachine from the associated relations.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier string to filter the related objects. Please look at Neo.Core.Qualifier.Format method for more information.</param>
		/// <param name="parameters">The parameters to replace the format items in the qualifier format string.</param>
		/// <returns>IEntityObjectList</returns>
		/// <pdmGenerationDT>11/12/2008 12:06:20.280</pdmGenerationDT>
		public new IEntityObjectList<ViewListCacheMachine> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast the result to the typed list; the filtering is done
			// by the base.
			return (IEntityObjectList<ViewListCacheMachine>) base.Find(qualifierFormat, parameters);
		}
	}
}
