/*
 * Typed access to the RelMedicationDiagnosis objects reached through one named relation of an
 * owning entity. Each list method asks the entity map factory for a new empty typed list, lets a
 * base helper fill it and returns it, so every call yields a distinct list instance.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization ;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
 
namespace  cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class RelMedicationDiagnosisRelation : Neo.Framework.ObjectRelationBase<RelMedicationDiagnosis>
	{ 
	
		/// <summary>
		/// Constructor
		/// </summary>

		public RelMedicationDiagnosisRelation(IEntityObject eo, string aRelation): base(eo, aRelation) 
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>

		public RelMedicationDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		public IEntityObjectList<RelMedicationDiagnosis> GetReadOnlyList()
		{
		    IEntityObjectList<RelMedicationDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationDiagnosis>();
		    // The base helper fills the new list and also marks it read-only.
		    CopyToListAndMakeReadOnly(list);
		    return list;
		}
		
		/// <summary>
		/// Sorts by one property name in the given direction; the overload below takes several
		/// names.
		/// </summary>
		public IEntityObjectList<RelMedicationDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
		    IEntityObjectList<RelMedicationDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationDiagnosis>();
            CopyToListAndSort(list, propName, dir);
		    return list;
		}
		
		public IEntityObjectList<RelMedicationDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    IEntityObjectList<RelMedicationDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationDiagnosis>();
		    CopyToListAndSort(list, propertyNames, dir);
		    return list;
		}
		
		/// <summary>
		/// IComparer is untyped, so the comparer receives the related objects as object.
		/// </summary>
		public IEntityObjectList<RelMedicationDiagnosis> GetSortedList(IComparer comparer)
		{
		    IEntityObjectList<RelMedicationDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMedicationDiagnosis>();
		    CopyToListAndSort(list, comparer);
		    return list;
		}

        /// <summary>
        /// The new modifier hides the base Find so callers get the typed list; the cast throws if
        /// the base result is another list type.
        /// </summary>
        public new IEntityObjectList<RelMedicationDiagnosis> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelMedicationDiagnosis>)( base.Find(qualifierFormat, parameters) ); 
        }
		
	}
}
