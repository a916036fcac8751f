/*
 * Provides typed access to a relation whose members are PQRIDenominator entities. Each list method
 * asks EntityMapFactory for a new, empty typed list and fills it with one of the base class's copy
 * helpers, either read-only or sorted. Every call therefore returns a separate list, and changes
 * to one list are not seen in another. Find hides the base method only to cast its result to the
 * typed list.
 */
using System.Collections ;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PQRIDenominatorRelation : ObjectRelationBase<PQRIDenominator>
	{
		public PQRIDenominatorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public PQRIDenominatorRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Results are copied from the relation into the fresh list and then made read-only.
		/// </summary>
		public IEntityObjectList<PQRIDenominator> GetReadOnlyList() 
		{ 
			IEntityObjectList<PQRIDenominator> eolist = (IEntityObjectList<PQRIDenominator>) ObjectContext.EntityMapFactory.CreateEntityList<PQRIDenominator>(); 
			CopyToListAndMakeReadOnly(eolist); 
			return eolist; 
		}
		public IEntityObjectList<PQRIDenominator> GetSortedList(string propName, SortDirection dir) 
		{ 
			IEntityObjectList<PQRIDenominator> eolist = (IEntityObjectList<PQRIDenominator>) ObjectContext.EntityMapFactory.CreateEntityList<PQRIDenominator>(); 
			CopyToListAndSort(eolist, propName, dir); 
			return eolist; 
		}
		public IEntityObjectList<PQRIDenominator> GetSortedList(string[] propertyNames, SortDirection dir) 
		{ 
			IEntityObjectList<PQRIDenominator> eolist = (IEntityObjectList<PQRIDenominator>) ObjectContext.EntityMapFactory.CreateEntityList<PQRIDenominator>(); 
			CopyToListAndSort(eolist, propertyNames, dir); 
			return eolist; 
		}
		public IEntityObjectList<PQRIDenominator> GetSortedList(IComparer comparer) 
		{ 
			IEntityObjectList<PQRIDenominator> eolist = (IEntityObjectList<PQRIDenominator>) ObjectContext.EntityMapFactory.CreateEntityList<PQRIDenominator>(); 
			CopyToListAndSort(eolist, comparer); 
			return eolist; 
		}
		/// <summary>
		/// `new` hides the base Find; the qualifier handling is unchanged, and only the result type
		/// is narrowed.
		/// </summary>
		public new IEntityObjectList<PQRIDenominator> Find (string qualifierFormat, params object[] parameters){ return (IEntityObjectList<PQRIDenominator>)base.Find(qualifierFormat, parameters); }
	}
}
