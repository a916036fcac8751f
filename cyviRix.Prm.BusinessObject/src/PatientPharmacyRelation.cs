/*
 * Represents the PatientPharmacy objects on one named relation of an owning entity and hands them
 * out as new typed lists. Each Get method creates an empty list through the EntityMapFactory and
 * lets the base class fill it, either marking it read-only or sorting it. The optional update and
 * delete rules are passed through to the base relation.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientPharmacyRelation : Neo.Framework.ObjectRelationBase<PatientPharmacy>
	{
		public PatientPharmacyRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public PatientPharmacyRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a new list, so a read-only copy is not updated by later changes to the
		/// relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> GetReadOnlyList() 
		{ 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPharmacy>(); 
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<PatientPharmacy> GetSortedList(string propName, Neo.Core.SortDirection dir) 
		{ 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPharmacy>(); 
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Several property names are passed as one array with a single direction applied to them.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPharmacy>(); 
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<PatientPharmacy> GetSortedList(System.Collections.IComparer comparer) 
		{ 
			var list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPharmacy>(); 
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters through the base relation's Find and casts the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientPharmacy> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<PatientPharmacy>)base.Find(qualifierFormat, parameters);
		}
	}
}
