/*
 * Typed wrapper over the CppPatientInstruction objects on one named relation of an owning entity,
 * optionally taking update and delete rules. Each list method creates a fresh empty list from the
 * context's EntityMapFactory and has the base class fill it, so callers never get the relation
 * itself back.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CppPatientInstructionRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CppPatientInstructionRelation : ObjectRelationBase<CppPatientInstruction>
	{
		public CppPatientInstructionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
			
		}
		
		public CppPatientInstructionRelation(IEntityObject eo, string aRelation,  Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns a new list filled with the related objects and made read-only by
		/// CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<CppPatientInstruction> GetReadOnlyList()
		{
			IEntityObjectList<CppPatientInstruction> retVal = ObjectContext.EntityMapFactory.CreateEntityList<CppPatientInstruction>();
			CopyToListAndMakeReadOnly(retVal);
			return retVal;
		}
		
		/// <summary>
		/// The sort overloads differ only in how the order is given: one property name, several
		/// names, or an IComparer.
		/// </summary>
		public IEntityObjectList<CppPatientInstruction> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<CppPatientInstruction> retVal = ObjectContext.EntityMapFactory.CreateEntityList<CppPatientInstruction>();
			CopyToListAndSort(retVal, propName, dir);
			return retVal;
		}
		
		public IEntityObjectList<CppPatientInstruction> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<CppPatientInstruction> retVal = ObjectContext.EntityMapFactory.CreateEntityList<CppPatientInstruction>();
			CopyToListAndSort(retVal, propertyNames, dir);
			return retVal;
		}

		public IEntityObjectList<CppPatientInstruction> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<CppPatientInstruction> retVal = ObjectContext.EntityMapFactory.CreateEntityList<CppPatientInstruction>();
			CopyToListAndSort(retVal, comparer);
			return retVal;
		}

		/// <summary>
		/// Casts the base result to the typed list; the cast throws if the base returns another
		/// list type.
		/// </summary>
		public IEntityObjectList<CppPatientInstruction> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CppPatientInstruction>) base.Find(qualifierFormat, parameters);
		}
	}
}
