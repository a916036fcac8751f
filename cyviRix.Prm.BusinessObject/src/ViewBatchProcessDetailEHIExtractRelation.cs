using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines the base relationship for dealing with a list of <see cref="ViewBatchProcessDetailEHIExtract"/>s. (Never use this class directly.)
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailEHIExtractRelation: ObjectRelationBase<ViewBatchProcessDetailEHIExtract>
	{
		/// <summary>
		/// Wraps the rows reached from eo through the named relation.
		/// </summary>
		public ViewBatchProcessDetailEHIExtractRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		
		/// <summary>
		/// Uses the given update and delete rules instead of the defaults.
		/// </summary>
		public ViewBatchProcessDetailEHIExtractRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewBatchProcessDetailEHIExtract"/> instance in a list that is marked ReadOnly
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> GetReadOnlyList() 
		{			
			// Each call returns a new read-only snapshot; later changes to the relation do not
			// show in it.
			IEntityObjectList<ViewBatchProcessDetailEHIExtract> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtract>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
 		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewBatchProcessDetailEHIExtract"/> instance in a list sorted by the specified property
		/// </summary>
		/// <param name="propName">The name of the property to sort by</param>
		/// <param name="dir">The direction of the sort</param>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> GetSortedList(string propName, SortDirection dir) 
		{			
			IEntityObjectList<ViewBatchProcessDetailEHIExtract> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtract>();
			// Returns a sorted copy; the relation itself is not reordered.
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewBatchProcessDetailEHIExtract"/> instance in a list sorted by the specified property names
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by</param>
		/// <param name="dir">The direction of the sort</param>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> GetSortedList(string[] propertyNames, SortDirection dir) 
		{			
			IEntityObjectList<ViewBatchProcessDetailEHIExtract> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtract>();
			// Sorts by the names in turn, all in the same direction.
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}
		
		/// <summary>
		/// Returns the elements of an <see cref="ViewBatchProcessDetailEHIExtract"/> instance in a list sorted by the specified comparer
		/// </summary>
		/// <param name="comparer">An ordering comparer</param>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> GetSortedList(System.Collections.IComparer comparer) 
		{			
			IEntityObjectList<ViewBatchProcessDetailEHIExtract> eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtract>();
			// Every element is passed to the comparer, which must accept this type.
			CopyToListAndSort(eol, comparer);
			return eol;
		}
		
		/// <summary>
		/// Finds associated ViewBatchProcessDetailEHIExtract objects based on a query formatted according to the formatting
		/// rules for Qualifier.Format(string, params object[]). To use parameters, specify the parameters using the {n}
		/// notation where {0} is the first parameter and {n} is the nth parameter. The objects are then referred to
		/// in the qualifierFormat by their zero-based position in the parameters array.
		/// </summary>
		/// <example>
		/// Find("My property = {0} and Xyz property in ({1})","some string", new string[5] {"1", "2", "3", "4", "5"});
		/// </example>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast holds because lists for this type are created through the factory as typed
			// lists.
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtract>)base.Find(qualifierFormat, parameters);	
		}
	}
}
