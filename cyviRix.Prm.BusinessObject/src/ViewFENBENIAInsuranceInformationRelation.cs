using System;
using System.Data;
using System.Collections;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// This class represents Relations for <code>ViewFENBENIAInsuranceInformation</code> and decends from <code>ObectRelationBase</code>.
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFENBENIAInsuranceInformationRelation: Neo.Framework.ObjectRelationBase<ViewFENBENIAInsuranceInformation>
{
		///<summary>
		/// Constructor with EntityObject Parent and the Relationship name
		///</summary>
		public ViewFENBENIAInsuranceInformationRelation(Neo.Core.IEntityObject eo, String aRelation)
			:base(eo, aRelation)
		{
		}

		///<summary>
		/// Constructor with EntityObject Parent and the Relationship name and rules
		///</summary>
		public ViewFENBENIAInsuranceInformationRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		///<summary>
		/// Gets a read only list from the list managed by this relation.
		/// If this is already a read only list, then it will be returned.
		/// If it is not read only makes a read only copy and returns it.
		///</summary>
		public Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> GetReadOnlyList()
		{
			// A new list is built on every call, so callers get a snapshot that later changes to
			// the relation do not reach.
			Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> sl = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAInsuranceInformation>();
			base.CopyToListAndMakeReadOnly(sl);
			return sl;
		}

		///<summary>
		/// Sorts this Relation's objects on a specified property
		///</summary>
		public Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting works on a fresh copy, so the relation's own order is left as it was.
			Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> sl = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAInsuranceInformation>();
			base.CopyToListAndSort(sl, propName, dir);
			return sl;
		}

		///<summary>
		/// Sorts this Relation's objects on multiple properties
		///</summary>
		public Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// All names in propertyNames share the one direction given by dir.
			Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> sl = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAInsuranceInformation>();
			base.CopyToListAndSort(sl, propertyNames, dir);
			return sl;
		}

		///<summary>
		/// Sorts this Relation's objects using an IComparer
		///</summary>
		public Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> GetSortedList(IComparer comparer)
		{
			// The comparer receives the entity objects themselves, so it must accept
			// ViewFENBENIAInsuranceInformation instances.
			Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> sl = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAInsuranceInformation>();
			base.CopyToListAndSort(sl, comparer);
			return sl;
		}

			///<summary>
			/// Find related objects given the specified qualifier.
			///</summary>
			public Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation> Find(string qualifierFormat, params object[] parameters)
			{
				// The cast assumes the base Find returns a typed list for this entity; any other
				// list type makes it throw InvalidCastException.
				return (Neo.Core.IEntityObjectList<ViewFENBENIAInsuranceInformation>) base.Find(qualifierFormat, parameters);
			}

	}
}
