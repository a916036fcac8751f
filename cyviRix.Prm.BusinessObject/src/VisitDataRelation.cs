using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A typed collection of VisitData objects related to one owning entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDataRelation : ObjectRelationBase<VisitData>
	{
		public VisitDataRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
	
		/// <summary>
		/// The update and delete rules decide what happens to the related objects when the owner
		/// changes or is deleted.
		/// </summary>
		public VisitDataRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// Returns an <see cref="IEntityObjectList"/> that can not be changed.  A list that is 
		/// read only contains objects that cannot have properties changed on them.  No objects
		/// can be added or removed from the list.  Read only lists reduce overhead because 
		/// not events are sent when elements are added and removed in case the data needs
		/// to be committed back to the data source.
		/// </summary>	
		public IEntityObjectList<VisitData> GetReadOnlyList()
		{
			// The copy is made read-only, so the relation itself can still change while this list
			// does not.
			IEntityObjectList<VisitData> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitData>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}
		
		/// <summary>
		/// Returns an <see cref="IEntityObjectList"/> that based on the specified sort parameters.
		/// Sorting the list will not sort the contents of <see cref="EntityObjectList"/>.
		/// </summary>
		public IEntityObjectList<VisitData> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitData> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitData>();
			// The sort applies only to the copy; the order of the relation is left as it was.
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		/// <summary>
		/// Returns an <see cref="IEntityObjectList"/> that based on the specified sort parameters.
		/// Sorting the list will not sort the contents of <see cref="EntityObjectList"/>.
		/// </summary>
		public IEntityObjectList<VisitData> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitData> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitData>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}
		
		/// <summary>
		/// Returns an <see cref="IEntityObjectList"/> that based on the specified sort parameters.
		/// Sorting the list will not sort the contents of <see cref="EntityObjectList"/>.
		/// </summary>
		public IEntityObjectList<VisitData> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitData> eol = ObjectContext.EntityMapFactory.CreateEntityList<VisitData>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}

		/// <summary>
		/// Performs find on related objects.
		/// </summary>
		/// <remarks>
		/// For more information on creating qualifiers to assist in the retrieval of 
		/// objects, see <see cref="Qualifier"/> and <see cref="Criteria"/>.
		/// </remarks>
		/// <exception cref="SQLStatementException">
		/// If the SQL could not be executed against the data source there will be a SQLException  
		/// describing why the SQL failed on the data source specified in the context.
		/// </exception>
		/// <param name="qualifierFormat">
		/// A string that defines the criteria to locate and extract objects  
		/// from the data source. The format parameter may include embedded 
		/// format directives. The qualifierFormat uses <see cref="String.Format(string, object)"/>
		/// to format the string.
		/// </param>
		/// <param name="parameters">
		/// An Object array containing all the values for the placeholders in the format 
		/// statement.
		/// </param>
		/// <returns>
		/// An <see cref="IEntityObjectList"/> for the related VisitData
		/// where all the objects meet the criteria of the qualifier.
		/// </returns>
		public IEntityObjectList<VisitData> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find runs the query; the cast only narrows the result to VisitData.
			return (IEntityObjectList<VisitData>) base.Find(qualifierFormat, parameters);
		}
	}
}
