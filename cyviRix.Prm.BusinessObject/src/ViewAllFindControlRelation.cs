using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines the base relationship for dealing with a list of <see cref="ViewAllFindControl"/>s. (Never use this class directly.)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewAllFindControlRelation: ObjectRelationBase<ViewAllFindControl>
	{
		/// <summary>
		/// Wraps the related rows of eo reached through the named relation.
		/// </summary>
		public ViewAllFindControlRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		
		/// <summary>
		/// Takes explicit update and delete rules for the relation instead of the defaults.
		/// </summary>
		public ViewAllFindControlRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewAllFindControl"/> instance in a list that is marked ReadOnly
		/// </summary>
		public IEntityObjectList<ViewAllFindControl> GetReadOnlyList() 
		{			
			// Each call builds a new list, so changes to the relation afterwards are not reflected
			// in it.
			IEntityObjectList<ViewAllFindControl> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllFindControl>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
 		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewAllFindControl"/> instance in a list sorted by the specified property
		/// </summary>
		/// <param name="propName">The name of the property to sort by</param>
		/// <param name="dir">The direction of the sort</param>
		public IEntityObjectList<ViewAllFindControl> GetSortedList(string propName, SortDirection dir) 
		{			
			IEntityObjectList<ViewAllFindControl> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllFindControl>();
			// The result is a sorted copy; the relation's own order is left as it is.
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewAllFindControl"/> instance in a list sorted by the specified property names
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by</param>
		/// <param name="dir">The direction of the sort</param>
		public IEntityObjectList<ViewAllFindControl> GetSortedList(string[] propertyNames, SortDirection dir) 
		{			
			IEntityObjectList<ViewAllFindControl> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllFindControl>();
			// Sorting uses several property names applied in turn with one direction for all.
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewAllFindControl"/> instance in a list sorted by the specified comparer
		/// </summary>
		/// <param name="comparer">An ordering comparer</param>
		public IEntityObjectList<ViewAllFindControl> GetSortedList(System.Collections.IComparer comparer) 
		{			
			IEntityObjectList<ViewAllFindControl> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewAllFindControl>();
			// The comparer must accept ViewAllFindControl items, since every element is passed to
			// it.
			CopyToListAndSort(eol, comparer);
			return eol;
		}
		
		/// <summary>
		/// Finds associated ViewAllFindControl objects based on a query formatted according to the formatting
		/// rules for Qualifier.Format(string, params object[]). To use parameters, specify the parameters using the {n}
		/// notation where {0} is the first parameter and {n} is the nth parameter. The objects are then referred to
		/// in the qualifierFormat by their zero-based position in the parameters array.
		/// </summary>
		/// <example>
		/// Find("My property = {0} and Xyz property in ({1})","some string", new string[5] {"1", "2", "3", "4", "5"});
		/// </example>
		public IEntityObjectList<ViewAllFindControl> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast holds because lists for this type are created through the factory as typed
			// lists.
			return (IEntityObjectList<ViewAllFindControl>)base.Find(qualifierFormat, parameters);	
		}
	}
}
