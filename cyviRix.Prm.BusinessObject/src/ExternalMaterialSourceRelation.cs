/*
 * Gives typed access to the ExternalMaterialSource objects that one owning entity reaches through
 * a named relation, building on ObjectRelationBase. Each list method asks the object context's
 * entity map factory for a new, empty typed list. It then has the base class copy the related
 * objects into that list, sorting it or making it read-only along the way, and returns it. Each
 * call therefore hands back its own list. Find passes the qualifier format and parameters straight
 * to the base search and casts the result to the typed list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	 #pragma warning disable
	[ExcludeFromCodeCoverage]
    public class ExternalMaterialSourceRelation : ObjectRelationBase<ExternalMaterialSource>
    {
        public ExternalMaterialSourceRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
        { }

		/// <summary>
		/// The update and delete rules go to the base relation unchanged; the two-argument
		/// constructor leaves them to the base class.
		/// </summary>
		public ExternalMaterialSourceRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        { }
		
		/// <summary>
		/// The copy is made first and then marked read-only, so the read-only flag applies to the
		/// returned list.
		/// </summary>
		public IEntityObjectList<ExternalMaterialSource> GetReadOnlyList()
        {
            IEntityObjectList<ExternalMaterialSource> aList = ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSource>();
            base.CopyToListAndMakeReadOnly(aList);
            return aList;
        }

		public IEntityObjectList<ExternalMaterialSource> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<ExternalMaterialSource> aList = ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSource>();
            base.CopyToListAndSort(aList, propName, dir);
            return aList;
        }

		/// <summary>
		/// One sort direction applies to every named property.
		/// </summary>
		public IEntityObjectList<ExternalMaterialSource> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ExternalMaterialSource> aList = ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSource>();
            base.CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

		/// <summary>
		/// Ordering is left entirely to the supplied comparer, which is not type-checked here.
		/// </summary>
		public IEntityObjectList<ExternalMaterialSource> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ExternalMaterialSource> aList = ObjectContext.EntityMapFactory.CreateEntityList<ExternalMaterialSource>();
            base.CopyToListAndSort(aList, comparer);
            return aList;
        }

		public IEntityObjectList<ExternalMaterialSource> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ExternalMaterialSource>) base.Find(qualifierFormat, parameters);
        }

	}
	
	#pragma warning restore
}
