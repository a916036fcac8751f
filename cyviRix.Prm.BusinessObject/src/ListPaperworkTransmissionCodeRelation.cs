using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is a typed view over the codes on one side of a relation. Each method only casts or
	/// forwards to ObjectRelationBase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaperworkTransmissionCodeRelation:ObjectRelationBase<ListPaperworkTransmissionCode>
	{
		public ListPaperworkTransmissionCodeRelation(IEntityObject eo,string aRelation):base(eo, aRelation)
		{ 
		} 
				public ListPaperworkTransmissionCodeRelation(IEntityObject eo,string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation,updateRule, deleteRule)
		{ 
		} 
		
		/// <summary>
		/// This method returns a read only list of entities that match this relation.  To create a list that you can add changes to, use one of the GetSortedList methods.
		/// </summary>

		public IEntityObjectList<ListPaperworkTransmissionCode> GetReadOnlyList()
		{
		// The new list is built by the entity map factory, so it carries the concrete list type
		// the map declares.
		IEntityObjectList<ListPaperworkTransmissionCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPaperworkTransmissionCode>();
		CopyToListAndMakeReadOnly(list);
		return list;
		}
		
		/// <summary>
		/// This method returns a sorted list that you can read, add, and update.  If you add entities to this list, they automatically get added to the relationship with
		/// the original entity object through the underlying data row collection.
		/// </summary>
		/// <param name="propName">Name of the property or properties (in comma delimited form) that you would like to sort the list on.</param>
		/// <param name="dir">One of the two values of the SortDirection enumeration</param>
		/// <returns></returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPaperworkTransmissionCode> list = ObjectContext.EntityMapFactory.CreateEntityList  <ListPaperworkTransmissionCode>();
            // propName may name several properties separated by commas, as the summary describes.
            CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// This method returns a list sorted by the specified propertyNames in the given sort direction dir. Adding or updating entities to the list will automatically add or update the original entity object.
		/// </summary>
		/// <param name="propertyNames">An array of property names</param>
		/// <param name="dir">An Enum describing the sort direction, ie. Ascending or Descending order</param>
		/// <returns></returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPaperworkTransmissionCode> list = ObjectContext.EntityMapFactory.CreateEntityList  <ListPaperworkTransmissionCode>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// This method returns a list sorted by the given comparer.  You can add and update entities to the list and the changes will be reflected in the original entity object.
		/// </summary>
		/// <param name="comparer">A Comparer that the list will be sorted by.</param>
		/// <returns></returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPaperworkTransmissionCode> list = ObjectContext.EntityMapFactory.CreateEntityList  <ListPaperworkTransmissionCode>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// This method returns a filtered list using an advanced qualifier expression.
		/// </summary>
		/// <param name="qualifierFormat">Qualifer string, using % as a delimiter for formatting</param>
		/// <param name="parameters">Object containing the values to be used as qualifiers.  
		/// If using LIKE qualifiers, remember to add '%' characters where they are needed</param>
		/// <returns></returns>
		public IEntityObjectList<ListPaperworkTransmissionCode> Find(string qualifierFormat,params object[] parameters)
		{
			// The base Find returns an untyped list. The cast relies on the map creating
			// EntityObjectList of this type.
			return (IEntityObjectList<ListPaperworkTransmissionCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
