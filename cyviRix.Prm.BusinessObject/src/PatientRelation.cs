/*
 * Exposes the Patient objects reached through one named relation of an entity, on top of
 * ObjectRelationBase<Patient>. Each list method asks the context's EntityMapFactory for an empty
 * Patient list, has the base copy the relation's members into it and then sort them or mark the
 * list read-only, and returns that list. Update and delete rules can be passed to the base when
 * the relation is built.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
	using Neo.Framework;

	///<summary>
	/// There are no comments for Patient in the schema.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class PatientRelation : ObjectRelationBase<Patient>
	{
		public PatientRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
			{
			}
		public PatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<Patient> GetReadOnlyList()
		{
			IEntityObjectList<Patient> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<Patient>(); 
			base.CopyToListAndMakeReadOnly(returnValue);

			return returnValue;
		}
		public IEntityObjectList<Patient> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Patient> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<Patient>(); 
			base.CopyToListAndSort(returnValue, propName, dir);

			return returnValue;
		}
        /// <summary>
        /// Sorts by several property names, all in the one given direction, unlike the single-name
        /// overload above.
        /// </summary>
        public IEntityObjectList<Patient> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<Patient> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<Patient>();
			base.CopyToListAndSort(returnValue, propertyNames, dir);

			return returnValue;
		}
		public IEntityObjectList<Patient> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<Patient> returnValue = ObjectContext.EntityMapFactory.CreateEntityList<Patient>(); 
			base.CopyToListAndSort(returnValue, comparer);

			return returnValue;
		}
		public IEntityObjectList<Patient> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a Patient list.
			return (IEntityObjectList<Patient>)base.Find(qualifierFormat, parameters);
		}
	}
}
