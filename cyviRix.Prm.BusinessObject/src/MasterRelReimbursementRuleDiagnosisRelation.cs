using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is the object class that represents the MasterRelReimbursementRuleDiagnosis Relation.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class MasterRelReimbursementRuleDiagnosisRelation : ObjectRelationBase<MasterRelReimbursementRuleDiagnosis>
	{
		/// <summary>
		/// Default constructor of MasterRelReimbursementRuleDiagnosis Relation.
		/// </summary> 
		public MasterRelReimbursementRuleDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// A constructor that passes the update and delete rule to the constructor 
		/// of <tt>ObjectRelationBase</tt>.
		/// </summary>
		/// <param name="eo">The entity object containing the relation object.</param>
		/// <param name="aRelation">The name of the relationship.</param>
		/// <param name="updateRule">The update rule of this relationship.</param>
		/// <param name="deleteRule">The delete rule of this relationship.</param>
		public MasterRelReimbursementRuleDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Get a read-only list of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> GetReadOnlyList()
		{    
			// The new list comes from the factory so the caller gets a separate read-only copy and
			// the relation's own collection is left as it is.
			IEntityObjectList<MasterRelReimbursementRuleDiagnosis> eol = ObjectContext.EntityMapFactory.CreateEntityList<MasterRelReimbursementRuleDiagnosis>();
			base.CopyToListAndMakeReadOnly(eol);  
			return eol;
		}
		/// <summary>
		/// Get the sorted list of MasterRelReimbursementRuleDiagnosis.
		/// </summary> 
		/// <param name="propName">The name of the property by which to sort.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> GetSortedList(string propName, SortDirection dir) 
		{
			IEntityObjectList<MasterRelReimbursementRuleDiagnosis> eol = ObjectContext.EntityMapFactory.CreateEntityList<MasterRelReimbursementRuleDiagnosis>();
			// Sorting fills a new list, so the relation's own order does not change.
			base.CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		/// <summary>
		/// Get the sorted list of MasterRelReimbursementRuleDiagnosis. Takes a list of properties. And each 
		/// property fall back to other properties if the value is identical. The array of properties could for
		/// example be {"LastName", "FirstName", "MiddleName"}.
		/// </summary> 
		/// <param name="propertyNames">The names of the properties used to sort.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MasterRelReimbursementRuleDiagnosis> eol = ObjectContext.EntityMapFactory.CreateEntityList<MasterRelReimbursementRuleDiagnosis>();
			// Later property names only break ties left by earlier ones, and one direction applies
			// to all keys.
			base.CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		/// <summary>
		/// Get a sorted list of MasterRelReimbursementRuleDiagnosis in relation using the specified comparer.
		/// </summary> 
		/// <param name="comparer">An object that can compare two objects and return a value indicating whether one is less than, equal to, or greater than the other. The classes in the System.Collections namespace that derive from the IComparer interface include the Comparer class, the CaseInsensitiveComparer class, and the SortedList class. </param>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> GetSortedList(System.Collections.IComparer comparer) 
		{
			IEntityObjectList<MasterRelReimbursementRuleDiagnosis> eol = ObjectContext.EntityMapFactory.CreateEntityList<MasterRelReimbursementRuleDiagnosis>();
			// The comparer receives the entity objects themselves, not their property values.
			base.CopyToListAndSort(eol, comparer);
			return eol;
		}

		/// <summary>
		/// Find a filtered list of MasterRelReimbursementRuleDiagnosis relationed to this object. 
		/// </summary>
		/// <param name="qualifierFormat">The format string for the qualifier.</param>
		/// <param name="parameters">The parameters to the qualifier format string.</param>
		public IEntityObjectList<MasterRelReimbursementRuleDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base returns a list typed for this entity.
			return (IEntityObjectList<MasterRelReimbursementRuleDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
