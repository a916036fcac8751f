using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over a relation whose members are RelHospitalRoundProvider records.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelHospitalRoundProviderRelation : ObjectRelationBase<RelHospitalRoundProvider>
	{
		/// <summary>Constructs a relation from the <see cref="RelHospitalRoundProvider" /> given using the given relation info.</summary>
		public RelHospitalRoundProviderRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) 
		{			
		}

		/// <summary>Constructs a relation from the <see cref="RelHospitalRoundProvider" /> given using the given relation info.</summary>
		public RelHospitalRoundProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) 
		{			
		}

        /// <summary>
		/// Returns a read only list with any modifications that are in memory (added or deleted).
		/// </summary>
		public IEntityObjectList<RelHospitalRoundProvider> GetReadOnlyList()
		{
			// Each helper builds a fresh list, so callers never hold the relation's own
			// collection.
			IEntityObjectList<RelHospitalRoundProvider> output = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundProvider>();
			// Includes members added or deleted in memory but not yet saved, then seals the list
			// against changes.
			CopyToListAndMakeReadOnly(output);
			return output;
		}

        /// <summary>
        /// Returns a sorted list ordered by the given property in the given direction.
        /// </summary>        
        public IEntityObjectList<RelHospitalRoundProvider> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelHospitalRoundProvider> output = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundProvider>();
            // Sorting is done on the copy, leaving the relation's own order untouched.
            CopyToListAndSort(output, propName, dir);
            return output;
        }

        /// <summary>
        /// Returns a sorted list ordered by the given properties in the given direction.
        /// </summary>        
        public IEntityObjectList<RelHospitalRoundProvider> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelHospitalRoundProvider> output = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundProvider>();
            CopyToListAndSort(output, propertyNames, dir);
            return output;
        }

        /// <summary>
        /// Returns a list sorted using the given comparer.
        /// </summary>        
        public IEntityObjectList<RelHospitalRoundProvider> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelHospitalRoundProvider> output = ObjectContext.EntityMapFactory.CreateEntityList<RelHospitalRoundProvider>();
            CopyToListAndSort(output, comparer);
            return output;
        }
        /// <summary>
        /// Finds the RelHospitalRoundProviders that satisfy the qualifierFormat string.
        /// </summary>
        /// <param name="qualifierFormat">A format string used to construct the <see cref="Qualifier"/>.  The format parameters {0},{1},... can be used to include parameter values.</param>
        /// <param name="parameters">The parameters to be included in the qualifier.</param>
        public IEntityObjectList<RelHospitalRoundProvider> Find(string qualifierFormat, params object[] parameters)
	    {
		    // The base result is cast to the typed list; the qualifier format uses {0}, {1}
		    // placeholders for the parameters.
		    return (IEntityObjectList<RelHospitalRoundProvider>) base.Find(qualifierFormat, parameters);
	    }
	}
}
