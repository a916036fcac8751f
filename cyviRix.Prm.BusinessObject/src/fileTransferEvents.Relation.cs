using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
	/// <summary>
	/// Provides loading, saving and creation services for for fileTransferEvents
	/// </summary>
    public class fileTransferEventsRelation : ObjectRelationBase<fileTransferEvents>
    {
	 /// <summary>
	 /// Construct a fileTransferEventsRelation object
	 /// </summary>
	 /// <param name="eo">The IEntityObject this property is on.</param>
	 /// <param name="aRelation">Name of the relation from which to get this collection.</param>
        public fileTransferEventsRelation(IEntityObject eo, string aRelation)
             : base(eo, aRelation)             
		{
		}
	 /// <summary>
	 /// Construct a fileTransferEventsRelation object
	 /// </summary>
	 /// <param name="eo">The IEntityObject this property is on.</param>
	 /// <param name="aRelation">Name of the relation from which to get this collection.</param>
	 /// <param name="updateRule">The update rule to use if none is defined in the model.</param>
	 /// <param name="deleteRule">The delete rule to use if none is defined in the model.</param>
        public fileTransferEventsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
             : base(eo, aRelation, updateRule, deleteRule)             
		{
		}

		/// <summary>
		/// Returns a read-only collection of fileTransferEvents filled with the contents of this relation and sorted by 
		/// its natural sort order.
		/// </summary>
		public IEntityObjectList<fileTransferEvents> GetReadOnlyList()
		{
		    // A new list is built on every call, so callers never share one list instance.
		    IEntityObjectList<fileTransferEvents> theList = ObjectContext.EntityMapFactory.CreateEntityList<fileTransferEvents>();
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}

		/// <summary>
		/// Returns a collection of fileTransferEvents filled with the contents of this relation and sorted by the property or 
		/// properties named.
		/// </summary>
		/// <param name="propName">The name of the property to sort by.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<fileTransferEvents> GetSortedList(string propName, SortDirection dir)
		    {
                IEntityObjectList<fileTransferEvents> theList = ObjectContext.EntityMapFactory.CreateEntityList<fileTransferEvents>();
                CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		/// <summary>
		/// Returns a collection of fileTransferEvents filled with the contents of this relation and sorted by the property or 
		/// properties named.
		/// </summary>
		/// <param name="propertyNames">The names of the properties to sort by.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<fileTransferEvents> GetSortedList(string[] propertyNames, SortDirection dir)
		{
                IEntityObjectList<fileTransferEvents> theList = ObjectContext.EntityMapFactory.CreateEntityList<fileTransferEvents>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}
		/// <summary>
		/// Returns a collection of fileTransferEvents filled with the contents of this relation and sorted by the property or 
		/// properties named.
		/// </summary>
		/// <param name="comparer">IComparer object to use for sorting</param>
		public IEntityObjectList<fileTransferEvents> GetSortedList(System.Collections.IComparer comparer)
		{
                IEntityObjectList<fileTransferEvents> theList = ObjectContext.EntityMapFactory.CreateEntityList<fileTransferEvents>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}
        
		/// <summary>
		/// Returns a collection of all fileTransferEventss.  This is equivalent 
		/// to GetReadOnlyList.
		/// </summary>
		/// <param name="qualifierFormat">NOT SUPPORTED ON RELATIONS, use Factory.Find</param>
		/// <param name="parameters">NOT SUPPORTED ON RELATIONS, use Factory.Find</param>
		public IEntityObjectList<fileTransferEvents> Find(string qualifierFormat, params object[] parameters)
		{
		    // The qualifier arguments are passed to the base class, which per the summary does not
		    // support them on relations.
		    return (IEntityObjectList<fileTransferEvents>) base.Find(qualifierFormat, parameters);
		}
	}
} // end namespace cyviRix.Prm.BusinessObject
