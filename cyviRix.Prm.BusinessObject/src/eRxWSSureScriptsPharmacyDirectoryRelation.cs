/*
 * Gives typed access to a relation from an entity object to eRxWSSureScriptsPharmacyDirectory
 * entities, on top of the generic ObjectRelationBase. Each list method creates an empty list
 * through the object context's entity map factory. It then passes that list to a base copy helper,
 * which fills it and either makes it read-only or sorts it by property names or by a comparer.
 * Find forwards to the base query and casts its result to the typed list.
 */
using System.Data;
using System.Collections;

using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
	public class eRxWSSureScriptsPharmacyDirectoryRelation : ObjectRelationBase<eRxWSSureScriptsPharmacyDirectory> {

		public eRxWSSureScriptsPharmacyDirectoryRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
					{}

		/// <summary>
		/// The update and delete rules are handed to the base class; the two-argument constructor
		/// leaves them to the base class's own handling.
		/// </summary>
		public eRxWSSureScriptsPharmacyDirectoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
					{}

		public IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> GetReadOnlyList () {

		    // A new list is created on each call, so callers never share one returned list object.
		    IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPharmacyDirectory>();
			CopyToListAndMakeReadOnly(q);
			return q;
        }

        public IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> GetSortedList (string propName, SortDirection dir) {

		    IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPharmacyDirectory>();
			CopyToListAndSort(q, propName, dir);
			return q;
        }
       
        /// <summary>
        /// All the given property names share the single direction dir.
        /// </summary>
        public IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> GetSortedList (string[] propertyNames, SortDirection dir) {

		    IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPharmacyDirectory>();
			CopyToListAndSort(q, propertyNames, dir);
			return q;
        }
        
        public IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> GetSortedList (IComparer comparer) {

		    IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> q = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSureScriptsPharmacyDirectory>();
		    CopyToListAndSort(q, comparer);
			return q;
        }

        /// <summary>
        /// The new modifier hides base Find instead of overriding it, so a caller holding the base
        /// type gets the untyped result.
        /// </summary>
        public new IEntityObjectList<eRxWSSureScriptsPharmacyDirectory> Find(string qualifierFormat, params object[] parameters) {

		    return (IEntityObjectList<eRxWSSureScriptsPharmacyDirectory>) base.Find(qualifierFormat, parameters);
        }            
    }
} 
