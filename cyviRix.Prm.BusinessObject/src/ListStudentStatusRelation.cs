/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are ListStudentStatus
 * entities. Each accessor creates a new list through ObjectContext.EntityMapFactory, fills it with
 * a base copy helper, and returns it, so the lists never share storage with one another. Find
 * passes a qualifier format and its parameters straight to the base and casts the result to the
 * typed list interface.
 */
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    #region ListStudentStatusRelation<T>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListStudentStatusRelation : global::Neo.Framework.ObjectRelationBase<ListStudentStatus>
    {
	    #region 	Constructors
	    /// <summary>
	    /// Both constructors pass the owning entity and relation name to the base. The second also
	    /// passes update and delete rules.
	    /// </summary>
	    public ListStudentStatusRelation(global::Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    	
	    public ListStudentStatusRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	    #endregion

        #region Accessor Functions
        #region Intrinsic
        #region GetReadOnlyList
        /// <summary>
        /// The list is filled and then made read-only by CopyToListAndMakeReadOnly, so callers
        /// receive a fresh read-only snapshot on each call.
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> GetReadOnlyList()  
        {
            global::Neo.Core.IEntityObjectList<ListStudentStatus> ReturnList = (global::Neo.Core.IEntityObjectList<ListStudentStatus>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListStudentStatus>();                    
            CopyToListAndMakeReadOnly(ReturnList);
            return ReturnList;
        }
        #endregion
        #region GetSortedList
        /// <summary>
	    /// Retrieves readwritesortedlist<T>
	    /// </summary>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> GetSortedList(string propName, global::Neo.Core.SortDirection dir) 
        {
			//Final version of the returned object, sorted in the requisite fashion
			global::Neo.Core.IEntityObjectList<ListStudentStatus> ReturnList = (global::Neo.Core.IEntityObjectList<ListStudentStatus>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListStudentStatus>();            		
        	// Sorts by one property name in the given direction. The two overloads that follow
        	// sort by several property names or by a caller-supplied IComparer instead.
        	CopyToListAndSort(ReturnList, propName, dir);
            return ReturnList;
			
        }    
        
		/// <summary>
        /// Retrieves readwritesortedlist<T>, sorted by the given properties
        /// </summary>
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir) 
        {
			//Final version of the returned object, in the requisite sorted order
			global::Neo.Core.IEntityObjectList<ListStudentStatus> ReturnList = (global::Neo.Core.IEntityObjectList<ListStudentStatus>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListStudentStatus>();
            CopyToListAndSort(ReturnList, propertyNames, dir);
            return ReturnList;
			
        }
        
        public global::Neo.Core.IEntityObjectList<ListStudentStatus> GetSortedList(global::System.Collections.IComparer comparer) 
        {
			//Final version of the returned object, in the requisite sorted order
			global::Neo.Core.IEntityObjectList<ListStudentStatus> ReturnList = (global::Neo.Core.IEntityObjectList<ListStudentStatus>)global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListStudentStatus>();
            CopyToListAndSort(ReturnList, comparer);
            return ReturnList;			
        }
		        
        #endregion
        #region Find
		/// <summary>
		/// The cast assumes base.Find returns an IEntityObjectList of ListStudentStatus. Any other
		/// result type raises InvalidCastException.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<ListStudentStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (global::Neo.Core.IEntityObjectList<ListStudentStatus>)base.Find(qualifierFormat, parameters);
		}
		#endregion
        #endregion		
        #endregion
    }
    #endregion
}
