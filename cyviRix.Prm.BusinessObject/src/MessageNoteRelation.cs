using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	#region MessageNoteRelation
	///	<summary>
	///	This object contains methods for invoking one of the valid MessageNote relations.
	///	</summary>
	/// <remarks>
	///	To invoke a MessageNote relation, you should not construct this object directly.  Instead, use the appropriate method on
	///	the related object.
	///	</remarks>
	[ExcludeFromCodeCoverage()]
    public class MessageNoteRelation : ObjectRelationBase<MessageNote>
    {

        #region constructor
        /// <summary>
        /// This is the default constructor.
        ///	</summary>
        public MessageNoteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This is constructor that defines custom delete and update rules.
        ///	</summary>
        public MessageNoteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion

        #region GetReadOnlyList
        /// <summary>
        ///	This method returns a collection of MessageNote objects for this relation that will exist in memory only as long
        ///	as the client holds a reference to them.
        ///	</summary>
        public IEntityObjectList<MessageNote> GetReadOnlyList()
        {
            // The list is a copy; changes to it do not flow back into the relation collection.
            IEntityObjectList<MessageNote> res = ObjectContext.EntityMapFactory.CreateEntityList<MessageNote>();
            CopyToListAndMakeReadOnly(res);
            return res;
        }
		#endregion

		#region GetSortedList methods
		/// <summary>
		///	This method returns a sorted collection of MessageNote objects for this relation.
		///	</summary>
		/// <param name="propName">The name of the property to sort by.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <remarks>
		///	The objects returned by this method are <b>not</b> attached to the current MessageNoteRelation collection.
		///	</remarks>
        public IEntityObjectList<MessageNote> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageNote> res = ObjectContext.EntityMapFactory.CreateEntityList<MessageNote>();
            // Sorting is done on the copy, so the relation's own order is unchanged.
            CopyToListAndSort(res, propName, dir);
            return res;
        }

		/// <summary>
		///	This method returns a sorted collection of MessageNote objects for this relation.
		///	</summary>
		/// <param name="propertyNames">An array of property names to sort by.</param>
		/// <param name="dir">The direction to sort.</param>
		/// <remarks>
		///	The objects returned by this method are <b>not</b> attached to the current MessageNoteRelation collection.
		///	</remarks>
        public IEntityObjectList<MessageNote> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MessageNote> res = ObjectContext.EntityMapFactory.CreateEntityList<MessageNote>();
            CopyToListAndSort(res, propertyNames, dir);
            return res;
        }

		/// <summary>
		///	This method returns a sorted collection of MessageNote objects for this relation.
		///	</summary>
		/// <param name="comparer">An object that implements the IComparer interface.</param>
		/// <remarks>
		///	The objects returned by this method are <b>not</b> attached to the current MessageNoteRelation collection.
		///	</remarks>
        public IEntityObjectList<MessageNote> GetSortedList(IComparer comparer)
        {
            // The comparer receives MessageNote objects.
            IEntityObjectList<MessageNote> res = ObjectContext.EntityMapFactory.CreateEntityList<MessageNote>();
            CopyToListAndSort(res, comparer);
            return res;
        }
		#endregion
		
		#region Find
		/// <summary>
		///	This method fetches all the MessageNote objects for the relation that match the specified qualification.
		///	</summary>
		/// <param name="qualifierFormat">A C# Format string specifying the qualification.</param>
		/// <param name="parameters">An array of parameters that will be used to complete the qualification.</param>
		/// <remarks>
		///	Note that the objects returned by this method will be included in the MessageNoteRelation collection if, 
		///	and only if, they do not already exist.  This allows one to add to the collection, but if new objects
		///	are fetched that match the qualification that were previously in the collection, they will be ignored.
		///	</remarks>
		public IEntityObjectList<MessageNote> Find(string qualifierFormat, params object[] parameters) 
		{
			// Fetched objects are added to this relation only if they are not already in it.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<MessageNote>; ;
		}
		#endregion
	}
	#endregion
}
