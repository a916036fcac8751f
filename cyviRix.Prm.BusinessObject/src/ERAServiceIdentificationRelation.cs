using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This class is used in relationships of one object to many <see cref="ERAServiceIdentification"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAServiceIdentificationRelation : ObjectRelationBase<ERAServiceIdentification>
	{
        /// <summary>
		/// Constructs an Accessor class that provides a quick way to
        /// retrieve objects based on a relationship to the given object.
		/// </summary>
        public ERAServiceIdentificationRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}

        /// <summary>
        /// The update and delete rules are handed to the base relation; the map's own DataSet
        /// relation uses Rule.None for update and Rule.Cascade for delete.
        /// </summary>
        public ERAServiceIdentificationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Returns a readonly collection of the objects in the relationship.
		/// </summary>
		public IEntityObjectList<ERAServiceIdentification> GetReadOnlyList()
		{
			// Each call builds a new list, so the copies callers get never share state with the
			// live relation.
			var csar = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceIdentification>();
			this.CopyToListAndMakeReadOnly(csar);
			return csar;
		}

		/// <summary>
		/// Copies the list of object instances related to this object to a new list, sorts it by the specified property, and returns the new list.
		/// </summary>
		public IEntityObjectList<ERAServiceIdentification> GetSortedList(string propName, SortDirection dir)
		{
			var csar = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceIdentification>();
			// The sort is applied to the copy and leaves the relation's own order unchanged.
			this.CopyToListAndSort(csar, propName, dir);
			return csar;
		}
		
		/// <summary>
		/// Copies the list of objects instances related to this object to a new list, sorts it by the specified property names, and returns the new list.
		/// </summary>
		public IEntityObjectList<ERAServiceIdentification> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var csar = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceIdentification>();
			// The properties are given in priority order, and every one is sorted in the same
			// direction.
			this.CopyToListAndSort(csar, propertyNames, dir);
			return csar;
		}

		/// <summary>
		/// Copies the list of objects instances refererenced by this object to a new list, sorts it using the given comparer, and returns the new list.
		/// </summary>
		public IEntityObjectList<ERAServiceIdentification> GetSortedList(IComparer comparer)
		{
			var csar = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceIdentification>();
			this.CopyToListAndSort(csar, comparer);
			return csar;
		}
        /// <summary>
        /// This hides the base Find and only casts its result; if the base returns another list
        /// type the cast throws InvalidCastException.
        /// </summary>
        public new IEntityObjectList<cyviRix.Prm.BusinessObject.ERAServiceIdentification> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<cyviRix.Prm.BusinessObject.ERAServiceIdentification>)base.Find(qualifierFormat, parameters);
        }
    }
}
