using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
	namespace cyviRix.Prm.BusinessObject
	{
		/// <summary>Represents the relation "RelHMRuleClinicCenter" for entity list HMRuleClinicCenter.</summary>
		[ExcludeFromCodeCoverage()]
				public class RelHMRuleClinicCenterRelation : ObjectRelationBase<RelHMRuleClinicCenter>
		{
			public RelHMRuleClinicCenterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
			{}
			public RelHMRuleClinicCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
			{}
			
			/// <summary>Returns a read-only collection of HMRuleClinicCenter based on the child objects of the current and specified relation.</summary>
			/// <returns>A read-only list of child objects.</returns>
			public IEntityObjectList<RelHMRuleClinicCenter> GetReadOnlyList()
			{
				// The list is built empty by the factory and then filled, so a relation with no
				// children gives an empty read-only list.
				IEntityObjectList<RelHMRuleClinicCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenter>();
				CopyToListAndMakeReadOnly(ret);
				return ret;
			}
			/// <summary>Returns a sorted list of HMRuleClinicCenter based on the child objects of the current and specified relation.</summary>
			/// <param name="propName">The property to sort the list by.</param>
			/// <param name="dir">The SortDirection to use for the specified property.</param>
			/// <returns>A sorted list of child objects.</returns>
			public IEntityObjectList<RelHMRuleClinicCenter> GetSortedList(string propName, SortDirection dir)
			{
				// Every call returns a new list; later changes to the relation do not show up in a
				// list already returned.
				IEntityObjectList<RelHMRuleClinicCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenter>();
				CopyToListAndSort(ret, propName, dir);
				return ret;
			}
			/// <summary>Returns a sorted list of HMRuleClinicCenter based on the child objects of the current and specified relation.</summary>
			/// <param name="propertyNames">The properties to sort the list by.</param>
			/// <param name="dir">The SortDirection to use for the specified properties.</param>
			/// <returns>A sorted list of child objects.</returns>
			public IEntityObjectList<RelHMRuleClinicCenter> GetSortedList(string[] propertyNames, SortDirection dir)
			{
				IEntityObjectList<RelHMRuleClinicCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenter>();
				CopyToListAndSort(ret, propertyNames, dir);
				return ret;
			}
			/// <summary>Returns a sorted list of HMRuleClinicCenter based on the child objects of the current and specified relation.</summary>
			/// <param name="comparer">A specialized comparer, used to compare RelHMRuleClinicCenter objects.</param>
			/// <returns>A sorted list of child objects.</returns>
			public IEntityObjectList<RelHMRuleClinicCenter> GetSortedList(System.Collections.IComparer comparer)
			{
				IEntityObjectList<RelHMRuleClinicCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenter>();
				CopyToListAndSort(ret, comparer);
				return ret;
			}
			
			/// <summary>
			/// Hides the base Find only to return the typed list; the cast depends on the base
			/// returning this element type.
			/// </summary>
			public new IEntityObjectList<RelHMRuleClinicCenter> Find(string qualifierFormat, params object[] parameters)
			{
				return (IEntityObjectList<RelHMRuleClinicCenter>)base.Find(qualifierFormat, parameters);
			}
		}
	}
