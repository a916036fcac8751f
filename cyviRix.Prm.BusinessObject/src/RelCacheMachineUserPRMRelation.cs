using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A strongly typed collection that extends the ObjectRelationBase class that  will return strongly typed RelCacheMachineUserPRM objects.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCacheMachineUserPRMRelation : ObjectRelationBase<RelCacheMachineUserPRM>
	{
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RelCacheMachineUserPRM"/> class with a specified entity object and a relation name.
        /// </summary>
        /// <param name="eo">An entity object that passed as the parent of this collection.</param>
        /// <param name="aRelation">A relation string value represents the relation for this RelCacheMachineUserPRM collection.</param>
        public RelCacheMachineUserPRMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Initializes new instance of the <see cref="RelCacheMachineUserPRM"/> class with a specified entity object and a relation name.
        /// </summary>
        /// <param name="eo">An entity object that passed as the parent of this collection.</param>
        /// <param name="aRelation">A relation string value represents the relation for this RelCacheMachineUserPRM collection.</param>
        /// <param name="updateRule">The new updateRule that will update directly on the database.</param>
        /// <param name="deleteRule">The new deleteRule that will delete directly on the database.</param>
        public RelCacheMachineUserPRMRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion Constructor
        
		#region List Access Methods
        /// <summary>
        /// Gets a RelCacheMachineUserPRM objects list that is not changeable.
        /// </summary>
        /// <returns>A list contains the RelCacheMachineUserPRM objects that are not changeable.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> GetReadOnlyList() 
		{
			// The list comes from the factory, so its element type matches the map's
			// ObjectTypeList.
			IEntityObjectList<RelCacheMachineUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineUserPRM>();
			// The copy is made read only, so changes to the list do not reach the relation.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
        /// <summary>
        /// Gets a RelCacheMachineUserPRM objects list that is sorted according to the specific property name.
        /// </summary>
        /// <param name="propName">A RelCacheMachineUserPRM object property name (case sensitive) to sort the list.</param>
        /// <param name="dir">The direction to sort the result.</param>
        /// <returns>A RelCacheMachineUserPRM list that is sorted according to the specific property name.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> GetSortedList(string propName, SortDirection dir) 
		{
			// A new list is sorted each time; the relation itself keeps its order.
			IEntityObjectList<RelCacheMachineUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineUserPRM>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
        /// <summary>
        /// Gets a RelCacheMachineUserPRM objects list that is sorted according to the specific property names.
        /// </summary>
        /// <param name="propertyNames">An array of string values represents the RelCacheMachineUserPRM object property names (case sensitive) to sort the list.</param>
        /// <param name="dir">The direction to sort the result.</param>
        /// <returns>A RelCacheMachineUserPRM list that is sorted according to the specific property names.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			// The names are used in array order, so the first name is the main sort key.
			IEntityObjectList<RelCacheMachineUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineUserPRM>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

        /// <summary>
        /// Gets a RelCacheMachineUserPRM objects list that is sorted according to the specific IComparer interface.
        /// </summary>
        /// <param name="comparer">An IComparer object to sort the return RelCacheMachineUserPRM objects.</param>
        /// <returns>A RelCacheMachineUserPRM list that is sorted according to the specific IComparer interface.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> GetSortedList(IComparer comparer) 
		{
			// The comparer gets the objects as untyped IComparer arguments.
			IEntityObjectList<RelCacheMachineUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineUserPRM>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion List Access Methods

        /// <summary>
        /// Finds the RelCacheMachineUserPRM objects that use the specific qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">A qualifier format to generate the qualifier.</param>
        /// <param name="parameters">An array of parameters used in the qualifier format.</param>
        /// <returns>A list of RelCacheMachineUserPRM objects that use the specific qualifier format.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base class returns the typed list.
			return (IEntityObjectList<RelCacheMachineUserPRM>) base.Find(qualifierFormat, parameters);
		}
	}
}
