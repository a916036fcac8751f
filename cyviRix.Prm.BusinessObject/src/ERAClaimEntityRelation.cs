using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using RI = Neo.Core.Util.RelationInfo;

namespace cyviRix.Prm.BusinessObject{
	/// <summary>
	/// Class that provides the relation as defined in the database from a parent to the associated child objects ERAClaimEntity.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAClaimEntityRelation : Neo.Framework.ObjectRelationBase<ERAClaimEntity>{
		public ERAClaimEntityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public ERAClaimEntityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
        #region Member access related functions, Will be removed in a future Version. Do not use!

        /// <summary>
        /// Returns a copy of the full list again as a readonly. 
        /// Changes to this list will __not__ be reflected in the relation!
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> GetReadOnlyList() {
			// Every copy is a new list from the entity map factory, so edits to the result never
			// reach the relation's own members.
			IEntityObjectList<ERAClaimEntity> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimEntity>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
        /// Sorts the full list and returns it again as a new list.
        /// There are several precompiled forms of this method.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ERAClaimEntity> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimEntity>();
			// The sort applies only to the copy; the relation's own order is left as it is.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
        /// <summary>
        /// Sorts the full list and returns it again as a new list.
        /// There are several precompiled forms of this method.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ERAClaimEntity> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimEntity>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
        /// <summary>
        /// Sorts the full list and returns it again as a new list.
        /// There are several precompiled forms of this method.
        /// </summary>
        public IEntityObjectList<ERAClaimEntity> GetSortedList(IComparer comparer) {
			IEntityObjectList<ERAClaimEntity> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimEntity>();
			CopyToListAndSort(list, comparer);
			return list;
		}

        #endregion
        #region Query Related Functions

		/// <summary>
		/// Executes a given qualifier and delivers back a list of matched rows.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier to execute</param>
		/// <param name="parameters">Values for the format string</param>
		/// <returns>List of records</returns>
		public IEntityObjectList<ERAClaimEntity> Find(string qualifierFormat, params object[] parameters) {
			// The cast relies on the base Find returning the typed list for ERAClaimEntity.
			return (IEntityObjectList<ERAClaimEntity>)  base.Find(qualifierFormat, parameters);
		}

		#endregion
    }
}
