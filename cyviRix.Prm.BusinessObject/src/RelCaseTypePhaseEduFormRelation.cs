using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Typed wrapper over a relation whose child objects are RelCaseTypePhaseEduForm links.
/// </summary>
[ExcludeFromCodeCoverage]
	
	public class RelCaseTypePhaseEduFormRelation : ObjectRelationBase<RelCaseTypePhaseEduForm >
	{
		public RelCaseTypePhaseEduFormRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public RelCaseTypePhaseEduFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

        /// <summary>
        /// Returns a new read-only copy, so changes to the relation afterwards do not show in it.
        /// </summary>
        public IEntityObjectList<RelCaseTypePhaseEduForm> GetReadOnlyList()
        {
            IEntityObjectList<RelCaseTypePhaseEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseEduForm>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each sort overload fills a new list; the relation itself keeps its order.
        /// </summary>
        public IEntityObjectList<RelCaseTypePhaseEduForm> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelCaseTypePhaseEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseEduForm>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<RelCaseTypePhaseEduForm> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelCaseTypePhaseEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseEduForm>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<RelCaseTypePhaseEduForm> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelCaseTypePhaseEduForm> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCaseTypePhaseEduForm>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Find objects within this relation, based on qualifier expressions.
		/// Please make sure that the foreign key base table column is referenced as "basetable".
		/// Example:
		///		.Find("basetable.User_Id = {0}", Row["Id"]);
        /// </summary>
        /// <param name="qualifierFormat">See Qualifier.Format() for more info on how to use parameters.</param>
        /// <param name="parameters">Parameter replacements for the qualifier expression.</param>
        /// <exception cref="T:System.ArgumentNullException">If one or more of the parameter replacements are of null value. Use Qualifier.NullValue instead.</exception>
        /// <exception cref="T:System.NullReferenceException">If ObjectContext not set.</exception>
        /// <exception cref="T:System.IndexOutOfRangeException">If column name isn't valid based on this ObjectMap.</exception>
        /// <exception cref="T:System.InvalidCastException">If criteria and expression wasn't of compatible types.</exception>
		/// <exception cref="T:System.FormatException">If syntax error in qualifier expression.</exception>
		public new IEntityObjectList<RelCaseTypePhaseEduForm> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to give back the typed list; the filtering is done by the
			// base class.
			return (IEntityObjectList<RelCaseTypePhaseEduForm>)base.Find(qualifierFormat, parameters);
		}
	}
}
