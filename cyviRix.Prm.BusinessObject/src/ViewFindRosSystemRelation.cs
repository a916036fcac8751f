#pragma warning disable 1591

using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// IMPORTANT!
	/// DO NOT MODIFY THIS FILE!
	/// CHANGES CAN BE MADE TO THE CORRESPONDING .CS FILE and REGENERATED
	/// BASE CLASSES MAY BE REGENERATED WITHOUT NOTICE
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ViewFindRosSystemRelation : ObjectRelationBase<ViewFindRosSystem>
	{

        /// <summary>
        /// Constructor to be called by userobject root class.
        /// </summary>
        /// <param name="eo">The object to be looked from.</param>
        /// <param name="aRelation">The name of the relation.</param>
        public ViewFindRosSystemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor to be called by userobject root class.
        /// </summary>
        /// <param name="eo">The object to be looked from.</param>
        /// <param name="aRelation">The name of the relation.</param>
        /// <param name="updateRule">Cascaded update rule for the underlying data relation.</param>
        /// <param name="deleteRule">Cascaded delete rule for the underlying data relation.</param>
        public ViewFindRosSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a snapshot copy of the related objects that cannot be edited; changes to the
        /// relation afterwards do not show in it.
        /// </summary>
        public IEntityObjectList<ViewFindRosSystem> GetReadOnlyList()
        {
            var eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystem>();
		    CopyToListAndMakeReadOnly(eol);
			return eol;
        }

        /// <summary>
        /// Sorts a copy by one property; the relation itself keeps its order.
        /// </summary>
        public IEntityObjectList<ViewFindRosSystem> GetSortedList(string propName, SortDirection dir)
        {
            var eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystem>();
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }

        /// <summary>
        /// Sorts by several properties in turn, all in the same direction.
        /// </summary>
        public IEntityObjectList<ViewFindRosSystem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var eol = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystem>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        public IEntityObjectList<ViewFindRosSystem> GetSortedList( System.Collections.IComparer comparer)
        {
            var eol = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystem>();
		    CopyToListAndSort(eol, comparer);
			return eol;
        }

		/// <summary>
		/// Finds a list of ViewFindRosSystem objects.
		/// </summary>
		/// <param name="qualifierFormat">The string representation of the qualifier, with markers as described in Qualifier.Format.</param>
		/// <param name="parameters">The parameters that are substituted in the qualifier.</param>
		/// <returns>The found list of objects.</returns>
		public IEntityObjectList<ViewFindRosSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns the untyped list, so the result is cast to the typed list here.
			return (IEntityObjectList<ViewFindRosSystem>) base.Find(qualifierFormat, parameters);
        }
	}
}

#pragma warning restore 1591
