using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Base class to provide generated methods to access relations that return a IEntityObjectList of eClaimFileDetails.
	///  These methods promote strong typing and are more efficient type checking than OQL.
	/// 
	/// WARNING: THIS FILE IS GENERATED; DO NOT EDIT 
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class eClaimFileDetailsRelation : ObjectRelationBase<eClaimFileDetails>
	{
        /// <summary>
        /// Constructor created relation for the given entity object and relation name.
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        public eClaimFileDetailsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
		/// Constructor created relation for the given entity object, relation name, and applied constraints.
        /// </summary>
        /// <param name="eo"></param>
        /// <param name="aRelation"></param>
        /// <param name="updateRule"></param>
        /// <param name="deleteRule"></param>
        public eClaimFileDetailsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
            : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// Returns a read-only copy of the List.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> GetReadOnlyList()
        {
            IEntityObjectList<eClaimFileDetails> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFileDetails>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a sorted copy of the List.
        /// </summary>
        /// <param name="propName"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<eClaimFileDetails> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFileDetails>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted copy of the List.
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<eClaimFileDetails> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFileDetails>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Return a sorted copy of the List.
        /// </summary>
        /// <param name="comparer"></param>
        /// <returns></returns>
        public IEntityObjectList<eClaimFileDetails> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<eClaimFileDetails> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFileDetails>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Performs a search against eClaimFileDetails using the provided query format and parameters.
        /// 
        /// A new query qualifer is produced by this method using the format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">The format of the query</param> 
        /// <param name="parameters">An array of required parameters for the provided format</param>
        /// <returns>A typed list of objects</returns>
        public IEntityObjectList<eClaimFileDetails> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<eClaimFileDetails>) base.Find(qualifierFormat, parameters);
        }
		
	}
}
