/*
 * Wraps a named relation from an entity to ValidateUser objects and hands out typed lists of its
 * members. Each list method asks the context's EntityMapFactory for a new empty ValidateUser list.
 * It then lets the base copy the relation's members into that list, either read-only or sorted,
 * and returns it, so each call builds a fresh list.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Principal;
    using Neo.Core;
    using Neo.Framework;

    

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ValidateUserRelation : ObjectRelationBase<ValidateUser> {

    
		#region Constructors
        public ValidateUserRelation(IEntityObject eo, string aRelation) 
				: base(eo, aRelation) {
		}

        /// <summary>
        /// The update and delete rules are passed to the base unchanged, while the two-argument
        /// constructor passes none.
        /// </summary>
        public ValidateUserRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
				: base(eo, aRelation, updateRule, deleteRule) {
		}
		#endregion
		
		#region Public methods/properties
		/// <summary>
		/// The returned list is made read-only by the base as it is filled.
		/// </summary>
		public IEntityObjectList<ValidateUser> GetReadOnlyList() {
		    IEntityObjectList<ValidateUser> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ValidateUser>();
			this.CopyToListAndMakeReadOnly( entityList );
		    return entityList;
		}
		
        /// <summary>
        /// Sorts by one property name in the given direction, while the next overload takes several
        /// names.
        /// </summary>
        public IEntityObjectList<ValidateUser> GetSortedList(string propName, SortDirection dir) {
		    IEntityObjectList<ValidateUser> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ValidateUser>();
			this.CopyToListAndSort( entityList, propName, dir );
		    return entityList;
			}
		
        public IEntityObjectList<ValidateUser> GetSortedList(string[] propertyNames, SortDirection dir) {
		    IEntityObjectList<ValidateUser> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ValidateUser>();
			this.CopyToListAndSort( entityList, propertyNames, dir );
		    return entityList;
            }
		
		/// <summary>
		/// Ordering is left wholly to the supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ValidateUser> GetSortedList(IComparer comparer) {
		    IEntityObjectList<ValidateUser> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ValidateUser>();
			this.CopyToListAndSort( entityList, comparer );
		    return entityList;
            }
           
        
        /// <summary>
        /// The as cast returns null if the base result is not a ValidateUser list.
        /// </summary>
        public IEntityObjectList<ValidateUser> Find(string qualifierFormat, params object[] parameters) {
			return base.Find( qualifierFormat, parameters ) as IEntityObjectList<ValidateUser>;
			}

            
		#endregion
    }      
}
